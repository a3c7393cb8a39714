using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Threading;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using InTempX.Helpers;
using InTempX.Models.DatabaseEntities;
using InTempX.Pages;
using InTempX.ViewModels;
using InTempX.ViewModels.ConfigProfiles;
using LorraVex.Mocks;
using OnsetApp.UI.Services.SqliteService;
using OnsetApp.UI.Utilities;
using Xamarin.Essentials;
using Preferences = OnsetApp.UI.Utilities.Preferences;

namespace InTempX.Tests
{
    // Steps the reports tests share: a readout of a mock logger, the Reports tab, and reading the
    // exported files back.
    public static class ReportsSteps
    {
        public const string TimeFormat = "MM/dd/yyyy HH:mm:ss";

        // A mock logger named and configured with a profile on its details page, left logging for
        // the given time, then read out there with Download and Stop; returns the ZDATAFILE row the
        // readout made. A logger still logging from before is stopped and read out first.
        public static DataFile ReadOut(this RunningApp app, string serial, string name, string profile, TimeSpan logged)
        {
            var files = app.Resolve<ISqliteRepository<DataFile>>();
            // The user opens the Loggers tab afresh (discovery starts again as it appears).
            AccountsSteps.ShowTab<ReportsPage>(app);
            AccountsSteps.ShowTab<DevicesPage>(app);
            app.ConnectTo(serial);
            if (!app.OnMain(() => app.Action("ConfigureLogger").IsActionVisible))
            {
                DownloadAndStop(app, files);
                app.Disconnect();
                app.ConnectTo(serial);
            }
            app.TapAction("ConfigureLogger");
            var configure = (ConfigurationProfilesPageViewModel)app.WaitForPage<InTempX.Popups.ConfigurationProfilesPopup>().BindingContext;
            var profiles = configure.ContextViewModel;
            app.WaitFor(() => profiles.ProfileList.Any(p => p.Title == profile), "the profile " + profile);
            app.OnMain(() =>
            {
                profiles.CurrentItem = profiles.ProfileList.First(p => p.Title == profile);
                profiles.LoggerName = name;
            });
            app.Tap(profiles.ConfigureStartCommand);
            var done = app.WaitForDialog("configured successfully");
            app.Answer(done, app.OnMain(() => done.Descendants().OfType<Xamarin.Forms.Button>().Single().Text));

            var mock = MockFleet.Find(serial);
            if (mock.AwaitingButton)
                mock.PushButton();
            MockFleet.AdvanceTime(TimeSpan.FromSeconds(mock.ButtonDelaySeconds) + logged);
            var file = DownloadAndStop(app, files);
            app.Disconnect();
            return file;
        }

        // The user taps Download, picks Stop and confirms; the app stores the readout, then hands
        // its report on in the default format.
        static DataFile DownloadAndStop(RunningApp app, ISqliteRepository<DataFile> files)
        {
            var before = files.GetAllRecords().Result.Select(f => f.Id).ToList();
            var handedOn = Share.Requests.Count + Email.Composed.Count;
            app.TapAction("DownloadLogger");
            var options = (OptionSelectionPopupViewModel)app.WaitForPage<InTempX.Popups.OptionSelectionPopup>().BindingContext;
            app.Tap(options.ItemSelectedCommand, app.OnMain(() => options.Options.First(o => o.OptionKey == "DownloadAndStop")));
            app.Answer(app.WaitForDialog(AccountsSteps.Text("MessageDownloadAndStopAlert")), AccountsSteps.Text("LabelYes"));
            app.WaitFor(() => files.GetAllRecords().Result.Any(f => !before.Contains(f.Id)), "the readout stored");
            app.WaitFor(() => Share.Requests.Count + Email.Composed.Count > handedOn, "the readout's report handed on");
            return files.GetAllRecords().Result.Single(f => !before.Contains(f.Id));
        }

        // A cloud user of an account whose configuration profiles (from the cloud) hold one for the
        // CX400 family, logged in; returns the profile's name.
        public static string LogInCloudWithProfile(this RunningApp app)
        {
            const string account = "Reports Cold Room Co", profile = "Cold Room";
            if (app.Cloud.Store.Read().Accounts.All(a => a.AccountName != account))
                app.Cloud.Store.AddAccount(account, AccountsSteps.CloudPasskey, Newtonsoft.Json.Linq.JObject.Parse(@"{ configProfiles: [ {
                    configProfileId: 901, configName: '" + profile + @"', deviceFamily: 'CX400', isActive: true, loggingIntervalSeconds: 60,
                    startLoggingOption: 'START_NOW', deviceAlarmConfigs: [ { measurementType: 'Temperature', highAlarmLimitSi: -15, lowAlarmLimitSi: -25 } ] } ] }"));
            AccountsSteps.LogInCloud(app, "rita.reports@example.com", "ritapw1", account);
            return profile;
        }

