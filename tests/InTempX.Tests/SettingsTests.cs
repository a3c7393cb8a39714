/*
 * Drives the running app through its Settings tab and checks the outcome both on screen and in
 * stored data. It covers logger profiles per device family (disable, enable, reorder, create,
 * edit, copy, delete, validation), settings read back after a restart, reminders and notification
 * taps, the theme switch, e-mail validation, log sharing, and the hidden developer settings. Most
 * tests begin with Settings(), which logs in standalone and shows the tab. Helpers then read rows
 * back synchronously through the SQLite repositories, so a test can wait until a save has reached
 * storage. All tests share one RunningApp, so several of them put settings back to defaults before
 * they end, because later tests rely on those defaults.
 */
using System.Linq;
using InTempX.Models;
using InTempX.Models.DatabaseEntities;
using InTempX.Pages;
using InTempX.ViewModels;
using InTempX.ViewModels.AddLoggerProfilesViewModels;
using InTempX.ViewModels.ConfigProfiles;
using InTempX.ViewModels.Popups;
using InTempX.Popups;
using LorraVex.Cloud.InTemp;
using OnsetApp.UI.Services.SqliteService;
using Syncfusion.ListView.XForms;
using Xamarin.Forms;
using Xunit;

namespace InTempX.Tests
{
    /// <summary>
    /// xUnit runs the tests of one collection one after another, never in parallel, so they never
    /// drive the shared app at the same time.
    /// </summary>
    [Collection("app")]
    public class SettingsTests
    {
        /// <summary>
        /// The single app driver. Every tap, wait, main-thread call, service lookup and restart
        /// goes through it.
        /// </summary>
        readonly RunningApp _app;

        public SettingsTests(RunningApp app) => _app = app;

        /// <summary>
        /// Logs in standalone, shows the Settings tab and returns the tab's view model. Calling it
        /// again later also brings the app back to a standalone login, as the settings test does
        /// after its cloud login.
        /// </summary>
        SettingPageViewModel Settings()
        {
            AccountsSteps.LogInStandalone(_app);
            return (SettingPageViewModel)AccountsSteps.ShowTab<SettingPage>(_app).BindingContext;
        }

        // Settings → a logger family's profiles.
        LoggerProfilesPage OpenProfiles(DeviceFamily family)
        {
            // A fresh login and Settings view model for each call, so the profile entry is picked
            // from the list as it stands now.
            var settings = Settings();
            // First throws if the Settings list has no entry for the family, so an unknown family
            // fails the test at once.
            _app.Tap(settings.ProfileSelectionCommand, settings.ProfileList.First(p => p.DeviceFamily == family));
            return _app.WaitForPage<LoggerProfilesPage>();
        }

        /// <summary>
        /// Reads every stored profile and keeps the one with this name in this family. The family
        /// is stored as an int, hence the cast. Single throws on no match or on a duplicate name,
        /// so the name rules are checked here as well.
        /// </summary>
        DeviceConfigurationProfile Row(string name, DeviceFamily family) =>
            _app.Resolve<ISqliteRepository<DeviceConfigurationProfile>>().GetAllRecords().Result
                .Single(p => p.ConfigurationName == name && p.DeviceFamily == (int)family);

        /// <summary>
        /// Each profile has exactly one sort-order row keyed by its id; Single fails on none or
        /// several.
        /// </summary>
        ProfileSortOrder SortRow(long profileId) =>
            _app.Resolve<ISqliteRepository<ProfileSortOrder>>().GetAllRecords().Result.Single(s => s.ProfileId == profileId);

        /// <summary>
        /// A snapshot of the titles in the order the list shows them; later changes to the list do
        /// not alter the array.
        /// </summary>
        static string[] Titles(LoggerProfilesPageViewModel vm) => vm.ProfileList.Select(p => p.Title).ToArray();

