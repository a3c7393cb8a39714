/*
 * Drives the shared app through a user's work with reports: a mock logger is read out through
 * ReportsSteps, its report is found on the Reports tab, and the exported CSV, XLSX, PDF and raw
 * files are compared with the samples the mock logged; the cloud tests then check what the cloud
 * replacement received. All three tests sit in the "app" collection on one RunningApp, so they
 * share its database, settings and cloud store. Counts of share requests, e-mails and uploads are
 * taken before each action, and only entries added after that count are examined.
 */
using System;
using System.Globalization;
using System.Linq;
using InTempX.Helpers;
using InTempX.Messages;
using InTempX.Models.DatabaseEntities;
using OnsetApp.UI.Services.SqliteService;
using InTempX.Pages;
using InTempX.ViewModels;
using OnsetApp.UI.Popups;
using OnsetApp.UI.Utilities;
using Xamarin.Essentials;
using Xunit;
using UIResources = OnsetApp.UI.Resources.AppResources;

namespace InTempX.Tests
{
    // Reports, and the uploads as they show through them: a mock logger's
    // readout listed on the Reports tab, exported with its readings, shared, e-mailed, deleted,
    // uploaded to the cloud replacement.
    [Collection("app")]
    public class ReportsTests
    {
        /// <summary>
        /// Every test reads out this same mock logger; ReadOut stops and reads it out first if an
        /// earlier test left it logging.
        /// </summary>
        const string Serial = "21400102";
        readonly RunningApp _app;

        /// <summary>
        /// xUnit hands in the collection fixture, so this is the one app the whole run shares.
        /// </summary>
        public ReportsTests(RunningApp app) => _app = app;

        // The file handed to the share sheet after `since` requests, once one with the extension comes.
        string Shared(int since, string extension)
        {
            // Share.Requests keeps growing across tests; skipping the first `since` entries leaves
            // only requests made after the tap. WaitFor gives up after 30 s with a
            // TimeoutException.
            _app.WaitFor(() => Share.Requests.Skip(since).Any(r => r.File.FullPath.EndsWith(extension)), "a shared " + extension);
            // If several matching files came after `since`, the earliest one is taken.
            return Share.Requests.Skip(since).First(r => r.File.FullPath.EndsWith(extension)).File.FullPath;
        }