        // The Reports tab, its list read from the database as the tab does when it opens.
        public static ReportsPageViewModel ShowReports(this RunningApp app)
        {
            var reports = app.Resolve<ReportsPageViewModel>();
            var shown = app.OnMain(() => reports.DataFiles);
            AccountsSteps.ShowTab<DevicesPage>(app);
            AccountsSteps.ShowTab<ReportsPage>(app);
            app.WaitFor(() => reports.DataFiles != shown, "the reports list read again");
            return reports;
        }

        // The report's tile, once the list the tab reads shows it.
        public static InTempX.Models.DataFileInfo TileOf(this RunningApp app, ReportsPageViewModel reports, long id)
        {
            app.WaitFor(() => reports.DataFiles.Any(d => d.Id == id), "the report in the list");
            return app.OnMain(() => reports.DataFiles.First(d => d.Id == id));
        }

        // What the mock logged, in the units and time zone the app shows: (time, value) per sample.
        public static List<(string Time, double Value)> Logged(string serial)
        {
            var mock = MockFleet.Find(serial);
            var samples = mock.SampleCount(MockFleet.Now);
            var zone = TimeZoneInfo.FindSystemTimeZoneById(AppPreferences.SelectedTimezoneId);
            bool english = Preferences.Units == Units.English;
            return Enumerable.Range(0, samples).Select(k =>
            {
                var time = TimeZoneInfo.ConvertTimeFromUtc(mock.StartTime.Value + TimeSpan.FromTicks(mock.Interval.Ticks * k), zone);
                var value = mock.Reading(0, k);
                return (time.ToString(TimeFormat, CultureInfo.InvariantCulture), english ? value * 1.8 + 32 : value);
            }).ToList();
        }

        // The readings of a CSV export: the rows after the column names, (time, first sensor column).
        public static List<(string Time, double Value)> CsvReadings(string path)
        {
            var lines = System.IO.File.ReadAllLines(path);
            var rows = lines.SkipWhile(l => !l.StartsWith("\"#\"")).Skip(1).Select(l => l.Split(',')).Where(c => c[2] != "");
            return rows.Select(c => (c[1].Trim('"'), double.Parse(c[2], CultureInfo.InvariantCulture))).ToList();
        }

        // The text of the cells of an XLSX export's sheet, row by row.
        public static List<List<string>> XlsxRows(string path, string sheetName)
        {
            using var document = SpreadsheetDocument.Open(path, false);
            var workbook = document.WorkbookPart;
            var strings = workbook.SharedStringTablePart?.SharedStringTable.Elements<SharedStringItem>().Select(s => s.InnerText).ToList();
            var sheet = workbook.Workbook.Descendants<Sheet>().First(s => s.Name == sheetName);
            var part = (WorksheetPart)workbook.GetPartById(sheet.Id);
            return part.Worksheet.Descendants<Row>().Select(r =>
            {
                var row = new List<string>();
                foreach (var c in r.Elements<Cell>())
                {
                    var column = c.CellReference.Value.TakeWhile(char.IsLetter).Aggregate(0, (n, l) => n * 26 + l - 'A' + 1) - 1;
                    while (row.Count <= column) row.Add(null);
                    row[column] = c.DataType?.Value == CellValues.SharedString ? strings[int.Parse(c.CellValue.Text)]
                        : c.DataType?.Value == CellValues.InlineString ? c.InnerText : c.CellValue?.Text;
                }
                return row;
            }).ToList();
        }

        // The user opens a settings row's option popup, taps the option and saves.
        public static void PickOption(this RunningApp app, System.Windows.Input.ICommand row, Func<OnsetApp.UI.Models.Options.IOptionItem, bool> option)
        {
            app.Tap(row);
            var popup = (OptionSelectionPopupViewModel)app.WaitForPage<InTempX.Popups.OptionSelectionPopup>().BindingContext;
            app.Tap(popup.ItemSelectedCommand, app.OnMain(() => popup.Options.First(option)));
            app.Tap(popup.SaveCommand);
            app.WaitFor(() => !(app.ShownPage is InTempX.Popups.OptionSelectionPopup), "the option popup to close");
        }

        // The text of a PDF export (poppler's pdftotext).
        public static string PdfText(string path)
        {
            var start = new ProcessStartInfo("pdftotext", $"-layout \"{path}\" -") { RedirectStandardOutput = true };
            using var process = Process.Start(start);
            var text = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return text;
        }
    }
}
