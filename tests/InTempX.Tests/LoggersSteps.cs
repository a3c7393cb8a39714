using System;
using System.Linq;
using InTempX.Models;
using InTempX.Pages;
using InTempX.Popups;
using InTempX.ViewModels.ConfigProfiles;
using InTempX.ViewModels.ConfigViewModels;
using InTempX.ViewModels;
using InTempX.ViewModels.DeviceDetails;
using InTempX.ViewModels.Devices;
using LorraVex.Mocks;
using OnsetApp.UI.Services.DialogService;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using UI = OnsetApp.UI.Resources.AppResources;

namespace InTempX.Tests
{
    // Steps on the Loggers tab and the device details page that the loggers, gateways and reports
    // tests share: find a mock logger in the list, connect to it, tap an action, answer a dialog,
    // disconnect. Mock loggers (stubs/LorraVex.Mocks MockFleet): 21400100 CX402 (single use),
    // 21400101 CX450 (older firmware), 21400102 CX405, 21400103 CX403 (passkey "1234"),
    // 21400104 CX503 (older firmware), 21400105 CX5000 gateway.
    public static class LoggersSteps
    {
        public static ITXDevicesViewModel Loggers(this RunningApp app) => app.Resolve<ITXDevicesViewModel>();

        // The user picks "All" in the filter popup and applies it (a gateway admin keeps the filters
        // last applied, whoever applied them).
        public static void ShowAllDevices(this RunningApp app)
        {
            var devices = app.Loggers();
            app.OnMain(() => { foreach (var f in devices.Filters) f.IsSelected = f.Data.DisplayName == UI.LabelAll; });
            app.Tap(devices.ApplyFilterCommand, devices.Filters);
        }

        // The tile of the device in the Loggers list, once discovery shows it.
        public static ITXDevicesInfoViewModel FindInList(this RunningApp app, string serial)
        {
            var devices = app.Loggers();
            app.WaitFor(() => devices.FilteredDevices.Any(d => d.SerialNumber == serial), serial + " in the list");
            return (ITXDevicesInfoViewModel)app.OnMain(() => devices.FilteredDevices.First(d => d.SerialNumber == serial));
        }

        // Taps the device in the list and waits for its details page (the connecting dialog gone);
        // when the logger refuses and the passkey popup shows, types the passkey given. The update a
        // logger with older firmware is offered on opening is declined unless keepFirmwareOffer.
        public static ITXDeviceDetailsViewModel ConnectTo(this RunningApp app, string serial, string passkey = null, bool keepFirmwareOffer = false)
        {
            app.BackToLoggers();
            app.WaitFor(() => !(app.ShownPage is DeviceDetailsPage) && !PopupNavigation.Instance.PopupStack.Any(), "the Loggers tab");
            var tile = app.FindInList(serial);
            // A tap within half a second of the tile appearing is ignored (taps are debounced).
            System.Threading.Thread.Sleep(600);
            app.Tap(tile.ItemTappedCommand);
            if (passkey != null)
            {
                app.WaitFor(() => DetailsPage() != null || app.ShownPage is PassKeyPopup, "the details page or the passkey popup");
                if (app.ShownPage is PassKeyPopup)
                {
                    app.OnMain(() => tile.Password = passkey);
                    app.Tap(tile.ConnectCommand);
                }
            }
            var details = app.WaitForDetails(serial);
            var mock = Mock(serial);
            if (!keepFirmwareOffer && mock.RadioFirmware < mock.Model.LatestRadioFirmware)
            {
                var offer = AccountsSteps.Text("MessageNewFirmwareVersionAvailable");
                for (int waited = 0; waited < 3000; waited += 100)
                {
                    if (app.OnMain(() => PopupNavigation.Instance.PopupStack.LastOrDefault()) is DialogPopup d && d.Message == offer)
                    {
                        app.Answer(d, UI.ButtonNameNo);
                        break;
                    }
                    System.Threading.Thread.Sleep(100);
                }
            }
            return details;
        }