        [Fact]
        public void ProfilesOfAFamilyAreDisabledEnabledAndReordered()
        {
            // CX500 is the family whose seeded profiles the profile tests rely on.
            var page = OpenProfiles(DeviceFamily.CX500);
            var vm = (LoggerProfilesPageViewModel)page.BindingContext;
            Assert.Equal("CX500 logger profiles", vm.PageTitle);
            // Assert.Subset takes the superset first, so this passes if the three seeded names are
            // among the titles, whatever else is listed.
            Assert.Subset(Titles(vm).ToHashSet(), new[] { "Cold Chain", "CRT", "Frozen" }.ToHashSet());

            // Disable "CRT": saved inactive, listed after the active ones.
            _app.Tap(vm.DisableProfileCommand, vm.ProfileList.Single(p => p.Title == "CRT"));
            // Taken once so the sort row can be found by id while the profile's state keeps
            // changing.
            var crt = Row("CRT", DeviceFamily.CX500);
            // SkipWhile drops the leading active entries, so CRT must come after all of them and
            // be inactive. The flag must also be cleared in both the profile row and its sort row.
            // WaitFor is used because the save lands in the background.
            _app.WaitFor(() => vm.ProfileList.SkipWhile(p => p.IsActive).Any(p => p.Title == "CRT" && !p.IsActive)
                && !Row("CRT", DeviceFamily.CX500).IsActive && !SortRow(crt.Id).IsActive, "CRT listed as disabled and saved");

            // Enable it again.
            _app.Tap(vm.EnableProfileCommand, vm.ProfileList.Single(p => p.Title == "CRT"));
            // Enabling has to flip the same two stored flags back, not only the flag shown in the
            // list.
            _app.WaitFor(() => vm.ProfileList.Any(p => p.Title == "CRT" && p.IsActive)
                && Row("CRT", DeviceFamily.CX500).IsActive && SortRow(crt.Id).IsActive, "CRT enabled and saved");

            // Edit, drag the last profile to the top, Done: the order is saved and shown.
            _app.Tap(vm.EditCommand);
            // The list view is looked up by its XAML name to reach its rows and its drag call.
            var list = page.FindByName<SfListView>("loggerProfilesListView");
            var order = Titles(vm);
            // The rows can hold entries that are not profiles, so the first and last profile
            // positions are found by type rather than taken as 0 and Count-1.
            var rows = _app.OnMain(() => list.Rows.ToList());
            int first = rows.FindIndex(r => r is ProfileModel), last = rows.FindLastIndex(r => r is ProfileModel);
            // DragItem has to report success on the main thread; a refused drag fails here before
            // the order is checked.
            Assert.True(_app.OnMain(() => list.DragItem(last, first)));
            _app.Tap(vm.SaveCommand);
            // The last title is moved to the front. For example, [A, B, C, D] becomes Skip(3) =
            // [D] followed by Take(3) = [A, B, C], giving [D, A, B, C].
            var expected = order.Skip(order.Length - 1).Concat(order.Take(order.Length - 1)).ToArray();
            // Save must both show the new order and leave reordering mode.
            _app.WaitFor(() => Titles(vm).SequenceEqual(expected) && !vm.IsItemReorderingEnable, "the new order shown");
            // The stored SortIndex of each profile must equal its shown position, 0 to n-1, in the
            // new order.
            Assert.Equal(Enumerable.Range(0, expected.Length), expected.Select(t => SortRow(Row(t, DeviceFamily.CX500).Id).SortIndex));

            // Reset order puts the default order back.
            _app.Tap(vm.ResetOrderCommand);
            // Reset must set every profile's stored SortIndex to int.MaxValue rather than to a
            // position; the test treats that as the default order.
            _app.WaitFor(() => expected.All(t => SortRow(Row(t, DeviceFamily.CX500).Id).SortIndex == int.MaxValue), "the order reset");
        }

        /// <summary>
        /// Waits until the editor page is on screen. The same call serves creating, editing and
        /// copying a profile.
        /// </summary>
        AddLoggerProfilesPageViewModel Editor() =>
            (AddLoggerProfilesPageViewModel)_app.WaitForPage<AddLoggerProfilesPage>().BindingContext;

        // The user types into the editor's rows: a name, and each alarm switched on with its limit
        // (null: switched off).
        void Fill(AddLoggerProfilesPageViewModel editor, string name, string high, string low) => _app.OnMain(() =>
        {
            ((NameViewCellViewModel)editor.ContextList["LoggerName"]).Value = name;
            // High and low go through the same steps; the keys are the editor's row names in
            // ContextList.
            foreach (var (field, limit) in new[] { ("TempHighAlarm", high), ("TempLowAlarm", low) })
            {
                // The cast throws if the row is missing or of another kind, so a wrongly named row
                // fails at once.
                var alarm = (AlarmViewCellViewModel)editor.ContextList[field];
                // A null limit switches that alarm off, and the null value is stored alongside.
                alarm.IsAlarmEnabled = limit != null;
                alarm.AlarmValue = limit;
            }
        });

        /// <summary>
        /// Exactly one alarm configuration per profile; Single fails if a save creates a second
        /// one.
        /// </summary>
        DeviceAlarmConfig AlarmRow(long profileId) =>
            _app.Resolve<ISqliteRepository<DeviceAlarmConfig>>().GetAllRecords().Result.Single(a => a.DeviceConfigProfileId == profileId);

