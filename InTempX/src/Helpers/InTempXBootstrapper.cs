/*
 * Fills one LightInject container at startup with the app's view models, services and helper
 * utilities, and tells the navigation service which page or popup to show for each view model type
 * or string key. Init runs four private steps in a fixed order, and the container passed in is the
 * only state they share. Nearly every registration uses PerContainerLifetime, so each resolved
 * type gives one shared instance for the life of that container. The exceptions are a device-info
 * factory that builds a new object per call, a forwarding factory for the base devices view model,
 * and one service registered through NorsaFen instead of the container.
 */
using InTempX.Popups;
using InTempX.Services;
using InTempX.Services.Interfaces;
using InTempX.ViewModels;
using InTempX.ViewModels.BulkConfigure;
using InTempX.ViewModels.ConfigProfiles;
using InTempX.ViewModels.Devices;
using InTempX.ViewModels.DeviceDetails;
using InTempX.ViewModels.Login;
using InTempX.ViewModels.Popups;
using LightInject;
using OnsetApp.BL.Interfaces;
using OnsetApp.UI.Interfaces;
using OnsetApp.UI.Pages;
using OnsetApp.UI.Popups;
using static OnsetApp.UI.Services.NavigationService;
using OnsetApp.UI.Services.SqliteService;
using OnsetApp.UI.ViewModels;
using LorraVex;
using LorraVex.BLE;
using LorraVex.Common;
using LorraVex.Devices;
using LorraVex.HOBO.Export.PDF;
using LorraVex.Responses.ONSETRegister;

namespace InTempX.Helpers
{
    /// <summary>
    /// Wires the app's view models, services, screen mappings and shared utilities into one
    /// LightInject container at startup.
    /// </summary>
    public static class InTempXBootstrapper
    {
        /// <summary>
        /// RegisterViewModels and RegisterServices come first so the container is filled before
        /// ConfigureNavigationService starts resolving from it.
        /// </summary>
        public static void Init(IServiceContainer container)
        {
            RegisterViewModels(container);
            RegisterServices(container);
            // Of the four steps, this is the only one that reads from the container during Init;
            // the other three only add registrations, and the lambda factories they register run
            // later, when something resolves them.
            ConfigureNavigationService(container);
            // Nothing in the earlier steps asks for ExportUtility or WorkItemUtility, so
            // registering them last is enough as long as they are resolved only after Init
            // returns.
            RegisterUtilities(container);
        }

        /// <summary>
        /// Register utilities time is spent on instantiation or we want to re-use the same instance
        /// </summary>
        private static void RegisterUtilities(IServiceContainer container)
        {
            // With PerContainerLifetime, LightInject creates ExportUtility on its first resolve
            // and hands that same object to every later consumer in this container.
            container.Register<ExportUtility>(new PerContainerLifetime());
            container.Register<WorkItemUtility>(new PerContainerLifetime());
        }

        /// <summary>
        /// Apart from the NorsaFen call and the device-info factory, each interface here maps to
        /// one implementation with PerContainerLifetime, so every view model that takes the same
        /// interface shares one service object.
        /// </summary>
        private static void RegisterServices(IServiceContainer container)
        {
            // This service is registered through NorsaFen rather than this container, so
            // resolving ITelnotroAppService from the container depends on whatever NorsaFen does
            // with it.
            NorsaFen.RegisterService(typeof(ITelnotroAppService), typeof(OnsetAppService), new PerContainerLifetime());
            // Registering an interface against a concrete type lets constructor injection ask for
            // IDeviceTemplateProvider while the container supplies one DeviceTemplateProvider.
            container.Register<IDeviceTemplateProvider, DeviceTemplateProvider>(new PerContainerLifetime());
            container.Register<ICloudService, InTempCloudService>(new PerContainerLifetime());
            // This factory takes a runtime IDevice argument and has no lifetime, so each resolve
            // with a device builds a new ITXDevicesInfoViewModel around that device.
            container.Register<IDevice, IDeviceInfo>((factory, s) => new ITXDevicesInfoViewModel(s));
            container.Register<IUserAccountService, UserAccountService>(new PerContainerLifetime());
            container.Register<IDeviceInfoService, DeviceInfoService>(new PerContainerLifetime());
            container.Register<IReportDataService, ReportDataService>(new PerContainerLifetime());
            container.Register<IUserPrivilegesService, UserPrivilegesService>(new PerContainerLifetime());
            // Every consumer in this container receives the same SqliteConnectionProvider
            // instance.
            container.Register<ISqliteConnectionProvider, SqliteConnectionProvider>(new PerContainerLifetime());
            // An open generic registration, so a request for any ISqliteRepository<T> is closed at
            // resolve time into SqliteRepository<T>, with one instance for each distinct T. For
            // example, repositories for two different entity types are two separate objects.
            container.Register(typeof(ISqliteRepository<>), typeof(SqliteRepository<>), new PerContainerLifetime());
            container.Register<IPdfFileGenerator, PdfFileGenerator>(new PerContainerLifetime());
            container.Register<IAppSqliteService, AppSqliteService>(new PerContainerLifetime());
            container.Register(typeof(ISqliteRepository<>), typeof(SqliteRepository<>), new PerContainerLifetime());
            // This non-generic Type overload registers the same way as the generic form used
            // above, with one ITXUploadService per container.
            container.Register(typeof(IITXUploadService), typeof(ITXUploadService), new PerContainerLifetime());
        }

