/*
 * Drives the tabbed main page. On initialization it points the cloud service at the environment
 * stored in preferences. Unless a theme change has been flagged, it then resets the selected
 * account, stops device discovery and opens the login popup. The constructor subscribes to
 * theme-changed messages, and each message sets that flag, so any InitializeAsync after a theme
 * change skips the login reset. Tab changes resolve the tab's view model from the container and
 * refresh it.
 */
using System;
using OnsetApp.BL.Utilities;
using OnsetApp.UI.ViewModels;
using System.Threading.Tasks;
using OnsetApp.UI.Interfaces;
using OnsetApp.BL.Interfaces;
using OnsetApp.BL.Helpers;
using OnsetApp.BL.Messages;
using LorraVex.Cloud;
using OnsetApp.UI.Utilities;
using OnsetApp.UI.Services;
using InTempX.ViewModels.Login;
using InTempX.Helpers;
using OnsetApp.UI.Helpers;
using LightInject;

namespace InTempX.ViewModels
{
    public class MainPageViewModel : AppBaseViewModel, ITabViewModel
    {
        #region properties
        bool _isThemeChanged = false;
        public bool IsThemeChanged
        {
            get
            {
                return _isThemeChanged;
            }
            set
            {
                SetProperty(ref _isThemeChanged, value);
            }
        }
        #endregion
        readonly ICloudService _cloudService;
        readonly IDeviceService _deviceService;
        public MainPageViewModel(ICloudService cloudService, IDeviceService deviceService)
        {
            _cloudService = cloudService;
            _deviceService = deviceService;
            OnsetApplication.AppMessenger.Subscribe<ThemeChangedMessage>(this.OnApplicationThemeChanged);
        }
        private void OnApplicationThemeChanged(ThemeChangedMessage obj)
        {
            IsThemeChanged = true;
        }
        #region public methods
        public override async Task InitializeAsync()
        {
            ApplicationLogger._LogInfo(this, "InitializeAsync Called", "InitializeAsync");
            // Only the APIEndpoint environment passes the custom base URL from preferences; every
            // other environment passes an empty string. The cast to CloudEnvironment keeps the
            // numeric value, so both enums must number their environments alike.
            if (Preferences.CurrentEnvironment == InTempEnvironment.APIEndpoint)
                _cloudService.ChangeEnvironment((CloudEnvironment)Preferences.CurrentEnvironment, Preferences.CurrentEnvironmentBaseUrl);
            else
                _cloudService.ChangeEnvironment((CloudEnvironment)Preferences.CurrentEnvironment, "");
            if (!IsThemeChanged)
            {
                // The account id is cleared and discovery is stopped before the login popup opens.
                AppPreferences.SelectedAccountId = 0; _deviceService.StopDiscovery();
                await NavigationService.NavigateToAsync<LoginPageViewModel>(NavigationService.DisplayType.Popup);
            }
        }
        public void OnPagechanged(int selectedPageIndex)
        {
            // Index 1 reloads report data files from the local database, and index 2 refreshes the
            // settings values; any other index does nothing. The refresh reaches the visible tab
            // only if the container returns the same instance that tab is bound to.
            switch (selectedPageIndex)
            {
                case 1:
                    ReportsPageViewModel reportsPageViewModel = Bootstrapper.Container.GetInstance<ReportsPageViewModel>();
                    // The reload is started without awaiting it, so the tab switch does not wait
                    // for the database read.
                    CommandUtility.SafeFireAndForget(reportsPageViewModel.ReadDataFilesFromLocalDatabase());
                    break;
                case 2:
                    SettingPageViewModel settingPageViewModel = Bootstrapper.Container.GetInstance<SettingPageViewModel>();
                    settingPageViewModel.UpdateValues();
                    break;
            }

        }
        #endregion
    }
}
