/*
 * Assembles the settings screen as one scroll view of headers and rows, built by small factory
 * methods in the order they appear on screen. Every binding is set by a path string, so nothing
 * resolves until the page gets its BindingContext. Captions come from Translate once, at build
 * time, as plain text. The profile and tool rows are built from templates: they reuse Row with no
 * caption and bind the caption label themselves.
 */
using System;
using InTempX.Helpers;
using Xamarin.Forms;

namespace InTempX.Pages
{
    /// <summary>
    /// The settings page's content, built in code as UserInfoPage does: each row binds to
    /// SettingPageViewModel, and the switches that need more than a binding call the handlers of
    /// SettingPage.xaml.cs (theme, logging, diagnostics sharing, VFC in CSV, the passkey entry).
    /// </summary>
    public partial class SettingPage : ContentPage
    {
        /// <summary>
        /// This is the only control kept in a field. It gets no binding or handler here, so other
        /// members of the class work with it directly.
        /// </summary>
        private Switch ThemeMode;

        /// <summary>
        /// Rows are added in display order. The developer block goes last and stays in the tree,
        /// hidden until IsDeveloperSettingVisible is true.
        /// </summary>
        private void InitializeComponent()
        {
            SetDynamicResource(BackgroundColorProperty, "BackgroundColor4");
            var root = new StackLayout { Spacing = 0, Padding = new Thickness(0, 0, 0, 20) };

            // Five taps on the first header show the developer settings (DeveloperModeCommand).
            var developerHeader = Header("LabelAbout");
            var developerTap = new TapGestureRecognizer();
            developerTap.SetBinding(TapGestureRecognizer.CommandProperty, "DeveloperModeCommand");
            developerHeader.GestureRecognizers.Add(developerTap);
            root.Children.Add(developerHeader);
            root.Children.Add(Row("LabelAboutInTemp", null, "AboutCommand"));
            root.Children.Add(Row("LabelAccounts", null, "SwitchAccountCommand", "IsInTempConnectUser"));

            ThemeMode = new Switch { AutomationId = "ThemeMode" };
            root.Children.Add(Row("LabelDarkTheme", ThemeMode));
            root.Children.Add(Row("LabelUseFahrenheit", BoundSwitch("IsUs")));

            root.Children.Add(Header("LabelProfiles"));
            var profiles = new StackLayout { Spacing = 0 };
            BindableLayout.SetItemTemplate(profiles, new DataTemplate(() =>
            {
                var row = Row(null, null, "BindingContext.ProfileSelectionCommand", source: this);
                ((Label)row.Children[0]).SetBinding(Label.TextProperty, "DisplayValue");
                ((TapGestureRecognizer)row.GestureRecognizers[0]).SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
                return row;
            }));
            profiles.SetBinding(BindableLayout.ItemsSourceProperty, "ProfileList");
            root.Children.Add(profiles);

            root.Children.Add(Header("LabelReports"));
            root.Children.Add(Row("LabelDefaultReportFormat", null));
            root.Children.Add(Row("LabelPdfReport", Choice("ReportFormat", "IsDefaultReportFormatAsPdf")));
            root.Children.Add(Row("LabelXlsxReport", Choice("ReportFormat", "IsDefaultReportFormatAsXlsx")));
            root.Children.Add(Row("LabelVfcReport", Choice("ReportFormat", "IsDefaultReportFormatAsVfc")));
            var vfcInCsv = BoundSwitch("EnableVfcInCsvReport");
            vfcInCsv.Toggled += OnEnableVfcCsvSwitch_Toggled;
            root.Children.Add(Row("LabelEnableVfcCsvReport", vfcInCsv));
            root.Children.Add(Row("LabelIncludeTableDataInPdf", BoundSwitch("IncludeTableDataInPDf")));
            root.Children.Add(Row("LabelUseSystemTimeZone", BoundSwitch("UseSystemTimeZone")));
            root.Children.Add(Row("LabelTimeZone", Value("CurrentSelectedTimeZone"), "ShowTimezoneOptionsCommand"));
            root.Children.Add(Row("LabelReportSharing", Value("CurrentReportSharingOption"), "SetReportSharingOptionCommand"));
            // The default e-mail is checked as it is typed (SettingPageViewModel gives it IsValidEmailRule).
            var defaultEmail = new OnsetApp.UI.Validation.Controls.ValidatableEntry { EntryAutomationId = "DefaultEmail", HorizontalOptions = LayoutOptions.FillAndExpand };
            defaultEmail.SetBinding(OnsetApp.UI.Validation.Controls.ValidatableEntry.ContextProperty, "DefaultEmail");
            root.Children.Add(Row("LabelDefaultEmailSettings", defaultEmail, null, "IsEmailSettingVisible"));
            root.Children.Add(Row("LabelAddEmailsFromContacts", null, "AddEmailsFromContactsCommand", "IsEmailSettingVisible"));
            root.Children.Add(Row("LabelDefaultEmailSubjectSettings", BoundEntry("DefaultSubject.Value", false), null, "IsEmailSettingVisible"));

            root.Children.Add(Header("CheckReminderTitle"));
            root.Children.Add(Row("ReminderText", Value("ReminderTime"), "SetReminderCommand"));
            root.Children.Add(Row("DailyChecksText", Value("SelectedDailyCheck"), "SetDailyCheckCommand"));
            root.Children.Add(Row("LabelDefaultLoggerPasskey", BoundSwitch("IsDefaultPasskeyEnabled")));
            root.Children.Add(Row("LabelPasskey", BoundEntry("DefaultPassKey", true), null, "IsDefaultPasskeyEnabled"));

            root.Children.Add(Header("LabelEnableLogging"));
            // The logging and diagnostics switches only show the view model's value: their handlers
            // hand a user's toggle to the view model once it is confirmed.
            var enableLogging = BoundSwitch("EnableLogging", BindingMode.OneWay);
            enableLogging.SetBinding(IsEnabledProperty, "ShouldEnableLogsSwitch");
            enableLogging.Toggled += OnEnableLoggingToggled;
            root.Children.Add(Row("LabelEnableLogging", enableLogging));
            var shareDiagnostics = BoundSwitch("ShareDiagnosticsWithOnset", BindingMode.OneWay);
            shareDiagnostics.SetBinding(IsEnabledProperty, "ShouldEnableShareWithOnset");
            shareDiagnostics.Toggled += OnShareDiagnosticsWithTelnotroToggled;
            root.Children.Add(Row("LabelShareDiagnosticswithTelnotro", shareDiagnostics));
            root.Children.Add(Row("LabelShareDiagnosticsFile", BoundSwitch("ShareDiagnosticsFile")));
            root.Children.Add(Row("ButtonShareLogwithTelnotro", null, "ShareLogsWithOnsetCommand", "IsShareLogsWithOnsetButtonOn"));

            var environments = new Picker { ItemDisplayBinding = new Binding("DisplayValue"), AutomationId = "EnvironmentPicker" };
            environments.SetBinding(Picker.ItemsSourceProperty, "EnvironmentList");
            // The view model's Environment takes only a picked item: a new EnvironmentList (each
            // OnAppearing) empties the picker's selection, and that null is not handed back. That
            // reset also drops a one-way binding of the selection, so the picker is given the
            // environment in use each time the view model sets it.
            BindingContextChanged += (sender, e) =>
            {
                if (BindingContext is ViewModels.SettingPageViewModel viewModel)
                    viewModel.PropertyChanged += (source, changed) =>
                    {
                        if (changed.PropertyName == nameof(viewModel.Environment)) environments.SelectedItem = viewModel.Environment;
                    };
            };
            environments.SelectedIndexChanged += (sender, e) =>
            {
                if (environments.SelectedItem is OnsetApp.UI.Models.ServerEnvironment picked && BindingContext is ViewModels.SettingPageViewModel viewModel)
                {
                    // The view model switches only to an item marked selected: a pick marks it.
                    foreach (var environment in viewModel.EnvironmentList)
                        environment.IsSelected = environment == picked;
                    viewModel.Environment = picked;
                }
            };
            root.Children.Add(Row("LabelEnvironment", environments, null, "EnvironmentVisibility"));

            // The developer settings, shown after five taps on the About header.
            var developer = new StackLayout { Spacing = 0 };
            developer.SetBinding(IsVisibleProperty, "IsDeveloperSettingVisible");
            developer.Children.Add(Header("LabelDeveloperSettings"));
            developer.Children.Add(Row("LabelEnvironmentBaseUrl", BoundEntry("EnvironmentBaseUrl", false)));
            // Developer mode (Preferences.IsDeveloperModeOn) adds the developer actions to a
            // connected logger's screen; the resources hold no caption for it.
            var developerMode = Row(null, BoundSwitch("IsDeveloperModeOn"));
            ((Label)developerMode.Children[0]).Text = "Developer mode";
            developer.Children.Add(developerMode);
            developer.Children.Add(Row("LabelSdkMode", null));
            developer.Children.Add(Row("LabelSdkModeAll", Choice("SdkMode", "IsAllMode", "SdkModeAll")));
            developer.Children.Add(Row("LabelSdkModeMx", Choice("SdkMode", "IsMxMode", "SdkModeMx")));
            developer.Children.Add(Row("LabelSdkModeCx", Choice("SdkMode", "IsCxMode", "SdkModeCx")));
            developer.Children.Add(Row("LabelVerboseLogging", BoundSwitch("IsVerboseLoggingMode")));
            developer.Children.Add(Row("LabelCompressUploadData", BoundSwitch("CompressUploadData")));
            developer.Children.Add(Row("LabelFilterOutDuplicateData", BoundSwitch("FilterOutDuplicateData")));
            developer.Children.Add(Row("LabelUploadInChunks", BoundSwitch("UploadInChunks")));
            var chunkSize = BoundEntry("UploadDataChunkSize", false);
            chunkSize.Keyboard = Keyboard.Numeric;
            developer.Children.Add(Row("LabelUploadDataChunkSize", chunkSize, null, "UploadInChunks"));
            developer.Children.Add(Row("LabelUseMockBle", BoundSwitch("IsMockDevelopment", automationId: "MockBle")));
            developer.Children.Add(Row("LabelDebugExport", BoundSwitch("IsDebugExport")));
            // The developer tools (CustomTools): a row each, tapping it runs the tool's Action.
            var tools = new StackLayout { Spacing = 0 };
            BindableLayout.SetItemTemplate(tools, new DataTemplate(() =>
            {
                var row = Row(null, null, "Action");
                ((Label)row.Children[0]).SetBinding(Label.TextProperty, "ToolName");
                ((TapGestureRecognizer)row.GestureRecognizers[0]).SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
                return row;
            }));
            tools.SetBinding(BindableLayout.ItemsSourceProperty, "CustomTools");
            developer.Children.Add(tools);
            root.Children.Add(developer);

            Content = new ScrollView { Content = root };
        }

