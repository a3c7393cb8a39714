/*
 * Backs the settings screen: each option is read from AppPreferences or Preferences into a field
 * when the object is built, shown through a bindable property, and in most setters written
 * straight back to the preference. Report sharing, daily checks and time zone are picked in option
 * popups opened through NavigationService; each popup gets a callback command that stores the
 * choice and refreshes the label on screen. Messenger subscriptions refresh the screen after
 * account switches, logins and preference migration, and lifecycle messages drive the idle logout.
 * Sharing logs runs a storage permission check, zips the log folder and emails the archive, with
 * logging paused meanwhile. Five taps reveal developer settings, which include database sharing
 * and switching server environments with a fresh login.
 */
#region header

using OnsetApp.Helpers;
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using OnsetApp.BL.Helpers;
using OnsetApp.BL.Interfaces;
using OnsetApp.BL.Messages;
using OnsetApp.UI.Controls.Components;
using OnsetApp.UI.Enums;
using OnsetApp.UI.Interfaces;
using OnsetApp.UI.Models;
using OnsetApp.UI.Models.Options;
using OnsetApp.UI.Resources;
using OnsetApp.UI.Services.AnalyticsService;
using OnsetApp.UI.Services.DialogService;
using OnsetApp.UI.Services.EmailService;
using OnsetApp.UI.Services.FileService;
using static OnsetApp.UI.Services.NavigationService;
using OnsetApp.UI.Services.PermissionService;
using OnsetApp.UI.Utilities;
using OnsetApp.UI.Validation;
using OnsetApp.UI.Validation.Rules;
using OnsetApp.UI.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using InTempX.Messages;
using InTempX.Constants;
using InTempX.Helpers;
using System.Linq;
using InTempX.Resources;
using InTempX.Models;
using InTempX.ViewModels.Login;
using InTempX.ViewModels.ConfigProfiles;
using InTempX.ViewModels.Devices;
using InTempX.Models.DatabaseEntities;
using InTempX.ViewModels.DeviceDetails;
using InTempX.Services.Interfaces;
using LorraVex;
using LorraVex.Common;
using LorraVex.Cloud.InTemp;
using LorraVex.Logs;
using LorraVex.Platform;
using LightInject;
using AppResources = InTempX.Resources.AppResources;
using Preferences = OnsetApp.UI.Utilities.Preferences;
using Command = OnsetApp.UI.Utilities.Command;

#endregion

namespace InTempX.ViewModels
{
    #region Namespace
    using System.IO;
    using Account = InTempX.Models.DatabaseEntities.Account;
    #endregion

    /// <summary>
    /// View model for the settings page; its commands are wired in the constructor and its state
    /// lives in fields seeded from stored preferences.
    /// </summary>
    public class SettingPageViewModel : AppBaseViewModel
    {
        #region Variables

        /// <summary>
        /// Starts, stops and clears the app's log files, and gives the log folder path used when
        /// zipping logs.
        /// </summary>
        private ILogService _logService;

        private IPlatformService _platformService;

        /// <summary>
        /// Used to check, explain and request the storage permission before logs are shared.
        /// </summary>
        private readonly IPermissionService _permissionService;

        /// <summary>
        /// Counts taps on the developer-mode control; developer settings appear when it reaches
        /// five.
        /// </summary>
        private int _developerToolCount;

        /// <summary>
        /// True when the stored unit system is English; the IsUs setter writes English or SI back.
        /// </summary>
        private bool _isUs = Preferences.Units == (int)Units.English;

        private bool _shareDiagnosticsFile = AppPreferences.ShareDiagnosticsFile;

        private bool _enableLogging = Preferences.EnableLogging;

        private bool _environmentVisibility = AppPreferences.IsInTempConnectUser;

        private bool _shareDiagnosticsWithOnset = Preferences.ShareDiagnosticsWithOnset;

        /// <summary>
        /// Starts equal to EnableLogging, and the logging dialogs keep the two in step afterwards.
        /// </summary>
        private bool _isShareLogsWithOnsetButtonOn = Preferences.EnableLogging;

        private bool _shouldEnableLogsSwitch = true;

        /// <summary>
        /// Also serves as a busy flag for log sharing: it is cleared while an archive is built and
        /// sent, and set again on every exit path.
        /// </summary>
        private bool _shouldEnableShareWithOnset = true;

        /// <summary>
        /// Time the app last went to the background, compared on resume against the auto-logout
        /// limit.
        /// </summary>
        private DateTime _autoLogoutDateTime;

        private bool _isDeveloperSettingVisible = false;

        /// <summary>
        /// The three SDK mode flags start with exactly one true, matching the stored SDK mode.
        /// </summary>
        private bool _isAllMode = AppPreferences.CurrentSdkMode == SDKMode.All;

        private bool _isMxMode = AppPreferences.CurrentSdkMode == SDKMode.MX;

        private bool _isCxMode = AppPreferences.CurrentSdkMode == SDKMode.CX;

        private bool _isDeveloperModeOn = Preferences.IsDeveloperModeOn;

        private bool _isVerboseLoggingMode = Preferences.IsVerboseLoggingMode;

        private bool _compressUploadData = Preferences.CompressUploadData;

        private bool _filterOutDupliateData = Preferences.FilterOutDuplicateData;

        private bool _uploadInChunks = Preferences.UploadInChunks;

        private int _uploadDataChunkSize = Preferences.UploadDataChunkSize;

        private bool _isMockDevelopment = Preferences.UseMockImplementation;

        private bool _isDebugExport = AppPreferences.IsDebuggingExport;

        private string _environmentBaseUrl = Preferences.CurrentEnvironmentBaseUrl;

        private ILogger _logger;

        private IPlatformInfo _platformInfo;

        /// <summary>
        /// Holds the five logger families plus, when the account has gateway profiles, one gateway
        /// entry; filled by CreateProfileList.
        /// </summary>
        private ObservableCollection<ProfileOptionsModel> _profileList = new ObservableCollection<ProfileOptionsModel>();

        /// <summary>
        /// Account found by CreateProfileList and passed on when a logger profile is opened; stays
        /// null until a profile list is built for an InTemp account.
        /// </summary>
        private Account _currentAccount;

        /// <summary>
        /// The three report format flags act as a radio group; only the one that matches the stored
        /// format starts true.
        /// </summary>
        private bool _isDefaultReportFormatAsPdf = AppPreferences.DefaultReportFormat == ReportType.PDF;

        private bool _isDefaultReportFormatAsXlsx = AppPreferences.DefaultReportFormat == ReportType.XLSX;

        private bool _isDefaultReportFormatAsVfc = AppPreferences.DefaultReportFormat == ReportType.VFC;

        private bool _enableVfcInCsvReport = AppPreferences.EnableVfcReport;

        private bool _includeTableDataInPDf = AppPreferences.IncludeTableDataInPDF;

        private bool _useSystemTimeZone = AppPreferences.UseSystemTimeZone;

        private string _selectedTimezoneId = AppPreferences.SelectedTimezoneId;

        /// <summary>
        /// Display text for the chosen time zone, filled by UpdateTimezoneDisplayName once the time
        /// zone list has been loaded.
        /// </summary>
        private string _currentSelectedTimeZone = string.Empty;

        /// <summary>
        /// The email settings show only when the stored sharing option equals the automatic email
        /// label.
        /// </summary>
        private bool _isEmailSettingVisible = AppPreferences.ReportSharingOption == AppResources.LabelAutomaticEmail;

        private string _currentReportSharingOption = AppPreferences.ReportSharingOption;

        private readonly IEmailService _emailService;

        private readonly IZipFileService _zipFileService;

        private readonly ICloudService _cloudService;

        private readonly IDeviceInfoService _deviceInfoService;

        /// <summary>
        /// Shares a file path through the platform's share sheet; used by the developer database
        /// tools.
        /// </summary>
        private readonly ExportUtility _exportUtility;
        private string _defaultPassKey = AppPreferences.DefaultPasskeyForStandAloneUser;

        private bool _isDefaultPasskeyEnabled = AppPreferences.IsDefaultPasskeyEnabled;
        /// <summary>
        /// Buttons listed under developer settings, rebuilt by GenerateDeveloperTools.
        /// </summary>
        private ObservableCollection<CustomDeveloperTool> _customTools = new ObservableCollection<CustomDeveloperTool>();
        #endregion

