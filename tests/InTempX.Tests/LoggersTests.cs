using System;
using System.Linq;
using InTempX.Models;
using InTempX.Models.DatabaseEntities;
using InTempX.Popups;
using InTempX.ViewModels.DeviceDetails;
using LorraVex.Mocks;
using OnsetApp.BL.Helpers;
using OnsetApp.BL.Messages;
using OnsetApp.UI.Services.SqliteService;
using Xunit;
using UI = OnsetApp.UI.Resources.AppResources;

namespace InTempX.Tests
{
    // The Loggers tab and the device details page, logged in, mock BLE on.
    [Collection("app")]
    public class LoggersTests
    {
        readonly RunningApp _app;

        public LoggersTests(RunningApp app)
        {
            _app = app;
        }

        T[] Rows<T>() where T : new() => _app.Resolve<ISqliteRepository<T>>().GetAllRecords().Result.ToArray();

        // The scan lists the five mock loggers (a standalone user sees loggers only) and
        // keeps a ZDEVICE row for each, with its product.
        [Fact]
        public void ScanListsTheLoggersAndSavesThem()
        {
            AccountsSteps.LogInStandalone(_app);
            var loggers = _app.Loggers();
            _app.WaitFor(() => loggers.FilteredDevices.Count == 5, "five loggers listed");
            _app.WaitFor(() => loggers.FooterDeviceCount == string.Format(AccountsSteps.Text("MessageNumberOfLoggersFound"), 5), "the footer count");
            Assert.DoesNotContain(_app.OnMain(() => loggers.FilteredDevices.ToList()), d => d.IsGateway);

            _app.WaitFor(() => Rows<DeviceInfo>().Length == 5, "five ZDEVICE rows");
            var products = Rows<Product>();
            var cx405 = Rows<DeviceInfo>().Single(d => d.SerialNumber == "21400102");
            Assert.Equal("CX405", products.Single(p => p.Id == cx405.ProductId).Model);
        }

        // A locked logger refuses the empty passkey; the passkey popup asks for it, a wrong
        // one is refused again, the right one opens the details page.
        [Fact]
        public void LockedLoggerAsksForItsPasskey()
        {
            AccountsSteps.LogInStandalone(_app);
            var tile = _app.FindInList("21400103");
            System.Threading.Thread.Sleep(600);
            _app.Tap(tile.ItemTappedCommand);
            _app.WaitForPage<PassKeyPopup>();
            Assert.Equal(string.Format(AccountsSteps.Text("MessageInvalidPasskeyForLocalUser"), "21400103"), tile.InvalidPasskeyErrorMessage);

            _app.OnMain(() => tile.Password = "9999");
            _app.Tap(tile.ConnectCommand);
            // Refused again: the popup is back, its passkey field emptied.
            _app.WaitFor(() => _app.ShownPage is PassKeyPopup && tile.Password == "", "the passkey popup again");
            Assert.False(LoggersSteps.Mock("21400103").IsConnected);

            _app.OnMain(() => tile.Password = MockFleet.LockedPasskey);
            _app.Tap(tile.ConnectCommand);
            var details = _app.WaitForDetails("21400103");
            Assert.True(details.Device.IsConnected);
            _app.Disconnect();
        }
    

        // The details page of the connected logger; left idle (the idle observer's
        // ApplicationIdleMessage), the page asks to keep the connection; No closes it and the
        // Loggers tab says the logger disconnected.
        [Fact]
        public void DetailsAndIdleConnectionCloses()
        {
            AccountsSteps.LogInStandalone(_app);
            _app.ConnectTo("21400100");
            Assert.Equal("21400100", _app.OnMain(() => OnsetApplication.Session.ConnectedDevice.SerialNumber));
            Assert.True(_app.Action("PageLogger").IsActionVisible);

            _app.OnMain(() => OnsetApplication.AppMessenger.Publish(new ApplicationIdleMessage()));
            var ask = _app.WaitForDialog(AccountsSteps.Text("TitleKeepConnectionOpen"));
            _app.Answer(ask, UI.ButtonNameNo);
            var closed = _app.WaitForDialog(AccountsSteps.Text("MessageLoggerDisconnect"));
            Assert.False(LoggersSteps.Mock("21400100").IsConnected);
            _app.Answer(closed, UI.ButtonNameOk);
            Assert.Null(_app.OnMain(() => OnsetApplication.Session.ConnectedDevice));
        }