        /// <summary>
        /// Ties each view model type or popup key to the page the navigation service shows for it.
        /// </summary>
        private static void ConfigureNavigationService(IServiceContainer container)
        {
            // INavigationService is resolved here, not registered, so it must already be in the
            // container before Init runs.
            var navService = container.GetInstance<INavigationService>();
            // ConfigureMapping returns the navigation service, which lets the mappings chain;
            // every view model mapped here also needs a container registration to be resolved when
            // navigated to.
            navService.ConfigureMapping(typeof(LoginPageViewModel), typeof(Pages.LoginPage))
                      .ConfigureMapping(typeof(SettingPageViewModel), typeof(Pages.SettingPage))
                      .ConfigureMapping(typeof(ITXDevicesViewModel), typeof(Pages.DevicesPage))
                      .ConfigureMapping(typeof(RegisterPageViewModel), typeof(Pages.RegisterPage))
                      .ConfigureMapping(typeof(HelpAboutViewModel), typeof(OnsetApp.UI.Pages.HelpAboutPage))
                      .ConfigureMapping(typeof(SupportedDevicesViewModel), typeof(OnsetApp.UI.Pages.SupportedDevicesPage))
                      .ConfigureMapping(typeof(AccountSelectionViewModel), typeof(Popups.AccountSelectionPopup))
                      .ConfigureMapping(typeof(ContactInformationViewModel), typeof(OnsetApp.UI.Pages.ContactInformationPage))
                      .ConfigureMapping(typeof(NoUserInformationViewModel), typeof(Popups.NoUserInformationPopup))
                      .ConfigureMapping(typeof(LoggerProfilesPageViewModel), typeof(Pages.LoggerProfilesPage))
                      .ConfigureMapping(typeof(ConfigurationProfilesPageViewModel), typeof(Popups.ConfigurationProfilesPopup))
                      .ConfigureMapping(typeof(TripInformationPageViewModel), typeof(Popups.TripInformationPopup))
                      .ConfigureMapping(typeof(SetReminderViewModel), typeof(Pages.SetReminderPage))
                      .ConfigureMapping(typeof(ITXDeviceDetailsViewModel), typeof(Pages.DeviceDetailsPage))
                      .ConfigureMapping(typeof(OptionSelectionPopupViewModel), typeof(Popups.OptionSelectionPopup))
                      .ConfigureMapping(typeof(OptionSelectionWithSearchPopupViewModel), typeof(Popups.OptionSelectionWithSearchPopup))
                      .ConfigureMapping(typeof(DateTimeSelectionPopupViewModel), typeof(Popups.DateTimeSelectionPopup))
                      .ConfigureMapping(typeof(BulkConfigureLoggersPopupViewModel), typeof(Popups.BulkConfigureLoggersPopup))
                      .ConfigureMapping(typeof(BulkConfigureQueuePopupViewModel), typeof(Popups.BulkConfigureQueuePopup))
                      .ConfigureMapping(typeof(SetPasskeyPopupViewModel), typeof(Popups.SetPasskeyPopup))
                      .ConfigureMapping(typeof(StandAloneUsersViewModel), typeof(Pages.StandAloneUsersPage))
                      .ConfigureMapping(typeof(BulkConfigureQueuePopupViewModel), typeof(Popups.BulkConfigureQueuePopup))
                      .ConfigureMapping(typeof(AddLoggerProfilesPageViewModel), typeof(Pages.AddLoggerProfilesPage))
                      .ConfigureMapping(typeof(TimeIntervalPopupViewModel), typeof(Popups.TimeIntervalPopup))
                      .ConfigureMapping(typeof(TripAlarmPopupViewModel), typeof(Popups.TripAlarmPopup))
                      .ConfigureMapping(typeof(CopyProfilePopupViewModel), typeof(Popups.CopyProfilePopup))
                     .ConfigureMapping(typeof(FilePickerPopupViewModel), typeof(FilePickerPopupPage))
                      .ConfigureMapping(nameof(OptionsPopupViewModel.DevicesFilterPopup), typeof(DevicesFilterPopup))
                      .ConfigureMapping("OrderByPopup", typeof(OrderbyPopup))
                      .ConfigureMapping(nameof(OptionsPopupViewModel.PassKeyPopup), typeof(PassKeyPopup))
                      .ConfigureMapping(nameof(OptionsPopupViewModel.WifiConfigPopup), typeof(WiFiConfigPopup))
                      .ConfigureMapping(nameof(OptionsPopupViewModel.EthernetConfigPopup), typeof(EthernetConfigPopup));
        }

