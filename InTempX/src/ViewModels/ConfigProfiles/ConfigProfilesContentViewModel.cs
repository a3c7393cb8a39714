/*
 * Backs a screen that shows configuration profiles for the connected logger or gateway, lets the
 * user cycle through them, and starts configuration once the selected profile passes validation.
 * UpdateProfiles must run first: it sets the device label and fills either GatewayProfileList or
 * ProfileList, depending on IsGateway. ItemPosition indexes whichever list matches IsGateway. The
 * start command then validates CurrentItem. It either opens the trip information page or publishes
 * a StartLoggerConfigurationMessage, using the account fields inherited from the base class.
 */
using InTempX.Constants;
using InTempX.Helpers;
using InTempX.Messages;
using InTempX.Models;
using InTempX.Models.DatabaseEntities;
using InTempX.Resources;
using OnsetApp.BL.Enumerations;
using OnsetApp.BL.Helpers;
using OnsetApp.BL.Interfaces;
using OnsetApp.UI.Utilities;
using OnsetApp.UI.ViewModels;
using LorraVex.Cloud.InTemp;
using LorraVex.Configuration.PropertyList.LoggerPropertyList;
using LorraVex.Devices.Properties;
using LorraVex.Devices.Services;
using LorraVex.Utilities;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Input;
using Xamarin.Essentials;
using LightInject;
using OnsetApp.UI.ViewModels.ConfigProfiles;
using InTempX.ViewModels.TripInformation;

namespace InTempX.ViewModels.ConfigProfiles
{
    public class ConfigProfilesContentViewModel : BaseProfilesViewModel
    {
        #region Fields

        /// <summary>
        /// Read from AppPreferences once, when the instance is created; the setter below changes
        /// only this view model and does not write the preference back.
        /// </summary>
        private bool _isBulkConfigureInProcess = AppPreferences.IsBulkConfigureInProcess;
        private ShipmentInfoModel _shipmentModel;
        private bool _isLoggerInShipment;
        private string _shipmentId;
        private string _shipmentOrigin;
        private string _shipmentDestination;
        private ProfileModel _currentItem;
        private GatewayProfileModel _currentGatewayProfileModel;
        private string _loggerName;
        private string _timeZone;
        private int _loggerNameMaxLength;
        private string _emptyProfileMessage;
        #endregion

        public ICommand ConfigureStartCommand { get; set; }
        public ICommand PreviousProfileCommand { get; set; }
        public ICommand NextConfigProfileCommand { get; set; }
        public ShipmentInfoModel ShipmentModel
        {
            get => _shipmentModel;

            // A null shipment sets IsLoggerInShipment to false but leaves ShipmentId,
            // ShipmentOrigin and ShipmentDestination holding their earlier text, because they are
            // assigned only in the non-null branch.
            set
            {
                _shipmentModel = value;

                IsLoggerInShipment = _shipmentModel != null;

                if (IsLoggerInShipment)
                {
                    // Origin and Destination are dereferenced without checks, so a non-null
                    // shipment must carry both locations.
                    ShipmentId = _shipmentModel.ShipmentNumber;
                    ShipmentOrigin = _shipmentModel.Origin.LocationLabel;
                    ShipmentDestination = _shipmentModel.Destination.LocationLabel;
                }
            }
        }

        public bool IsLoggerInShipment
        {
            get => _isLoggerInShipment;

            set
            {
                SetProperty(ref _isLoggerInShipment, value);

                // Every assignment resets the limit to the same constant, whatever value was set,
                // so the name limit does not vary with shipment membership.
                LoggerNameMaxLength = AppConstants.LoggerNameMaxLength;
            }
        }

        public string ShipmentId
        {
            get => _shipmentId;

            set => SetProperty(ref _shipmentId, value);
        }

        public string ShipmentOrigin
        {
            get => _shipmentOrigin;

            set => SetProperty(ref _shipmentOrigin, value);
        }

        public string ShipmentDestination
        {
            get => _shipmentDestination;

            set => SetProperty(ref _shipmentDestination, value);
        }

