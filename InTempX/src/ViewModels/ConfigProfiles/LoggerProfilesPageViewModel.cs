/*
 * Backs a page that lists the configuration profiles for one device family, or the gateway
 * profiles, with commands to enable, disable, copy, delete, edit and reorder them. UpdateProfiles
 * is the central reload: it stores the selected profile option and account in fields, resets the
 * mode flags, and rebuilds either GatewayProfiles or ProfileList through the base-class loaders.
 * It must run before the commands, because they read those fields. Enabling, disabling and
 * deleting write both the device configuration profile record and its sort-order record, then
 * reload. Copying goes through a popup that calls back into this view model, and a
 * SaveLoggerProfileMessage subscription reloads the list after a save.
 */
using InTempX.Constants;
using InTempX.Enums;
using InTempX.Helpers;
using InTempX.Messages;
using InTempX.Models;
using InTempX.Models.DatabaseEntities;
using InTempX.Resources;
using InTempX.Services.Interfaces;
using InTempX.Utilities;
using InTempX.ViewModels.Popups;
using OnsetApp.BL.Constants;
using OnsetApp.BL.Helpers;
using static OnsetApp.UI.Services.NavigationService;
using OnsetApp.UI.Services.SqliteService;
using OnsetApp.UI.Utilities;
using OnsetApp.UI.ViewModels;
using LorraVex.Cloud.InTemp;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Account = InTempX.Models.DatabaseEntities.Account;

namespace InTempX.ViewModels.ConfigProfiles
{
    public class LoggerProfilesPageViewModel : BaseProfilesViewModel
    {
        #region Fields

        private bool _isBusy;
        /// <summary>
        /// Read once from preferences at construction; OnAppearing reads it again so a change in
        /// user type is reflected.
        /// </summary>
        private bool _isAddButtonVisible = !AppPreferences.IsInTempConnectUser;
        private ProfileOptionsModel _selectedProfile;
        private string _title;
        /// <summary>
        /// True only from the moment a copy target is chosen until the next UpdateProfiles or
        /// OnAppearing, both of which clear it.
        /// </summary>
        private bool _isCopyMode = false;
        private string _numberOfEnabledProfiles;
        private bool _isVisibleGatewayConfigs;
        /// <summary>
        /// Set by EditCommand, and cleared by SaveCommand and by every UpdateProfiles reload.
        /// </summary>
        private bool _isItemReorderingEnable;
        /// <summary>
        /// Set only by a non-gateway reload that returns an empty ProfileList.
        /// </summary>
        private bool _isProfileUnavailable = false;
        private ObservableCollection<GatewayProfileModel> _gatewayProfiles;
        private readonly ISqliteRepository<ProfileSortOrder> _profileSortOrderRepository;
        private readonly ISqliteRepository<DeviceConfigurationProfile> _deviceConfigurationProfileRepository;
        private readonly IDeviceInfoService _deviceInfoService;
        #endregion
        public ICommand EditCommand { get; set; }
        public ICommand SaveCommand { get; set; }
        public ICommand ResetOrderCommand { get; set; }
        public ICommand AddProfileCommand { get; set; }
        public ICommand EditLoggerProfileCommand { get; set; }
        public ICommand CopyProfileCommand { get; set; }
        public ICommand DeleteProfileCommand { get; set; }
        public ICommand DisableProfileCommand { get; set; }
        public ICommand EnableProfileCommand { get; set; }
        public ICommand CopyProfileSelectedCommand { get; set; }
        public bool IsAddButtonVisible { get => _isAddButtonVisible; set => SetProperty(ref _isAddButtonVisible, value); }
        public string PageTitle { get => _title; set => SetProperty(ref _title, value); }
        public string NumberOfEnabledProfiles { get => _numberOfEnabledProfiles; set => SetProperty(ref _numberOfEnabledProfiles, value); }
        public bool IsVisibleGatewayConfigs { get => _isVisibleGatewayConfigs; set => SetProperty(ref _isVisibleGatewayConfigs, value); }
        public bool IsItemReorderingEnable { get => _isItemReorderingEnable; set => SetProperty(ref _isItemReorderingEnable, value); }
        public bool IsCopyMode { get => _isCopyMode; set => SetProperty(ref _isCopyMode, value); }
        public bool IsProfileUnavailable { get => _isProfileUnavailable; set => SetProperty(ref _isProfileUnavailable, value); }
        public ObservableCollection<GatewayProfileModel> GatewayProfiles { get => _gatewayProfiles; set => SetProperty(ref _gatewayProfiles, value); }

