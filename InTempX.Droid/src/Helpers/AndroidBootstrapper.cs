/*
 * Sets up the Android app's services at startup. Init first runs the shared LorraVex bootstrapper
 * and registers the cloud upload service. It then passes a callback to Bootstrapper.Init, which
 * lets InTempXBootstrapper register its shared types and then adds the Android implementations to
 * the LightInject container. Finally, it sets the SciChart runtime license.
 */
using InTempX.Helpers;
using OnsetApp.BL.Helpers;
using OnsetApp.BL.Interfaces;
using OnsetApp.UI.Droid.Services;
using OnsetApp.UI.Interfaces;
using OnsetApp.UI.Services.AnalyticsService;
using OnsetApp.UI.Services.EmailService;
using OnsetApp.UI.Services.FileService;
using OnsetApp.UI.Services.PermissionService;
using OnsetApp.UI.Utilities;
using LorraVex;
using LorraVex.Droid;
using LorraVex.HOBO.Export.PDF;
using LightInject;
using Syncfusion.Licensing;
using System.Collections.Generic;
using InTempX.Droid.DatabaseMigration.Services;
using InTempX.Services.Interfaces;

namespace InTempX.Droid.Helpers
{
    public class AndroidBootstrapper
    {
        public static void Init()
        {
            LorraVexBootstrapper.Bootstrap();
            NorsaFen.RegisterIntempCloudUploadService();

            Bootstrapper.Init(container =>
            {
                // The shared registrations go in first, before the Android-specific registrations
                // in the rest of this callback.
                InTempXBootstrapper.Init(container);
                // PerContainerLifetime makes LightInject create one instance per container and
                // reuse it on every later resolve, so these services act as singletons within the
                // container.
                container.Register<ILocalize, Localize>(new PerContainerLifetime());
                container.Register<IAppVersion, AppVersion>(new PerContainerLifetime());
                container.Register<IShareFileService, ShareFileService>(new PerContainerLifetime());
                container.Register<IWIFIHelper, WIFIHelper>(new PerContainerLifetime());
                container.Register<IToastMessageService, ToastMessageService>(new PerContainerLifetime());
                // RegisterInstance stores this single object, already built. The 120 passed to the
                // idle observer is fixed here in code, not read from settings.
                container.RegisterInstance<IApplicationIdleObserverService>(new ApplicationIdleObserverService(120));
                // Both analytics back ends go into one list, which is built once at registration
                // and handed to a single OnsetAnalyticService instance.
                container.RegisterInstance<OnsetAnalyticService>(new OnsetAnalyticService(new List<IAnalyticsService>()
                {
                    new FlurryAnalyticsService(),
                    new AppCenterAnalyticService()
                }));
                container.Register<IPlatformService, PlatformService>(new PerContainerLifetime());
                container.Register<IKeyboardService, KeyboardService>(new PerContainerLifetime());

                container.Register<IFileService, FileService>(new PerContainerLifetime());
                container.Register<IPermissionService, PermissionService>(new PerContainerLifetime());
                container.Register<IEmailService, EmailService>(new PerContainerLifetime());
                container.Register<IPhoneDialerService, PhoneDialerService>(new PerContainerLifetime());
                container.Register<ISecureStorage, SecureStorage>(new PerContainerLifetime());                
                container.Register<INotificationManager, AndroidNotificationManager>(new PerContainerLifetime());
                container.Register<IDeviceBatteryService, DeviceBatteryService>(new PerContainerLifetime());
                container.Register<IPdfGenerationService, PdfGenerationService>(new PerContainerLifetime());
                container.Register<IChartSnapshotService, ChartSnapshotService>(new PerContainerLifetime());
                // The migration service is also per container, so the version it records in
                // IsDatabaseMigrationNeeded is still there when Migrate is later called on the
                // same resolved instance.
                container.Register<IDatabaseMigrationService, DatabaseMigrationService>(new PerContainerLifetime());
            });
            // Runs after Bootstrapper.Init returns, outside the registration callback.
            SetSciChartLicense();
        }

        /// <summary>
        /// Sets the SciChart runtime license from a string held inside this method.
        /// </summary>
        private static void SetSciChartLicense()
        {
            var sciChartSecretKey= "YOUR_SCICHART_LICENSE_KEY";
            
            // The key is set through SciChartSurface's static method, so it applies to every chart
            // surface rather than to one instance.
            SciChart.Charting.Visuals.SciChartSurface.SetRuntimeLicenseKey(sciChartSecretKey);
        }
    }
}
