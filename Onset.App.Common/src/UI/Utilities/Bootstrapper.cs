using System;
using LightInject;
using OnsetApp.BL.Interfaces;
using OnsetApp.UI.Interfaces;
using OnsetApp.UI.Services;
using OnsetApp.UI.Services.DialogService;

namespace OnsetApp.UI.Utilities
{
    /// <summary>
    /// Builds the app's container: the framework's own services first, then what the app
    /// registers in its callback.
    /// </summary>
    public static class Bootstrapper
    {
        public static IServiceContainer Container { get; private set; }

        public static void Init(Action<IServiceContainer> registerServices)
        {
            var container = new ServiceContainer(new ContainerOptions { EnablePropertyInjection = false });
            Container = container;
            container.Register<INavigationService, NavigationService>(new PerContainerLifetime());
            container.Register<IDialogService, DialogService>(new PerContainerLifetime());
            container.Register<ILogService, LogService>(new PerContainerLifetime());
            container.Register<IZipFileService, ZipFileService>(new PerContainerLifetime());
            registerServices?.Invoke(container);
        }
    }
}