        private static StackLayout Header(string key)
        {
            var header = new StackLayout { Padding = new Thickness(20, 12, 20, 6) };
            header.SetDynamicResource(BackgroundColorProperty, "GrayBackgroundColor");
            var label = new Label { Text = Translate(key) };
            label.SetDynamicResource(StyleProperty, "HeaderInfoStyle");
            header.Children.Add(label);
            return header;
        }

        /// <summary>
        /// A row: its caption, then the given view; tapping it runs the command at commandPath
        /// (from the page's view model, or from source when given); isVisiblePath hides it.
        /// </summary>
        private static StackLayout Row(string key, View view, string commandPath = null, string isVisiblePath = null, object source = null)
        {
            var row = new StackLayout { Orientation = StackOrientation.Horizontal, Padding = new Thickness(20, 10) };
            // With a null key the caption stays empty for a template to bind. Callers cast
            // Children[0] to Label, so the caption must stay the first child.
            var caption = new Label { Text = key == null ? null : Translate(key), HorizontalOptions = LayoutOptions.StartAndExpand, VerticalOptions = LayoutOptions.Center };
            caption.SetDynamicResource(StyleProperty, "InfoAndActionLabelStyle");
            row.Children.Add(caption);
            if (view != null) row.Children.Add(view);
            if (commandPath != null)
            {
                var tap = new TapGestureRecognizer();
                // When a source is given, the path resolves against that object. The template rows
                // pass the page, because each row's own context is its item.
                tap.SetBinding(TapGestureRecognizer.CommandProperty, source == null ? new Binding(commandPath) : new Binding(commandPath, source: source));
                row.GestureRecognizers.Add(tap);
            }
            if (isVisiblePath != null) row.SetBinding(IsVisibleProperty, isVisiblePath);
            return row;
        }