        public LoggerProfilesPageViewModel(ISqliteRepository<ProfileSortOrder> profileSortOrderRepository,
            ISqliteRepository<DeviceConfigurationProfile> deviceConfigurationProfileRepository, IDeviceInfoService deviceInfoService)
        {
            EditCommand = new Command(HandleEditCommand);
            SaveCommand = new AsyncCommand(HandleSaveCommand);
            ResetOrderCommand = new AsyncCommand(HandleResetOrderCommand);
            GatewayProfiles = new ObservableCollection<GatewayProfileModel>();
            ProfileList = new ObservableCollection<ProfileModel>();
            AddProfileCommand = new AsyncCommand(HandleAddProfileCommand);
            EditLoggerProfileCommand = new AsyncCommand<ProfileModel>(HandleEditLoggerComamnd);
            DisableProfileCommand = new AsyncCommand<ProfileModel>(HandleDisableProfileCommand);
            DeleteProfileCommand = new AsyncCommand<ProfileModel>(HandleDeleteProfileCommand);
            CopyProfileCommand = new AsyncCommand<ProfileModel>(HandleCopyProfileCommand);
            EnableProfileCommand = new AsyncCommand<ProfileModel>(HandleEnableProfileCommand);
            CopyProfileSelectedCommand = new Command(HandleCopyProfileSelectedCommand);
            // Lets a save made on the add/edit page trigger a reload of this list.
            OnsetApplication.AppMessenger.Subscribe<SaveLoggerProfileMessage>(HandleSaveLoggerProfile);
            _deviceConfigurationProfileRepository = deviceConfigurationProfileRepository;
            _profileSortOrderRepository = profileSortOrderRepository;
            _deviceInfoService = deviceInfoService;
        }
        private async Task HandleEnableProfileCommand(ProfileModel profile)
        {
            await SetIsActiveAsync(profile, true);
            OnsetApplication.AppMessenger.Publish<ProfileActionPerformedMessage>(null);
        }

        private async Task HandleDisableProfileCommand(ProfileModel profile)
        {
            await SetIsActiveAsync(profile, false);
            OnsetApplication.AppMessenger.Publish<ProfileActionPerformedMessage>(null);
        }

        /// <summary>
        /// Writes the flag to three copies: the account's in-memory profile, the list model and the
        /// sort-order record. Both records are persisted only when the account holds a profile with
        /// the same Id. The list is then reloaded in either case, keeping the stored sort order.
        /// </summary>
        public async Task SetIsActiveAsync(ProfileModel profile, bool value)
        {
            var profileSelected = await _deviceInfoService.GetProfilrSortOrderByProfileID(profile.Id);
            var currentProfile = _currentAccount.LoggerConfigurationProfiles.FirstOrDefault(a => a.Id == profile.Id);
            if (currentProfile != null)
            {
                currentProfile.IsActive = value;
                profile.IsActive = value;
                profileSelected.IsActive = value;
                await _deviceConfigurationProfileRepository.UpdateRecord(currentProfile);
                await _profileSortOrderRepository.UpdateRecord(profileSelected);
            }
            await UpdateProfiles(_selectedProfile, _currentAccount, false);
        }