        // The user picks the "Refrigerator" profile (button start) in the configure
        // popup and names the logger; the mock logger is launched with its interval, name and alarm
        // limits and waits for its button; a deployment and the name are kept. Start Logging Now
        // then starts it at once. Carried to another zone, the phone shows the start in the
        // logger's zone, named so.
        [Fact]
        public void ConfigureWithAProfileThenStartNow()
        {
            AccountsSteps.LogInStandalone(_app);
            _app.ConnectTo("21400102");
            _app.ConfigureWith("Refrigerator", "Fridge 7");
            var done = _app.WaitForDialog(string.Format(AccountsSteps.Text("MessageConfigurationSuccess"), "Fridge 7"));
            _app.Answer(done, UI.ButtonNameOk);

            var mock = LoggersSteps.Mock("21400102");
            Assert.True(mock.Launched && mock.AwaitingButton);
            Assert.Equal(TimeSpan.FromMinutes(5), mock.Interval);
            Assert.Equal("Fridge 7", mock.Header["Description"].AsString);
            Assert.Equal(8.0, mock.Header["Channel1.Sensor.Alarm.High.Value"].AsDouble, 3);
            var device = Rows<DeviceInfo>().Single(d => d.SerialNumber == "21400102");
            _app.WaitFor(() => Rows<Deployment>().Any(d => d.DeviceInfo == device.Id && d.DeploymentDescription == "Fridge 7"), "the deployment row");
            var deployment = Rows<Deployment>().Last(d => d.DeviceInfo == device.Id);
            Assert.Equal("Fridge 7", deployment.DeploymentDescription);
            Assert.Equal(mock.Header["LaunchCount"].AsInteger32, deployment.DeploymentNumber);
            Assert.Contains(Rows<DeviceName>(), n => n.SerialNumber == "21400102" && n.Name == "Fridge 7");

            _app.TapAction("StartLoggingNow");
            _app.WaitFor(() => mock.IsLogging, "the logger to log");
            Assert.False(mock.AwaitingButton);
            _app.Answer(_app.WaitForDialog(string.Format(AccountsSteps.Text("MessageConfigurationSuccess"), "Fridge 7")), UI.ButtonNameOk);
            // Configured: nothing runs that holds back the logout after time in the background.
            Assert.False(_app.Resolve<ITXDeviceDetailsViewModel>().IsConfiguring);
            var zone = TimeZoneInfo.FindSystemTimeZoneById(mock.Header["StartTZString"].AsString);
            var start = TimeZoneInfo.ConvertTimeFromUtc(mock.Header["StartTime"].AsDateTime, zone);
            var shown = start.ToString("dd-MMM-yyyy HH:mm:ss") + " " + (zone.IsDaylightSavingTime(start) ? zone.DaylightName : zone.StandardName);
            var phoneZone = Environment.GetEnvironmentVariable("TZ");
            var statusReads = 0;
            Action<LorraVex.Devices.Properties.RealtimeDataMessage> counted = m => statusReads++;
            try
            {
                PhoneZone(zone.Id == "Asia/Tokyo" ? "America/New_York" : "Asia/Tokyo");
                LorraVex.NorsaFen.Current.Subscribe(counted);
                _app.WaitFor(() => statusReads > 0, "the next status read");
                Assert.Equal(shown, _app.OnMain(() => LoggersSteps.InfoValue("ConfigurationTime")));
            }
            finally
            {
                LorraVex.NorsaFen.Current.Unsubscribe(counted);
                PhoneZone(phoneZone);
            }
            _app.Disconnect();
        }

        static void PhoneZone(string zone)
        {
            Environment.SetEnvironmentVariable("TZ", zone);
            TimeZoneInfo.ClearCachedData();
        }