        public static ITXDeviceDetailsViewModel WaitForDetails(this RunningApp app, string serial)
        {
            app.WaitFor(() => DetailsPage() is DeviceDetailsPage page && ((ITXDeviceDetailsViewModel)page.BindingContext).Device?.SerialNumber == serial
                && !(PopupNavigation.Instance.PopupStack.LastOrDefault() is DialogPopup d && d.Message.StartsWith(OnsetApp.UI.Messages.MessageConstants.MessageConnectingTo)),
                "the details page of " + serial);
            return (ITXDeviceDetailsViewModel)app.OnMain(() => DetailsPage().BindingContext);
        }

        // The action row (ActionName as the device layout names it) on the details page.
        public static ActionInfoViewCellViewModel Action(this RunningApp app, string actionName) => app.OnMain(() =>
        {
            return DetailsPage().Descendants().Select(e => e.BindingContext).OfType<ActionInfoViewCellViewModel>()
                .First(a => (string)a.Config["ActionName"] == actionName);
        });

        // The value of the label and value row (AutomationName as the device layout names it) that
        // the details page shows now; on the main thread.
        public static string InfoValue(string automationName) =>
            DetailsPage()?.Descendants().Select(e => e.BindingContext).OfType<KeyValueInfoViewCellViewModel>()
                .FirstOrDefault(c => (string)c.Config["AutomationName"] == automationName)?.ConfigurationValue;

        public static void TapAction(this RunningApp app, string actionName)
        {
            var action = app.Action(actionName);
            app.WaitFor(() => action.IsActionVisible && action.IsActionEnabled, actionName + " enabled");
            app.Tap(action.MenuItemTapped);
        }

        // The dialog of the dialog service on top, once its title is the text or its message holds it.
        public static DialogPopup WaitForDialog(this RunningApp app, string text)
        {
            app.WaitFor(() => PopupNavigation.Instance.PopupStack.LastOrDefault() is DialogPopup d && (d.Title == text || (d.Message ?? "").Contains(text)),
                "a dialog saying " + text);
            return (DialogPopup)app.ShownPage;
        }

        // The user taps the dialog's button that reads buttonText.
        public static void Answer(this RunningApp app, DialogPopup dialog, string buttonText)
        {
            var button = app.OnMain(() => dialog.Descendants().OfType<Button>().First(b => b.Text == buttonText));
            app.Tap(button.Command);
        }

        // Whatever an earlier step left open: each dialog answered with its last button, other
        // popups closed, a connection closed with Disconnect; back on the Loggers tab.
        public static void BackToLoggers(this RunningApp app)
        {
            for (int i = 0; i < 10; i++)
            {
                var top = app.OnMain(() => PopupNavigation.Instance.PopupStack.LastOrDefault());
                if (top == null)
                    break;
                var button = app.OnMain(() => top.Descendants().OfType<Button>().LastOrDefault());
                if (top is DialogPopup && button != null)
                    app.Tap(button.Command);
                else
                    app.OnMain(() => PopupNavigation.Instance.RemovePageAsync(top));
                System.Threading.Thread.Sleep(200);
            }
            app.Disconnect();
        }

        // The details page among the modal pages (inside its navigation page), or null.
        static DeviceDetailsPage DetailsPage() => Application.Current.MainPage.Navigation.ModalStack
            .Select(p => p is NavigationPage n ? n.CurrentPage : p).OfType<DeviceDetailsPage>().LastOrDefault();

        // The user taps Disconnect on the details page and is back on the Loggers tab.
        public static void Disconnect(this RunningApp app)
        {
            var page = app.OnMain(DetailsPage);
            if (page == null)
                return;
            app.OnMain(() => ((IMenuItemController)page.ToolbarItems[0]).Activate());
            app.WaitFor(() => DetailsPage() == null && !PopupNavigation.Instance.PopupStack.Any(), "the Loggers tab after disconnecting");
        }