        private async Task HandleCopyProfileCommand(ProfileModel profile)
        {
            // Keeps the source profile and its title so that OnAppearing can put the title back on
            // this model after returning from copy mode.
            oldProfile = profile;
            oldProfileTitle = oldProfile.Title;
            // The popup receives the profile together with CopyProfileSelectedCommand, which it
            // calls with a ProfileModel to continue the copy.
            await NavigationService.NavigateToAsync<CopyProfilePopupViewModel>((profile, CopyProfileSelectedCommand));
            OnsetApplication.AppMessenger.Publish<ProfileActionPerformedMessage>(null);
        }

        ProfileModel oldProfile = new ProfileModel();
        string oldProfileTitle = string.Empty;
        /// <summary>
        /// IsCopyMode is set before editing because HandleEditLoggerComamnd opens the add page for
        /// a profile that is not user defined only when copy mode is on.
        /// </summary>
        private async void HandleCopyProfileSelectedCommand(object obj)
        {
            var profile = (ProfileModel)obj;

            IsCopyMode = true;
            await HandleEditLoggerComamnd(profile);
        }

        private async Task HandleDeleteProfileCommand(ProfileModel profile)
        {
            // Profiles that are not user defined are ignored without any feedback.
            if (profile.IsUserDefinedConfig)
            {
                var success = await _deviceConfigurationProfileRepository.DeleteRecord(profile.Id);
                // The sort-order record and the in-memory entry are removed only after the
                // database delete reports success. A failed delete leaves everything unchanged.
                if (success)
                {
                    await _profileSortOrderRepository.DeleteRecord(await _deviceInfoService.GetProfilrSortOrderByProfileID(profile.Id));
                    // The profile is removed from the account's LoggerConfigurationProfiles so the
                    // reload below no longer returns it.
                    var intempAccount = AppUtilityMethods.GetCurrentInTempAccount();
                    var selectedAccount = AppUtilityMethods.GetCurrentInTempAccount(intempAccount);
                    var profileToBeDeleted = selectedAccount.LoggerConfigurationProfiles.FirstOrDefault(c => c.Id == profile.Id);
                    if (profileToBeDeleted != null)
                        selectedAccount.LoggerConfigurationProfiles.Remove(profileToBeDeleted);

                    await UpdateProfiles(_selectedProfile, _currentAccount, false);
                    OnsetApplication.AppMessenger.Publish<ProfileActionPerformedMessage>(null);
                }
            }
        }

        private async Task HandleEditLoggerComamnd(ProfileModel profile)
        {
            // InTempConnect users cannot open the edit page at all.
            if (AppPreferences.IsInTempConnectUser)
                return;

            // IsCopyMode is passed on so the add page can tell a copy from an edit of the same
            // profile.
            if(profile.IsUserDefinedConfig || IsCopyMode)
                await NavigationService.NavigateToAsync<AddLoggerProfilesPageViewModel>((_selectedProfile.DeviceFamily, profile, IsCopyMode),
                    DisplayType.Push);    
            else
                return;
        }

        private void HandleSaveLoggerProfile(SaveLoggerProfileMessage obj)
        {
            // The message handler is synchronous, so the reload is started without waiting for it
            // to finish.
            CommandUtility.SafeFireAndForget(UpdateProfiles(_selectedProfile, _currentAccount, false));
        }

