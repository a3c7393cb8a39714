using System;
using System.Linq;
using InTempX.Models;
using InTempX.Models.DatabaseEntities;
using InTempX.ViewModels.ConfigProfiles;
using LorraVex.Devices;
using LorraVex.Mocks;
using OnsetApp.UI.Services.SqliteService;
using OnsetApp.UI.ViewModels.ConfigViewModels;
using Xunit;

namespace InTempX.Tests
{
    // Firmware update and recovery, the gateway, the developer
    // actions, bulk configuration (as a cloud shipment).
    [Collection("app")]
    public class GatewaysTests
    {
        /// <summary>
        /// xUnit supplies the one RunningApp that the "app" collection shares, so a login, a
        /// connection or an open popup can carry over from an earlier test; each test logs in
        /// again, and ConnectTo clears leftovers through BackToLoggers.
        /// </summary>
        readonly RunningApp _app;

        public GatewaysTests(RunningApp app) => _app = app;

        // Configure on the open device details page with the profile named.
        void Configure(string profile, string success)
        {
            // Unlike LoggersSteps.ConfigureWith, this also handles gateways and does not read out
            // a logger that is still logging.
            _app.TapAction("ConfigureLogger");
            var popup = _app.WaitForPage<Popups.ConfigurationProfilesPopup>();
            var content = _app.OnMain(() => ((ConfigurationProfilesPageViewModel)popup.BindingContext).ContextViewModel);
            // A gateway's popup fills GatewayProfileList and a logger's fills ProfileList, so the
            // wait checks the list that matches the device; swiping before it has items would find
            // no match.
            _app.WaitFor(() => (content.IsGateway ? content.GatewayProfileList.Count : content.ProfileList.Count) > 0, "the profiles");
            if (content.IsGateway)
                _app.SwipeTo<Models.GatewayProfileModel>(popup, p => p.Title == profile);
            else
                _app.SwipeTo<Models.ProfileModel>(popup, p => p.Title == profile);
            _app.Tap(content.ConfigureStartCommand);
            // The success text matches when it is the dialog's title or part of its message.
            _app.Answer(success, "Ok");
        }

        [Fact]
        public void UpdatingFirmwareReadsTheLoggerOutFirst()
        {
            AccountsSteps.LogInStandalone(_app);
            var logger = MockFleet.Find("21400104");
            Assert.True(logger.RadioFirmware < logger.Model.LatestRadioFirmware);
            // ConnectTo declines the offer here because keepFirmwareOffer is left false.
            _app.ConnectTo("21400104");   // the update offered on opening declined
            Configure("Cold Chain", "was configured successfully");
            _app.Disconnect();
            // The mock clock moves two hours, so the logger, which started logging when it was
            // configured, now holds two hours of data.
            MockFleet.AdvanceTime(TimeSpan.FromHours(2));

            // Two hours later the user connects again and takes the offered update.
            _app.ConnectTo("21400104", keepFirmwareOffer: true);
            // The three dialogs come in this order: the offer, the warning that a logging logger
            // is read out and stopped, and the result.
            _app.Answer("A new firmware version is available", "Yes");
            _app.Answer("The logger is logging. Updating the firmware reads out and stops it first.", "Update firmware");
            _app.Answer("Firmware updated successfully.", "Ok");

            Assert.Equal(logger.Model.LatestRadioFirmware, logger.RadioFirmware);
            Assert.Equal(logger.Model.LatestPicFirmware, logger.PicFirmware);
            Assert.True(logger.ReadOut);
            Assert.False(logger.IsLogging);
            // The repository is shared across tests, so Last picks the newest readout of this
            // serial.
            var readout = _app.Resolve<ISqliteRepository<DataFile>>().GetAllRecords().Result.Last(f => f.SerialNumber == "21400104");
            Assert.Equal(7200, readout.EndDateTime - readout.StartDateTime);
            _app.Disconnect();
        }

        [Fact]
        public void ALoggerInRecoveryModeIsRecovered()
        {
            AccountsSteps.LogInStandalone(_app);
            var logger = MockFleet.Find("21400101");
            // Only the mock changes here; the tile shows recovery mode once discovery reports it,
            // hence the wait.
            logger.RecoveryMode = true;
            var tile = _app.FindInList("21400101");
            _app.WaitFor(() => tile.IsInRecoveryMode, "the logger to show recovery mode");
            _app.ConnectTo("21400101");
            _app.Answer("The logger must be recovered before it can be used.", "Ok");
            // Recovery rewrites the firmware, which is why success is reported as a firmware
            // update and the radio firmware is checked against the latest.
            _app.TapAction("RecoverLogger");
            _app.Answer("Firmware updated successfully.", "Ok");

            Assert.False(logger.RecoveryMode);
            Assert.Equal(logger.Model.LatestRadioFirmware, logger.RadioFirmware);
            _app.Disconnect();
        }

