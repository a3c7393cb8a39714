using System;
using LightInject;
using OnsetApp.BL.Interfaces;
using OnsetApp.UI.Interfaces;
using OnsetApp.UI.Services;
using OnsetApp.UI.Services.DialogService;
using OnsetApp.UI.Services.FileService;
using OnsetApp.UI.ViewModels;

namespace OnsetApp.UI.Utilities
{
    /// <summary>
    /// Builds the app's container: the framework's own services and view models first, then what
    /// the app registers in its callback.
    /// </summary>
    public static class Bootstrapper
    {
        public static AppServiceContainer Container { get; private set; }

        public static void Init(Action<IServiceContainer> registerServices)
        {
            // Init again (the activity created anew in the same process) starts the app's objects
            // afresh: the previous container's view models and services go, and their
            // subscriptions with them, so they no longer answer the new app's messages.
            if (Container != null)
                OnsetApp.BL.Helpers.OnsetApplication.AppMessenger.Clear();
            var container = new AppServiceContainer(new ContainerOptions { EnablePropertyInjection = false });
            Container = container;
            container.Register<INavigationService, NavigationService>(new PerContainerLifetime());
            container.Register<IDialogService, DialogService>(new PerContainerLifetime());
            container.Register<ILogService, LogService>(new PerContainerLifetime());
            container.Register<IAppSettings, AppSettings>(new PerContainerLifetime());
            container.Register<IDeviceService, DeviceService>(new PerContainerLifetime());
            container.Register<IFilterService, FilterService>(new PerContainerLifetime());
            container.Register<IBulkConfigurationService, BulkConfigurationService>(new PerContainerLifetime());
            container.Register<LorraVex.Utilities.ILocationService, LocationService>(new PerContainerLifetime());
            container.Register<IZipFileService, ZipFileService>(new PerContainerLifetime());
            container.Register<FilePickerPopupViewModel>(new PerContainerLifetime());
            container.Register<HelpAboutViewModel>(new PerContainerLifetime());
            container.Register<SupportedDevicesViewModel>(new PerContainerLifetime());
            container.Register<ContactInformationViewModel>(new PerContainerLifetime());
            registerServices?.Invoke(container);
        }
    }
}