        [Fact]
        public void ReadoutIsListedExportedSharedAndDeleted()
        {
            AccountsSteps.LogInStandalone(_app);
            var file = _app.ReadOut(Serial, "Freezer A", "Freezer", TimeSpan.FromMinutes(30));
            var reports = _app.ShowReports();
            var tile = _app.TileOf(reports, file.Id);
            // The fresh readout is expected at the head of the list.
            Assert.Equal(tile, reports.DataFiles.First());
            Assert.Equal("Freezer A", tile.DeviceName);
            Assert.Contains(Serial, tile.SerialNumber);
            Assert.True(tile.IsAlarmed);
            // The label is chosen by count: with one report, "LabelReportFound" is formatted with
            // 1; otherwise the plural label is formatted with the count.
            Assert.Equal(string.Format(AccountsSteps.Text(reports.DataFiles.Count == 1 ? "LabelReportFound" : "LabelReportsFound"), reports.DataFiles.Count), reports.NumberOfDataFiles);
            // Taken after the readout; SampleCount uses the mock's current time, so this covers
            // everything logged up to the Download and Stop.
            var logged = ReportsSteps.Logged(Serial);

            var since = Share.Requests.Count;
            _app.Tap(reports.ShareVfcDataFileCommand, tile);
            var csvFile = Shared(since, ".csv");
            var csv = ReportsSteps.CsvReadings(csvFile);
            // Times are compared as strings in TimeFormat, so the count, order and local time zone
            // must all match.
            Assert.Equal(logged.Select(l => l.Time), csv.Select(r => r.Time));
            // Zip pairs samples by position; the time assertion above has already fixed the
            // length. Values must agree to three decimal places.
            Assert.All(logged.Zip(csv), p => Assert.Equal(p.First.Value, p.Second.Value, 3));

            since = Share.Requests.Count;
            _app.Tap(reports.ShareExcelDataFileCommand, tile);
            var rows = ReportsSteps.XlsxRows(Shared(since, ".xlsx"), "Data");
            var header = rows.FindIndex(r => r.FirstOrDefault() == "#");
            // Rows after the "#" header row; XlsxRows pads gaps with null, so rows with fewer than
            // three cells or an empty third cell are skipped.
            var values = rows.Skip(header + 1).Where(r => r.Count > 2 && r[2] != null).Select(r => double.Parse(r[2], CultureInfo.InvariantCulture)).ToList();
            Assert.All(logged.Zip(values), p => Assert.Equal(p.First.Value, p.Second, 6));

            // The PDF holds the readings' table once the user turns it on in Settings.
            var settings = _app.Resolve<SettingPageViewModel>();
            // Turning the option on raises a dialog that must be answered; when it is already on,
            // no dialog appears and none is awaited.
            if (!settings.IncludeTableDataInPDf)
            {
                _app.OnMain(() => settings.IncludeTableDataInPDf = true);
                _app.Answer(_app.WaitForDialog(UIResources.IncludePDFDataMessage), UIResources.ButtonOK);
            }
            since = Share.Requests.Count;
            _app.Tap(reports.SharePdfDataFileCommand, tile);
            // The PDF share first shows a large-PDF notice, which must be acknowledged before the
            // file is handed on.
            _app.Answer(_app.WaitForDialog(AccountsSteps.Text("LargePDFPopupDescription")), UIResources.ButtonNameOk);
            var pdf = ReportsSteps.PdfText(Shared(since, ".pdf")).Split('\n');
            Assert.Contains(pdf, line => line.Contains("Serial Number") && line.Contains(Serial));
            // Each value is written as "0.###", e.g. -18.25 stays "-18.25" and -18.0 becomes
            // "-18", and must share a line of the layout text with its time.
            Assert.All(logged, l => Assert.Contains(pdf, line => line.Contains(l.Time) && line.Contains(l.Value.ToString("0.###", CultureInfo.InvariantCulture))));

            // With automatic e-mail set, a tap on the report sends the default format to the default address.
            _app.OnMain(() => settings.IsDefaultReportFormatAsXlsx = true);
            _app.PickOption(settings.SetReportSharingOptionCommand, o => o == settings.ReportSharingOptions[1]);
            // A comma-separated list; the assertion below expects it split into two recipients, in
            // this order.
            _app.OnMain(() => settings.DefaultEmail.Value = "qa@example.com,lab@example.com");
            var mailed = Email.Composed.Count;
            // With automatic e-mail set, selecting the tile mails it instead of opening it.
            _app.Tap(reports.DataFileSelectedCommand, tile);
            _app.WaitFor(() => Email.Composed.Count > mailed, "the report e-mailed");
            var mail = Email.Composed.Last();
            Assert.Equal(new[] { "qa@example.com", "lab@example.com" }, mail.To);
            Assert.EndsWith(".xlsx", mail.Attachments.Single().FullPath);
            _app.PickOption(settings.SetReportSharingOptionCommand, o => o == settings.ReportSharingOptions[0]);

            // The raw readout e-mailed to support.
            mailed = Email.Composed.Count;
            // Sends the raw readout rather than a converted report.
            _app.Tap(reports.ShareHOBOFileCommand, tile);
            _app.WaitFor(() => Email.Composed.Count > mailed, "the .hobo e-mailed");
            mail = Email.Composed.Last();
            Assert.Equal(new[] { "loggerhelp@logger-support.example" }, mail.To);
            var hobo = mail.Attachments.Single().FullPath;
            Assert.EndsWith(".hobo", hobo);
            // The attachment must be byte-for-byte the readout the tile holds.
            Assert.Equal(tile.Data, System.IO.File.ReadAllBytes(hobo));

            // Developer settings (five taps on the About header show them), debug export on;
            // a .hobo file picked is exported.
            for (int tap = 0; tap < 5; tap++)
                _app.Tap(settings.DeveloperModeCommand);
            // Five taps reveal the developer section.
            Assert.True(settings.IsDeveloperSettingVisible);
            _app.OnMain(() => settings.IsDebugExport = true);
            // Read again so the Reports view model picks up the debug export setting.
            reports = _app.ShowReports();
            Assert.True(reports.IsDebuggingExport);

            since = Share.Requests.Count;
            _app.Tap(reports.DebugVfcExportCommand);
            var picker = (OnsetApp.UI.ViewModels.FilePickerPopupViewModel)_app.WaitForPage<FilePickerPopupPage>().BindingContext;
            // The picker lists files by path; the .hobo mailed above is picked again.
            _app.Tap(picker.FileSelectedCommand, _app.OnMain(() => picker.Files.Single(f => f.FilePath == hobo)));
            csv = ReportsSteps.CsvReadings(Shared(since, ".csv"));
            Assert.Equal(logged.Select(l => l.Time), csv.Select(r => r.Time));

            // A file that isn't a readout: the parser refuses it (ReadoutFormatException, which the
            // command logs); nothing is exported or shared.
            var notReadout = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(hobo), "notes.hobo");
            // Written beside the mailed .hobo so the same picker lists it.
            System.IO.File.WriteAllText(notReadout, "not a logger file");
            since = Share.Requests.Count;
            // ExecuteAsync is called directly, unlike Tap, so the returned task can be awaited and
            // its failure observed; the picker opens while the task is still pending.
            var run = _app.OnMain(() => ((AsyncCommand)reports.DebugXslxExportCommand).ExecuteAsync(null));
            picker = (OnsetApp.UI.ViewModels.FilePickerPopupViewModel)_app.WaitForPage<FilePickerPopupPage>().BindingContext;
            _app.Tap(picker.FileSelectedCommand, _app.OnMain(() => picker.Files.Single(f => f.FilePath == notReadout)));
            // Task.Wait wraps the failure in an AggregateException; the parser's exception is its
            // InnerException.
            var refused = Assert.Throws<AggregateException>(() => run.Wait(TimeSpan.FromSeconds(30)));
            Assert.IsType<LorraVex.Devices.Readout.ReadoutFormatException>(refused.InnerException);
            // No share request was added by the refused export.
            Assert.Equal(since, Share.Requests.Count);
            // The app leaves its "Exporting" dialog up after the refusal (nothing handles the
            // parser's error there); it is closed so the next tests start without it.
            _app.OnMain(() => _app.Resolve<OnsetApp.UI.Services.DialogService.IDialogService>().Hide());
            // Waits until no dialog popup is on top before the deletion steps.
            _app.WaitFor(() => !(_app.ShownPage is OnsetApp.UI.Services.DialogService.DialogPopup), "the export dialog closed");