        // The user swipes the shown carousel of the page (e.g. the profiles of the configure popup)
        // to the item that matches: the carousel's position and current item move to it, as the
        // phone's carousel sets them on a swipe.
        public static void SwipeTo<TItem>(this RunningApp app, Page page, Func<TItem, bool> match)
        {
            CarouselView carousel = null;
            var items = new System.Collections.Generic.List<object>();
            app.WaitFor(() =>
            {
                carousel = page.Descendants().OfType<CarouselView>().FirstOrDefault(c => c.IsVisible);
                items = ((System.Collections.IEnumerable)carousel?.ItemsSource)?.Cast<object>().ToList();
                return items?.Any(i => i is TItem item && match(item)) == true;
            }, "the item to swipe to");
            app.OnMain(() =>
            {
                var index = items.FindIndex(i => i is TItem item && match(item));
                carousel.Position = index;
                carousel.CurrentItem = items[index];
            });
        }

        // On the details page: Configure, the profile swiped to, the logger's name typed (when
        // given), then Start. A logger still logging is read out and stopped first.
        public static void ConfigureWith(this RunningApp app, string profile, string name = null)
        {
            var serial = app.OnMain(() => OnsetApp.BL.Helpers.OnsetApplication.Session.ConnectedDevice.SerialNumber);
            if (Mock(serial).IsLogging)
                app.ReadOut("DownloadAndStop");
            app.TapAction("ConfigureLogger");
            var popup = app.WaitForPage<ConfigurationProfilesPopup>();
            var content = app.OnMain(() => ((ConfigurationProfilesPageViewModel)popup.BindingContext).ContextViewModel);
            app.WaitFor(() => content.ProfileList.Any(p => p.Title == profile), "the profile " + profile);
            app.SwipeTo<ProfileModel>(popup, p => p.Title == profile);
            if (name != null)
                app.OnMain(() => content.LoggerName = name);
            app.Tap(content.ConfigureStartCommand);
        }

        // In the option popup shown, the user taps the option with that key.
        public static void ChooseOption(this RunningApp app, string optionKey)
        {
            var popup = app.WaitForPage<OptionSelectionPopup>();
            var options = app.OnMain(() => (OptionSelectionPopupViewModel)popup.BindingContext);
            app.WaitFor(() => options.Options?.Any(o => o.OptionKey == optionKey) == true, "the option " + optionKey);
            app.Tap(options.ItemSelectedCommand, app.OnMain(() => options.Options.First(o => o.OptionKey == optionKey)));
        }

        // On the details page: Download, the option chosen (DownloadAndContinue, DownloadAndRestart,
        // DownloadAndStop), Yes to the question Restart and Stop ask; waits until the report of the
        // readout is handed to the share sheet.
        public static void ReadOut(this RunningApp app, string optionKey)
        {
            var shared = Xamarin.Essentials.Share.Requests.Count;
            app.TapAction("DownloadLogger");
            app.ChooseOption(optionKey);
            if (optionKey != "DownloadAndContinue")
                app.Answer(app.WaitForDialog(AccountsSteps.Text("AreYouSureLabel")), AccountsSteps.Text("LabelYes"));
            app.WaitFor(() => Xamarin.Essentials.Share.Requests.Count > shared, "the readout's report shared");
        }

        // Logged in already: connects, configures with the profile, starts logging now, lets the
        // logger log for the time given, reads it out (Continue, or Stop) and disconnects, back on
        // the Loggers tab. A ZDATAFILE row holds the readout; the report went to the share sheet.
        public static void ConfigureAndReadOut(this RunningApp app, string serial, string profile, TimeSpan logged, bool stop = false)
        {
            app.ConnectTo(serial);
            app.ConfigureWith(profile);
            app.Answer(app.WaitForDialog(AccountsSteps.Text("TitleConfigurationSuccess")), UI.ButtonNameOk);
            if (!Mock(serial).IsLogging)
            {
                app.TapAction("StartLoggingNow");
                app.Answer(app.WaitForDialog(AccountsSteps.Text("TitleConfigurationSuccess")), UI.ButtonNameOk);
            }
            MockFleet.AdvanceTime(logged);
            app.ReadOut(stop ? "DownloadAndStop" : "DownloadAndContinue");
            app.Disconnect();
        }

        public static MockLogger Mock(string serial) => MockFleet.Find(serial);
    }
}
