/*
 * Loads an account's logger and gateway configuration profiles and orders them for display in
 * profile pages. Construction resolves the cloud service and caches the InTemp account and its
 * matching database account in static fields that every instance shares. GetConfigProfiles and
 * GetGatewayProfiles filter the account's profiles, fetch stored sort-order records from the
 * device info service, sort those records, and map each one back to a profile model. They also
 * record the resulting ids in UpdatedProfileIdList. The list setters raise change notifications so
 * availability, scrolling and the "position of count" text refresh together.
 */
namespace InTempX.ViewModels.ConfigProfiles
{
    using Helpers;
    using InTempX.Models;
    using InTempX.Models.Cloud;
    using InTempX.Models.DatabaseEntities;
    using InTempX.Resources;
    using InTempX.Services.Interfaces;
    using Newtonsoft.Json.Linq;
    using OnsetApp.BL.Helpers;
    using OnsetApp.UI.Interfaces;
    using OnsetApp.UI.Utilities;
    using OnsetApp.UI.ViewModels;
    using LorraVex.Cloud;
    using LorraVex.Cloud.InTemp;
    using LorraVex.Devices;
    using LorraVex.MX;
    using Syncfusion.DataSource.Extensions;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading.Tasks;
    using Xamarin.Forms.Internals;
    using Account = InTempX.Models.DatabaseEntities.Account;

    /// <summary>
    /// Base profiles view model
    /// </summary>
    public class BaseProfilesViewModel : BaseViewModel
    {
        /// <summary>
        /// Static, so each new instance overwrites the account seen by all instances. When the
        /// cloud account is not an InTempAccount, _intempAccount becomes null and _currentAccount
        /// keeps whatever value it held before.
        /// </summary>
        protected static InTempAccount _intempAccount;
        protected static Account _currentAccount;
        bool _allowConfigProfilesScrolling = false;
        bool _allowGatewayProfileScrolling = false;

        public BaseProfilesViewModel()
        {
            SetInTempAccount();
        }

        /// <summary>
        /// Sets the in temp account.
        /// </summary>
        protected void SetInTempAccount()
        {
            // The service is resolved from the container on each call, so the account reflects the
            // cloud service's state at construction time.
            var cloudService = Bootstrapper.Container.GetInstance<ICloudService>();
            _intempAccount = cloudService.Account as InTempAccount;

            if (_intempAccount != null)
                _currentAccount = InTempX.Helpers.AppUtilityMethods.GetCurrentInTempAccount(_intempAccount);
        }

        /// <summary>
        /// Matches a sort-order record to its profile. InTemp Connect users are matched by
        /// WebConfigId and other users by local Id. Returns null when no profile matches, and
        /// callers skip such records.
        /// </summary>
        private DeviceConfigurationProfile GetDeviceConfigurationProfile(InTempAccount user, List<DeviceConfigurationProfile> loggerConfigurationProfiles, ProfileSortOrder profileSortOrder)
        {
            return user.IsInTempConnectUser
                ? loggerConfigurationProfiles.FirstOrDefault(c => c.WebConfigId == profileSortOrder.WebConfigId)
                : loggerConfigurationProfiles.FirstOrDefault(c => c.Id == profileSortOrder.ProfileId);
        }

        #region Protected Methods