            // The report deleted.
            reports = _app.ShowReports();
            tile = _app.TileOf(reports, file.Id);
            var count = reports.DataFiles.Count;
            _app.Tap(reports.DeleteDataFileCommand, tile);
            // The list must shrink by one; the two checks below confirm the right report went,
            // from the list and from the database.
            _app.WaitFor(() => reports.DataFiles.Count == count - 1, "the report gone from the list");
            Assert.DoesNotContain(reports.DataFiles, d => d.Id == file.Id);
            // After deletion the repository finds no record with that Id.
            Assert.Null(_app.Resolve<ISqliteRepository<DataFile>>().GetRecordById(file.Id).Result);

            // The settings this test changed go back to their defaults.
            _app.OnMain(() =>
            {
                // PDF becomes the default format again, undoing the XLSX choice made above.
                settings.IsDefaultReportFormatAsPdf = true;
                settings.IncludeTableDataInPDf = false;
                settings.IsDebugExport = false;
            });
        }

        [Fact]
        public void CloudUserReadoutIsUploadedAndCanBeUploadedAgain()
        {
            var profile = _app.LogInCloudWithProfile();
            // Counted before the readout, so Skip(uploads) below sees only what this readout and
            // its configuration sent.
            var uploads = _app.Cloud.Store.Read().Uploads.Count;
            var file = _app.ReadOut(Serial, "Cold Room 2", profile, TimeSpan.FromMinutes(20));
            // UploadStatus is stored as an int, hence the cast of the enum value.
            _app.WaitFor(() => _app.Resolve<ISqliteRepository<DataFile>>().GetRecordById(file.Id).Result.UploadStatus == (int)ITXUploadStatus.UPLOAD_STATE_FINISHED, "the readout uploaded");
            // The readout and the deployment header written at configuration, as the cloud received them.
            var received = _app.Cloud.Store.Read().Uploads.Skip(uploads)
                .ToDictionary(u => u.FileName, u => System.IO.File.ReadAllBytes(System.IO.Path.Combine(_app.DataFolder, "cloud", u.StoredAs)));
            var stored = _app.Resolve<ISqliteRepository<DataFile>>().GetRecordWithChildren(file.Id, false).Result;
            // The readout is keyed by the file name of its parsed path.
            Assert.Equal(stored.DataFileBinary.DataFileBytes, received[System.IO.Path.GetFileName(stored.DataFileBinary.ParsedFilePath)]);
            // The deployment header written at configuration arrives as exactly 4096 bytes.
            Assert.Equal(4096, received["CX405Header.hobo"].Length);
            var deployments = _app.Resolve<ISqliteRepository<Deployment>>();
            // The deployment with the highest Id is the one this configuration created.
            _app.WaitFor(() => deployments.GetAllRecords().Result.OrderBy(d => d.Id).Last().UploadStatus == (int)ITXUploadStatus.UPLOAD_STATE_FINISHED,
                "the deployment's upload saved");

            var reports = _app.ShowReports();
            var tile = _app.TileOf(reports, file.Id);
            Assert.True(tile.ShouldShowCloudUploadIcon);
            Assert.Equal(ITXUploadStatus.UPLOAD_STATE_FINISHED, tile.UploadStatus);

            uploads = _app.Cloud.Store.Read().Uploads.Count;
            // A readout already uploaded asks before sending again; "Reset" confirms.
            _app.Tap(reports.RetryUploadCommand, tile);
            _app.Answer(_app.WaitForDialog(UIResources.ReuploadMessage), UIResources.ButtonNameReset);
            _app.WaitFor(() => _app.Cloud.Store.Read().Uploads.Count > uploads, "the readout uploaded again");
            // Checks the same tile object, so its status must be updated in place.
            _app.WaitFor(() => tile.UploadStatus == ITXUploadStatus.UPLOAD_STATE_FINISHED, "the tile showing the upload finished");
            // Logging out leaves the next test to log in as it needs.
            AccountsSteps.LogOut(_app);
        }