        public ProfileModel CurrentItem
        {
            get => _currentItem;
            set
            {
                // Null and same-instance assignments are ignored, so once a profile is selected
                // CurrentItem can be replaced but never cleared.
                if (_currentItem != value && value != null)
                {
                    if (_currentItem != null)
                    {
                        // Clears the start date chosen on the profile being left, so a date picked
                        // there is not still set if the user scrolls back to it.
                        var property = _currentItem.PropertyList.FirstOrDefault(x => x.IsConfigurable);

                        if (property != null)
                            property.SelectedDate = null;
                    }

                    SetProperty(ref _currentItem, value);
                }
            }
        }

        public GatewayProfileModel CurrentGatewayProfileModel
        {
            get => _currentGatewayProfileModel;
            set => SetProperty(ref _currentGatewayProfileModel, value);
        }

        public bool IsBulkConfigureInProcess
        {
            get => _isBulkConfigureInProcess;
            set
            {
                SetProperty(ref _isBulkConfigureInProcess, value);
            }
        }

        public string LoggerName
        {
            get => _loggerName;
            set => SetProperty(ref _loggerName, value);
        }

        public string TimeZone
        {
            get => _timeZone;
            set => SetProperty(ref _timeZone, value);
        }

        public int LoggerNameMaxLength
        {
            get => _loggerNameMaxLength;
            set => SetProperty(ref _loggerNameMaxLength, value);
        }

        public string EmptyProfileMessage
        {
            get { return _emptyProfileMessage; }
            set { SetProperty(ref _emptyProfileMessage, value); }
        }
        /// <summary>
        /// IsGateway is fixed here from the device connected at construction time; with no
        /// connected device it is false and the logger profile path is used.
        /// </summary>
        public ConfigProfilesContentViewModel()
        {
            ConfigureStartCommand = new AsyncCommand(HandleConfigurationStartCommand);
            PreviousProfileCommand = new Command(PrevProfileCommand);
            NextConfigProfileCommand = new Command(NextProfileCommand);
            ProfileList = new ObservableCollection<ProfileModel>();
            GatewayProfileList = new ObservableCollection<GatewayProfileModel>();
            TimeZone = AppPreferences.SelectedTimezoneId;

            var deviceService = Bootstrapper.Container.GetInstance<IDeviceService>();
            IsGateway = deviceService.ConnectedDevice?.IsGateway ?? false;
        }

        private void NextProfileCommand(object obj)
        {
            // Moves forward with wrap-around: with 3 profiles the maximum is 2, so position 2 goes
            // to 0. With an empty list the maximum is -1 and position 0 matches neither branch, so
            // nothing changes.
            int mPosition = ItemPosition;
            int maxPosition = IsGateway ? (GatewayProfileList.Count - 1) : (ProfileList.Count - 1);
            if (mPosition < maxPosition)
            {
                ItemPosition = ItemPosition + 1;
            }
            else if (mPosition == maxPosition)
            {
                ItemPosition = 0;
            }
        }
        private void PrevProfileCommand(object obj)
        {
            // Moves backward with wrap-around: with 3 profiles, position 0 jumps to 2 and position
            // 2 steps to 1.
            int maxPosition = IsGateway ? (GatewayProfileList.Count - 1) : (ProfileList.Count - 1);
            if (ItemPosition == 0)
            {
                ItemPosition = maxPosition;
            }
            else if (ItemPosition > 0)
            {
                ItemPosition -= 1;
            }
        }
        #region Methods
        /// <summary>
        /// Loads the label and the profile list for one device; shipment is optional and is passed
        /// on to GetConfigProfiles for loggers.
        /// </summary>
        public async Task UpdateProfiles(string serialNumber, DeviceFamily deviceFamily, ShipmentInfoModel shipment = null)
        {
            SetInTempAccount();
            ShipmentModel = shipment;

            if (ShipmentModel != null)
            {
                // long.Parse throws if serialNumber is not numeric; the parsed value is matched
                // against each shipment logger config.
                var shipmentConfig = ShipmentModel.CloudLoggerConfigs.FirstOrDefault(x => x.SerialNumber == long.Parse(serialNumber));
                // A label stored in the shipment for this serial number takes precedence over the
                // name reported for the device.
                LoggerName = shipmentConfig != null ? shipmentConfig.Label : await AppUtilityMethods.GetDeviceName(serialNumber, IsGateway);
            }
            else
            {
                LoggerName = await AppUtilityMethods.GetDeviceName(serialNumber, IsGateway);
            }

            if (IsGateway)
            {
                GatewayProfileList = await GetGatewayProfiles(_currentAccount, _intempAccount);
                TotalProfileCount = GatewayProfileList.Count;
                // Scrolling is enabled only when there is more than one profile; the empty message
                // is set either way and is shown only when the list has no items.
                AllowGatewayProfileScrolling = TotalProfileCount > 1;
                EmptyProfileMessage = AppResources.MessageNoConfigsForGateway;
            }
            else
            {
                var profiles = await GetConfigProfiles(deviceFamily, _currentAccount, _intempAccount, shipment);
                // Inactive profiles are dropped before counting, so TotalProfileCount and the
                // scrolling flag reflect only active profiles.
                var EnableProfilesList = new ObservableCollection<ProfileModel>(profiles.Where(a => a.IsActive));
                ProfileList = EnableProfilesList;
                TotalProfileCount = ProfileList.Count;
                AllowConfigProfileScrolling = TotalProfileCount > 1;
                EmptyProfileMessage = AppResources.MessageNoConfigsForLogger;
            }
        }

