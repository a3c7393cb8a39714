using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using InTempX.ViewModels;
using InTempX.Models;
using InTempX.ViewModels.BulkConfigure;
using Newtonsoft.Json.Linq;
using OnsetApp.UI.Services.DialogService;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace InTempX.Tests
{
    // Steps of the gateway, firmware, developer and bulk configuration tests.
    static class GatewaysSteps
    {
        public const string Account = "Gateway Works";
        public const string Email = "gus.gate@example.com";

        // A cloud user with every privilege, of an account that defines a logger profile ("Cold chain",
        // CX400 family, 5 min, alarms 2..8 °C), a gateway profile ("Warehouse gateway", 501) and two
        // shipment locations; the account is made in the cloud replacement first when missing.
        public static void LogInGatewayAdmin(this RunningApp app)
        {
            AccountsSteps.PassFirstStartPopup(app);
            if (!app.Cloud.Store.Read().Accounts.Any(a => a.AccountName == Account))
                app.Cloud.Store.AddAccount(Account, 424242, JObject.Parse(@"{
                  configProfiles: [ { configProfileId: 701, configName: 'Cold chain', deviceFamily: 0, isActive: true, isUserDefinedConfig: true,
                    loggingIntervalSeconds: 300, startLoggingOption: 0, isStopWithButton: false,
                    deviceAlarmConfigs: [ { measurementType: 0, highAlarmLimitSi: 8, lowAlarmLimitSi: 2, alarmTripAction: 0, numSamplesBeforeAlarmTrip: 1 } ] } ],
                  gatewayConfigProfiles: [ { configProfileId: 501, configName: 'Warehouse gateway', isActive: true,
                    configFamilyProfiles: [ { configFamilyProfileId: 601, deviceFamily: 0, isActive: true, connectionAction: 'NONE', seenIncrement: 'DAILY' } ] } ],
                  locations: [ 'Boston', 'Denver' ] }"));
            AccountsSteps.LogInCloud(app, Email, "gatepw1", Account, "Admin", AccountsSteps.AllPrivileges);
            app.ShowAllDevices();
        }

        // The user taps the dialog saying text, on the button that reads button.
        public static void Answer(this RunningApp app, string text, string button) => app.Answer(app.WaitForDialog(text), button);

        // Opens an option list with the command and taps the option (saving when the list has a Save).
        public static void PickOption(this RunningApp app, ICommand open, string option)
        {
            app.Tap(open);
            app.WaitFor(() => PopupNavigation.Instance.PopupStack.LastOrDefault()?.BindingContext is OptionSelectionPopupViewModel
                              || PopupNavigation.Instance.PopupStack.LastOrDefault()?.BindingContext is OptionSelectionWithSearchPopupViewModel, "the options");
            var list = app.OnMain(() => PopupNavigation.Instance.PopupStack.Last().BindingContext);
            if (list is OptionSelectionPopupViewModel plain)
            {
                app.Tap(plain.ItemSelectedCommand, app.OnMain(() => plain.Options.First(o => o.Option == option)));
                if (plain.IsSaveButtonVisible)
                    app.Tap(plain.SaveCommand);
            }
            else
            {
                var search = (OptionSelectionWithSearchPopupViewModel)list;
                app.WaitFor(() => search.Options.Any(o => o.Option == option), option + " in the list");
                app.Tap(search.ItemSelectedCommand, app.OnMain(() => search.Options.First(o => o.Option == option)));
            }
            app.WaitFor(() => PopupNavigation.Instance.PopupStack.LastOrDefault()?.BindingContext != list, "the options to close");
        }

        // Network settings: the network type picked, its settings popup shown with the gateway's
        // current settings read in (the popup reads them as it appears).
        public static T OpenNetworkSettings<T>(this RunningApp app, string networkType) where T : class
        {
            app.PickOption(app.Action("NetworkSettings").SubActionCommand, networkType);
            app.WaitFor(() => PopupNavigation.Instance.PopupStack.LastOrDefault()?.BindingContext is T, networkType + " settings");
            System.Threading.Thread.Sleep(500);
            return app.OnMain(() => (T)PopupNavigation.Instance.PopupStack.Last().BindingContext);
        }

        // The Loggers tab's bulk configure: bulk mode on, the loggers ticked, the page's Configure button
        // tapped; the popup, with those loggers, once its profiles are loaded.
        public static (Popups.BulkConfigureLoggersPopup Popup, BulkConfigureLoggersPopupViewModel ViewModel) OpenBulkConfigure(this RunningApp app, params string[] serials)
        {
            var devices = app.Loggers();
            var page = AccountsSteps.ShowTab<Pages.DevicesPage>(app);
            foreach (var serial in serials)
                app.FindInList(serial);
            if (!devices.IsBulkConfigureInProcess)
                app.Tap(devices.BulkConfigureCommand);
            foreach (var serial in serials)
            {
                var tile = app.FindInList(serial);
                System.Threading.Thread.Sleep(600);
                if (!tile.IsDeviceSelectedForBulkConfigure)
                    app.Tap(tile.ItemTappedCommand);
                app.WaitFor(() => tile.IsDeviceSelectedForBulkConfigure, serial + " ticked");
            }
            var configure = app.OnMain(() => page.Descendants().OfType<Button>().First(b => b.AutomationId == "BtnProcessBulkConfigure"));
            app.WaitFor(() => configure.IsVisible && configure.Text == $"Configure {serials.Length} loggers", "the Configure button");
            app.Tap(configure.Command);
            var popup = app.WaitForPage<Popups.BulkConfigureLoggersPopup>();
            var viewModel = (BulkConfigureLoggersPopupViewModel)app.OnMain(() => popup.BindingContext);
            app.WaitFor(() => viewModel.IsBulkConfigureEnabled, "the profiles");
            Xunit.Assert.Equal(serials.OrderBy(s => s), app.OnMain(() => viewModel.DevicesList.Select(d => d.SerialNumber).OrderBy(s => s).ToList()));
            return (popup, viewModel);
        }

        // The run's summary dialog answered, then the queue popup closed (which ends bulk mode); the
        // loggers the queue showed as configured and as failed.
        public static (List<ConfigureProgressModel> Configured, List<ConfigureProgressModel> Failed) FinishBulkConfigure(this RunningApp app, string summary)
        {
            app.Answer(summary, "Ok");
            var queue = app.Resolve<BulkConfigureQueuePopupViewModel>();
            var result = app.OnMain(() => (queue.SuccessfulConfigurations.ToList(), queue.FailedConfigurations.ToList()));
            app.Tap(queue.CancelCommand);
            app.WaitFor(() => !PopupNavigation.Instance.PopupStack.Any() && !app.Loggers().IsBulkConfigureInProcess, "the Loggers tab");
            return result;
        }

        // Settings: five taps on the first header show the developer settings; developer mode on or off.
        public static void SetDeveloperMode(this RunningApp app, bool on)
        {
            AccountsSteps.ShowTab<Pages.SettingPage>(app);
            var settings = app.Resolve<SettingPageViewModel>();
            for (int tap = 0; tap < 5 && !settings.IsDeveloperSettingVisible; tap++)
                app.Tap(settings.DeveloperModeCommand);
            app.OnMain(() => settings.IsDeveloperModeOn = on);
            AccountsSteps.ShowTab<Pages.DevicesPage>(app);
        }
    }
}