        // With the cloud unreachable, a logger configured with trip information and read
        // out leaves its header and readouts waiting; after the next cloud sign-in both go out, the
        // readout with its trip information and events.
        [Fact]
        public void WaitingUploadsGoOutAfterCloudSignIn()
        {
            // The cloud store lasts the whole run, so the account is added only when missing.
            const string account = "Reports Trip Co", email = "tara.trip@example.com", password = "tarapw1";
            if (_app.Cloud.Store.Read().Accounts.All(a => a.AccountName != account))
                _app.Cloud.Store.AddAccount(account, AccountsSteps.CloudPasskey, Newtonsoft.Json.Linq.JObject.Parse(@"{ configProfiles: [ {
                    configProfileId: 902, configName: 'Trip Room', deviceFamily: 'CX400', isActive: true, loggingIntervalSeconds: 60,
                    startLoggingOption: 'START_NOW' } ], tripInfoFields: [ { fieldId: 72, fieldNum: 1, fieldName: 'Carrier',
                    valueType: 'STRING', isActive: true, stringValueMaxLength: 20, deviceFamilies: [ 'CX400' ] } ] }"));
            var privileges = AccountsSteps.AllPrivileges;
            AccountsSteps.LogInCloud(_app, email, password, account, "Trip Lead", privileges);
            var uploads = _app.Cloud.Store.Read().Uploads.Count;
            var files = _app.Resolve<ISqliteRepository<DataFile>>();
            // With the cloud server disposed, uploads cannot go out and stay waiting; Restart
            // below brings it back.
            _app.Cloud.Dispose();
            _app.ConnectTo(Serial);
            _app.ConfigureWith("Trip Room", "Trip Room 1");
            // The trip popup appears because the account defines a trip field for the CX400
            // family.
            var popup = _app.WaitForPage<InTempX.Popups.TripInformationPopup>();
            var trip = _app.OnMain(() => popup.Descendants().Select(e => e.BindingContext).OfType<ViewModels.TripInformation.TripInfoContentViewCellViewModel>().First());
            // Fields are keyed by name, with Item2 holding the input cell; "Polar Freight" is 13
            // characters, within the field's limit of 20.
            _app.OnMain(() => ((ViewModels.TripInformation.TextInputCellViewModel)trip.ContextList["Carrier"].Item2).Value = "Polar Freight");
            _app.Tap(trip.SaveCommand);
            _app.Answer(_app.WaitForDialog(string.Format(AccountsSteps.Text("MessageConfigurationSuccess"), "Trip Room 1")), UIResources.ButtonNameOk);
            LorraVex.Mocks.MockFleet.AdvanceTime(TimeSpan.FromMinutes(30));
            _app.ReadOut("DownloadAndStop");
            // Read out again, stopped: the app keeps the stop as a user event of the deployment.
            _app.ReadOut("DownloadAndContinue");
            _app.Disconnect();
            // The record with the highest Id is the last readout, the one after the stop.
            var file = files.GetRecordWithChildren(files.GetAllRecords().Result.Max(f => f.Id)).Result;
            // Both the readout and its deployment must still be waiting while the cloud is down.
            Assert.Equal((int)ITXUploadStatus.UPLOAD_STATE_WAITING, file.UploadStatus);
            Assert.Equal((int)ITXUploadStatus.UPLOAD_STATE_WAITING, file.Deployment.UploadStatus);