        // A single-use CX402 never started offers Configure; once configured and started, it does not.
        [Fact]
        public void ASingleUseLoggerIsConfiguredOnce()
        {
            AccountsSteps.LogInStandalone(_app);
            _app.ConnectTo("21400100");
            _app.ConfigureWith("Refrigerator");
            _app.Answer(_app.WaitForDialog(AccountsSteps.Text("TitleConfigurationSuccess")), UI.ButtonNameOk);
            _app.TapAction("StartLoggingNow");
            _app.Answer(_app.WaitForDialog(AccountsSteps.Text("TitleConfigurationSuccess")), UI.ButtonNameOk);
            Assert.True(LoggersSteps.Mock("21400100").IsLogging);
            _app.WaitFor(() => !_app.Action("ConfigureLogger").IsActionVisible, "Configure hidden");
            _app.BackToLoggers();
        }

        // Page Logger makes the logger blink and beep (the mock counts the pages).
        [Fact]
        public void PageALogger()
        {
            AccountsSteps.LogInStandalone(_app);
            _app.ConnectTo("21400100");
            var before = LoggersSteps.Mock("21400100").PageCount;
            _app.TapAction("PageLogger");
            _app.WaitFor(() => LoggersSteps.Mock("21400100").PageCount > before, "the logger to be paged");
            _app.Disconnect();
        }

        // An empty passkey is refused in the popup; a passkey set is kept by the logger and
        // in its ZDEVICE row, so the next connection uses it; reset clears both.
        [Fact]
        public void SetAndResetALoggersPasskey()
        {
            AccountsSteps.LogInStandalone(_app);
            _app.ConnectTo("21400100");
            _app.TapAction("SetPasskey");
            var page = _app.WaitForPage<SetPasskeyPopup>();
            var popup = (ViewModels.SetPasskeyPopupViewModel)_app.OnMain(() => page.BindingContext);
            _app.Tap(popup.SetPasskeyCommand);
            Assert.Equal(AccountsSteps.Text("LabelErrorLoggerPasskey"), popup.Passkey.Errors.Single());
            Assert.True(_app.ShownPage is SetPasskeyPopup);

            _app.OnMain(() => popup.Passkey.Value = "4711");
            _app.Tap(popup.SetPasskeyCommand);
            _app.Answer(_app.WaitForDialog(AccountsSteps.Text("MessageSetPasskeySuccessful")), UI.ButtonNameOk);
            Assert.Equal("4711", LoggersSteps.Mock("21400100").Passkey);
            _app.WaitFor(() => Rows<DeviceInfo>().Single(d => d.SerialNumber == "21400100").Passkey == "4711", "the passkey kept");
            _app.Disconnect();

            _app.ConnectTo("21400100");
            _app.TapAction("ResetPasskey");
            _app.Answer(_app.WaitForDialog(AccountsSteps.Text("MessageResetPasskeySuccessful")), UI.ButtonNameOk);
            Assert.Equal("", LoggersSteps.Mock("21400100").Passkey);
            _app.WaitFor(() => Rows<DeviceInfo>().Single(d => d.SerialNumber == "21400100").Passkey == "", "the passkey cleared");
            _app.Disconnect();
        }
    

