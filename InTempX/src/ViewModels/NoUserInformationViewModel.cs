/*
 * Backs a dialog offering three async commands. Each command first hides the dialog and then does
 * one of three things: flags the login view model for InTempConnect sign-in, opens the portal's
 * sign-up page through the platform service, or opens the local registration page as a popup. The
 * platform service comes in through the constructor, while navigation and the login view model
 * come from the base class and the container.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using InTempX.Helpers;
using InTempX.ViewModels.Login;
using LightInject;
using OnsetApp.UI.Interfaces;
using OnsetApp.UI.Services;
using OnsetApp.UI.Utilities;
using OnsetApp.UI.ViewModels;

namespace InTempX.ViewModels
{
    public class NoUserInformationViewModel: AppBaseViewModel
    {
        #region properties
        public ICommand CreateLocalUserCommand { get; set; }
        public ICommand CreateInTempConnectUserCommand { get; set; }
        public ICommand LoginWithInTempConnectCredentialsCommand { get; set; }
        readonly IPlatformService _platformService;
        #endregion
        #region constructor
        public NoUserInformationViewModel(IPlatformService platformService)
        {
            _platformService = platformService;
            CreateLocalUserCommand = new AsyncCommand(OnCreateLocalUserClicked);
            CreateInTempConnectUserCommand = new AsyncCommand(OnCreateInTempConnectUserClicked);
            LoginWithInTempConnectCredentialsCommand = new AsyncCommand(OnLoginWithInTempConnectCredentialsClicked);
        }
        private async Task OnLoginWithInTempConnectCredentialsClicked()
        {
            await NavigationService.HideDialog();
            // The flag affects the login page on screen only if the container hands back the
            // instance that page is bound to.
            LoginPageViewModel loginViewModel = Bootstrapper.Container.GetInstance<LoginPageViewModel>();
            loginViewModel.IsIntempConnectUser = true;
        }

        private async Task OnCreateInTempConnectUserClicked()
        {
            await NavigationService.HideDialog();
            // The literal "new" is appended directly to the environment's portal URL, with no
            // separator added here.
            string createAccountUrl = AppUtilityMethods.GetInTempConnectPortalUrlAsPerCurrentEnvironment() + "new";
            await _platformService.OpenUriAsync(createAccountUrl);
        }

        private async Task OnCreateLocalUserClicked()
        {
            await NavigationService.HideDialog();
            // Registration opens in create mode with an empty email. The popup display type is
            // passed both inside the parameter object and as the navigation display type.
            await NavigationService.NavigateToAsync<InTempX.ViewModels.Login.RegisterPageViewModel>(new { IsEditMode = false, EmailAddress = string.Empty, DisplayType = NavigationService.DisplayType.Popup }, NavigationService.DisplayType.Popup);
        }
        #endregion
    }
}