            _app.Cloud.Restart();
            // A fresh sign-in is what sends the waiting uploads.
            AccountsSteps.LogOut(_app);
            AccountsSteps.LogInCloud(_app, email, password, account, "Trip Lead", privileges);
            var deployments = _app.Resolve<ISqliteRepository<Deployment>>();
            _app.WaitFor(() => files.GetRecordById(file.Id).Result.UploadStatus == (int)ITXUploadStatus.UPLOAD_STATE_FINISHED
                && deployments.GetRecordById(file.DeploymentId).Result.UploadStatus == (int)ITXUploadStatus.UPLOAD_STATE_FINISHED, "the waiting uploads sent");
            var received = _app.Cloud.Store.Read().Uploads.Skip(uploads).ToList();
            Assert.Contains(received, u => u.FileName == "CX405Header.hobo");
            var readout = received.Single(u => u.FileName == System.IO.Path.GetFileName(file.DataFileBinary.ParsedFilePath));
            // The readout carries the one trip field, with the value typed above.
            Assert.Equal("Polar Freight", (string)readout.TripInfos.Single()["value"]);
            Assert.Contains(readout.Events, e => (int)e["eventValue"] == (int)LorraVex.HOBO.CXUserEventType.LoggingStopped);
            // The tile read after the uploads must show them finished too.
            Assert.Equal(ITXUploadStatus.UPLOAD_STATE_FINISHED, _app.TileOf(_app.ShowReports(), file.Id).UploadStatus);
            AccountsSteps.LogOut(_app);
        }
    }
}