        /// <summary>
        /// Works in two modes. With a shipment, it returns at most one profile and skips sort
        /// orders entirely. Without one, it returns every matched profile in stored sort order and
        /// refreshes UpdatedProfileIdList.
        /// </summary>
        protected async Task<ObservableCollection<ProfileModel>> GetConfigProfiles(DeviceFamily deviceFamily, Account currentAccount, InTempAccount user, ShipmentInfoModel shipment = null, bool resetSortOrderToDefault = false)
        {
            var profileList = new ObservableCollection<ProfileModel>();

            var deviceInfoService = Bootstrapper.Container.GetInstance<IDeviceInfoService>();

            //retrieve and filter device config profiles
            var loggerConfigurationProfiles = currentAccount.LoggerConfigurationProfiles.Where(x => x.DeviceFamily == (int)deviceFamily).ToList();

            // Shipment mode: picks the logger config whose product code equals the connected
            // device's logger family and whose status is InProgress or Pending. That config's
            // StandaloneConfigProfileId selects the profile. An empty list is returned when
            // nothing matches, and UpdatedProfileIdList is left unchanged.
            if (shipment != null)
            {
                profileList = new ObservableCollection<ProfileModel>();
                // Requires an active connected-device session, because the device's model number
                // determines the logger family used in the match.
                var device = OnsetApplication.Session.ConnectedDevice.Device as LorraVex.Devices.Device;
                var loggerConfig = shipment.CloudLoggerConfigs
                    .FirstOrDefault(x => x.ProductCode == AppUtilityMethods.GetLoggerFamily(device.ModelNumber) &&
                        (x.Status == DeviceConfigurationStatus.InProgress || x.Status == DeviceConfigurationStatus.Pending));
                if (loggerConfig != null)
                {
                    var config = loggerConfigurationProfiles.FirstOrDefault(x => x.WebConfigId == loggerConfig.StandaloneConfigProfileId && (loggerConfig.Status == DeviceConfigurationStatus.InProgress || loggerConfig.Status == DeviceConfigurationStatus.Pending));
                    if (config != null)
                    {
                        // A present start date preselects the profile's start time. ParseExact
                        // throws a FormatException if the text does not match the exact pattern.
                        if (loggerConfig.StartDate != null && !string.IsNullOrEmpty(loggerConfig.StartDate.ToString()))
                        {
                            var dateSelected = DateTime.ParseExact(loggerConfig.StartDate.ToString(), "yyyy-MM-dd'T'HH:mm:ssZ", null);
                            profileList.Add(ProfileModel.BuildProfileModel(config, dateSelected));
                        }
                        else
                            profileList.Add(ProfileModel.BuildProfileModel(config));
                    }
                }

                return profileList;
            }

            //Get the profile sort order by webConfigID.
            //If user is connected user then we will select the active profiles else we will get all the profiles

            var currentDeviceFamilyProfileIds = user.IsInTempConnectUser
                ? loggerConfigurationProfiles.Where(x => x.WebConfigId.HasValue && x.IsActive).Select(x => x.WebConfigId.Value).ToArray()
                : loggerConfigurationProfiles.Select(x => x.Id).ToArray();

            // The ids passed here depend on the user type. Connect users pass the web config ids
            // of active profiles only, and other users pass the local ids of every profile in the
            // family. The final flag is false here and true in GetGatewayProfiles.
            var profiles = await deviceInfoService.GetProfileSortOrderByWebConfigIds(currentDeviceFamilyProfileIds, user.IsInTempConnectUser, user.CurrentLocalAccountId, false);

            if (resetSortOrderToDefault)
            {
                // Resetting sets every SortIndex to the same value, int.MaxValue, so stored
                // positions stop mattering. Order then falls to the other sort keys, and the reset
                // values are saved after the list is built.
                profiles.ForEach(c => { c.SortIndex = int.MaxValue; });
            }

            // sort primary by IsActive, and secondary sort by SortIndex
            var sortedProfileList = profiles.OrderByDescending(c => c.IsActive).ThenByDescending(x => x.IsNewProfile).ThenBy(c => c.SortIndex).ThenByDescending(x => x.IsUserDefinedProfile).ToList();

            // Sort keys run in order: active first, then new, then ascending SortIndex, then
            // user-defined first. For example, an active new profile with SortIndex 3 precedes an
            // active, not-new profile with SortIndex 0. LINQ ordering is stable, so full ties keep
            // the service's order.
            foreach (var profile in sortedProfileList)
            {
                var deviceConfigProfile = GetDeviceConfigurationProfile(user, loggerConfigurationProfiles, profile);

                //Add valid profiles to the list
                if (deviceConfigProfile != null)
                {
                    profileList.Add(ProfileModel.BuildProfileModel(deviceConfigProfile));
                }
            }

            // Saving happens only after the list is built, so the reset values are persisted for
            // the next load.
            if (resetSortOrderToDefault)
                await deviceInfoService.UpdateProfileSortOrders(profiles);

            // Holds web config ids for Connect users and local ids otherwise. Readers must
            // interpret the list with the same user type.
            UpdatedProfileIdList = user.IsInTempConnectUser ? profileList.Select(c => c.WebConfigId.Value).ToList() : profileList.Select(c => c.Id).ToList();

            return profileList;
        }