        [Fact]
        public void ACustomProfileIsCreatedEditedAndDeleted()
        {
            // The user works in °F (Settings → units); limits are stored in °C.
            Settings();
            // The view model returned by Settings() is not needed here; the page is fetched again
            // so its IsUs switch can be toggled like a user would.
            Toggle(AccountsSteps.ShowTab<SettingPage>(_app), "IsUs", true);
            var vm = (LoggerProfilesPageViewModel)OpenProfiles(DeviceFamily.CX500).BindingContext;
            _app.Tap(vm.AddProfileCommand);
            // Opened from AddProfileCommand, so the title reads Create rather than Edit.
            var editor = Editor();
            Assert.Equal("Create CX500 logger profile", editor.PageTitle);

            // Name, a 1-minute interval from the interval popup, alarms 35.6..46.4 °F; Save.
            Fill(editor, "Vaccine Fridge", "46.4", "35.6");
            // Tapping the interval row opens the time popup. Its SelectedTime is set on the main
            // thread, and its Save closes it.
            _app.Tap(((LoggingIntervalViewCellViewModel)editor.ContextList["LoggingInterval"]).LoggingIntervalTapped);
            var interval = (TimeIntervalPopupViewModel)_app.WaitForPage<TimeIntervalPopup>().BindingContext;
            _app.OnMain(() => interval.SelectedTime = System.TimeSpan.FromMinutes(1));
            _app.Tap(interval.SaveCommand);
            // Start: "Fixed delay" from the start options, 10 minutes from the delay popup.
            var start = (StartOptionViewCellViewModel)editor.ContextList["StartOption"];
            _app.Tap(start.StartViewCellTapped);
            var options = (OptionSelectionPopupViewModel)_app.WaitForPage<OptionSelectionPopup>().BindingContext;
            // Picking "Fixed delay" opens a second time popup for the delay, with no separate
            // confirmation step.
            _app.Tap(options.ItemSelectedCommand, options.Options.Single(o => o.Option == "Fixed delay"));
            var delay = (TimeIntervalPopupViewModel)_app.WaitForPage<TimeIntervalPopup>().BindingContext;
            _app.OnMain(() => delay.SelectedTime = System.TimeSpan.FromMinutes(10));
            _app.Tap(delay.SaveCommand);
            // After the delay popup closes, the editor must be the page shown again before its
            // Save is tapped.
            Assert.IsType<AddLoggerProfilesPage>(_app.WaitForPage<AddLoggerProfilesPage>());
            _app.Tap(editor.SaveCommand);
            // Waits for both the return to the list and the new entry, since the save completes in
            // the background.
            _app.WaitFor(() => _app.ShownPage is LoggerProfilesPage && vm.ProfileList.Any(p => p.Title == "Vaccine Fridge"), "the new profile listed");

            var profile = Row("Vaccine Fridge", DeviceFamily.CX500);
            Assert.True(profile.IsUserDefinedConfig && profile.IsActive);
            // 1 minute is stored as 60 seconds, and a 10-minute delay as 600 seconds with the
            // after-delay start option; the tuple compares all three at once.
            Assert.Equal((60L, (int)StartLoggingOption.START_AFTER_DELAY, 600L), (profile.LoggingIntervalSeconds, profile.StartLoggingOption, profile.DelayStartSeconds.Value));
            var alarm = AlarmRow(profile.Id);
            Assert.Equal("Temperature", alarm.MeasurementType);
            // Limits are stored in °C: (46.4 − 32) × 5 / 9 = 8 and (35.6 − 32) × 5 / 9 = 2,
            // compared to 6 decimal places.
            Assert.Equal(8, alarm.HighAlarmLimit.Value, 6);
            Assert.Equal(2, alarm.LowAlarmLimit.Value, 6);
            // The sort row carries its own user-defined flag, set when the profile is created.
            Assert.True(SortRow(profile.Id).IsUserDefinedProfile);

            // Edit: tap it, raise the high alarm to 50 °F, Save: the same rows change.
            _app.Tap(vm.EditLoggerProfileCommand, vm.ProfileList.Single(p => p.Title == "Vaccine Fridge"));
            editor = Editor();
            Assert.Equal("Edit CX500 logger profile", editor.PageTitle);
            // OnAppearing loads the stored profile in the background; a user's Save comes later.
            var loaded = typeof(AddLoggerProfilesPageViewModel).GetField("_deviceConfigurationProfile", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            // Filling the rows before the background load has finished would let the load
            // overwrite them. Waiting until the private field is set makes sure the user's values
            // win.
            _app.WaitFor(() => loaded.GetValue(editor) != null, "the stored profile loaded");
            // The stored 8 °C is shown back as 46.4 °F, because the IsUs setting is still on.
            Assert.Equal("46.4", ((AlarmViewCellViewModel)editor.ContextList["TempHighAlarm"]).AlarmValue);
            Fill(editor, "Vaccine Fridge", "50", "35.6");
            _app.Tap(editor.SaveCommand);
            // 50 °F is (50 − 32) × 5 / 9 = 10 °C. The edit must update the existing alarm row of
            // the same profile id, within 1e-6.
            _app.WaitFor(() => _app.ShownPage is LoggerProfilesPage && System.Math.Abs(AlarmRow(profile.Id).HighAlarmLimit.Value - 10) < 1e-6, "the edit saved");
            // The interval was not touched by the edit and must stay at 60 seconds.
            Assert.Equal(60, Row("Vaccine Fridge", DeviceFamily.CX500).LoggingIntervalSeconds);

            // Delete it: the profile row and its own sort-order row are gone, the others' stay.
            var sorts = _app.Resolve<ISqliteRepository<ProfileSortOrder>>();
            // The other sort rows' ids are taken in repository order, so the check after the
            // delete also requires their order to be unchanged.
            var othersSorted = sorts.GetAllRecords().Result.Select(s => s.ProfileId).Where(id => id != profile.Id).ToList();
            _app.Tap(vm.DeleteProfileCommand, vm.ProfileList.Single(p => p.Title == "Vaccine Fridge"));
            _app.WaitFor(() => vm.ProfileList.All(p => p.Title != "Vaccine Fridge"), "the profile gone from the list");
            // The profile row itself is gone from storage, not only from the list.
            Assert.DoesNotContain(_app.Resolve<ISqliteRepository<DeviceConfigurationProfile>>().GetAllRecords().Result, p => p.Id == profile.Id);
            Assert.Equal(othersSorted, sorts.GetAllRecords().Result.Select(s => s.ProfileId));
        }

        [Fact]
        public void AProfileIsCopiedUnderANewName()
        {
            // Copies a seeded profile so the source's stored values are known to the family.
            var vm = (LoggerProfilesPageViewModel)OpenProfiles(DeviceFamily.CX500).BindingContext;
            _app.Tap(vm.CopyProfileCommand, vm.ProfileList.Single(p => p.Title == "Cold Chain"));
            var copy = (CopyProfilePopupViewModel)_app.WaitForPage<CopyProfilePopup>().BindingContext;
            // The new name is set on the main thread before Save, which closes the popup and opens
            // the editor.
            _app.OnMain(() => copy.CopyProfileName = "Cold Chain Copy");
            _app.Tap(copy.SaveCommand);

            // The editor opens on the copy: the source's values under the new name; Save.
            var editor = Editor();
            // The editor is filled from the source, with the new name in place of the old one.
            Assert.Equal("Cold Chain Copy", ((NameViewCellViewModel)editor.ContextList["LoggerName"]).Value);
            _app.Tap(editor.SaveCommand);
            // Both titles must be listed: the copy is added, and the source stays.
            _app.WaitFor(() => _app.ShownPage is LoggerProfilesPage && new[] { "Cold Chain", "Cold Chain Copy" }.All(Titles(vm).Contains), "the copy listed");

            var source = Row("Cold Chain", DeviceFamily.CX500);
            var copied = Row("Cold Chain Copy", DeviceFamily.CX500);
            // A copy counts as user-defined even though its source is a seeded profile.
            Assert.True(copied.IsUserDefinedConfig && !source.IsUserDefinedConfig);
            Assert.Equal((source.LoggingIntervalSeconds, source.StartLoggingOption), (copied.LoggingIntervalSeconds, copied.StartLoggingOption));
            // The alarm limits pass through the editor's unit display, so they are compared to 2
            // decimal places rather than exactly.
            Assert.Equal(AlarmRow(source.Id).HighAlarmLimit.Value, AlarmRow(copied.Id).HighAlarmLimit.Value, 2);
            Assert.Equal(AlarmRow(source.Id).LowAlarmLimit.Value, AlarmRow(copied.Id).LowAlarmLimit.Value, 2);

            // The copy is deleted so later tests find only the seeded profiles under these names.
            _app.Tap(vm.DeleteProfileCommand, vm.ProfileList.Single(p => p.Title == "Cold Chain Copy"));
            _app.WaitFor(() => vm.ProfileList.All(p => p.Title != "Cold Chain Copy"), "the copy deleted");
        }

        [Fact]
        public void AProfileNeedsANameAndLowBelowHigh()
        {
            var vm = (LoggerProfilesPageViewModel)OpenProfiles(DeviceFamily.CX500).BindingContext;
            // The stored profile count taken before; every refusal below must leave it unchanged.
            var before = _app.Resolve<ISqliteRepository<DeviceConfigurationProfile>>().GetNumberOfRecords().Result;

            // The copy popup refuses a blank name and a name the family has (each time it closes,
            // the message shows over the list).
            foreach (var (name, message) in new[] { ("  ", "CopyProfileEmptyTextValidation"), ("crt", "ProfileWithSameNameValidation") })
            {
                _app.Tap(vm.CopyProfileCommand, vm.ProfileList.Single(p => p.Title == "Frozen"));
                var copy = (CopyProfilePopupViewModel)_app.WaitForPage<CopyProfilePopup>().BindingContext;
                _app.OnMain(() => copy.CopyProfileName = name);
                _app.Tap(copy.SaveCommand);
                // The dialog must show the text AccountsSteps.Text gives for the key. After Ok,
                // the profiles list must be shown again before the next round.
                _app.Answer(_app.WaitForDialog(AccountsSteps.Text(message)), "Ok");
                _app.WaitForPage<LoggerProfilesPage>();
            }

            // The editor refuses a blank name, and a low alarm equal to the high one.
            _app.Tap(vm.AddProfileCommand);
            var editor = Editor();
            // The alarms are valid here, so only the name rule can refuse the save.
            Fill(editor, "", "40", "35");
            _app.Tap(editor.SaveCommand);
            _app.Answer(_app.WaitForDialog(AccountsSteps.Text("ConfigNameValidationMessage")), "Ok");
            // 40 and 40 are equal: the low limit must be strictly below the high one.
            Fill(editor, "Equal Limits", "40", "40");
            _app.Tap(editor.SaveCommand);
            _app.Answer(_app.WaitForDialog(AccountsSteps.Text("HighAndLowAlarmValidation")), "Ok");
            // A refused save keeps the editor open and writes no row.
            Assert.IsType<AddLoggerProfilesPage>(_app.ShownPage);
            Assert.Equal(before, _app.Resolve<ISqliteRepository<DeviceConfigurationProfile>>().GetNumberOfRecords().Result);
            // Leaves the editor through the navigation service, on the main thread, without
            // saving.
            _app.OnMain(() => _app.Resolve<OnsetApp.UI.Interfaces.INavigationService>().NavigateBack());
            _app.WaitForPage<LoggerProfilesPage>();

            // A CX450 profile's RH limit that is not a number ("-" on the decimal keypad) is refused.
            vm = (LoggerProfilesPageViewModel)OpenProfiles(DeviceFamily.CX450).BindingContext;
            _app.Tap(vm.AddProfileCommand);
            editor = Editor();
            Fill(editor, "Humid Store", "40", "35");
            _app.OnMain(() =>
            {
                var rh = (AlarmViewCellViewModel)editor.ContextList["RhHighAlarm"];
                rh.IsAlarmEnabled = true;
                rh.AlarmValue = "-";
            });
            _app.Tap(editor.SaveCommand);
            _app.Answer(_app.WaitForDialog(AccountsSteps.Text("RHHighAlarmValidation")), "Ok");
            Assert.Equal(before, _app.Resolve<ISqliteRepository<DeviceConfigurationProfile>>().GetNumberOfRecords().Result);
            _app.OnMain(() => _app.Resolve<OnsetApp.UI.Interfaces.INavigationService>().NavigateBack());
            _app.WaitForPage<LoggerProfilesPage>();
        }

        // The user picks the option that reads text in the option popup the command opens.
        void Pick(System.Windows.Input.ICommand command, string text)
        {
            _app.Tap(command);
            var popup = (OptionSelectionPopupViewModel)_app.WaitForPage<OptionSelectionPopup>().BindingContext;
            _app.Tap(popup.ItemSelectedCommand, popup.Options.Single(o => o.Option == text));
            _app.Tap(popup.SaveCommand);
            _app.WaitFor(() => !(_app.ShownPage is OptionSelectionPopup), "the option popup to close");
        }

        /// <summary>
        /// Searches all descendants of the page on the main thread. First throws if no view of type
        /// T has that AutomationId.
        /// </summary>
        T Control<T>(Page page, string automationId) where T : View =>
            _app.OnMain(() => page.Descendants().OfType<T>().First(v => v.AutomationId == automationId));

        /// <summary>
        /// Setting IsToggled runs the same bindings and handlers as a tap on the switch.
        /// </summary>
        void Toggle(Page page, string automationId, bool on) => _app.OnMain(() => Control<Switch>(page, automationId).IsToggled = on);

        // The user taps a radio button of a group.
        void Choose(Page page, string automationId) => _app.OnMain(() => Control<RadioButton>(page, automationId).IsChecked = true);

        /// <summary>
        /// Read on the main thread, like every access to a view.
        /// </summary>
        bool Checked(Page page, string automationId) => _app.OnMain(() => Control<RadioButton>(page, automationId).IsChecked);

        // The environment picker's row is shown.
        bool EnvironmentPickerShown(Page page) => _app.OnMain(() => ((View)Control<Picker>(page, "EnvironmentPicker").Parent).IsVisible);

        // Logging on as the user turns it on: the switch, then Yes in the confirmation.
        void TurnLoggingOn(SettingPageViewModel settings, SettingPage page)
        {
            if (settings.EnableLogging)
                return;
            _app.OnMain(() => Control<Switch>(page, "EnableLogging").IsToggled = true);
            _app.Answer(_app.WaitForDialog(OnsetApp.UI.Resources.AppResources.MessageEnableLoggingMesssage), "Yes");
            // Waits on the stored preference rather than the switch, because the change is applied
            // after the Yes.
            _app.WaitFor(() => OnsetApp.UI.Utilities.Preferences.EnableLogging, "logging on");
        }

        [Fact]
        public void SettingsAreStoredAndReadBackAfterARestart()
        {
            var settings = Settings();
            var page = AccountsSteps.ShowTab<SettingPage>(_app);
            // The time zones load in the background; picking one before they are listed would find
            // no option.
            _app.WaitFor(() => settings.TimeZones.Any(z => (string)z.Value == "Asia/Tokyo"), "the time zones");
            Toggle(page, "IsUs", false);
            // One report format at a time: XLSX chosen, PDF reads off.
            Choose(page, "IsDefaultReportFormatAsXlsx");
            // Choosing XLSX must uncheck PDF in the same radio group.
            Assert.False(Checked(page, "IsDefaultReportFormatAsPdf"));
            Toggle(page, "UseSystemTimeZone", false);
            Toggle(page, "IsDefaultPasskeyEnabled", true);
            _app.OnMain(() => Control<Entry>(page, "DefaultPassKey").Text = "4321");
            // A standalone user gets no environment picker.
            Assert.False(EnvironmentPickerShown(page));
            Pick(settings.ShowTimezoneOptionsCommand, "Asia/Tokyo");
            Pick(settings.SetDailyCheckCommand, AccountsSteps.Text("LabelTwiceDaily"));
            Pick(settings.SetReportSharingOptionCommand, AccountsSteps.Text("LabelAutomaticEmail"));
            // The e-mail entry appears only once automatic e-mail sharing is chosen, so
            // DefaultEmail is filled after the Pick.
            Assert.True(settings.IsEmailSettingVisible);
            _app.OnMain(() => Control<Entry>(page, "DefaultEmail").Text = "qa@example.com");
            TurnLoggingOn(settings, page);

            _app.Restart();
            var after = _app.Resolve<SettingPageViewModel>();
            // A new view model after the restart, so every value below is read from storage and
            // not kept in memory.
            Assert.NotSame(settings, after);
            Assert.False(after.IsUs);
            Assert.True(after.IsDefaultReportFormatAsXlsx && !after.IsDefaultReportFormatAsPdf);
            Assert.False(after.UseSystemTimeZone);
            Assert.Equal("Asia/Tokyo", after.SelectedTimezoneId);
            Assert.Equal(AccountsSteps.Text("LabelAutomaticEmail"), after.CurrentReportSharingOption);
            // DefaultEmail is a validated field; its Value holds the text.
            Assert.Equal("qa@example.com", after.DefaultEmail.Value);
            Assert.True(after.IsDefaultPasskeyEnabled);
            Assert.Equal("4321", after.DefaultPassKey);
            Assert.True(after.EnableLogging);
            // The daily check choice is read only in OnAppearing, so it is called before
            // SelectedDailyCheck is checked.
            _app.OnMain(after.OnAppearing);
            Assert.Equal(AccountsSteps.Text("LabelTwiceDaily"), after.SelectedDailyCheck);
            // Logging runs again after the restart: the app's log lines go to the log file.
            var logFolder = _app.Resolve<OnsetApp.UI.Interfaces.ILogService>().GetLogFolderPath();
            // Any non-empty file in the log folder is enough to show that logging resumed after
            // the start.
            _app.WaitFor(() => System.IO.Directory.GetFiles(logFolder).Any(f => new System.IO.FileInfo(f).Length > 0), "the log file written");

            // A cloud user has the environment picker, on the environment in use.
            AccountsSteps.LogInCloud(_app);
            page = AccountsSteps.ShowTab<SettingPage>(_app);
            Assert.True(EnvironmentPickerShown(page));
            // The picker's selected item must be the environment whose Type matches the stored
            // current environment.
            Assert.Equal(OnsetApp.UI.Utilities.Preferences.CurrentEnvironment, (int)_app.OnMain(() => ((OnsetApp.UI.Models.ServerEnvironment)Control<Picker>(page, "EnvironmentPicker").SelectedItem).Type));

            // Back to the defaults the other tests start from.
            Settings();
            page = AccountsSteps.ShowTab<SettingPage>(_app);
            Toggle(page, "IsUs", true);
            Choose(page, "IsDefaultReportFormatAsPdf");
            Toggle(page, "UseSystemTimeZone", true);
            Toggle(page, "IsDefaultPasskeyEnabled", false);
            // Uses the post-restart view model's commands, which act on the Settings page now
            // shown.
            Pick(after.SetDailyCheckCommand, AccountsSteps.Text("LabelNever"));
            Pick(after.SetReportSharingOptionCommand, AccountsSteps.Text("LabelOfferAllOptions"));
        }

        /// <summary>
        /// Casts to the Android implementation to reach its list of scheduled notifications and its
        /// received taps; any other implementation throws here.
        /// </summary>
        OnsetApp.UI.Droid.Services.AndroidNotificationManager Notifications() =>
            (OnsetApp.UI.Droid.Services.AndroidNotificationManager)_app.Resolve<OnsetApp.UI.Interfaces.INotificationManager>();

        /// <summary>
        /// Waits for the reminder page so its view model can be set directly.
        /// </summary>
        SetReminderViewModel OpenReminders(SettingPageViewModel settings)
        {
            _app.Tap(settings.SetReminderCommand);
            return (SetReminderViewModel)_app.WaitForPage<SetReminderPage>().BindingContext;
        }

        [Fact]
        public void DailyCheckRemindersAreScheduledAndANotificationTapReachesTheApp()
        {
            var settings = Settings();
            var reminders = OpenReminders(settings);
            _app.OnMain(() =>
            {
                reminders.IsMorningReminderSet = true;
                reminders.MorningReminderTime = new System.TimeSpan(8, 30, 0);
                reminders.IsAfternoonReminderSet = true;
                reminders.AfternoonReminderTime = new System.TimeSpan(15, 0, 0);
            });
            _app.Tap(reminders.SaveCommand);
            // Settings shows each set reminder as a 12-hour time, joined by " | ".
            _app.WaitFor(() => _app.ShownPage is SettingPage && settings.ReminderTime == "08:30 AM | 03:00 PM", "the reminders shown in Settings");

            // The preferences keep the ids of scheduled reminders. Single requires exactly one
            // morning id and one afternoon id, and then exactly one notification with each id.
            var morning = Notifications().Notifications.Single(n => n.Id == Helpers.AppPreferences.ScheduledMorningReminders.Single());
            var afternoon = Notifications().Notifications.Single(n => n.Id == Helpers.AppPreferences.ScheduledAfternoonReminders.Single());
            // Each reminder repeats, and fires at the chosen time of day with its own message.
            Assert.Equal((AccountsSteps.Text("MorningReminderMessage"), true, new System.TimeSpan(8, 30, 0)), (morning.Message, morning.Repeat, morning.NotifyTime.Value.TimeOfDay));
            Assert.Equal((AccountsSteps.Text("AfternoonReminderMessage"), true, new System.TimeSpan(15, 0, 0)), (afternoon.Message, afternoon.Repeat, afternoon.NotifyTime.Value.TimeOfDay));
            // The next firing must be no earlier than now and at most one day ahead.
            Assert.InRange(morning.NotifyTime.Value, System.DateTime.Now, System.DateTime.Now.AddDays(1));

            // The afternoon reminder switched off: its notification is cancelled, the morning one stays.
            reminders = OpenReminders(settings);
            // Reopening shows the stored state, so the afternoon reminder still reads as set.
            Assert.True(reminders.IsAfternoonReminderSet);
            _app.OnMain(() => reminders.IsAfternoonReminderSet = false);
            _app.Tap(reminders.SaveCommand);
            _app.WaitFor(() => _app.ShownPage is SettingPage && settings.ReminderTime == "08:30 AM", "the morning reminder alone");
            // Switching one reminder off cancels only that notification.
            Assert.DoesNotContain(Notifications().Notifications, n => n.Id == afternoon.Id);
            Assert.Contains(Notifications().Notifications, n => n.Id == morning.Id);

            // The user taps the notification: the phone hands its intent to the running activity.
            var tap = new Android.Content.Intent(Android.Content.Intent.ActionMain)
                .PutExtra("title", morning.Title).PutExtra("message", morning.Message);
            _app.Phone.CallActivityOnNewIntent(_app.Activity, tap);
            // The running app records the pair it received from the intent.
            Assert.Contains((morning.Title, morning.Message), Notifications().Received);

            // The app was closed: the tap starts MainActivity with the intent.
            _app.Restart(intent: tap);
            // Exactly one entry is required: after the restart only the tap that started the app
            // is recorded.
            Assert.Equal(new[] { (morning.Title, morning.Message) }, Notifications().Received);
        }

        [Fact]
        public void ADarkThemeRecreatesTheActivity()
        {
            Settings();
            var page = AccountsSteps.ShowTab<SettingPage>(_app);
            // The activity is held from before the toggle, and its theme and state are checked
            // afterwards.
            var activity = _app.Activity;
            Assert.Equal(InTempX.Droid.Resource.Style.Splash_Light, activity.ThemeResId);
            _app.OnMain(() => Control<Switch>(page, "ThemeMode").IsToggled = true);
            _app.WaitFor(() => activity.ThemeResId == InTempX.Droid.Resource.Style.Splash_Dark, "the activity recreated dark");
            // The dark theme must also be stored as the current theme preference.
            Assert.Equal(OnsetApp.BL.Messages.Theme.Dark, OnsetApp.UI.Utilities.Preferences.CurrentTheme);
            // The activity must be resumed again after the theme change.
            Assert.Equal(Android.App.ActivityState.Resumed, activity.State);

            // Back to light, from the new Settings page.
            page = AccountsSteps.ShowTab<SettingPage>(_app);
            // The new Settings page must show the stored dark theme before it is switched back.
            Assert.True(Control<Switch>(page, "ThemeMode").IsToggled);
            _app.OnMain(() => Control<Switch>(page, "ThemeMode").IsToggled = false);
            _app.WaitFor(() => activity.ThemeResId == InTempX.Droid.Resource.Style.Splash_Light, "the activity recreated light");
        }

        [Fact]
        public void AnIncompleteSharingEmailIsRefused()
        {
            var settings = Settings();
            var entry = Control<Entry>(AccountsSteps.ShowTab<SettingPage>(_app), "DefaultEmail");
            // An address with nothing after "@" is invalid, with exactly one error message.
            _app.OnMain(() => entry.Text = "x@");
            Assert.False(settings.DefaultEmail.IsValid);
            Assert.Equal(new[] { AccountsSteps.Text("InvalidEmailErrorMsg") }, settings.DefaultEmail.Errors);
            _app.OnMain(() => entry.Text = "x@example.com");
            Assert.True(settings.DefaultEmail.IsValid);
            // The entry is emptied again so later tests start without an address.
            _app.OnMain(() => entry.Text = "");
        }

        [Fact]
        public void TheAppsLogsAreZippedAndMailedToSupport()
        {
            var settings = Settings();
            var page = AccountsSteps.ShowTab<SettingPage>(_app);
            // The share button depends on logging being on.
            TurnLoggingOn(settings, page);
            _app.WaitFor(() => settings.IsShareLogsWithOnsetButtonOn, "the share logs button");
            // Only mails composed after this count are looked at, since earlier tests may have
            // composed some.
            var sent = Xamarin.Essentials.Email.Composed.Count;
            _app.Tap(settings.ShareLogsWithOnsetCommand);
            _app.WaitFor(() => Xamarin.Essentials.Email.Composed.Count > sent, "the mail with the logs");

            var mail = Xamarin.Essentials.Email.Composed.Last();
            Assert.Equal("Application log files", mail.Subject);
            Assert.Equal(new[] { "loggerhelp@support.example" }, mail.To);
            // Exactly one attachment, a zip file with a fixed name.
            var zip = mail.Attachments.Single().FullPath;
            Assert.Equal("InTempLogs.zip", System.IO.Path.GetFileName(zip));
            using (var archive = System.IO.Compression.ZipFile.OpenRead(zip))
                Assert.Contains(archive.Entries, e => e.Name.StartsWith("Log_") && e.Length > 0);
            Assert.True(settings.ShouldEnableShareWithOnset);
        }

        [Fact]
        public void HiddenDeveloperSettingsSetTheSdkModeAndMockBleAndShareTheDatabase()
        {
            var settings = Settings();
            var page = AccountsSteps.ShowTab<SettingPage>(_app);
            // Hidden until the fifth tap on the About header.
            for (int tap = 1; tap <= 4; tap++)
                _app.Tap(settings.DeveloperModeCommand);
            Assert.False(settings.IsDeveloperSettingVisible);
            _app.Tap(settings.DeveloperModeCommand);
            Assert.True(settings.IsDeveloperSettingVisible);

            // SDK mode "all loggers": stored, the user is told to restart; then back to CX, the default.
            Assert.Equal(LorraVex.SDKMode.CX, Helpers.AppPreferences.CurrentSdkMode);
            Choose(page, "SdkModeAll");
            // Each change of SDK mode asks for Ok, because the mode is applied only from the next
            // start.
            _app.Answer(_app.WaitForDialog(AccountsSteps.Text("MessageRestartAppToUpdateSdkMode")), "Ok");
            Assert.Equal(LorraVex.SDKMode.All, Helpers.AppPreferences.CurrentSdkMode);
            Assert.False(Checked(page, "SdkModeCx"));
            Choose(page, "SdkModeCx");
            _app.Answer(_app.WaitForDialog(AccountsSteps.Text("MessageRestartAppToUpdateSdkMode")), "Ok");
            Assert.Equal(LorraVex.SDKMode.CX, Helpers.AppPreferences.CurrentSdkMode);

            // Mock BLE off and on again: stored for the next start, which the message asks for.
            Toggle(page, "MockBle", false);
            _app.Answer(_app.WaitForDialog("Native"), "Ok");
            Assert.False(OnsetApp.UI.Utilities.Preferences.UseMockImplementation);
            Toggle(page, "MockBle", true);
            _app.Answer(_app.WaitForDialog("Mock"), "Ok");
            Assert.True(OnsetApp.UI.Utilities.Preferences.UseMockImplementation);

            // "Share ITX DB": the app's database file goes to the share sheet.
            var shared = Xamarin.Essentials.Share.Requests.Count;
            // The tool is found by its label; Single fails if none or more than one has it.
            var tool = settings.CustomTools.Single(t => t.ToolName == "Share ITX DB");
            // The tool's command takes the tool itself as its parameter.
            _app.Tap(tool.Action, tool);
            _app.WaitFor(() => Xamarin.Essentials.Share.Requests.Count > shared, "the database shared");
            var file = Xamarin.Essentials.Share.Requests.Last().File.FullPath;
            // The shared file's name must match the database name the app service reports, and the
            // file must lie under the app's data folder.
            Assert.Equal(LorraVex.NorsaFen.Current.GetInstance<LorraVex.Common.ITelnotroAppService>().LocalDatabaseName, System.IO.Path.GetFileName(file));
            Assert.StartsWith(_app.DataFolder, file);

            // The other developer rows are kept after a restart; then back to off.
            foreach (var row in DeveloperRows)
                Toggle(page, row, true);
            // The chunk size is typed as text and read back as a number after the restart.
            _app.OnMain(() => Control<Entry>(page, "UploadDataChunkSize").Text = "500");
            _app.Restart();
            settings = Settings();
            Assert.True(settings.IsVerboseLoggingMode && settings.CompressUploadData && settings.FilterOutDuplicateData && settings.UploadInChunks && settings.IsDebugExport);
            Assert.Equal(500, settings.UploadDataChunkSize);
            // The developer settings are hidden again after a restart, so they are reopened with
            // five taps before the rows are switched off.
            page = DeveloperSettings(settings);
            foreach (var row in DeveloperRows)
                Toggle(page, row, false);
            // "0" puts the chunk size back for later tests.
            _app.OnMain(() => Control<Entry>(page, "UploadDataChunkSize").Text = "0");
        }

        // The settings page with its developer settings shown (five taps on the About header).
        SettingPage DeveloperSettings(SettingPageViewModel settings)
        {
            var page = AccountsSteps.ShowTab<SettingPage>(_app);
            for (int tap = 1; tap <= 5; tap++)
                _app.Tap(settings.DeveloperModeCommand);
            return page;
        }

        // The SDK mode chosen in the developer settings, then the app started again.
        void RestartInSdkMode(string automationId)
        {
            _app.Restart();
            var page = DeveloperSettings(Settings());
            Choose(page, automationId);
            _app.Answer(_app.WaitForDialog(AccountsSteps.Text("MessageRestartAppToUpdateSdkMode")), "Ok");
            _app.Restart();
            AccountsSteps.LogInStandalone(_app);
        }

        // The SDK runs in the mode chosen from the next start on: MX takes none of the mock loggers
        // (all CX), All takes them all again.
        [Fact]
        public void TheScanRunsInTheSdkModeChosenAfterARestart()
        {
            RestartInSdkMode("SdkModeMx");
            Assert.Equal(LorraVex.SDKMode.MX, LorraVex.NorsaFen.Current.SDKMode);
            // An empty list cannot be waited for, so the scan gets three seconds before the list
            // is checked.
            System.Threading.Thread.Sleep(3000);
            Assert.Empty(_app.OnMain(() => _app.Loggers().FilteredDevices.ToList()));

            RestartInSdkMode("SdkModeAll");
            // Under All, all five mock loggers are listed.
            _app.WaitFor(() => _app.Loggers().FilteredDevices.Count == 5, "five loggers listed");
            // CX is chosen again for the tests that follow; it takes effect from the next start.
            Choose(AccountsSteps.ShowTab<SettingPage>(_app), "SdkModeCx");
            _app.Answer(_app.WaitForDialog(AccountsSteps.Text("MessageRestartAppToUpdateSdkMode")), "Ok");
        }

        // With logging turned off (which clears the logs), sharing the logs after a restart says
        // there are none and mails nothing.
        [Fact]
        public void SharingLogsWithNoneSaysSoAndMailsNothing()
        {
            var settings = Settings();
            var page = AccountsSteps.ShowTab<SettingPage>(_app);
            TurnLoggingOn(settings, page);
            // Turning logging off asks for confirmation; after Yes the stored preference must read
            // off.
            Toggle(page, "EnableLogging", false);
            _app.Answer(_app.WaitForDialog(OnsetApp.UI.Resources.AppResources.MessageShareWithTechnicalSupport), "Yes");
            _app.WaitFor(() => !OnsetApp.UI.Utilities.Preferences.EnableLogging, "logging off");

            _app.Restart();
            settings = Settings();
            var sent = Xamarin.Essentials.Email.Composed.Count;
            // Toasts shown earlier are counted so that WaitForToast waits for a new one.
            var toasts = AccountsSteps.Toasts(_app).Count;
            _app.Tap(settings.ShareLogsWithOnsetCommand);
            AccountsSteps.WaitForToast(_app, OnsetApp.UI.Resources.AppResources.MessageNoLogsPresent, toasts);
            // No mail is composed when there are no logs.
            Assert.Equal(sent, Xamarin.Essentials.Email.Composed.Count);
        }

        /// <summary>
        /// These automation ids match the names of the view model flags checked after the restart.
        /// </summary>
        static readonly string[] DeveloperRows = { "IsVerboseLoggingMode", "CompressUploadData", "FilterOutDuplicateData", "UploadInChunks", "IsDebugExport" };
    }
}