        #region Constructor
        /// <summary>
        /// Takes its services by injection, while the logger and platform info come from
        /// NorsaFen.Current; all commands, option lists and subscriptions are set up here.
        /// </summary>
        public SettingPageViewModel(ILogService logService,
                                    IPermissionService permissionService,
                                    IPlatformService platformService,
                                    IEmailService emailService,
                                    IZipFileService zipFileService,
                                    ICloudService cloudService,
                                    IDeviceInfoService deviceInfoService,
                                    ExportUtility exportUtility)

        {
            _exportUtility = exportUtility;
            _cloudService = cloudService;
            _deviceInfoService = deviceInfoService;
            _logService = logService;
            _permissionService = permissionService;
            _platformService = platformService;
            _emailService = emailService;
            _zipFileService = zipFileService;
            // These two are fetched here rather than injected; _platformInfo must be set before
            // GenerateDeveloperTools runs at the end of the constructor.
            _logger = NorsaFen.Current.GetInstance<ILogger>();
            _platformInfo = NorsaFen.Current.GetInstance<IPlatformInfo>();
            // With no stored sharing option the label falls back to the offer-all option; this
            // runs before the option list is built, so that entry starts checked.
            if (string.IsNullOrEmpty(AppPreferences.ReportSharingOption))
                CurrentReportSharingOption = AppResources.LabelOfferAllOptions;

            AboutCommand = new AsyncCommand(OnAboutLinkClicked);
            DeveloperModeCommand = new Command(EnableDeveloperMode);

            SwitchAccountCommand = new AsyncCommand(HandleAccountSwitch);
            ShareLogsWithOnsetCommand = new AsyncCommand(ShareLogs);
            ProfileSelectionCommand = new AsyncCommand<ProfileOptionsModel>(HandleProfileSelectionCommand);
            SetReminderCommand = new AsyncCommand(HandleSetReminderCommand);
            SetReportSharingOptionCommand = new AsyncCommand(ShowReportSharingOptions);

            SetDailyCheckCommand = new AsyncCommand(ShowDailyChecksOptions);
            ReportSharingOptionSelectedCommand = new Command(SetReportSharingOption);
            DailyChecksOptionSelectedCommand = new Command(SetDailyChecksOption);

            ShowTimezoneOptionsCommand = new AsyncCommand(ShowTimezoneOptions);
            TimezoneSelectedCommand = new Command(SelectedTimezone);
            AddEmailsFromContactsCommand = new Command(AddEmailFromContacts);


            // Two exclusive choices; each item's Value is its label text, and that text is what
            // gets stored as the preference and compared on load.
            ReportSharingOptions = new ObservableCollection<IOptionItem>()
            {
                new OptionItem()
                {
                    Option = AppResources.LabelOfferAllOptions,
                    Value = AppResources.LabelOfferAllOptions,
                    IsExclusive = true,IsCheckVisible =CurrentReportSharingOption==AppResources.LabelOfferAllOptions
                },
                new OptionItem()
                {
                    Option = AppResources.LabelAutomaticEmail,
                    Value = AppResources.LabelAutomaticEmail,
                    IsExclusive = true, IsCheckVisible =CurrentReportSharingOption==AppResources.LabelAutomaticEmail
                }
            };

            // Value 0, 1 and 2 also equal each item's index in the list, which
            // ShowDailyChecksOptions relies on when it marks the stored choice.
            DailyChecksOptions = new ObservableCollection<IOptionItem>()
            {
                new OptionItem()
                {
                    Option = AppResources.LabelNever,
                    OptionKey = AppResources.LabelNever,
                    Value =0,
                    IsExclusive = true,
                },
                new OptionItem()
                {
                    Option = AppResources.LabelOnceDaily,
                    OptionKey = AppResources.LabelOnceDaily,
                    Value =1,
                    IsExclusive = true,
                },
                new OptionItem()
                {
                    Option = AppResources.LabelTwiceDaily,
                    OptionKey = AppResources.LabelTwiceDaily,
                    Value =2,
                    IsExclusive = true, 
                }
            };
          
            // Subscriptions keep the page in step with app-wide events even while it is not shown.
            OnsetApplication.AppMessenger.Subscribe<ApplicationLifecycleStateChangedMessage>(OnApplicationLifeCycleStateChanged);
            OnsetApplication.AppMessenger.Subscribe<AccountSelectedMessage>(HandleSwitchAccount);
            OnsetApplication.AppMessenger.Subscribe<LoginSuccessMessage>(HandleSuccessFullLogin);
            OnsetApplication.AppMessenger.Subscribe<SharedPreferenceMigrationCompleted>(HandleSharedPreferenceMigrationCompleted);
            // Marked initialised before UpdateValues; UpdateEnvironment checks this flag before it
            // logs out and logs in again.
            IsVmInitialized = true;
            UpdateValues();

            _developerToolCount = 0;
            // The rule is added before the stored address is loaded, so the loaded value is
            // checked against it.
            DefaultEmail.Validations.Add(new IsValidEmailRule<string> { ValidationMessage = AppResources.InvalidEmailErrorMsg });
            DefaultEmail.Value = AppPreferences.DefaultEmail;
            DefaultSubject.Value = AppPreferences.DefaultSubject;
            // Time zones load in the background, so the constructor returns before TimeZones is
            // filled.
            GenerateTimezoneOptions();
            GenerateDeveloperTools();
        }

       
        /// <summary>
        /// Reloads every migrated setting through its property, so change notices fire and each
        /// setter writes its value back to the preference.
        /// </summary>
        private void HandleSharedPreferenceMigrationCompleted(SharedPreferenceMigrationCompleted obj)
        {
            IsDefaultReportFormatAsPdf = AppPreferences.DefaultReportFormat == ReportType.PDF;
            IsDefaultReportFormatAsXlsx = AppPreferences.DefaultReportFormat == ReportType.XLSX;
            IsDefaultReportFormatAsVfc = AppPreferences.DefaultReportFormat == ReportType.VFC;

            EnableVfcInCsvReport = AppPreferences.EnableVfcReport;

            IncludeTableDataInPDf = AppPreferences.IncludeTableDataInPDF;

            DefaultEmail.Value = AppPreferences.DefaultEmail;

            DefaultSubject.Value = AppPreferences.DefaultSubject;

            IsUs = Preferences.Units == (int)Units.English;

            UseSystemTimeZone = AppPreferences.UseSystemTimeZone;

            SelectedTimezoneId = AppPreferences.SelectedTimezoneId;

            IsDefaultPasskeyEnabled = AppPreferences.IsDefaultPasskeyEnabled;

            DefaultPassKey = AppPreferences.DefaultPasskeyForStandAloneUser;

            ShareDiagnosticsWithOnset = Preferences.ShareDiagnosticsWithOnset;

            EnableLogging = Preferences.EnableLogging;

            // The message carries the sharing option as a number: 0 shows the email settings, 1
            // selects the offer-all label, and any other value selects the automatic email label.
            IsEmailSettingVisible = (obj.DefaultReportSharingOption == 0);
            CurrentReportSharingOption = (obj.DefaultReportSharingOption == 1) ? AppResources.LabelOfferAllOptions : AppResources.LabelAutomaticEmail;
        }

        /// <summary>
        /// Builds a new collection each time; the "Share ITX DB" button is always added and the
        /// "Share Old DB" button only on Android.
        /// </summary>
        private void GenerateDeveloperTools()
        {
            CustomTools = new ObservableCollection<CustomDeveloperTool>();
            CustomTools.Add(new CustomDeveloperTool()
            {
                ToolType = CustomDeveloperToolType.Button,
                ToolName = "Share ITX DB",
                Action = new AsyncCommand<CustomDeveloperTool>(ShareITXDB)
            });
            if (_platformInfo.CurrentPlatform == LorraVex.Platform.Platform.droid)
            {
                CustomTools.Add(new CustomDeveloperTool()
                {
                    ToolType = CustomDeveloperToolType.Button,
                    ToolName = "Share Old DB",
                    Action = new AsyncCommand<CustomDeveloperTool>(ShareOldDb)
                });
            }
        }

        /// <summary>
        /// Shares a database file with a fixed name from the platform's database folder; the tool
        /// argument is not used.
        /// </summary>
        private async Task ShareOldDb(CustomDeveloperTool arg)
        {

            var databasePath = Path.Combine(_platformService.GetPathForStoringDatabase(), "hobovax.db.mv.db");
            await _exportUtility.ShareViaAny(databasePath);
        }

