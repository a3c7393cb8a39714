/*
 * Sets up the Xamarin.Forms application. The constructor configures platform gesture handling,
 * logging, the LorraVex cloud environment, notifications, the theme and the culture, and starts a
 * background database load. It then hands a list of tab descriptors to the navigation service,
 * which returns the root page. Every service is resolved from Bootstrapper.Container, so each one
 * must be registered before App is constructed. The static Products list is the state shared with
 * the rest of the app, and it is filled only when the background database task finishes. The
 * lifecycle overrides relay start, sleep and resume through OnsetApplication.AppMessenger, and
 * OnStart also starts AppCenter and requests permissions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Essentials;
using OnsetApp.UI.Utilities;
using OnsetApp.UI.Resources;
using OnsetApp.UI.Interfaces;
using static OnsetApp.UI.Services.NavigationService;
using OnsetApp.UI.Services.PermissionService;
using InTempX.Models.DatabaseEntities;
using InTempX.ViewModels;
using InTempX.ViewModels.Devices;
using InTempX.Helpers;
using InTempX.Pages;
using InTempX.Services.Interfaces;
using OnsetApp.BL.Interfaces;
using OnsetApp.BL.Messages;
using OnsetApp.BL.Helpers;
using System.Threading.Tasks;
using OnsetApp.UI.Themes;
using OnsetApp.UI.Services.SqliteService;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using LightInject;

namespace InTempX
{
    public partial class App : Xamarin.Forms.Application
    {
        #region Name=Property

        /// <summary>
        /// Assigned only inside the background task of InitializeLocalDatabase. Until that task
        /// completes it keeps its earlier value, which is null on first construction, so readers
        /// must allow for a missing list.
        /// </summary>
        public static List<Product> Products { get; set; }

        #endregion

        #region Constructors

        public App()
        {
            // Must run first because it loads the XAML resources, including the "Onset" font entry
            // that GetTabbedPages reads later in this constructor.
            InitializeComponent();

            // Lets iOS pan gestures be recognized together with other gesture recognizers instead
            // of excluding them.
            Xamarin.Forms.Application.Current.On<Xamarin.Forms.PlatformConfiguration.iOS>().SetPanGestureRecognizerShouldRecognizeSimultaneously(true);

            // Enabling logging based on selection.
            // Not awaited, so the App UI launch is not held up
            EnableLogging().SafeFireAndForget(null, true);

            // Changes onset environment based on Preferences.CurrentEnvironment
            UpdateEnvironment();

            // Init Notification Manager
            Bootstrapper.Container.GetInstance<INotificationManager>().Initialize();

            // Loads currently saved theme from preferences
            ThemeManager.LoadTheme();

            // Manually initialize database Table/load records for menu options
            InitializeLocalDatabase();
               
            // Manually set culture based on preference on iOS or Android.
            if (Device.RuntimePlatform == Device.iOS ||
                Device.RuntimePlatform == Device.Android)
            {
                var localize = Bootstrapper.Container.GetInstance<ILocalize>();
                var culture = localize.GetCurrentCultureInfo();
                // The resource culture is set before any tab is built, so the localized titles
                // read in GetTabbedPages resolve in the chosen culture. Other platforms keep the
                // default culture.
                InTempX.Resources.AppResources.Culture = culture;
                localize.SetLocale(culture);
            }
            
            // Built only after the culture is set so that the titles come out localized.
            var taskbarTabs = GetTabbedPages();

            // The navigation service is initialized with the tab descriptors and then supplies the
            // page that becomes the application's root.
            MainPage = Bootstrapper.Container.GetInstance<INavigationService>()
                                .InitializeNavigation(taskbarTabs)
                                .GetMainPage();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates the database tables, loads the products
        /// and records app version and device information.
        /// </summary>
        private void InitializeLocalDatabase()
        {
            // Runs off the UI thread so that table creation and record loading do not delay
            // launch. The constructor does not wait for this task.
            System.Threading.Tasks.Task.Run(async () =>
            {
                ApplicationLogger._LogInfo(this, $"Is First Launch For Current Version: {VersionTracking.IsFirstLaunchForCurrentVersion}", nameof(InitializeLocalDatabase));

                var appSqliteService = Bootstrapper.Container.GetInstance<IAppSqliteService>();
                // Tables are created before the repository is queried so that the product read has
                // a table to read from.
                await appSqliteService.CreateTables();

                var productRepository = Bootstrapper.Container.GetInstance<ISqliteRepository<Product>>();

                // Get products from db to show in UI

                Products = (await productRepository.GetAllRecords()).ToList();

                //Device Info 
                LorraVex.Platform.IPlatformInfo platformInfoService = LorraVex.NorsaFen.Current.GetInstance<LorraVex.Platform.IPlatformInfo>("");
                // The version text differs by platform. With version 2.1 and build 45, Android
                // gets "v2.1 b45" and other platforms get "2.1 build:45". The same string feeds
                // both the log line and the Device_Type analytics event.
                IAppVersion appVersionService = Bootstrapper.Container.GetInstance<IAppVersion>();

                // Get app version info
                string appVersionInfo = (platformInfoService.CurrentPlatform == LorraVex.Platform.Platform.droid) ?
                                        "v" + appVersionService.GetVersion() + " b" + appVersionService.GetBuild() :
                                        appVersionService.GetVersion() + " build:" + appVersionService.GetBuild();

                ApplicationLogger._LogInfo(this, $"App Version Info: {appVersionInfo}", nameof(InitializeLocalDatabase));

                // Device information for analytics                
                AppUtilityMethods.RecordEvent("Device_Type", null, new Dictionary<string, string>
                {
                    { "App_Version", appVersionInfo },
                    { "Device_Type", platformInfoService.CurrentIdiom.ToString() }
                });
                
            });
        }

        /// <summary>
        /// Updates local app environment for LorraVex library on launch.
        /// </summary>
        private void UpdateEnvironment()
        {
            // The stored preference is cast directly to CloudEnvironment, so its numeric values
            // must line up with that enum's members. The returned task is not awaited, so the
            // switch may still be running when the constructor continues.
            var onsetEnvironment = (LorraVex.Cloud.CloudEnvironment)OnsetApp.UI.Utilities.Preferences.CurrentEnvironment;
            LorraVex.NorsaFen.Current.ChangeOnsetEnvironmentAsync(onsetEnvironment, "");
        }

        private async Task EnableLogging()
        {
            var loggerService = Bootstrapper.Container.GetInstance<ILogService>();

            // Logging starts only when the preference is on and storage permission is already
            // granted. If the preference is on but permission is missing, the logger is neither
            // started nor stopped. Permission is only checked here; OnStart is where it is
            // requested.
            if (OnsetApp.UI.Utilities.Preferences.EnableLogging)
            {
                IPermissionService permissionService = Bootstrapper.Container.GetInstance<IPermissionService>();
                AppPermissionStatus permissionResult = await permissionService.CurrentPermissionStatus(AppPermission.Storage);

                if (permissionResult.Equals(AppPermissionStatus.Granted))
                {
                    loggerService.StartLogging();
                    var appVersion = Bootstrapper.Container.GetInstance<IAppVersion>();
                    // Written after StartLogging so that the start-up line lands in the new log.
                    ApplicationLogger._LogInfo(this, $"Application Started, v{appVersion.GetVersion()} b{appVersion.GetBuild()}", nameof(EnableLogging));
                }
            }
            else
            {
                loggerService.StopLogging();
            }
        }

        private List<NavigationTabPage> GetTabbedPages()
        {
            // The "Onset" resource must be an OnPlatform<string> naming the icon font family, and
            // each Glyph below is a code point in that font. A resource of any other type makes
            // this cast throw.
            var oniconFont = (Xamarin.Forms.OnPlatform<string>)Xamarin.Forms.Application.Current.Resources["Onset"];
            return new List<NavigationTabPage>
            {              
                new NavigationTabPage
                {
                    // The first tab sets only its page and view model, with no title or icon.
                    Page = typeof(MainPage),
                    ViewModel = typeof(MainPageViewModel)
                },

                new NavigationTabPage
                {
                    Title = AppResources.MenuName_Decvices,
                    Icon = new FontImageSource{ FontFamily = oniconFont, Glyph = "\uE9D3", Size = 35 },
                    Page = typeof(DevicesPage),                                        
                    ViewModel = typeof(ITXDevicesViewModel)       
                },
                
                new NavigationTabPage
                {
                    Title = InTempX.Resources.AppResources.MenuName_Reports,
                    Icon = new FontImageSource{ FontFamily = oniconFont, Glyph = "\uE9D6", Size = 35 },
                    Page = typeof(ReportsPage),
                    ViewModel = typeof( ReportsPageViewModel )
                },                


                new NavigationTabPage
                {
                    Title = OnsetApp.UI.Resources.AppResources.MenuName_Settings,
                    Icon = new FontImageSource{ FontFamily = oniconFont, Glyph = "\uE949", Size = 30 },
                    Page = typeof( SettingPage ),
                    ViewModel = typeof( SettingPageViewModel)
                },
                
                new NavigationTabPage
                {
                    Title = InTempX.Resources.AppResources.MenuName_User,
                    Icon = new FontImageSource{ FontFamily = oniconFont, Glyph = "\uE9DE", Size = 35 },
                    Page = typeof(UserInfoPage),                    
                    ViewModel = typeof( UserInfoPageViewModel )
                }
                
            };
        }

        #endregion

        #region AppLevelMethods

        protected override void OnStart()
        {
            // Published before the AppCenter and permission work, so subscribers hear of the start
            // first.
            OnsetApplication.AppMessenger.Publish(new ApplicationLifecycleStateChangedMessage(AppLifecycleState.OnStart));

            ApplicationLogger._LogInfo(this, "Requesting App Permission And Initializing AppCenter", nameof(OnStart));

            AppCenter.Start("android={android-app-secret};ios={ios-app-secret};",
                  typeof(Analytics), typeof(Crashes));

            // The permission request is queued on the main thread and awaited there, so OnStart
            // does not wait for the user's answer.
            Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
            {
                IPermissionService permissionService = Bootstrapper.Container.GetInstance<IPermissionService>();
                await permissionService.RequestPermissionsAsync(new[] { AppPermission.Bluetooth, AppPermission.Storage });
            });

            // Cleared on the first start, so the flag reads true only until the first OnStart
            // reaches this line.
            if (OnsetApp.UI.Utilities.Preferences.IsFirstLaunch) OnsetApp.UI.Utilities.Preferences.IsFirstLaunch = false;
        }

        protected override void OnSleep()
        {
            // Sleep and resume do nothing but relay the new state to subscribers.
            OnsetApplication.AppMessenger.Publish(new ApplicationLifecycleStateChangedMessage(AppLifecycleState.OnSleep));
        }

        protected override void OnResume()
        {
            OnsetApplication.AppMessenger.Publish(new ApplicationLifecycleStateChangedMessage(AppLifecycleState.OnResume));
        }

        #endregion
    }
}