        /// <summary>
        /// Uses only active gateway profiles and always matches them by WebConfigId, whatever the
        /// user type. Resetting and saving sort orders works as in GetConfigProfiles.
        /// </summary>
        protected async Task<ObservableCollection<GatewayProfileModel>> GetGatewayProfiles(Account currentAccount, InTempAccount user, bool resetSortOrderToDefault = false)
        {
            var profileList = new ObservableCollection<GatewayProfileModel>();
            var deviceInfoService = Bootstrapper.Container.GetInstance<IDeviceInfoService>();

            //rerieve and filter gateway device config profiles
            var gatewayConfigurationProfiles = currentAccount.GatewayConfigurationProfiles.Where(c => c.IsActive);

            var currentDeviceFamilyProfileIds = gatewayConfigurationProfiles.Select(x => x.WebConfigId).ToArray();

            var profiles = await deviceInfoService.GetProfileSortOrderByWebConfigIds(currentDeviceFamilyProfileIds, user.IsInTempConnectUser, user.CurrentLocalAccountId, true);

            if (resetSortOrderToDefault)
            {
                profiles.ForEach(c => { c.SortIndex = int.MaxValue; });
            }

            // sort primary by IsActive, and secondary sort by SortIndex
            var sortedProfileList = profiles.OrderByDescending(c => c.IsActive).ThenByDescending(x => x.IsNewProfile).ThenBy(c => c.SortIndex).ThenByDescending(x => x.IsUserDefinedProfile).ToList();

            foreach (var profile in sortedProfileList)
            {
                var gatewayConfigProfile = gatewayConfigurationProfiles.FirstOrDefault(c => c.WebConfigId == profile.WebConfigId);

                //Add valid profiles to the list
                if (gatewayConfigProfile != null)
                {
                    // Copies the stored sort position onto the account's gateway entity itself
                    // before building the model, so the entity carries the order shown.
                    gatewayConfigProfile.SortIndex = profile.SortIndex;
                    profileList.Add(GatewayProfileModel.BuildProfileModel(gatewayConfigProfile));
                }
            }

            if (resetSortOrderToDefault)
                await deviceInfoService.UpdateProfileSortOrders(profiles);

            // Both branches select Id, so for gateways the list always holds model Ids.
            UpdatedProfileIdList = user.IsInTempConnectUser ? profileList.Select(c => c.Id).ToList() : profileList.Select(c => c.Id).ToList();

            return profileList;
        }

        #endregion
        #region Public Properties

        /// <summary>
        /// Gets or sets the item position.
        /// </summary>
        /// <value>The item position.</value>