        /// <summary>
        /// Shares the app's current local database, whose file name is taken from the
        /// ITelnotroAppService instance.
        /// </summary>
        private async Task ShareITXDB(CustomDeveloperTool arg)
        {
            var onsetAppService = NorsaFen.Current.GetInstance<ITelnotroAppService>();
            var databasePath = Path.Combine(_platformService.GetPathForStoringDatabase(), onsetAppService.LocalDatabaseName);
            await _exportUtility.ShareViaAny(databasePath);
        }

        /// <summary>
        /// Runs on a worker thread, builds one option per time zone name in the current UI
        /// language, then sets SelectedTimezoneId again so the display name is resolved now that
        /// TimeZones has items.
        /// </summary>
        private void GenerateTimezoneOptions()
        {
            Task.Run(() =>
            {
                var localize = Bootstrapper.Container.GetInstance<ILocalize>();
                // A two-letter language code such as "en" selects which localised time zone names
                // are used.
                string culture = localize.GetCurrentCultureInfo().TwoLetterISOLanguageName;
                var timeZoneNames = TimeZoneNamesHelper.GetTimeZoneNamesByLanguageNames(culture, true);

                // Sorted by key, the time zone id, so the popup lists ids in order, with the
                // localised name as each item's description.
                timeZoneNames.OrderBy(c => c.Key).ToList().ForEach((obj) =>
                {
                    var timelineDescription = obj.Value;
                    var defaultTimezoneName = obj.Key;

                    var optionItem = new OptionItem()
                    {
                        IsCheckVisible = SelectedTimezoneId == defaultTimezoneName,
                        Option = defaultTimezoneName,
                        OptionKey = defaultTimezoneName,
                        OptionDescription = timelineDescription,
                        Value = defaultTimezoneName
                    };
                    TimeZones.Add(optionItem);

                });

                // With the system zone on, the stored id is replaced by the device's local zone
                // id; otherwise the stored id is applied again to refresh the display name.
                if (UseSystemTimeZone)
                    SelectedTimezoneId = TimeZoneInfo.Local.Id;
                else
                    SelectedTimezoneId = AppPreferences.SelectedTimezoneId;
            });
        }

        /// <summary>
        /// Does nothing while TimeZones is empty, so a label set before the background load ends
        /// stays unchanged until the load sets the id again.
        /// </summary>
        private void UpdateTimezoneDisplayName()
        {
            if (TimeZones != null && TimeZones.Count() > 0)
            {
                var timezones = TimeZones.ToList();

                // Items are matched on Value as a string; when none matches, the raw id itself is
                // shown.
                var hasTimezoneId = timezones.Any(x => x.Value.ToString() == SelectedTimezoneId);
                if (hasTimezoneId)
                    CurrentSelectedTimeZone = timezones.First(x => x.Value.ToString() == SelectedTimezoneId).Option;
                else
                    CurrentSelectedTimeZone = SelectedTimezoneId;
            }
        }