        public void ClearProfileData()
        {
            ProfileList.Clear();
            GatewayProfiles.Clear();
        }
        private async Task HandleResetOrderCommand()
        {
            // Clearing the stored preference and passing true makes the loaders rebuild the
            // default order rather than the saved one.
            AppPreferences.ClearProfilePreference();
            await UpdateProfiles(_selectedProfile, _currentAccount, true);
        }
        /// <summary>
        /// UpdatedProfileIdList holds the profile ids in their new on-screen order. Each id's sort
        /// record gets its position as SortIndex, so ids [7, 3, 9] get indexes 0, 1 and 2.
        /// </summary>
        private async Task HandleSaveCommand()
        {
            IsItemReorderingEnable = false;

            var updatedProfileIds = await _deviceInfoService.GetProfileSortOrderByWebConfigIds(UpdatedProfileIdList.ToArray(), _intempAccount.IsInTempConnectUser, _intempAccount.CurrentLocalAccountId, _selectedProfile.IsGatewayProfile);
           
            var sortIndex = 0;
            foreach (var profile in UpdatedProfileIdList)
            {
                // InTempConnect users match sort records by WebConfigId; other users match by
                // ProfileId.
                var profileSortOrder = _intempAccount.IsInTempConnectUser ? updatedProfileIds.FirstOrDefault(c => c.WebConfigId == profile)
                    : updatedProfileIds.FirstOrDefault(c => c.ProfileId == profile);

                profileSortOrder.SortIndex = sortIndex;

                // Once a profile has an explicit position, it is no longer flagged as new.
                if (profileSortOrder.IsNewProfile)
                    profileSortOrder.IsNewProfile = false;

                sortIndex++;
            }
            await _deviceInfoService.UpdateProfileSortOrders(updatedProfileIds);
            // This runs without being awaited, on the calling thread.
            _ = UpdateAllProfileStatus();
        }

        /// <summary>
        /// Calling SetIsActiveAsync with each profile's current flag persists that flag. Each call
        /// also reloads the list.
        /// </summary>
        private async Task UpdateAllProfileStatus()
        {
            // Runs over a snapshot of ProfileList, since each SetIsActiveAsync reload replaces it.
            foreach (var profile in ProfileList.ToList())
            {
                await SetIsActiveAsync(profile, profile.IsActive);
            }
        }

        private void HandleEditCommand(object obj)
        {
            IsItemReorderingEnable = true;
        }

        /// <summary>
        /// resetSortOrderToDefault is passed to the loaders. Only HandleResetOrderCommand passes
        /// true.
        /// </summary>
        public async Task UpdateProfiles(ProfileOptionsModel selectedProfile, Account currentAccount, bool resetSortOrderToDefault = false)
        {
            SetInTempAccount();
            _selectedProfile = selectedProfile;
            _currentAccount = currentAccount;
            IsVisibleGatewayConfigs = selectedProfile.IsGatewayProfile;
            IsItemReorderingEnable = false;
            IsCopyMode = false;
            IsProfileUnavailable = false;
            // In gateway mode, NumberOfEnabledProfiles is built from the number of loaded gateway
            // profiles.
            if (selectedProfile.IsGatewayProfile)
            {
                PageTitle = string.Format(AppResources.LabelGatewayProfiles,selectedProfile.DisplayValue);
                GatewayProfiles = await GetGatewayProfiles(currentAccount, _intempAccount, resetSortOrderToDefault);
                NumberOfEnabledProfiles = string.Format(AppResources.LabelNoOfEnabledProfiles,GatewayProfiles.Count);
            }
            else
            {
                PageTitle = string.Format(AppResources.LabelLoggerProfiles,selectedProfile.DeviceFamily);
                ProfileList = await GetConfigProfiles(selectedProfile.DeviceFamily, currentAccount, _intempAccount, null, resetSortOrderToDefault);
                if (ProfileList.Count ==0 )
                    IsProfileUnavailable = true;
            }
        }

        private async Task HandleAddProfileCommand()
        {
            // The busy flag drops repeated taps while the add page is being pushed.
            if (_isBusy)
                return;
            _isBusy = true;
            // A null profile is passed here, whereas edit and copy pass an existing one.
            ProfileModel profile = null;

            await NavigationService.NavigateToAsync<AddLoggerProfilesPageViewModel>((_selectedProfile.DeviceFamily, profile, IsCopyMode),
                DisplayType.Push);

            _isBusy = false;
        }

        public override void OnAppearing()
        {
            base.OnAppearing();
            IsAddButtonVisible = !AppPreferences.IsInTempConnectUser;

            // After returning from copy mode, the original profile's title is restored and copy
            // mode is turned off.
            if (IsCopyMode)
            {
                oldProfile.Title = oldProfileTitle;
                IsCopyMode = false;
            }
        }
    }
}