        private async Task HandleConfigurationStartCommand()
        {
            // Nothing happens if validation fails; ManageValidations has already shown the reason
            // in a dialog.
            if (ManageValidations())
            {
                // Gateways never use trip information. For loggers it keeps the account's active
                // fields that list the current profile's device family, ordered by FieldNumber; it
                // is null when the account has no trip information.
                List<TripInfoFieldDefinition> tripInformation = IsGateway ? null : _currentAccount.TripInformation?.Where(x => x.DeviceFamilyInfo.Any(y => y.DeviceFamily == (int)CurrentItem.DeviceFamily) && x.IsActive).OrderBy(x => x.FieldNumber).ToList();

                // The trip information page opens only for an InTemp Connect user configuring a
                // logger outside a shipment when at least one field applies. It receives the
                // device family and false, and every other case publishes the start message
                // directly.
                if (_intempAccount.IsInTempConnectUser && !IsGateway && tripInformation != null && tripInformation.Count > 0 && ShipmentModel == null)
                    await NavigationService.NavigateToAsync<TripInformationPageViewModel>((CurrentItem.DeviceFamily, false));
                else
                    OnsetApplication.AppMessenger.Publish(new StartLoggerConfigurationMessage(false));
            }
        }

        /// <summary>
        /// Returns false after showing one dialog for the first failed check; gateways skip every
        /// check and always pass.
        /// </summary>
        private bool ManageValidations()
        {
            if (!IsGateway)
            {
                var device = OnsetApplication.Session.ConnectedDevice.Device as LorraVex.Devices.Device;
                // Alarm ranges are checked against the connected device before the start date, so
                // a range error is reported first.
                var (isValid, errorMessage) = ConfigurationUtility.IsAlaramRangesValid(device, CurrentItem.DeviceAlarmConfigs);

                if (!isValid)
                {
                    DialogService.ShowMessage(AppResources.ValidationErrorTitle, errorMessage, string.Empty, OnsetApp.UI.Resources.AppResources.ButtonNameOk);
                    return false;
                }

                // The first configurable property is treated as the start date and time. If a
                // profile has one, a date must be chosen before configuration can start; profiles
                // without one pass this check.
                var startDateTime = CurrentItem.PropertyList.FirstOrDefault(x => x.IsConfigurable);
                if (startDateTime != null)
                {
                    if (!startDateTime.SelectedDate.HasValue)
                    {
                        DialogService.ShowMessage(AppResources.LoggerStartDateTimeRequiredTitle, AppResources.LoggerStartDateTimeRequiredMessage, string.Empty, OnsetApp.UI.Resources.AppResources.ButtonNameOk);
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion
    }
}