        private static Switch BoundSwitch(string path, BindingMode mode = BindingMode.Default, string automationId = null)
        {
            var control = new Switch { AutomationId = automationId ?? path, VerticalOptions = LayoutOptions.Center };
            // Default takes the property's own binding mode. OneWay is passed where a handler, not
            // the binding, sends a toggle back.
            control.SetBinding(Switch.IsToggledProperty, path, mode);
            control.SetDynamicResource(Switch.OnColorProperty, "SwitchCheckedColor");
            return control;
        }

        /// <summary>
        /// A radio button of the group: checking it clears the others of the group on the page.
        /// </summary>
        private static RadioButton Choice(string group, string path, string automationId = null)
        {
            // Radio buttons that share a GroupName exclude each other, and TwoWay writes each
            // one's flag back. Picking one therefore sets its flag and clears the others' flags.
            var control = new RadioButton { GroupName = group, AutomationId = automationId ?? path, VerticalOptions = LayoutOptions.Center };
            control.SetBinding(RadioButton.IsCheckedProperty, path, BindingMode.TwoWay);
            return control;
        }

        private static Label Value(string path)
        {
            var value = new Label { AutomationId = path, VerticalOptions = LayoutOptions.Center };
            value.SetDynamicResource(StyleProperty, "DescriptionInfoStyle");
            value.SetBinding(Label.TextProperty, path);
            return value;
        }

        private Entry BoundEntry(string path, bool isPassword)
        {
            // Unlike the other factories this method is not static, because a password entry
            // subscribes the instance handler OnTextChangeCompleted.
            var entry = new Entry { AutomationId = path, IsPassword = isPassword, HorizontalOptions = LayoutOptions.FillAndExpand };
            entry.SetBinding(Entry.TextProperty, path);
            if (isPassword) entry.Completed += OnTextChangeCompleted;
            return entry;
        }

        private static string Translate(string key)
        {
            return (string)new TranslateExtension { Text = key }.ProvideValue(null);
        }
    }
}