        int _itemPosition;
        /// <summary>
        /// Negative positions are ignored, and the previous value is kept. Each accepted change
        /// refreshes ConfigurationNumberText, which shows the position plus one against the count
        /// of the active list. For example, position 0 with 5 profiles formats 1 and 5.
        /// </summary>
        public int ItemPosition
        {
            get => _itemPosition;
            set
            {
                if (value >= 0)
                {
                    SetProperty(ref _itemPosition, value);
                    OnPropertyChanged(nameof(ConfigurationNumberText));
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is gateway.
        /// </summary>
        /// <value><c>true</c> if this instance is gateway; otherwise, <c>false</c>.</value>

        bool _isGateway;
        /// <summary>
        /// Selects which list ConfigurationNumberText and IsProfilesAvailable read. Changing it
        /// raises no notification for those two properties.
        /// </summary>
        public bool IsGateway
        {
            get => _isGateway;
            set => SetProperty(ref _isGateway, value);
        }

        /// <summary>
        /// Gets the configuration number text.
        /// </summary>
        /// <value>The configuration number text.</value>
        public string ConfigurationNumberText => string.Format(AppResources.MessageConfigNumber, _itemPosition + 1, IsGateway ? GatewayProfileList.Count : ProfileList.Count);
        /// <summary>
        /// Gets or sets the profile list.
        /// </summary>
        /// <value>The profile list.</value>

        ObservableCollection<ProfileModel> _profileList;
        /// <summary>
        /// IsProfilesAvailable is notified on every assignment, including null. Scrolling and
        /// number-text notifications are raised only for a non-null list.
        /// </summary>
        public ObservableCollection<ProfileModel> ProfileList
        {
            get => _profileList;
            set
            {
                SetProperty(ref _profileList, value);
                OnPropertyChanged(nameof(IsProfilesAvailable));

                if (value != null)
                {
                    // Raises a change for the scrolling flag without altering it, so bound views
                    // re-read the current value against the new list.
                    OnPropertyChanged(nameof(AllowConfigProfileScrolling));
                    OnPropertyChanged(nameof(ConfigurationNumberText));
                }
            }
        }

        /// <summary>
        /// Gets or sets the gateway profile list.
        /// </summary>
        /// <value>The gateway profile list.</value>

        ObservableCollection<GatewayProfileModel> _gatewayProfileList;
        public ObservableCollection<GatewayProfileModel> GatewayProfileList
        {
            get => _gatewayProfileList;
            set
            {
                // Mirrors the ProfileList setter for the gateway list.
                SetProperty(ref _gatewayProfileList, value);
                OnPropertyChanged(nameof(IsProfilesAvailable));

                if (value != null)
                {
                    OnPropertyChanged(nameof(ConfigurationNumberText));
                    OnPropertyChanged(nameof(AllowGatewayProfileScrolling));
                }
            }
        }

        /// <summary>
        /// Gets the is profiles available.
        /// </summary>
        /// <value>The is profiles available.</value>
        public bool IsProfilesAvailable
        {
            // True only when the list chosen by IsGateway exists and has at least one item. A null
            // list and an empty list both give false.
            get
            {
                if (IsGateway)
                {
                    return GatewayProfileList != null && GatewayProfileList.Count > 0;
                }
                else
                {
                    return ProfileList != null && ProfileList.Count > 0;
                }
            }
        }

        /// <summary>
        /// Backed by a field initialised to false. Only this setter changes it.
        /// </summary>
        public bool AllowConfigProfileScrolling
        {
            get => _allowConfigProfilesScrolling;
            set => SetProperty(ref _allowConfigProfilesScrolling, value);
        }

        public bool AllowGatewayProfileScrolling
        {
            get => _allowGatewayProfileScrolling;
            set => SetProperty(ref _allowGatewayProfileScrolling, value);
        }

        /// <summary>
        /// Replaced by each non-shipment load with the ids of the built models, in display order.
        /// </summary>
        public List<long> UpdatedProfileIdList { get; set; }

        /// <summary>
        /// Gets or sets the total profile count.
        /// </summary>
        /// <value>The total profile count.</value>

        int _totalProfileCount;
        /// <summary>
        /// Raises change notification through SetProperty.
        /// </summary>
        public int TotalProfileCount
        {
            get => _totalProfileCount;
            set => SetProperty(ref _totalProfileCount, value);
        }
        #endregion
    }
}
