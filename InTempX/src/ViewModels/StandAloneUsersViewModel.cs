/*
 * Backs a screen that lists stand-alone user accounts in enabled and disabled groups, and opens
 * the registration page to add or edit one. Each time the page appears, OnAppearing starts
 * LoadStandAloneUsersAsync without awaiting it. That method fetches every stand-alone user from
 * IUserAccountService, splits them on IsActive and sets a count message for each group. Adding and
 * editing both navigate to RegisterPageViewModel in Sync display, and differ only in the edit flag
 * and the email address they pass.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using InTempX.Models.DatabaseEntities;
using InTempX.Resources;
using InTempX.Services.Interfaces;
using InTempX.ViewModels.Login;
using OnsetApp.UI.Services;
using OnsetApp.UI.Utilities;
using OnsetApp.UI.ViewModels;
using Xamarin.Forms;

namespace InTempX.ViewModels
{
    public class StandAloneUsersViewModel : AppBaseViewModel
    {
        private readonly IUserAccountService _userAccountService;
        private List<User> _users;
        private ObservableCollection<User> _enabledUsers;
        private ObservableCollection<User> _disbledUsers;
        private string _enabledUserMessage;
        private string _disabledUserMessage;

        public ICommand EditUserCommand { get; }

        public ICommand AddUserCommand { get; }

        public StandAloneUsersViewModel(IUserAccountService userAccountService)
        {
            _userAccountService = userAccountService;
            _users = new List<User>();
            EnabledUsers = new ObservableCollection<User>();
            DisbledUsers = new ObservableCollection<User>();
            EditUserCommand = new AsyncCommand<User>(EditUserAsync);
            AddUserCommand = new AsyncCommand(AddUser);
        }

        private async Task AddUser()
        {
            // Edit mode is off and the email address is empty, so the registration page opens for
            // a new user.
            await NavigationService.NavigateToAsync<RegisterPageViewModel>(new { IsEditMode = false, EmailAddress = string.Empty, DisplayType = NavigationService.DisplayType.Sync }, NavigationService.DisplayType.Sync);
        }

        private async Task EditUserAsync(User selectedUser)
        {
            // The registration page is told which user to edit only through that user's email
            // address.
            await NavigationService.NavigateToAsync<RegisterPageViewModel>(new { IsEditMode = true, EmailAddress = selectedUser.EmailAddress, DisplayType = NavigationService.DisplayType.Sync }, NavigationService.DisplayType.Sync);
        }

        public ObservableCollection<User> EnabledUsers
        {
            get => _enabledUsers;
            set => SetProperty(ref _enabledUsers, value);
        }

        public ObservableCollection<User> DisbledUsers
        {
            get => _disbledUsers;
            set => SetProperty(ref _disbledUsers, value);
        }

        public string EnabledUserMessage
        {
            get => _enabledUserMessage;
            private set => SetProperty(ref _enabledUserMessage, value);
        }

        public string DisabledUserMessage
        {
            get => _disabledUserMessage;
            private set => SetProperty(ref _disabledUserMessage, value);
        }

        public override void OnAppearing()
        {
            base.OnAppearing();
            // Loading is started but not awaited, so the page can appear before the lists fill in;
            // because it runs on every appearance, returning from the registration page loads the
            // lists again.
            LoadStandAloneUsersAsync().SafeFireAndForget(null, true);
        }

        private async Task LoadStandAloneUsersAsync()
        {
            var allStandAloneUsers = await _userAccountService.GetStandAloneUsersAsync();
            // New collections replace the old ones instead of being changed in place, so each
            // group raises a single property change; a user whose IsActive is false goes only into
            // DisbledUsers.
            EnabledUsers = new ObservableCollection<User>(allStandAloneUsers.Where(u => u.IsActive));
            DisbledUsers = new ObservableCollection<User>(allStandAloneUsers.Where(u => !u.IsActive));

            // Each count fills its resource template, e.g. three active users give
            // MessageEnabledUsers with 3 in its placeholder.
            EnabledUserMessage = string.Format(AppResources.MessageEnabledUsers, EnabledUsers.Count);
            DisabledUserMessage = string.Format(AppResources.MessageDisabledUsers, DisbledUsers.Count);
        }
    }
}