        /// <summary>
        /// All view models are per-container, so a page keeps the state its view model held on the
        /// last visit.
        /// </summary>
        private static void RegisterViewModels(IServiceContainer container)
        {
            // Registering a concrete type with no service interface makes ITXDevicesViewModel its
            // own service key, which the navigation mapping for DevicesPage resolves.
            container.Register<ITXDevicesViewModel>(new PerContainerLifetime());
            // The factory has no lifetime of its own, but it returns the per-container
            // ITXDevicesViewModel. Code that asks for the base DevicesViewModel therefore gets the
            // same object as code that asks for ITXDevicesViewModel, and state set through either
            // type is visible through the other.
            container.Register<OnsetApp.UI.ViewModels.Devices.DevicesViewModel>(factory => factory.GetInstance<ITXDevicesViewModel>());
            container.Register<LoginPageViewModel>(new PerContainerLifetime());
            container.Register<SettingPageViewModel>(new PerContainerLifetime());
            container.Register<RegisterPageViewModel>(new PerContainerLifetime());
            // MainPageViewModel is registered but has no entry in ConfigureNavigationService.
            container.Register<MainPageViewModel>(new PerContainerLifetime());
            container.Register<AccountSelectionViewModel>(new PerContainerLifetime());
            // ReportsPageViewModel is registered but has no entry in ConfigureNavigationService.
            container.Register<ReportsPageViewModel>(new PerContainerLifetime());
            container.Register<NoUserInformationViewModel>(new PerContainerLifetime());
            container.Register<LoggerProfilesPageViewModel>(new PerContainerLifetime());
            container.Register<ConfigurationProfilesPageViewModel>(new PerContainerLifetime());
            container.Register<TripInformationPageViewModel>(new PerContainerLifetime());
            container.Register<SetReminderViewModel>(new PerContainerLifetime());
            // Because there is one ITXDeviceDetailsViewModel per container, opening details for a
            // second device reuses the same object, so any per-device data it holds must be
            // replaced rather than assumed fresh.
            container.Register<ITXDeviceDetailsViewModel>(new PerContainerLifetime());
            // UserInfoPageViewModel is registered but has no entry in ConfigureNavigationService.
            container.Register<UserInfoPageViewModel>(new PerContainerLifetime());
            // Every caller that opens OptionSelectionPopup shares this one view model, so options
            // or a selection set for one caller are still there when another caller opens it,
            // unless they are reset.
            container.Register<OptionSelectionPopupViewModel>(new PerContainerLifetime());
            container.Register<OptionSelectionWithSearchPopupViewModel>(new PerContainerLifetime());
            // DateTimeSelectionPopupViewModel is a shared single instance like the other popup
            // view models, so a date or time picked earlier stays in it until it is overwritten.
            container.Register<DateTimeSelectionPopupViewModel>(new PerContainerLifetime());
            // The bulk configure loggers and queue popups each keep one view model, so a queue
            // built up in one visit is still present on the next.
            container.Register<BulkConfigureLoggersPopupViewModel>(new PerContainerLifetime());
            container.Register<BulkConfigureQueuePopupViewModel>(new PerContainerLifetime());
            // SetPasskeyPopupViewModel is a single shared instance, so whatever it holds from one
            // opening stays in memory for the container's lifetime unless the view model clears
            // it.
            container.Register<SetPasskeyPopupViewModel>(new PerContainerLifetime());
            container.Register<AddLoggerProfilesPageViewModel>(new PerContainerLifetime());
            container.Register<TimeIntervalPopupViewModel>(new PerContainerLifetime());
            container.Register<TripAlarmPopupViewModel>(new PerContainerLifetime());
            // StandAloneUsersViewModel is registered here and mapped to StandAloneUsersPage in
            // ConfigureNavigationService.
            container.Register<StandAloneUsersViewModel>(new PerContainerLifetime());
            // CopyProfilePopupViewModel is registered here and mapped to CopyProfilePopup in
            // ConfigureNavigationService.
            container.Register<CopyProfilePopupViewModel>(new PerContainerLifetime());
        }
    }
}