        /// <summary>
        /// Opens the device contact picker and appends the picked contact's addresses to
        /// DefaultEmail as a comma-separated list.
        /// </summary>
        private async void AddEmailFromContacts(object obj)
        {
            try
            {
                var contact = await Contacts.PickContactAsync();
                if (contact != null)
                {
                    if (contact.Emails != null && contact.Emails.Count > 0)
                    {
                        for (var i = 0; i < contact.Emails.Count; i++)
                        {
                            if (!DefaultEmail.Value.Contains(contact.Emails[i].ToString()))
                            {
                                // A comma goes in only when text is already present, so the first
                                // address has no leading separator.
                                if (!string.IsNullOrWhiteSpace(DefaultEmail.Value))
                                    DefaultEmail.Value += ",";
                                DefaultEmail.Value += contact.Emails[i]?.ToString();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Callback for the report sharing popup: stores the chosen label as the preference, and
        /// shows the email settings only for automatic email.
        /// </summary>
        private void SetReportSharingOption(object selectedReportSharingOption)
        {
            var selectedOption = ((selectedReportSharingOption as IOptionItem).Value).ToString();
            IsEmailSettingVisible = (selectedOption == AppResources.LabelAutomaticEmail);
            AppPreferences.ReportSharingOption = selectedOption;
            CurrentReportSharingOption = selectedOption;
        }

        /// <summary>
        /// Callback for the daily checks popup: stores 0, 1 or 2, then refreshes the label and
        /// analytics through SetDailyCheckOption.
        /// </summary>
        private void SetDailyChecksOption(object selectedDailyCHeckOption)
        {
            int selectedOption = Convert.ToInt32((selectedDailyCHeckOption as IOptionItem).Value);
            AppPreferences.DialyChecksSharingOption = selectedOption;
            SetDailyCheckOption();

        }
        /// <summary>
        /// The popup gets the shared option list and calls ReportSharingOptionSelectedCommand with
        /// the chosen item when saved.
        /// </summary>
        private async Task ShowReportSharingOptions()
        {
            var optionPopupInfo = new OptionPopupInfo()
            {
                Options = ReportSharingOptions,
                PopupTitle = AppResources.TitleReportSharingOptions,
                CallBackCommand = ReportSharingOptionSelectedCommand,
                HidePopupOnSave = true,
                IsSaveButtonVisible = true
            };
            await NavigationService.NavigateToAsync<OptionSelectionPopupViewModel>(optionPopupInfo,
                                                                                   DisplayType.Popup);
        }
        /// <summary>
        /// No popup while the system time zone is in use, since the selection then comes from the
        /// device.
        /// </summary>
        private async Task ShowTimezoneOptions()
        {
            if (UseSystemTimeZone)
                return;

            // The popup hands the chosen item to TimezoneSelectedCommand, which stores its Value
            // as the selected id.
            var optionPopupInfo = new OptionPopupInfo()
            {
                Options = TimeZones,
                PopupTitle = OnsetApp.UI.Resources.AppResources.ConfigNameTimeZone,
                CallBackCommand = TimezoneSelectedCommand,
                HidePopupOnSave = true,
                HeightRequest = -1,
                IsSaveButtonVisible = true,
                DelayInRenderingTheOptionsInMs = 500,
                UseCollectionView = true
            };
            await NavigationService.NavigateToAsync<OptionSelectionPopupViewModel>(optionPopupInfo,
                                                                                   DisplayType.Popup);
        }

        /// <summary>
        /// Setting the id persists it and refreshes the display name; the choice is also sent as an
        /// analytics event.
        /// </summary>
        private void SelectedTimezone(object selectedTimezone)
        {
            SelectedTimezoneId = ((selectedTimezone as IOptionItem).Value).ToString();
            RecordEvent("Time_Zone", new Dictionary<string, string>() { { "Time_Zone_Name", SelectedTimezoneId } });
        }

        private async Task ShowDailyChecksOptions()
        {
            // Marks the stored choice by using it as an index into the list, relying on the stored
            // value being 0, 1 or 2.
            DailyChecksOptions[AppPreferences.DialyChecksSharingOption].IsCheckVisible = true;
            var optionPopupInfo = new OptionPopupInfo()
            {
                Options = DailyChecksOptions,
                PopupTitle = AppResources.TitleDailyChecksOptions,
                CallBackCommand = DailyChecksOptionSelectedCommand,
                HidePopupOnSave = true,
                IsSaveButtonVisible = true
            };
            await NavigationService.NavigateToAsync<OptionSelectionPopupViewModel>(optionPopupInfo,
                                                                                   DisplayType.Popup);
        }

        /// <summary>
        /// Builds the profile list only when it is still empty, so later logins keep the list
        /// already built.
        /// </summary>
        private void HandleSuccessFullLogin(LoginSuccessMessage obj)
        {
            if (ProfileList.Count == 0)
                CreateProfileList();
        }

        /// <summary>
        /// _isBusy is shared with profile selection, so a second tap while a navigation is running
        /// is ignored.
        /// </summary>
        private async Task HandleSetReminderCommand()
        {
            if (_isBusy) return;

            _isBusy = true;

            await NavigationService.NavigateToAsync<SetReminderViewModel>();

            _isBusy = false;

        }

        /// <summary>
        /// Loads the chosen profile into the LoggerProfilesPageViewModel instance from the
        /// container before navigating to it, using the account found by CreateProfileList.
        /// </summary>
        private async Task HandleProfileSelectionCommand(ProfileOptionsModel profile)
        {
            if (_isBusy) return;

            _isBusy = true;

            var loggerProfileViewModel = Bootstrapper.Container.GetInstance<LoggerProfilesPageViewModel>();
            await loggerProfileViewModel.UpdateProfiles(profile, _currentAccount, false);

            await NavigationService.NavigateToAsync<LoggerProfilesPageViewModel>();

            _isBusy = false;
        }
        /// <summary>
        /// Refreshes the environment list, reminder text and daily check label each time the page
        /// is shown, since other pages can change them.
        /// </summary>
        public override void OnAppearing()
        {
            InitializeEnvironments();
            SetReminderTime();
            SetDailyCheckOption();

        }

        /// <summary>
        /// Turns the stored 0, 1 or 2 into its label; any other value shows Never, and choices 1
        /// and 2 also record an analytics event each time this runs, including on each page
        /// appearance.
        /// </summary>
        private void SetDailyCheckOption()
        {
            switch (AppPreferences.DialyChecksSharingOption)
            {
                case 0:
                    SelectedDailyCheck = AppResources.LabelNever;
                    break;
                case 1:
                    SelectedDailyCheck = AppResources.LabelOnceDaily;
                    RecordEvent("Daily_Check", new Dictionary<string, string>() { { "Check_Mode", "Once_Daily" } });
                    break;
                case 2:
                    SelectedDailyCheck = AppResources.LabelTwiceDaily;
                    RecordEvent("Daily_Check", new Dictionary<string, string>() { { "Check_Mode", "Twice_Daily" } });
                    break;
                default:
                    SelectedDailyCheck = AppResources.LabelNever;
                    break;

            }
        }

        /// <summary>
        /// Shows the not-set text unless a reminder is set; with both set the text is "morning |
        /// afternoon", for example "09:00 AM | 02:30 PM".
        /// </summary>
        private void SetReminderTime()
        {
            ReminderTime = AppResources.ReminderNotSetText;
            if (AppPreferences.IsMorningReminderSet && AppPreferences.IsAfternoonReminderSet)
            {
                // The stored reminder times are tick counts, turned into a TimeSpan from midnight.
                ReminderTime = GetFormattedTime(new TimeSpan(AppPreferences.MorningReminderTime))
                            + " | " + GetFormattedTime(new TimeSpan(AppPreferences.AfternoonReminderTime));
            }
            else if (AppPreferences.IsMorningReminderSet)
            {
                ReminderTime = GetFormattedTime(new TimeSpan(AppPreferences.MorningReminderTime)) ?? "";
            }
            else if (AppPreferences.IsAfternoonReminderSet)
            {
                ReminderTime = GetFormattedTime(new TimeSpan(AppPreferences.AfternoonReminderTime)) ?? "";
            }
        }
        /// <summary>
        /// Adds the span to today's midnight and formats it as 12-hour time; 9 hours
        /// (324,000,000,000 ticks) gives "09:00 AM", with the AM/PM text taken from the current
        /// culture.
        /// </summary>
        private string GetFormattedTime(TimeSpan timespan)
        {
            DateTime time = DateTime.Today.Add(timespan);
            return time.ToString("hh:mm tt");
        }
        /// <summary>
        /// Clears the list and adds five logger family entries in a fixed order, then adds a
        /// gateway entry only for an InTemp account that has gateway profiles.
        /// </summary>
        private void CreateProfileList()
        {
            ProfileList.Clear();
            ProfileList.Add(new ProfileOptionsModel
            {
                Icon = GetLoggerIconForConfiguration(DeviceFamily.CX400),
                DisplayValue = string.Format(AppResources.LabelLoggerFamily, DeviceFamily.CX400),
                DeviceFamily = DeviceFamily.CX400,
                IsGatewayProfile = false
            });

            ProfileList.Add(new ProfileOptionsModel
            {
                Icon = GetLoggerIconForConfiguration(DeviceFamily.CX450),
                DisplayValue = string.Format(AppResources.LabelLoggerFamily, DeviceFamily.CX450),
                DeviceFamily = DeviceFamily.CX450,
                IsGatewayProfile = false
            });

            ProfileList.Add(new ProfileOptionsModel
            {
                Icon = GetLoggerIconForConfiguration(DeviceFamily.CX500),
                DisplayValue = string.Format(AppResources.LabelLoggerFamily, DeviceFamily.CX500),
                DeviceFamily = DeviceFamily.CX500,
                IsGatewayProfile = false
            });

            ProfileList.Add(new ProfileOptionsModel
            {
                Icon = GetLoggerIconForConfiguration(DeviceFamily.CX600),
                DisplayValue = string.Format(AppResources.LabelLoggerFamily, DeviceFamily.CX600),
                DeviceFamily = DeviceFamily.CX600,
                IsGatewayProfile = false
            });

            ProfileList.Add(new ProfileOptionsModel
            {
                Icon = GetLoggerIconForConfiguration(DeviceFamily.CX700),
                DisplayValue = string.Format(AppResources.LabelLoggerFamily, DeviceFamily.CX700),
                DeviceFamily = DeviceFamily.CX700,
                IsGatewayProfile = false
            });

            // When the cloud account is not an InTempAccount the method stops here, leaving the
            // five family entries and _currentAccount unchanged.
            if (!(_cloudService.Account is InTempAccount account)) return;
            _currentAccount = AppUtilityMethods.GetCurrentInTempAccount(account);

            if (_currentAccount != null &&
               _currentAccount.GatewayConfigurationProfiles != null &&
               _currentAccount.GatewayConfigurationProfiles.Any())
            {
                ProfileList.Add(new ProfileOptionsModel
                {
                    Icon = "\ue9bb",
                    DisplayValue = AppResources.LabelGateway,
                    IsGatewayProfile = true
                });
            }

        }

        /// <summary>
        /// Returns true at once when storage access is granted; otherwise it starts the permission
        /// dialogs and returns false, and the result reaches onPermissionResult later.
        /// </summary>
        public async Task<bool> ManageStoragePermissionSatus(Func<bool, Task> onPermissionResult)
        {
            var storagePermissioStatus = await _permissionService.CurrentPermissionStatus(AppPermission.Storage);
            if (!(storagePermissioStatus == AppPermissionStatus.Granted))
            {
                await ManageStoragePermissionMessages(onPermissionResult);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Maps each logger family to an icon glyph string shared by pairs of families; an unlisted
        /// family gets an empty string.
        /// </summary>
        public string GetLoggerIconForConfiguration(LorraVex.Cloud.InTemp.DeviceFamily deviceFamily)
        {
            switch (deviceFamily)
            {
                case LorraVex.Cloud.InTemp.DeviceFamily.CX400:
                case LorraVex.Cloud.InTemp.DeviceFamily.CX450:
                    return "\ue99d";

                case LorraVex.Cloud.InTemp.DeviceFamily.CX500:
                    return "\ue99e";

                case LorraVex.Cloud.InTemp.DeviceFamily.CX600:
                case LorraVex.Cloud.InTemp.DeviceFamily.CX700:
                    return "\ue99f";

                default:
                    return "";
            }
        }

#region Private Methods
        /// <summary>
        /// If the platform says to show a rationale, the user is sent to the settings page and the
        /// callback gets false; otherwise the permission is requested and the callback gets true
        /// only when it is granted.
        /// </summary>
        private async Task ManageStoragePermissionMessages(Func<bool, Task> onPermissionResult)
        {
            var shouldShowRationale = await _permissionService.ShouldShowRationale(AppPermission.Storage);

            if (shouldShowRationale)
            {
                await DialogService.ShowMessage(AppResources.LabelEnableLogging,
                                                AppResources.MessageLoggingRationaleStoragePermissions,
                                                string.Empty,
                                                OnsetApp.UI.Resources.AppResources.ButtonOpenSettings,
                                                OnsetApp.UI.Resources.AppResources.ButtonNameCancel,
                                                (result) =>
                                                {
                                                    if (result) _platformService.OpenPermissionsSettings();
                                                },
                                                textAlignment: TextAlignment.Center);
                // The callback gets false right away, since any grant made in system settings is
                // not seen by this flow.
                onPermissionResult.Invoke(false);
                return;
            }

            await DialogService.ShowMessage(AppResources.LabelEnableLogging,
                                                            AppResources.MessageLoggingGrantStoragePermissions,
                                                            string.Empty,
                                                            OnsetApp.UI.Resources.AppResources.ButtonTextGrantPermission,
                                                            OnsetApp.UI.Resources.AppResources.ButtonNameCancel,

                                                            async (result) =>
                                                            {
                                                                if (result)
                                                                {
                                                                    var hasPermissionGiven = await _permissionService.RequestPermissionAsync(AppPermission.Storage);
                                                                    if (hasPermissionGiven)
                                                                    {
                                                                        onPermissionResult.Invoke(hasPermissionGiven);
                                                                        return;
                                                                    }
                                                                }
                                                                onPermissionResult.Invoke(false);
                                                            }, textAlignment: TextAlignment.Center);
        }
#endregion

        /// <summary>
        /// Asks for confirmation before logging is switched on or off; OnEnableLoggingResult gets
        /// the final on/off state, while OnDisbleLoggingResult gets true only when logging really
        /// was turned off.
        /// </summary>
        public async Task ChangeEnableLogging(bool value, Action<bool> OnEnableLoggingResult, Action<bool> OnDisbleLoggingResult)
        {
            if (value)
            {
                await DialogService.ShowMessage(AppResources.LabelEnableLogging, OnsetApp.UI.Resources.AppResources.MessageEnableLoggingMesssage,
                                                 string.Empty, OnsetApp.UI.Resources.AppResources.ButtonYes, OnsetApp.UI.Resources.AppResources.ButtonNo,
                                                 (bool choice) =>
                                                 {
                                                     if (choice)
                                                     {
                                                         _logService.StartLogging();
                                                         EnableLogging = true;
                                                         IsShareLogsWithOnsetButtonOn = true;
                                                         ShouldEnableShareWithOnset = true;
                                                         OnEnableLoggingResult.Invoke(true);
                                                     }
                                                     else
                                                     {
                                                         // Turning logging down at the enable prompt also
                                                         // deletes existing logs, so the switch, share button
                                                         // and stored state all end up off.
                                                         _logService.StopLogging();
                                                         _logService.ClearLogs();
                                                         EnableLogging = false;
                                                         IsShareLogsWithOnsetButtonOn = false;
                                                         ShouldEnableShareWithOnset = false;
                                                         OnEnableLoggingResult.Invoke(false);
                                                     }
                                                 }, textAlignment: TextAlignment.Center);
            }
            else
            {
                await DialogService.ShowMessage(AppResources.LabelDisableLoggingQuestion,
                                                   OnsetApp.UI.Resources.AppResources.MessageShareWithTechnicalSupport, string.Empty,
                                                   OnsetApp.UI.Resources.AppResources.ButtonYes, OnsetApp.UI.Resources.AppResources.ButtonNo, (bool choice) =>
                                                   {
                                                       if (choice)
                                                       {
                                                           EnableLogging = false;
                                                           _logService.StopLogging();
                                                           _logService.ClearLogs();
                                                           IsShareLogsWithOnsetButtonOn = false;
                                                           ShouldEnableShareWithOnset = false;
                                                           OnDisbleLoggingResult.Invoke(true);
                                                       }
                                                       else
                                                       {
                                                           // Declining to disable keeps logging running and
                                                           // restores the share controls, so the caller can put
                                                           // the switch back on.
                                                           EnableLogging = true;
                                                           _logService.StartLogging();
                                                           IsShareLogsWithOnsetButtonOn = true;
                                                           ShouldEnableShareWithOnset = true;
                                                           OnDisbleLoggingResult.Invoke(false);
                                                       }

                                                   }, textAlignment: TextAlignment.Center);
                
                // Read after the dialog, so the event reflects the state left by the user's
                // choice.
                var eventName = EnableLogging ? AnalyticsConstants.Logging_On : AnalyticsConstants.Logging_Off;
                RecordEvent(eventName, "Settings");
            }
        }

        /// <summary>
        /// Switching diagnostics sharing on takes effect at once; switching it off asks first, and
        /// the callback gets the resulting state: false when confirmed off, true when kept on.
        /// </summary>
        public async Task ChangeShareDiagnosticsWithOnset(bool value, Action<bool> OnDisableDignostic)
        {
            if (value)
            {
                ShareDiagnosticsWithOnset = true;
            }
            else
            {
                await DialogService.ShowMessage(AppResources.LabelShareDiagnosticswithTelnotro,
                                                OnsetApp.UI.Resources.AppResources.MessageSharingDiagnosticsUserExperience,
                                                string.Empty, OnsetApp.UI.Resources.AppResources.ButtonYes, OnsetApp.UI.Resources.AppResources.ButtonNo, (bool choice) =>
                                                {
                                                    if (choice)
                                                    {
                                                        ShareDiagnosticsWithOnset = false;
                                                        OnDisableDignostic.Invoke(false);
                                                    }
                                                    else
                                                    {
                                                        ShareDiagnosticsWithOnset = true;
                                                        OnDisableDignostic.Invoke(true);
                                                    }
                                                }, textAlignment: TextAlignment.Center);
            }
        }

        /// <summary>
        /// Runs once permission is granted: stops logging, zips the log folder, emails the archive,
        /// and restarts logging in finally whatever the outcome.
        /// </summary>
        private async Task OnStoragePermissionResult(bool hasStoragePermissionGranted)
        {
            if (!hasStoragePermissionGranted) return;
            // A share already in progress has cleared this flag, so a second request returns here
            // instead of zipping twice.
            if (!ShouldEnableShareWithOnset) { return; }
            ShouldEnableShareWithOnset = false;

            bool isZippingSuccessful = false;
            try
            {
                var logFolderPath = _logService.GetLogFolderPath();

                // The archive goes in the log folder's parent, so it is not written inside the
                // folder being compressed.
                var filename = System.IO.Path.Combine(Directory.GetParent(logFolderPath).FullName, "InTempLogs.zip");
                ApplicationLogger._LogInfo(this, "InTempLogs: Folder path: " + logFolderPath + " \n File name: " + filename, nameof(OnStoragePermissionResult));

                // Logging is paused before zipping so the log files are not written while being
                // read; the finally block restarts it.
                _logService.StopLogging();
                var dialogId = await DialogService.ShowInderminate(AppResources.MessageTelnoTroLogs, OnsetApp.UI.Resources.AppResources.MessageGettingLogsToShare, string.Empty, null, TextAlignment.Center);
                CheckIfFolderExists(logFolderPath);
                // Updates the open progress dialog's text to the compressing stage, using the id
                // returned when it was shown.
                OnsetApplication.AppMessenger.Publish(new DialogStateChangedMessage { ID = dialogId, IsInderminate = true, Message = OnsetApp.UI.Resources.AppResources.MessageCompressingLogs });
                isZippingSuccessful = await _zipFileService.ZipFileAsync(logFolderPath, filename);

                try
                {
                    if (isZippingSuccessful)
                    {
                        //Hide loader else share intent shows after some time and odd behaviour
                        await HideDialog();
                        await _emailService.ComposeAndSendEmailWithAttachment("Application log files",
                                                                              "Hello,\n I am attaching the log files. \n Thanks.",
                                                                              filename,
                                                                              new[] { "loggerhelp@support.example" });
                        ShouldEnableShareWithOnset = true;
                    }
                    else
                    {
                        await HideDialog();
                        ShouldEnableShareWithOnset = true;
                    }
                }
                catch (FeatureNotSupportedException fbsEx)
                {
                    //Hide loader else share intent shows after some time and odd behaviour
                    await HideDialog();
                    ShouldEnableShareWithOnset = true;
                    _logger.Error($"SettingsViewModel.ShareLogsTapped: Failed to Share Logs  {fbsEx}");
                    await DialogService.ShowMessage(OnsetApp.UI.Resources.AppResources.TitleError,
                        AppResources.SomethingWentWrongMessage,
                        string.Empty,
                        OnsetApp.UI.Resources.AppResources.ButtonOK,
                        textAlignment: TextAlignment.Center);
                }
                catch (Exception e)
                {
                    //Hide loader else share intent shows after some time and odd behaviour
                    await HideDialog();
                    ShouldEnableShareWithOnset = true;
                    _logger.Error($"SettingsViewModel.ShareLogsTapped: Failed to Share Logs  {e}");
                }
            }
            catch (Exception ex)
            {
                _logger.Error($"SettingsViewModel.ShareLogsTapped: Failed to Share Logs  {ex}");
                await HideDialog();
                // A missing file means there were no logs to zip, which gets a warning toast;
                // other failures get an error toast.
                if (ex is FileNotFoundException)
                    await DialogService.ShowToast(OnsetApp.UI.Resources.AppResources.MessageNoLogsPresent, ToastType.Warning);
                else
                    await DialogService.ShowToast(OnsetApp.UI.Resources.AppResources.MessageErrorLogs, ToastType.Error);
                ShouldEnableShareWithOnset = true;
            }
            finally
            {
                _logService.StartLogging();
            }

        }

        /// <summary>
        /// When permission is already granted the share runs directly; otherwise
        /// OnStoragePermissionResult is called later by the permission dialogs.
        /// </summary>
        private async Task ShareLogs()
        {
            if (await ManageStoragePermissionSatus(OnStoragePermissionResult)) await OnStoragePermissionResult(true);
        }

        /// <summary>
        /// After another account is chosen, refreshes the InTemp flags, rebuilds the profiles for
        /// the new account, and clears the stored profile preference.
        /// </summary>
        private void HandleSwitchAccount(AccountSelectedMessage obj)
        {
            UpdateValues();
            CreateProfileList();
            AppPreferences.ClearProfilePreference();
        }
        private async Task HandleAccountSwitch()
        {
            await NavigationService.NavigateToAsync<AccountSelectionViewModel>(DisplayType.Popup);
        }

        /// <summary>
        /// Ignored when no user id is stored, so the idle timeout applies only to a logged-in user.
        /// </summary>
        private void OnApplicationLifeCycleStateChanged(ApplicationLifecycleStateChangedMessage obj)
        {
            var userId = AppPreferences.Account["UserId"];
            if (string.IsNullOrEmpty(userId)) return;
            switch (obj.State)
            {
                case AppLifecycleState.OnPause:
                    //record the time when app goes to background
                    _autoLogoutDateTime = DateTime.Now;
                    break;

                case AppLifecycleState.OnResume:
                    // For example, paused at 10:00:00 and resumed at 10:05:30 gives 330 seconds,
                    // compared with AppConstants.AutoLogoutTimeInSeconds; if OnResume comes before
                    // any OnPause, the field still holds DateTime's default and the difference is
                    // very large.
                    var difference = DateTime.Now - _autoLogoutDateTime;
                    if (difference.TotalSeconds > AppConstants.AutoLogoutTimeInSeconds)
                    {
                        var itxDeviceDetailsViewModel = Bootstrapper.Container.GetInstance<ITXDeviceDetailsViewModel>();
                        // Logout is skipped while the device details page is updating firmware,
                        // downloading or configuring, so those operations are not cut off.
                        if (itxDeviceDetailsViewModel.IsFirmwareUpdating || itxDeviceDetailsViewModel.IsDownloading ||
                           itxDeviceDetailsViewModel.IsConfiguring) return;

                        LogoutAndNavigateToLoginPage();
                    }
                    break;
            }
        }

        /// <summary>
        /// Each tap adds one; developer settings appear on the fifth tap, and later taps do nothing
        /// more because the check is for equality with five.
        /// </summary>
        private void EnableDeveloperMode(object obj)
        {
            _developerToolCount++;
            if (_developerToolCount == 5)
                IsDeveloperSettingVisible = true;
        }
        private void InitializeEnvironments()
        {
            // Setting Environment here runs its setter, which calls UpdateEnvironment only when
            // the chosen entry is selected and not already the current environment.
            EnvironmentList = AppUtilityMethods.GetEnvironmentList();
            Environment = EnvironmentList.Where(x => x.IsSelected).FirstOrDefault();
        }

        /// <summary>
        /// Does nothing when the chosen type is already the stored environment; otherwise it
        /// switches the SDK environment and saves the type and base URL.
        /// </summary>
        private async void UpdateEnvironment(ServerEnvironment environment)
        {
            if (Preferences.CurrentEnvironment != (int)environment.Type)
            {
                //Change Environment
                await NorsaFen.Current.ChangeOnsetEnvironmentAsync(environment.Type, EnvironmentBaseUrl);
                Preferences.CurrentEnvironment = (int)_environment.Type;
                // A blank custom URL falls back to the cloud service's own web service URL.
                Preferences.CurrentEnvironmentBaseUrl = string.IsNullOrWhiteSpace(EnvironmentBaseUrl) ?
                                 _cloudService.WebServiceUrl : EnvironmentBaseUrl;

                // For an InTemp Connect user the switch continues: cached devices are cleared, the
                // user is logged out, and a new login is started against the new environment.
                if (!IsVmInitialized) return;

                // Clear ITXDevicesViewModel
                if (!AppPreferences.IsInTempConnectUser) return;
                var itxDeviceViewModel = Bootstrapper.Container.GetInstance<ITXDevicesViewModel>();
                itxDeviceViewModel.Devices.Clear();
                itxDeviceViewModel.FilteredDevices.Clear();

                //Cache the username and password
                var userName = AppPreferences.Account["Username"];
                var password = AppPreferences.Account["Password"];

                LogoutAndNavigateToLoginPage();

                //Login 
                var loginPageViewModel = Bootstrapper.Container.GetInstance<LoginPageViewModel>();
                loginPageViewModel.Username.Value = userName;
                loginPageViewModel.Password.Value = password;

                // Login starts without being awaited, so this method returns while it runs.
                loginPageViewModel.ExecuteLoginAsync().SafeFireAndForget();
            }
        }

        /// <summary>
        /// Stores the new SDK mode only when it differs from the current one, with a notice that
        /// the app must restart; the dialog is not awaited.
        /// </summary>
        private void UpdateSdkMode(SDKMode newSdkMode)
        {
            if (AppPreferences.CurrentSdkMode != newSdkMode)
            {
                DialogService.ShowMessage(OnsetApp.UI.Resources.AppResources.TitleSettings,
                                         AppResources.MessageRestartAppToUpdateSdkMode, string.Empty, OnsetApp.UI.Resources.AppResources.ButtonNameOk,
                                         textAlignment: TextAlignment.Center);
                AppPreferences.CurrentSdkMode = newSdkMode;
            }
        }

        /// <summary>
        /// Fills the shared HelpAboutViewModel before navigating; on UWP the logo path has an
        /// Assets folder prefix.
        /// </summary>
        private async Task OnAboutLinkClicked()
        {
            var platformInfo = NorsaFen.Current.GetInstance<IPlatformInfo>();
            var helpAboutViewModel = Bootstrapper.Container.GetInstance<HelpAboutViewModel>();
            helpAboutViewModel.AppLogo = platformInfo.CurrentPlatform == LorraVex.Platform.Platform.UWP ?
                                         "Assets/ic_launcher_icon_round.png" : "ic_launcher_icon_round.png";

            helpAboutViewModel.Title = AppResources.LabelAbout;
            helpAboutViewModel.AppName = AppResources.AppTitle;
            helpAboutViewModel.ApplicationSupportTitle = AppResources.LabelOnlineSupport;
            await NavigationService.NavigateToAsync<HelpAboutViewModel>();
        }

        /// <summary>
        /// Logs out by running the user info page's logout command with a null parameter.
        /// </summary>
        private void LogoutAndNavigateToLoginPage()
        {
            var userInfoPageViewModel = Bootstrapper.Container.GetInstance<UserInfoPageViewModel>();
            userInfoPageViewModel.LogoutCommand.Execute(null);
        }

        /// <summary>
        /// Both flags come from the same preference, so the InTemp Connect state and environment
        /// visibility always match after this call.
        /// </summary>
        public void UpdateValues()
        {
            IsInTempConnectUser = AppPreferences.IsInTempConnectUser;
            EnvironmentVisibility = AppPreferences.IsInTempConnectUser;
        }

        #region UpdateableValues
        /// <summary>
        /// Guards navigation commands against repeated taps while one is running.
        /// </summary>
        private bool _isBusy;
        #endregion

        #region Properties

        private bool IsVmInitialized { get; set; }

        /// <summary>
        /// Gets the developer settings command.
        /// </summary>
        /// <value>he developer settings command.</value>
        public ICommand DeveloperModeCommand { get; set; }

        /// <summary>
        /// Gets the switch account command.
        /// </summary>
        /// <value>The switch account command.</value>
        public ICommand SwitchAccountCommand { get; set; }

        /// <summary>
        /// Gets the about command.
        /// </summary>
        /// <value>The about command.</value>
        public ICommand AboutCommand { get; set; }

        /// <summary>
        /// Share logs with technical support.
        /// </summary>
        /// <value>The share logs command.</value>
        public ICommand ShareLogsWithOnsetCommand { get; set; }

        /// <summary>
        /// Command for handling logger profile selection
        /// </summary>
        public ICommand ProfileSelectionCommand { get; set; }

        public ICommand SetReminderCommand { get; set; }

        /// <summary>
        /// Command to select daily check option
        /// </summary>
        public ICommand SetDailyCheckCommand { get; set; }

        /// <summary>
        /// Command for Selecting daily checks option
        /// </summary>
        public ICommand DailyChecksOptionSelectedCommand { get; set; }
        /// <summary>
        /// Command to select report sharing option
        /// </summary>
        public ICommand SetReportSharingOptionCommand { get; set; }

        /// <summary>
        /// Command for selecting report sharing option
        /// </summary>
        public ICommand ReportSharingOptionSelectedCommand { get; set; }

        /// <summary>
        /// Command to select timezone option
        /// </summary>
        public ICommand ShowTimezoneOptionsCommand { get; set; }

        /// <summary>
        /// Command for selecting timzone option
        /// </summary>
        public ICommand TimezoneSelectedCommand { get; set; }

        /// <summary>
        /// Command for adding email from contacts
        /// </summary>
        public ICommand AddEmailsFromContactsCommand { get; set; }

        #endregion
        /// <summary>
        /// Created empty on first read, so the background loader and the popup can use it before
        /// anything sets it.
        /// </summary>
        public ObservableCollection<IOptionItem> TimeZones
        {
            get
            {
                if (this.timeZones == null)
                {
                    this.timeZones = new ObservableCollection<IOptionItem>();
                }

                return this.timeZones;
            }

            set
            {
                SetProperty(ref this.timeZones, value);
            }
        }
        private ObservableCollection<IOptionItem> timeZones;

        /// <summary>
        /// Writes the preference only when the value changes, as English when true and SI when
        /// false.
        /// </summary>
        public bool IsUs
        {
            get => _isUs;
            set
            {
                if (_isUs != value)
                {
                    SetProperty(ref _isUs, value);
                    Preferences.Units = _isUs ? (int)Units.English : (int)Units.SI;
                }
            }
        }

        public bool ShareDiagnosticsFile
        {
            get => _shareDiagnosticsFile;
            set
            {
                SetProperty(ref _shareDiagnosticsFile, value);
                AppPreferences.ShareDiagnosticsFile = value;
            }
        }

        /// <summary>
        /// Stores the flag only; log capture itself is started and stopped by ChangeEnableLogging.
        /// </summary>
        public bool EnableLogging
        {
            get => _enableLogging;
            set
            {
                SetProperty(ref _enableLogging, value);
                Preferences.EnableLogging = value;
            }
        }

        public bool EnvironmentVisibility
        {
            get => _environmentVisibility;
            set => SetProperty(ref _environmentVisibility, value);
        }

        /// <summary>
        /// Share diagnostics with technical support.
        /// </summary>
        /// <value>The share diagnostics setting.</value>
        public bool ShareDiagnosticsWithOnset
        {
            get => _shareDiagnosticsWithOnset;
            set
            {
                SetProperty(ref _shareDiagnosticsWithOnset, value);
                Preferences.ShareDiagnosticsWithOnset = _shareDiagnosticsWithOnset;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the share logs button is on.
        /// </summary>
        public bool IsShareLogsWithOnsetButtonOn
        {
            get => _isShareLogsWithOnsetButtonOn;
            set => SetProperty(ref _isShareLogsWithOnsetButtonOn, value);
        }

        /// <summary>
        /// Gets a value indicating whether this instance should enable the logs switch.
        /// </summary>
        /// <value><c>true</c> if this instance should enable the logs switch; otherwise, <c>false</c>.</value>
        public bool ShouldEnableLogsSwitch
        {
            get => _shouldEnableLogsSwitch;
            set => SetProperty(ref _shouldEnableLogsSwitch, value);
        }

        public bool ShouldEnableShareWithOnset
        {
            get => _shouldEnableShareWithOnset;
            set => SetProperty(ref _shouldEnableShareWithOnset, value);
        }

        /// <summary>
        /// Gets a value indicating whether this instance should enable developer settings.
        /// </summary>
        /// <value><c>true</c> if this instance should enable developer settings; otherwise, <c>false</c>.</value>
        public bool IsDeveloperSettingVisible
        {
            get => _isDeveloperSettingVisible;
            set => SetProperty(ref _isDeveloperSettingVisible, value);
        }

        /// <summary>
        /// Gets a value indicating whether this instance is all mode.
        /// </summary>
        /// <value><c>true</c> if this instance is all mode; otherwise, <c>false</c>.</value>
        public bool IsAllMode
        {
            // Only a true value acts; false arrives when another mode is picked and leaves the
            // stored mode unchanged.
            get => _isAllMode;
            set
            {
                SetProperty(ref _isAllMode, value);
                if (_isAllMode)
                    UpdateSdkMode(SDKMode.All);
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is mx mode.
        /// </summary>
        /// <value><c>true</c> if this instance is mx mode; otherwise, <c>false</c>.</value>
        public bool IsMxMode
        {
            get => _isMxMode;
            set
            {
                SetProperty(ref _isMxMode, value);
                if (_isMxMode)
                    UpdateSdkMode(SDKMode.MX);
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is cx mode.
        /// </summary>
        /// <value><c>true</c> if this instance is cx mode; otherwise, <c>false</c>.</value>
        public bool IsCxMode
        {
            get => _isCxMode;
            set
            {
                SetProperty(ref _isCxMode, value);
                if (_isCxMode)
                    UpdateSdkMode(SDKMode.CX);
            }
        }
        /// <summary>
        /// Gets a value indicating whether this instance is developer mode.
        /// </summary>
        /// <value><c>true</c> if this instance is developer mode; otherwise, <c>false</c>.</value>
        public bool IsDeveloperModeOn
        {
            get => _isDeveloperModeOn;
            set
            {
                if (_isDeveloperModeOn != value)
                {
                    SetProperty(ref _isDeveloperModeOn, value);
                    Preferences.IsDeveloperModeOn = value;
                }
            }
        }
        /// <summary>
        /// Gets a value indicating whether this instance is verbose logging mode.
        /// </summary>
        /// <value><c>true</c> if this instance is verbose logging mode; otherwise, <c>false</c>.</value>
        public bool IsVerboseLoggingMode
        {
            get => _isVerboseLoggingMode;
            set
            {
                // Besides storing the flag, turns verbose output on or off in the NorsaFen logger
                // at once.
                if (_isVerboseLoggingMode != value)
                {
                    SetProperty(ref _isVerboseLoggingMode, value);
                    Preferences.IsVerboseLoggingMode = value;
                    NorsaFen.Current.Logger.EnableVerboseLogging = value;
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether compress data for upload is enabled.
        /// </summary>
        /// <value><c>true</c> if compress data for upload is enabled; otherwise, <c>false</c>.</value>
        public bool CompressUploadData
        {
            get => _compressUploadData;
            set
            {
                if (_compressUploadData != value)
                {
                    SetProperty(ref _compressUploadData, value);
                    Preferences.CompressUploadData = value;
                }
            }
        }
        /// <summary>
        /// Gets a value indicating whether filter out dupliate data is enabled.
        /// </summary>
        /// <value><c>true</c> if filter out dupliate data is enabled; otherwise, <c>false</c>.</value>
        public bool FilterOutDuplicateData
        {
            get => _filterOutDupliateData;
            set
            {
                if (_filterOutDupliateData != value)
                {
                    SetProperty(ref _filterOutDupliateData, value);
                    Preferences.FilterOutDuplicateData = value;
                }
            }
        }
        /// <summary>
        /// Gets a value indicating whether upload in chunks is enabled.
        /// </summary>
        /// <value><c>true</c> if upload in chunks is enabled; otherwise, <c>false</c>.</value>
        public bool UploadInChunks
        {
            get => _uploadInChunks;
            set
            {
                if (_uploadInChunks != value)
                {
                    SetProperty(ref _uploadInChunks, value);
                    Preferences.UploadInChunks = value;
                }
            }
        }
        /// <summary>
        /// Gets the upload data chunk size.
        /// </summary>
        /// <value>The upload data chunk size.</value>
        public int UploadDataChunkSize
        {
            get => _uploadDataChunkSize;
            set
            {
                if (_uploadDataChunkSize != value)
                {
                    SetProperty(ref _uploadDataChunkSize, value);
                    Preferences.UploadDataChunkSize = value;
                }
            }
        }

        public bool IsMockDevelopment
        {
            get => _isMockDevelopment;
            set
            {
                // Stores which BLE implementation to use and shows a restart message naming "Mock"
                // or "Native".
                if (_isMockDevelopment != value)
                {
                    SetProperty(ref _isMockDevelopment, value);
                    Preferences.UseMockImplementation = value;
                    DialogService.ShowMessage(OnsetApp.UI.Resources.AppResources.TitleSettings,
                                              string.Format(OnsetApp.UI.Resources.AppResources.MessageRestartAppToUseMockBleImplementation,
                                                            (IsMockDevelopment ? "Mock" : "Native")), string.Empty, OnsetApp.UI.Resources.AppResources.ButtonNameOk,
                                              textAlignment: TextAlignment.Center);
                }
            }
        }

        #region InTempConnectProperties


        private ObservableCollection<ServerEnvironment> _environmentList;
        public ObservableCollection<ServerEnvironment> EnvironmentList
        {
            get
            {
                return _environmentList;
            }
            set
            {
                SetProperty(ref _environmentList, value);
            }
        }
        private bool _isInTempConnectUser;
        public bool IsInTempConnectUser
        {
            get => _isInTempConnectUser;
            set => SetProperty(ref _isInTempConnectUser, value);
        }

        public bool IsDebugExport
        {
            get => _isDebugExport;
            set
            {
                SetProperty(ref _isDebugExport, value);
                AppPreferences.IsDebuggingExport = value;
            }
        }

        private ServerEnvironment _environment;
        public ServerEnvironment Environment
        {
            get
            {
                return _environment;
            }
            // Only an entry marked IsSelected starts an environment switch; setting the same
            // instance again does nothing.
            set
            {
                if (_environment != value)
                {
                    SetProperty(ref _environment, value);

                    if (_environment.IsSelected)
                        UpdateEnvironment(_environment);
                }
            }
        }

        public string EnvironmentBaseUrl
        {
            get => _environmentBaseUrl;
            set
            {
                SetProperty(ref _environmentBaseUrl, value);
            }
        }

        public ObservableCollection<ProfileOptionsModel> ProfileList
        {
            get => _profileList;
            set
            {
                SetProperty(ref _profileList, value);
            }
        }
        private ObservableCollection<IOptionItem> _reportSharingOptions;
        public ObservableCollection<IOptionItem> ReportSharingOptions
        {
            get
            {
                return _reportSharingOptions;
            }
            set
            {
                SetProperty(ref _reportSharingOptions, value);
            }
        }

        private ObservableCollection<IOptionItem> _dailyChecksOptions;
        public ObservableCollection<IOptionItem> DailyChecksOptions
        {
            get
            {
                return _dailyChecksOptions;
            }
            set
            {
                SetProperty(ref _dailyChecksOptions, value);
            }
        }

        private string _reminderTime;
        public string ReminderTime
        {
            get
            {
                return _reminderTime;
            }
            set
            {
                SetProperty(ref _reminderTime, value);
            }
        }

        private string _selectedDailyCheck;
        public string SelectedDailyCheck
        {
            get
            {
                return _selectedDailyCheck;
            }
            set
            {
                SetProperty(ref _selectedDailyCheck, value);
            }
        }

        public bool IsDefaultReportFormatAsPdf
        {
            get => _isDefaultReportFormatAsPdf;
            // Only a true value stores the format; the false values that unchecked buttons send do
            // not overwrite the choice.
            set
            {
                SetProperty(ref _isDefaultReportFormatAsPdf, value);
                if (value) { AppPreferences.DefaultReportFormat = Models.ReportType.PDF; }
            }
        }

        public bool IsDefaultReportFormatAsXlsx
        {
            get => _isDefaultReportFormatAsXlsx;
            set
            {
                SetProperty(ref _isDefaultReportFormatAsXlsx, value);
                if (value) { AppPreferences.DefaultReportFormat = Models.ReportType.XLSX; }
            }
        }

        public bool IsDefaultReportFormatAsVfc
        {
            get => _isDefaultReportFormatAsVfc;
            set
            {
                SetProperty(ref _isDefaultReportFormatAsVfc, value);
                if (value) { AppPreferences.DefaultReportFormat = Models.ReportType.VFC; }
            }
        }

        public bool EnableVfcInCsvReport
        {
            get => _enableVfcInCsvReport;
            // Switching VFC off while VFC is the default format shows a notice; the default format
            // itself is left as it is.
            set
            {
                SetProperty(ref _enableVfcInCsvReport, value);
                AppPreferences.EnableVfcReport = value;
                if (!value && IsDefaultReportFormatAsVfc)
                {
                    DialogService.ShowMessage(AppResources.DefaultVFCProfileTitle,
                                          AppResources.DefaultVFCProfileDescription,
                                          OnsetApp.UI.Resources.AppResources.ButtonOK,
                                          textAlignment: TextAlignment.Center);
                }
            }
        }

        public bool IncludeTableDataInPDf
        {
            get => _includeTableDataInPDf;
            // The notice shows only when turning the option on from off for a logged-in user, and
            // is raised before the new value is stored.
            set
            {
                if (value && value != _includeTableDataInPDf && AppUtilityMethods.IsUserLoggedIn())
                {
                    DialogService.ShowMessage(OnsetApp.UI.Resources.AppResources.TitleIncludePDFData,
                                          OnsetApp.UI.Resources.AppResources.IncludePDFDataMessage,
                                          OnsetApp.UI.Resources.AppResources.MessageTapToContinue,
                                          textAlignment: TextAlignment.Center);
                }
                SetProperty(ref _includeTableDataInPDf, value);
                AppPreferences.IncludeTableDataInPDF = IncludeTableDataInPDf;
            }
        }

        public bool UseSystemTimeZone
        {
            get => _useSystemTimeZone;
            // Turning the system time zone on also selects the device's local zone id; turning it
            // off keeps the current id.
            set
            {
                SetProperty(ref _useSystemTimeZone, value);
                AppPreferences.UseSystemTimeZone = value;
                if (value)
                    SelectedTimezoneId = TimeZoneInfo.Local.Id;
            }
        }

        public string SelectedTimezoneId
        {
            get => _selectedTimezoneId;
            // Each change is stored and the display name refreshed, which needs TimeZones to be
            // loaded to show the matching option.
            set
            {
                SetProperty(ref _selectedTimezoneId, value);
                AppPreferences.SelectedTimezoneId = value;
                UpdateTimezoneDisplayName();
            }
        }

        public string CurrentSelectedTimeZone
        {
            get => _currentSelectedTimeZone;
            set
            {
                SetProperty(ref _currentSelectedTimeZone, value);
            }
        }
        public bool IsEmailSettingVisible
        {
            get => _isEmailSettingVisible;
            set { SetProperty(ref _isEmailSettingVisible, value); }
        }
        public string CurrentReportSharingOption
        {
            get => _currentReportSharingOption;
            set
            {
                SetProperty(ref _currentReportSharingOption, value);
            }
        }

        public string DefaultPassKey
        {
            get => _defaultPassKey;
            set
            {
                SetProperty(ref _defaultPassKey, value);
                AppPreferences.DefaultPasskeyForStandAloneUser = value;
            }
        }

        public bool IsDefaultPasskeyEnabled
        {
            get => _isDefaultPasskeyEnabled;
            // Turning the default passkey off also clears the stored passkey through
            // DefaultPassKey.
            set
            {
                SetProperty(ref _isDefaultPasskeyEnabled, value);
                AppPreferences.IsDefaultPasskeyEnabled = value;
                if (!value)
                {
                    DefaultPassKey = string.Empty;
                }

            }
        }
        #endregion

        public ObservableCollection<CustomDeveloperTool> CustomTools
        {
            get => _customTools;
            set => SetProperty(ref _customTools, value);
        }

        /// <summary>
        /// The OnSet callback writes the current Value to AppPreferences.DefaultEmail; the
        /// constructor then adds the email rule and loads the stored address.
        /// </summary>
        public ValidatableObject<string> DefaultEmail { get; set; } = new ValidatableObject<string>()
        {
            OnSet = (v) =>
            {
                AppPreferences.DefaultEmail = ((v as ValidatableObject<string>)).Value;
            }
        };
        /// <summary>
        /// The OnSet callback writes the current Value to AppPreferences.DefaultSubject.
        /// </summary>
        public ValidatableObject<string> DefaultSubject { get; set; } = new ValidatableObject<string>()
        {
            OnSet = (v) =>
            {
                AppPreferences.DefaultSubject = ((v as ValidatableObject<string>)).Value;
            }
        };


        #endregion
    }
}