        [Fact]
        public void AGatewayIsConfiguredStoppedStartedAndGivenItsNetwork()
        {
            _app.LogInGatewayAdmin();
            var gateway = MockFleet.Find("21400105");
            var details = _app.ConnectTo("21400105");
            Configure("Warehouse gateway", "Gateway configured successfully");
            Assert.True(gateway.GatewayRunning);
            Assert.Equal(501, gateway.Header[PropertyNames.GatewayConfigId].AsInteger32);
            // No name was typed while configuring, so the gateway's description is its serial
            // number.
            Assert.Equal("21400105", gateway.Header[PropertyNames.Description].AsString);

            _app.TapAction("StopGateway");
            _app.Answer("Gateway stopped successfully.", "Ok");
            Assert.False(gateway.GatewayRunning);
            _app.TapAction("StartGateway");
            _app.Answer("Gateway started successfully.", "Ok");
            Assert.True(gateway.GatewayRunning);

            // Wi-Fi: a password the network refuses, then the right one.
            var wifiSettings = _app.OpenNetworkSettings<WiFiConfigViewModel>("Wi-Fi");
            // The settings popup stays open after the refusal, so the same view model is edited
            // and saved again.
            _app.OnMain(() => { wifiSettings.Ssid = "ColdRoom"; wifiSettings.Password = "frost"; });
            _app.Tap(wifiSettings.SaveCommand);
            _app.Answer("The Wi-Fi network name or password is not valid.", "Ok");
            _app.OnMain(() => wifiSettings.Password = "frost123");
            _app.Tap(wifiSettings.SaveCommand);
            _app.Answer("Wi-Fi configured successfully.", "Ok");
            Assert.Equal("ColdRoom", gateway.NetworkSettings[GatewayNetworkSettings.Keys.Ssid].AsString);

            // Ethernet with a fixed address.
            var ethernetSettings = _app.OpenNetworkSettings<EthernetConfigViewModel>("Ethernet");
            _app.OnMain(() =>
            {
                ethernetSettings.UseDhcp = false;
                ethernetSettings.IpAddress = "192.168.10.20";
                ethernetSettings.SubnetMask = "255.255.255.0";
                ethernetSettings.RouterAddress = "192.168.10.1";
                ethernetSettings.DnsServer = "192.168.10.1";
            });
            _app.Tap(ethernetSettings.SaveCommand);
            _app.Answer("Ethernet configured successfully.", "Ok");
            Assert.Equal((int)LorraVex.Devices.States.GATEWAY_NETWORK_TYPE.Ethernet, gateway.NetworkSettings[PropertyNames.NetworkType].AsInteger32);
            Assert.Equal("192.168.10.20", gateway.NetworkSettings[GatewayNetworkSettings.Keys.IpAddress].AsString);
            _app.Disconnect();
        }

        [Fact]
        public void DeveloperActionsCorruptAndRewriteTheHeader()
        {
            AccountsSteps.LogInStandalone(_app);
            // SetDeveloperMode taps the Settings header up to five times until the developer
            // settings show, and only then does the details page list the developer actions.
            _app.SetDeveloperMode(true);
            var logger = MockFleet.Find("21400101");
            var details = _app.ConnectTo("21400101");
            _app.TapAction("WriteCURRUPTHeader");
            _app.Answer("A corrupt header was uploaded to the logger.", "OK");
            // After the corrupt upload, the mock holds no header at all.
            Assert.Null(logger.Header);

            // The manufacturing header makes it a logger fresh from the factory again.
            _app.TapAction("WriteMANFHeader");
            // This action reports success only as a toast, so the Android toast service is cast to
            // read the toasts it has shown.
            var toasts = ((OnsetApp.UI.Droid.Services.ToastMessageService)_app.Resolve<OnsetApp.UI.Interfaces.IToastMessageService>()).Shown;
            _app.WaitFor(() => toasts.Any(t => t.Message == "Succeeded"), "the success toast");
            // A manufacturing header resets the launch count to 0 and carries no logging interval,
            // and the app then reads the header state as HDR_MFG.
            Assert.Equal(0, logger.Header[PropertyNames.LaunchCount].AsInteger32);
            Assert.False(logger.Header.ContainsKey(PropertyNames.LoggingInterval));
            Assert.Equal(LorraVex.Devices.States.HEADER_STATE.HDR_MFG, ((Device)details.Device).HeaderState);
            _app.Disconnect();
            // Developer mode is turned off again because the running app is shared with later
            // tests.
            _app.SetDeveloperMode(false);
        }

