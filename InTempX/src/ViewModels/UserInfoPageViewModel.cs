/*
 * Backs the user information page. For local stand-alone users it shows navigation rows, and for
 * cloud-connected users it shows profile fields, roles and privileges. The constructor subscribes
 * to login-success and account-selected messages: a login fills the collections through
 * UpdateUserAccountInformation, and an account switch clears them and fills them again. Tapping a
 * row opens the user list, the user's own registration profile or account selection. Logout signs
 * out of the cloud service, clears the stored account details and this view model's lists, then
 * publishes a logout message.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using InTempX.Helpers;
using InTempX.Messages;
using InTempX.Models;
using InTempX.Resources;
using InTempX.ViewModels.BulkConfigure;
using InTempX.ViewModels.Login;
using LightInject;
using OnsetApp.BL.Helpers;
using OnsetApp.BL.Messages;
using OnsetApp.UI.Interfaces;
using OnsetApp.UI.Services;
using OnsetApp.UI.Utilities;
using LorraVex.Cloud.InTemp;
using Xamarin.Forms;

namespace InTempX.ViewModels
{
    public class UserInfoPageViewModel : AppBaseViewModel
    {
        #region Private Fields
        private readonly ICloudService _cloudService;
        private ObservableCollection<UserInfoModel> _userInfo;
        private ObservableCollection<UserInfoModel> _roles;
        private ObservableCollection<UserInfoModel> _privileges;
        /// <summary>
        /// Formatted counts for display, set only for connected users.
        /// </summary>
        private string _numberOfRoles;
        private string _numberOfPrivileges;
        private bool _hasAnyPrivileges;
        /// <summary>
        /// Mirrors AppPreferences.IsInTempConnectUser as it was when the information was last
        /// built.
        /// </summary>
        private bool _isInTempConnectUser;
        #endregion

        #region Commands
        public ICommand LogoutCommand { get; set; }
        public ICommand TapCommand { get; set; }
        public ICommand LocalUserTapCommand { get; set; }
        #endregion

        #region Public Properties
        public ObservableCollection<UserInfoModel> UserInfo
        {
            get => _userInfo;
            set => SetProperty(ref _userInfo, value);
        }

        public ObservableCollection<UserInfoModel> Roles
        {
            get => _roles;
            set => SetProperty(ref _roles, value);
        }

        public ObservableCollection<UserInfoModel> Privileges
        {
            get => _privileges;
            set => SetProperty(ref _privileges, value);
        }

        public string NumberOfRoles
        {
            get => _numberOfRoles;
            set => SetProperty(ref _numberOfRoles, value);
        }

        public string NumberOfPrivileges
        {
            get => _numberOfPrivileges;
            set => SetProperty(ref _numberOfPrivileges, value);
        }

        public bool HasAnyPrivileges
        {
            get => _hasAnyPrivileges;
            set => SetProperty(ref _hasAnyPrivileges, value);
        }

        public bool IsInTempConnectUser
        {
            get => _isInTempConnectUser;
            set => SetProperty(ref _isInTempConnectUser, value);
        }

        #endregion


        #region Const
        public UserInfoPageViewModel(ICloudService cloudService)
        {
            _cloudService = cloudService;
            UserInfo = new ObservableCollection<UserInfoModel>();
            // Privileges stays null until a connected user's information is first built, so
            // ResetUserInformation clears it through a null check.
            Roles = new ObservableCollection<UserInfoModel>();
            TapCommand = new AsyncCommand<string>(HandleRowTap);
            LogoutCommand = new AsyncCommand(HandleLogout);
            LocalUserTapCommand = new AsyncCommand<string>(HandleLocalUserTap);
            OnsetApplication.AppMessenger.Subscribe<LoginSuccessMessage>(OnLoginSuccessful);
            OnsetApplication.AppMessenger.Subscribe<AccountSelectedMessage>(HandleSwitchAccount);
        }
        #endregion


        #region Async Command Actions

        private async Task HandleLocalUserTap(string key)
        {
            // Keys are compared with the localized labels given to the rows in
            // UpdateUserAccountInformation, so any other key does nothing.
            if (key == AppResources.LabelAllUser)
            {
                await NavigationService.NavigateToAsync<StandAloneUsersViewModel>(NavigationService.DisplayType.Sync);
            }
            else if (key == AppResources.LabelMyUserProfile)
            {
                // The signed-in username is passed as the email address of the profile to open.
                string emailId = AppPreferences.Account["Username"];
                await NavigationService.NavigateToAsync<RegisterPageViewModel>(
                    new { IsEditMode = true, EmailAddress = emailId, IsOwnProfile = true, DisplayType = NavigationService.DisplayType.Sync }, NavigationService.DisplayType.Sync);
            }
        }

        private void ResetUserInformation()
        {
            // UserInfo and Roles exist from the constructor, but Privileges may still be null.
            UserInfo.Clear();
            Roles?.Clear();
            Privileges?.Clear();
        }
        private async Task HandleLogout()
        {
            if (AppPreferences.IsInTempConnectUser)
                _cloudService.Logout();

            var settingsViewModel = Bootstrapper.Container.GetInstance<SettingPageViewModel>();
            settingsViewModel.ProfileList.Clear();
            // The username has to be read here, before ClearAccountInfo below removes the stored
            // account details.
            AppPreferences.LastLoggedInUserEmail = AppPreferences.Account["Username"];
            await DialogService.HideAll();
            await NavigationService.NavigateToAsync<LoginPageViewModel>();
            //remove the information from the app properties
            AppPreferences.ClearAccountInfo();
            // Clearing happens after navigation to the login page, and the logout message is
            // published last, once both stored and displayed information are gone.
            ResetUserInformation();
            OnsetApplication.AppMessenger.Publish(new UserLoggedOutMessage());
        }

        private void HandleSwitchAccount(AccountSelectedMessage obj)
        {
            // An empty UserInfo means nothing has been built yet, so an account switch before
            // login is ignored.
            if (UserInfo.Any())
            {
                ResetUserInformation();
                // Resetting first matters because UpdateUserAccountInformation only adds to the
                // collections.
                UpdateUserAccountInformation();

                var account = (InTempAccount)_cloudService.Account;
                if (account != null && account.IsInTempConnectUser)
                {
                    // For connected users, shipment locations for the newly current account load
                    // on a background task that is not awaited and go to the bulk configure
                    // popup's view model from the container; the first item of the returned tuple
                    // holds the locations.
                    Task.Run(async () =>
                    {
                        var bulkConfigureViewModel = Bootstrapper.Container.GetInstance<BulkConfigureLoggersPopupViewModel>();
                        var locations = await _cloudService.GetShipmentLocations(account.GetCurrentInTempAccount().AccountId);
                        bulkConfigureViewModel.InitializeShipmentLocations(locations.Item1);
                    });
                }
            }
        }

        private async Task HandleRowTap(string key)
        {
            var account = (InTempAccount)_cloudService.Account;
            if (key == AppResources.LabelAccount)
            {
                // With a single account there is nothing to choose, so the tap does nothing.
                if (!account.HasMultipleAccounts)
                    return;

                await NavigationService.NavigateToAsync<AccountSelectionViewModel>();
            }
        }

        #endregion

        #region Helper Methods

        private void OnLoginSuccessful(LoginSuccessMessage obj)
        {
            UpdateUserAccountInformation();
        }


        /// <summary>
        /// Builds the rows from AppPreferences and the cloud account: local users get two
        /// navigation rows, and connected users get four profile rows plus roles and privileges. In
        /// both branches the final UserInfo row has IsLastItem set.
        /// </summary>
        private void UpdateUserAccountInformation()
        {
            IsInTempConnectUser = AppPreferences.IsInTempConnectUser;

            if (!AppPreferences.IsInTempConnectUser)
            {
                // These rows have empty values and carry the keys that HandleLocalUserTap checks.
                UserInfo.Add(new UserInfoModel
                {
                    InfoKey = AppResources.LabelMyUserProfile,
                    InfoValue = string.Empty,
                    Icon = "\uE9DD"
                });
                UserInfo.Add(new UserInfoModel
                {
                    InfoKey = AppResources.LabelAllUser,
                    InfoValue = string.Empty,
                    Icon = "\uE9DF",
                    IsLastItem = true
                });

            }
            else
            {
                var account = (InTempAccount)_cloudService.Account;

                //User Information

                    UserInfo.Add(new UserInfoModel
                    {
                        InfoKey = AppResources.LabelFirstName,
                        InfoValue = AppPreferences.Account["FirstName"],
                        AutomationId = "FirstNameTextLabel"
                    });

                    UserInfo.Add(new UserInfoModel
                    {
                        InfoKey = AppResources.LabelLastName,
                        InfoValue = AppPreferences.Account["LastName"],
                        AutomationId = "LastNameTextLabel"
                    });

                    UserInfo.Add(new UserInfoModel
                    {
                        InfoKey = AppResources.LabelEmail,
                        InfoValue = AppPreferences.Account["Username"],
                        AutomationId = "EmailTextLabel"
                    });

                    // HandleRowTap checks this row's key to open account selection.
                    UserInfo.Add(new UserInfoModel
                    {
                        InfoKey = AppResources.LabelAccount,
                        InfoValue = AppPreferences.Account["AccountName"],
                        AutomationId = "CompanyTextLabel",
                        IsLastItem = true
                    });

                //Roles and Privileges
                var privileges = new List<UserInfoModel>();
                // Roles appear in the order GetRoles returns them, and a role is marked last when
                // it equals the last role returned.
                var roles = account.GetRoles();
                foreach (var role in roles)
                {
                    Roles.Add(new UserInfoModel
                    {
                        InfoKey = role.Role,
                        InfoValue = string.Empty,
                        IsLastItem = role == roles.LastOrDefault(),
                        AutomationId = role.Role
                    });

                    var allPrivleges = role.Privileges.OrderBy(c => c.Description).ToList();
                    foreach (var privilege in allPrivleges)
                    {
                        // A privilege is kept only if it is active and no earlier role has already
                        // added one with the same description, e.g. two roles granting the same
                        // description give one row.
                        if (privileges.Any(c => c.InfoKey == privilege.Description) || !privilege.IsActive)
                            //exclude duplicate privileges
                            continue;

                        privileges.Add(new UserInfoModel
                        {
                            InfoKey = privilege.Description,
                            InfoValue = string.Empty,
                            IsLastItem = privilege == allPrivleges.LastOrDefault(),
                            AutomationId = privilege.Key
                        });
                    }
                }

                // The merged privileges from all roles are sorted by description before being
                // published as a new collection.
                Privileges = new ObservableCollection<UserInfoModel>(privileges.OrderBy(c => c.InfoKey).ToList());
                HasAnyPrivileges = Privileges.Any();
                // Only a count of exactly one uses the singular LabelRoleFound template; any other
                // count, such as zero or three, uses LabelNumberOfRoles.
                NumberOfRoles = string.Format(Roles.Count == 1 ? AppResources.LabelRoleFound : AppResources.LabelNumberOfRoles, Roles.Count);
                NumberOfPrivileges = string.Format(AppResources.LabelNumberOfPrivileges, Privileges.Count);

            }
        }

        #endregion
    }
}
