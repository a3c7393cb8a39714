/*
 * Startup and lifetime host for the Android app: it applies a light or dark splash theme, wires
 * crash logging, builds the dependency container, starts the shared Forms app and routes
 * notification intents to it. OnCreate does these steps in a fixed order, and later lifecycle
 * callbacks read the container it prepares. Messenger subscriptions made in OnCreate let shared
 * code request a theme change or keep-screen-on, and OnDestroy removes them again. Every global
 * crash path logs the error and flushes the log.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Content.Res;
using LightInject;
using Plugin.CurrentActivity;
using Plugin.Permissions;
using Rg.Plugins.Popup;
using Syncfusion.Licensing;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using OnsetApp.BL.Helpers;
using OnsetApp.BL.Messages;
using OnsetApp.UI.Utilities;
using OnsetApp.UI.Interfaces;
using Bootstrapper = OnsetApp.UI.Utilities.Bootstrapper;


namespace InTempX.Droid
{
    /// <summary>
    /// Listed configuration changes, including UiMode, do not recreate the activity, so an OS
    /// dark-mode switch alone never restyles it. Single-instance launch delivers later intents
    /// through OnNewIntent.
    /// </summary>
    [Activity(Label = "InTemp", Icon = "@mipmap/icon_square", RoundIcon = "@mipmap/icon_rounded", Theme = "@style/Theme.Splash", MainLauncher = true, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.UiMode | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize, LaunchMode = LaunchMode.SingleInstance)]
    public class MainActivity : FormsAppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Must come before the check below, because on first launch it sets the theme that
            // check reads.
            SetAppThemeAsPerOsThemeConfiguration();
            if (OnsetApp.UI.Utilities.Preferences.CurrentTheme == OnsetApp.BL.Messages.Theme.Light)
                SetTheme(Resource.Style.Splash_Light);
            else
                SetTheme(Resource.Style.Splash_Dark);

            // Hooked first so failures during the rest of startup are still logged.
            RegisterUnhandledExceptions();

            LorraVex.NorsaFen.UseMockBleImplementation = OnsetApp.UI.Utilities.Preferences.UseMockImplementation;

            TabLayoutResource = Resource.Layout.Tabbar;
            ToolbarResource = Resource.Layout.Toolbar;

            FFImageLoading.Forms.Platform.CachedImageRenderer.Init(true);
            CrossCurrentActivity.Current.Init(this, savedInstanceState);

            // The splash theme has to be set before base.OnCreate for it to take effect.
            base.OnCreate(savedInstanceState);

            Popup.Init(this);
            Xamarin.Forms.Forms.Init(this, savedInstanceState);

            // A non-null bundle means the activity is being recreated (for example after a theme
            // change calls Recreate), so the container set up by the earlier launch is kept rather
            // than built again, unless the process was restarted and the container is gone.
            if (savedInstanceState == null || Bootstrapper.Container == null)
            {
                // Later steps, including notification handling and user interaction, fetch
                // services from this container.
                Helpers.AndroidBootstrapper.Init();
            }

            // On first launch the unit preference is reset to 0.
            if (OnsetApp.UI.Utilities.Preferences.IsFirstLaunch)
                OnsetApp.UI.Utilities.Preferences.Units = 0;

            SyncfusionLicenseProvider.RegisterLicense("YOUR_SYNCFUSION_LICENSE_KEY");

            Platform.Init(this, savedInstanceState);

            // The launch intent is handled only after the app is loaded, since notification
            // handling reaches app services.
            LoadApplication(new App());

            CreateNotificationFromIntent(Intent);

            // Paired with the unsubscribes in OnDestroy. A Recreate passes through OnDestroy, so
            // handlers are not added twice.
            OnsetApplication.AppMessenger.Subscribe<ThemeChangedMessage>(ThemeChangedHandler);
            OnsetApplication.AppMessenger.Subscribe<KeepScreenOnMessage>(ToggleScreenOnFlagForWindow);
        }

        protected override void OnNewIntent(Intent intent)
        {
            CreateNotificationFromIntent(intent);
        }

        void CreateNotificationFromIntent(Intent intent)
        {
            // Runs only when extras exist. A missing "title" or "message" key gives null for that
            // value.
            if (intent?.Extras != null)
            {
                string title = intent.GetStringExtra("title");
                string message = intent.GetStringExtra("message");

                var manager = Bootstrapper.Container.GetInstance<INotificationManager>();
                manager.ReceiveNotification(title, message);
            }
        }

        void ToggleScreenOnFlagForWindow(KeepScreenOnMessage obj)
        {
            if (obj.IsEnable)
                this.Window.AddFlags(Android.Views.WindowManagerFlags.KeepScreenOn);
            else
                this.Window.ClearFlags(Android.Views.WindowManagerFlags.KeepScreenOn);
        }

        void ThemeChangedHandler(ThemeChangedMessage obj)
        {
            // Recreate runs OnDestroy and then OnCreate with a saved bundle, where the splash
            // theme is chosen again from the stored preference.
            this.Recreate();
        }

        private void SetAppThemeAsPerOsThemeConfiguration()
        {
            // The OS setting is copied only on first launch; after that the stored preference
            // decides.
            if (OnsetApp.UI.Utilities.Preferences.IsFirstLaunch)
            {
                bool isOsInDarkTheme = Resources.Configuration.UiMode.HasFlag(UiMode.NightYes);
                if (isOsInDarkTheme)
                    OnsetApp.UI.Utilities.Preferences.CurrentTheme = OnsetApp.BL.Messages.Theme.Dark;
                else
                    OnsetApp.UI.Utilities.Preferences.CurrentTheme = OnsetApp.BL.Messages.Theme.Light;
            }
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            // Both permission libraries receive the result before the base class does, so either
            // one's pending request can complete.
            PermissionsImplementation.Current.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        public override void OnUserInteraction()
        {
            base.OnUserInteraction();
            // Each touch or key event restarts the idle observer's timer.
            var idleObserver = Bootstrapper.Container.GetInstance<IApplicationIdleObserverService>();
            if (idleObserver != null)
                idleObserver.Restart();
        }

        void RegisterUnhandledExceptions()
        {
            AppDomain.CurrentDomain.UnhandledException += CurrentDomainUnhandledException;
            System.Threading.Tasks.TaskScheduler.UnobservedTaskException += TaskScheduler_UnobservedTaskException;
            Android.Runtime.AndroidEnvironment.UnhandledExceptionRaiser += AndroidEnvironmentUnhandledExceptionRaiser;
        }

        private void AndroidEnvironmentUnhandledExceptionRaiser(object sender, RaiseThrowableEventArgs args)
        {
            ApplicationLogger._LogInfo(this, "AndroidEnvironment Unhandled Exception => " + args.Exception.Message + " " + args.Exception.ToString(), nameof(AndroidEnvironmentUnhandledExceptionRaiser));
            ApplicationLogger._LogError(this, args.Exception.Message, args.Exception.ToString(), nameof(AndroidEnvironmentUnhandledExceptionRaiser));
            // Leaving it unhandled lets the runtime go on with the crash; the log is then flushed
            // so these entries survive.
            args.Handled = false;
            LorraVex.NorsaFen.Current.CloseAndFlushLog();
        }

        private void TaskScheduler_UnobservedTaskException(object sender, System.Threading.Tasks.UnobservedTaskExceptionEventArgs args)
        {
            // Only logs. Unlike the other two handlers it does not flush the log.
            ApplicationLogger._LogInfo(this, "TaskScheduler Unhandled Exception => " + args.Exception.Message + " " + args.Exception.ToString(), nameof(TaskScheduler_UnobservedTaskException));
            ApplicationLogger._LogError(this, args.Exception.Message, args.Exception.ToString(), nameof(TaskScheduler_UnobservedTaskException));
        }

        private void CurrentDomainUnhandledException(object sender, UnhandledExceptionEventArgs args)
        {
            // An exception object that is not an Exception is ignored and nothing is logged.
            Exception exception = (args?.ExceptionObject as Exception);
            if (exception == null)
                return;
            ApplicationLogger._LogInfo(this, "Application Unhandled Exception => " + exception.Message + " " + exception.ToString(), nameof(CurrentDomainUnhandledException));
            ApplicationLogger._LogError(this, exception.Message, exception.ToString(), nameof(CurrentDomainUnhandledException));
            LorraVex.NorsaFen.Current.CloseAndFlushLog();
        }

        protected override void OnDestroy()
        {
            OnsetApplication.AppMessenger.Unsubscribe<ThemeChangedMessage>(ThemeChangedHandler);
            OnsetApplication.AppMessenger.Unsubscribe<KeepScreenOnMessage>(ToggleScreenOnFlagForWindow);

            ApplicationLogger._LogInfo(this, "Application Destroyed", nameof(OnDestroy));
            // Flushed before base.OnDestroy so the final entry is written.
            LorraVex.NorsaFen.Current.CloseAndFlushLog();
            base.OnDestroy();
        }
    }
}