        [Fact]
        public void LoggersAreBulkConfiguredAsACloudShipment()
        {
            _app.LogInGatewayAdmin();
            // A CX450 ticked and unticked first: ticking the CX400 loggers then lists them alone.
            var devices = _app.Loggers();
            AccountsSteps.ShowTab<Pages.DevicesPage>(_app);
            _app.FindInList("21400102");
            if (!devices.IsBulkConfigureInProcess)
                _app.Tap(devices.BulkConfigureCommand);
            var cx450 = _app.FindInList("21400101");
            System.Threading.Thread.Sleep(600);
            // Each tap waits 600 ms because taps within half a second of a tile appearing are
            // debounced.
            _app.Tap(cx450.ItemTappedCommand);
            _app.WaitFor(() => devices.FilteredDevices.All(d => d.SerialNumber == "21400101"), "the CX450 alone");
            System.Threading.Thread.Sleep(600);
            _app.Tap(cx450.ItemTappedCommand);
            _app.WaitFor(() => devices.FilteredDevices.Any(d => d.SerialNumber == "21400102"), "the loggers again");
            // Bulk mode is already on, so OpenBulkConfigure skips the toggle and only ticks the
            // two loggers.
            var (popup, bulk) = _app.OpenBulkConfigure("21400102", "21400103");
            Assert.Equal(new[] { "21400102", "21400103" }, _app.OnMain(() => devices.FilteredDevices.Select(d => d.SerialNumber).OrderBy(n => n).ToList()));
            _app.WaitFor(() => bulk.IsShipmentCreationAllowed, "the shipment switch");
            _app.SwipeTo<ProfileModel>(popup, p => p.Title == "Cold chain");
            _app.PickOption(bulk.SelectLoggerNameCommand, "Serial number");
            _app.OnMain(() => { bulk.EnableShipment = true; bulk.ShipmentId = "SHIP-1"; });
            _app.PickOption(bulk.SelectOriginCommand, "Boston");
            _app.PickOption(bulk.SelectDestinationCommand, "Boston");
            _app.Tap(bulk.ConfigureStartCommand);
            _app.Answer("Origin and destination must differ.", "Ok");
            _app.PickOption(bulk.SelectDestinationCommand, "Denver");
            _app.Tap(bulk.ConfigureStartCommand);
            // 21400103 is locked with a passkey of its own, not the account's.
            var (configured, failed) = _app.FinishBulkConfigure("1 loggers could not be configured.");

            Assert.Equal("21400102", Assert.Single(configured).Name);
            // 21400103 fails authentication because its own passkey is not the account's.
            Assert.Equal(ConfigureStatus.AuthenticationFailed, Assert.Single(failed, f => f.Name == "21400103").Status);
            var shipment = Assert.Single(_app.Cloud.Store.Read().Shipments, s => (string)s["shipmentNumber"] == "SHIP-1");
            Assert.Equal("Boston", (string)shipment["origin"]["locationLabel"]);
            Assert.Equal("Denver", (string)shipment["destination"]["locationLabel"]);
            // The shipment lists both loggers, even the one that could not be configured.
            Assert.Equal(new[] { "21400102", "21400103" }, shipment["cloudLoggerConfigs"].Select(c => (string)c["serialNumber"]).OrderBy(n => n));
            var logger = MockFleet.Find("21400102");
            Assert.True(logger.IsLogging);
            // Five minutes is the profile's loggingIntervalSeconds of 300.
            Assert.Equal(TimeSpan.FromMinutes(5), logger.Interval);
            Assert.Equal("SN 21400102", logger.Header[PropertyNames.Description].AsString);
            Assert.Contains(_app.Resolve<ISqliteRepository<Deployment>>().GetAllRecords().Result, d => d.DeploymentDescription == "SN 21400102");
            _app.WaitFor(() => _app.Cloud.Store.Read().Uploads.Any(u => u.FileName == "CX405Header.hobo"), "the deployment's header upload");

            // The same loggers can't go into a second shipment.
            (popup, bulk) = _app.OpenBulkConfigure("21400102", "21400103");
            _app.WaitFor(() => bulk.IsShipmentCreationAllowed, "the shipment switch");
            _app.SwipeTo<ProfileModel>(popup, p => p.Title == "Cold chain");
            _app.OnMain(() => { bulk.EnableShipment = true; bulk.ShipmentId = "SHIP-2"; });
            _app.PickOption(bulk.SelectOriginCommand, "Boston");
            _app.PickOption(bulk.SelectDestinationCommand, "Denver");
            _app.Tap(bulk.ConfigureStartCommand);
            var refusal = _app.WaitForDialog("These loggers are already part of a shipment:");
            Assert.Contains("21400102", refusal.Message);
            Assert.Contains("21400103", refusal.Message);
            _app.Answer(refusal, "Ok");
            // After the refusal, no shipment named SHIP-2 exists in the cloud store.
            Assert.DoesNotContain(_app.Cloud.Store.Read().Shipments, s => (string)s["shipmentNumber"] == "SHIP-2");
            // The user leaves: the popup's X ends bulk mode, Back closes the popup.
            _app.Tap(bulk.ResetBulkConfigureFlowCommand);
            _app.OnMain(() => _app.Resolve<OnsetApp.UI.Interfaces.INavigationService>().NavigateBack());
            _app.WaitFor(() => !Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopupStack.Any(), "the Loggers tab");
        }