        // A logger waiting for its button has nothing to read out (Download is off). Logging, it is read out and
        // keeps logging (Continue); read out and restarted with its profile (Restart); read out and
        // stopped (Stop). Each readout is a ZDATAFILE row with the logger's memory and a report
        // handed to the share sheet.
        [Fact]
        public void DownloadContinueRestartAndStop()
        {
            AccountsSteps.LogInStandalone(_app);
            _app.ConnectTo("21400102");
            _app.ConfigureWith("Freezer");
            _app.Answer(_app.WaitForDialog(AccountsSteps.Text("TitleConfigurationSuccess")), UI.ButtonNameOk);
            var awaiting = OnsetApp.UI.Converters.DeviceStatusConverters.DeviceStatusToDisplayValueConverter.Convert(LorraVex.Devices.States.DeviceStatus.AWAITING_BUTTON_START);
            _app.WaitFor(() => _app.Action("DownloadLogger").ConfigDescription == awaiting, "the awaiting-button status");
            Assert.False(_app.Action("DownloadLogger").IsActionEnabled);

            var mock = LoggersSteps.Mock("21400102");
            _app.TapAction("StartLoggingNow");
            _app.Answer(_app.WaitForDialog(AccountsSteps.Text("TitleConfigurationSuccess")), UI.ButtonNameOk);
            MockFleet.AdvanceTime(TimeSpan.FromHours(1));
            var files = Rows<DataFile>().Length;
            _app.ReadOut("DownloadAndContinue");
            _app.WaitFor(() => Rows<DataFile>().Length == files + 1, "the readout kept");
            var binary = Rows<DataFileBinary>().Last();
            var readout = LorraVex.Devices.Readout.ReadoutData.Parse(binary.DataFileBytes);
            Assert.Equal("21400102", readout.SerialNumber);
            Assert.Equal(13, readout.Readings.Count);
            Assert.True(mock.IsLogging);
            // A logger that keeps logging gets no logging-stopped event.
            Assert.DoesNotContain(mock.Events, e => e.Code == LorraVex.Common.TelnotroResources.EventNameUserEvent && e.Value == (int)LorraVex.HOBO.CXUserEventType.LoggingStopped);

            var launches = mock.Header["LaunchCount"].AsInteger32;
            _app.ReadOut("DownloadAndRestart");
            _app.WaitFor(() => Rows<DataFile>().Length == files + 2, "the second readout kept");
            _app.WaitFor(() => mock.Header["LaunchCount"].AsInteger32 == launches + 1 && mock.AwaitingButton, "the logger restarted");

            _app.TapAction("StartLoggingNow");
            _app.Answer(_app.WaitForDialog(AccountsSteps.Text("TitleConfigurationSuccess")), UI.ButtonNameOk);
            Assert.Equal(launches + 1, mock.Header["LaunchCount"].AsInteger32);
            MockFleet.AdvanceTime(TimeSpan.FromMinutes(30));
            _app.ReadOut("DownloadAndStop");
            _app.WaitFor(() => Rows<DataFile>().Length == files + 3, "the third readout kept");
            // Filed under the deployment the restart made: one deployment of that launch count.
            var device = Rows<DeviceInfo>().Single(d => d.SerialNumber == "21400102").Id;
            Assert.Equal(Rows<Deployment>().Single(d => d.DeviceInfo == device && d.DeploymentNumber == launches + 1).Id,
                         Rows<DataFile>().OrderBy(f => f.Id).Last().DeploymentId);
            Assert.NotNull(mock.StopTime);
            Assert.False(mock.IsLogging);
            _app.Disconnect();
        }
    

        // The scan and connection for a cloud user with GATEWAY_ADMIN, the app opened afresh: the list shows
        // loggers and the gateway, the gateway gets its ZGATEWAY and ZDEVICENAME rows; a name given
        // to a logger in the cloud account comes down with pull-to-refresh into ZDEVICENAME and onto
        // the tile.
        [Fact]
        public void CloudUserSeesTheGatewayAndRefreshesNames()
        {
            _app.BackToLoggers();
            _app.Restart();
            AccountsSteps.LogInCloud(_app);
            _app.ShowAllDevices();
            var loggers = _app.Loggers();
            _app.WaitFor(() => loggers.FilteredDevices.Count == 6, "five loggers and the gateway listed");
            _app.WaitFor(() => Rows<Gateway>().Any(g => g.SerialNumber == "21400105"), "the ZGATEWAY row");
            _app.WaitFor(() => Rows<DeviceName>().Any(n => n.SerialNumber == "21400105" && n.AccountId != null), "the gateway's ZDEVICENAME row");

            var accountId = _app.Cloud.Store.Read().Accounts.Single(a => a.AccountName == AccountsSteps.CloudAccountName).AccountId;
            _app.Cloud.Store.SetLoggerName(accountId, "21400104", "Truck 12");
            _app.Tap(loggers.RefreshCommand);
            _app.WaitFor(() => Rows<DeviceName>().Any(n => n.SerialNumber == "21400104" && n.Name == "Truck 12" && n.AccountId != null), "the cloud name kept");
            var tile = _app.FindInList("21400104");
            _app.WaitFor(() => tile.DeviceName == "Truck 12", "the tile named");
        }
    

        // A cloud account with a CX400 profile (start now, one daily check) and a required trip field.
        const string TripAccount = "Trip Co";
        const string TripEmail = "tess.trip@example.com";