        [Fact]
        public void BulkConfigureReadsLoggersOutAndSavesHoboFiles()
        {
            _app.LogInGatewayAdmin();
            var (popup, bulk) = _app.OpenBulkConfigure("21400102", "21400103");
            _app.SwipeTo<ProfileModel>(popup, p => p.Title == "Cold chain");
            _app.PickOption(bulk.SelectLoggerNameCommand, "Enter manually");
            _app.Tap(bulk.ConfigureStartCommand);
            _app.Answer("Logger name is required.", "Ok");
            _app.OnMain(() => bulk.LoggerName = "Cold room");
            _app.Tap(bulk.ConfigureStartCommand);
            // The first run's results are not checked; it only starts 21400102 logging so that the
            // second run has data to read out.
            _app.FinishBulkConfigure("1 loggers could not be configured.");
            MockFleet.AdvanceTime(TimeSpan.FromHours(1));

            // An hour later the loggers are configured again: each is read out first.
            var documents = System.IO.Path.Combine(_app.DataFolder, "Documents");
            // The Documents folder may not exist yet, and then no earlier files are counted.
            var before = System.IO.Directory.Exists(documents) ? System.IO.Directory.GetFiles(documents, "*.hobo") : new string[0];
            (popup, bulk) = _app.OpenBulkConfigure("21400102", "21400103");
            _app.SwipeTo<ProfileModel>(popup, p => p.Title == "Cold chain");
            _app.Tap(bulk.ConfigureStartCommand);
            // Again only 21400102 is configured, because 21400103 still fails on its passkey.
            var (configured, _) = _app.FinishBulkConfigure("1 loggers could not be configured.");

            Assert.Equal("21400102", Assert.Single(configured).Name);
            // Files that existed before the run are excluded, so exactly one new .hobo file, the
            // readout of 21400102, is expected.
            var saved = Assert.Single(System.IO.Directory.GetFiles(documents, "*.hobo").Except(before));
            Assert.StartsWith("21400102", System.IO.Path.GetFileName(saved));
            var readout = LorraVex.Devices.Readout.ReadoutData.Parse(System.IO.File.ReadAllBytes(saved));
            Assert.Equal("Cold room", readout.Description);
            // The hour logged at the profile's 300-second interval gives 12 intervals, so 13
            // readings on channel 1 counting the first sample.
            Assert.Equal(13, readout.Readings.Count(r => r.Channel == 1));
            // The name typed in the first run is kept as the description after the second
            // configure.
            Assert.Equal("Cold room", MockFleet.Find("21400102").Header[PropertyNames.Description].AsString);
            Assert.True(MockFleet.Find("21400102").IsLogging);
            // The readout goes to the cloud account too.
            _app.WaitFor(() => _app.Cloud.Store.Read().Uploads.Any(u => u.FileName.StartsWith("21400102 Cold room")), "the readout's upload");
        }
    }
}