        void MakeTripAccount()
        {
            if (_app.Cloud.Store.Read().Accounts.Any(a => a.AccountName == TripAccount))
                return;
            _app.Cloud.Store.AddAccount(TripAccount, 424242, Newtonsoft.Json.Linq.JObject.Parse(@"{
                configProfiles: [ { configProfileId: 501, configName: 'Cloud Fridge', deviceFamily: 'CX400', isActive: true,
                    loggingIntervalSeconds: 600, startLoggingOption: 'START_NOW', numDailyChecks: 1,
                    deviceAlarmConfigs: [ { measurementType: 'Temperature', highAlarmLimitSi: 30, lowAlarmLimitSi: 10 } ] } ],
                tripInfoFields: [ { fieldId: 71, fieldNum: 1, fieldName: 'Carrier', valueType: 'STRING', isActive: true,
                    isRequired: true, stringValueMaxLength: 20, deviceFamilies: [ 'CX400' ] } ] }"));
        }

        // Passkey, configuration, trip information, daily check and readout for a cloud user: the locked logger takes its passkey typed in the
        // popup; configuring with the account's profile asks for the trip information first; Save
        // with the required field empty names it, filled it starts the configuration; the mock
        // logger logs with the profile, the trip value is kept with the deployment and the header
        // is uploaded to the cloud account. The daily check records its event on the logger; read
        // out and stopped, the readout is uploaded too.
        [Fact]
        public void CloudUserConfiguresWithTripInformationThenChecks()
        {
            MakeTripAccount();
            AccountsSteps.LogInCloud(_app, TripEmail, "trip-pw1", TripAccount);
            _app.ConnectTo("21400103", MockFleet.LockedPasskey);
            var uploads = _app.Cloud.Store.Read().Uploads.Count;
            _app.ConfigureWith("Cloud Fridge", "Lab 3");

            var popup = _app.WaitForPage<TripInformationPopup>();
            var trip = _app.OnMain(() => popup.Descendants().Select(e => e.BindingContext).OfType<ViewModels.TripInformation.TripInfoContentViewCellViewModel>().First());
            _app.Tap(trip.SaveCommand);
            var missing = _app.WaitForDialog(AccountsSteps.Text("LabelTripInfoError"));
            Assert.Contains(string.Format(AccountsSteps.Text("RequiredFieldErrorMessage"), "Carrier"), missing.Message);
            _app.Answer(missing, UI.ButtonNameOk);
            var carrier = (ViewModels.TripInformation.TextInputCellViewModel)trip.ContextList["Carrier"].Item2;
            _app.OnMain(() => carrier.Value = "Polar Freight");
            _app.Tap(trip.SaveCommand);
            _app.Answer(_app.WaitForDialog(string.Format(AccountsSteps.Text("MessageConfigurationSuccess"), "Lab 3")), UI.ButtonNameOk);

            var mock = LoggersSteps.Mock("21400103");
            Assert.True(mock.IsLogging);
            Assert.Equal(TimeSpan.FromMinutes(10), mock.Interval);
            _app.WaitFor(() => Rows<DeploymentTripInformation>().Any(t => t.FieldName == "Carrier" && t.Value == "Polar Freight"), "the trip value kept");
            _app.WaitFor(() => _app.Cloud.Store.Read().Uploads.Count > uploads, "the header uploaded");
            Assert.EndsWith("Header.hobo", _app.Cloud.Store.Read().Uploads.Last().FileName);

            _app.TapAction("DailyCheck");
            _app.WaitFor(() => mock.Events.Any(e => e.Code == LorraVex.Common.TelnotroResources.EventNameUserEvent && e.Value == (int)LorraVex.HOBO.CXUserEventType.DAILY_CHECK), "the daily check on the logger");

            MockFleet.AdvanceTime(TimeSpan.FromHours(1));
            uploads = _app.Cloud.Store.Read().Uploads.Count;
            _app.ReadOut("DownloadAndStop");
            Assert.False(mock.IsLogging);
            _app.WaitFor(() => _app.Cloud.Store.Read().Uploads.Count > uploads, "the readout uploaded");
            _app.Disconnect();
        }
    }
}

