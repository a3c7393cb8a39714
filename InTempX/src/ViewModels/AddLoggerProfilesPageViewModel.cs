/*
 * Builds and saves a user-defined logger configuration profile from the values held by the cell
 * view models registered in ContextList, in create, copy or edit mode. OnAppearing sets the page
 * title and, when a ProfileModel is given, loads the stored profile with its alarm children. The
 * save command reads each field by key, validates the name and alarm limits, and fills a
 * DeviceConfigurationProfile plus a temperature alarm configuration and, for CX450, an RH one,
 * according to the device family; it then writes them through the three SQLite repositories.
 * Afterwards it updates the current account's profile list, records analytics for new profiles,
 * publishes a SaveLoggerProfileMessage and navigates back, while IsSaving marks a save in
 * progress.
 */
using InTempX.Helpers;
using InTempX.Messages;
using InTempX.Models;
using InTempX.Models.DatabaseEntities;
using InTempX.Resources;
using InTempX.ViewModels.AddLoggerProfilesViewModels;
using Microsoft.AppCenter.Crashes;
using OnsetApp.BL.Helpers;
using OnsetApp.UI.Services.SqliteService;
using OnsetApp.UI.Utilities;
using LorraVex.Cloud.InTemp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using static OnsetApp.UI.ViewModels.BaseViewModel;

namespace InTempX.ViewModels
{
    /// <summary>
    /// Page view model for the create, copy and edit profile screen; the actual work happens in
    /// HandleSaveCommand, which SaveCommand runs.
    /// </summary>
    public class AddLoggerProfilesPageViewModel : AppBaseViewModel
    {
        #region Properties

        /// <summary>
        /// Set in OnAppearing from a resource template that has the device family formatted into
        /// it.
        /// </summary>
        public string PageTitle
        {
            get => _pageTitle;
            set
            {
                SetProperty(ref _pageTitle, value);
            }
        }

        /// <summary>
        /// Chooses which fields the save reads and which alarm configurations it builds: CX400,
        /// CX450, or the CX500/CX600/CX700 group.
        /// </summary>
        public DeviceFamily DeviceFamily
        {
            get => _deviceFamily;
            set
            {
                SetProperty(ref _deviceFamily, value);
            }
        }

        /// <summary>
        /// Keyed by field names such as "LoggerName", "StartOption" or "TempHighAlarm". Every value
        /// the save reads comes from here, so each key used for the current device family must hold
        /// a view model of the matching cell type before SaveCommand runs.
        /// </summary>
        public readonly Dictionary<string, BaseAddProfileViewModel> ContextList = new Dictionary<string, BaseAddProfileViewModel>();

        /// <summary>
        /// Only has effect when ProfileModel is set: true makes the save create a new profile that
        /// copies IsActive from ProfileModel, false makes it edit that profile.
        /// </summary>
        public bool IsCopyMode
        {
            get => _isCopyMode;
            set
            {
                SetProperty(ref _isCopyMode, value);
            }
        }

        /// <summary>
        /// Null means a brand-new profile; non-null means edit, or copy when IsCopyMode is true.
        /// Its Id selects the stored profile loaded in OnAppearing.
        /// </summary>
        public ProfileModel ProfileModel;

        #endregion

        #region Fields

        /// <summary>
        /// Temperature range that ValidateAsync checks enabled high and low alarms against, in the
        /// same units as the text typed into the alarm cells. Both are zero until assigned.
        /// </summary>
        public double deviceMaxAlarmValue;
        public double deviceMinAlarmValue;
        /// <summary>
        /// RH range for CX450 alarms, defaulting to 0 through 100.
        /// </summary>
        public double deviceRHMaxAlarmValue = 100;
        public double deviceRHMinAlarmValue = 0;
        private readonly ISqliteRepository<DeviceConfigurationProfile> _deviceConfigurationProfileRepository;
        private readonly ISqliteRepository<DeviceAlarmConfig> _alarmConfigRepository;
        private readonly ISqliteRepository<ProfileSortOrder> _profileSortOrderRepository;
        /// <summary>
        /// Holds the stored profile loaded by GetConfigurationProfiledFromLocalDatabase; edit mode
        /// updates this instance in place.
        /// </summary>
        private DeviceConfigurationProfile _deviceConfigurationProfile;
        private string _pageTitle;
        private DeviceFamily _deviceFamily;
        private bool _isCopyMode;
        #endregion

        #region Constructors

        public AddLoggerProfilesPageViewModel(ISqliteRepository<DeviceConfigurationProfile> deviceConfigurationProfileRepository
            , ISqliteRepository<DeviceAlarmConfig> alarmConfigRepository
            , ISqliteRepository<ProfileSortOrder> profileSortOrderRepository)
        {
            // The command awaits the whole save, so validation dialogs, database writes and
            // navigation all run inside one command execution.
            SaveCommand = new AsyncCommand(HandleSaveCommand);
            _deviceConfigurationProfileRepository = deviceConfigurationProfileRepository;
            _alarmConfigRepository = alarmConfigRepository;
            _profileSortOrderRepository = profileSortOrderRepository;
        }

        #endregion

        #region Overrides

        public override void OnAppearing()
        {
            // Resets the saving flag each time the page shows, so a save left unfinished or ended
            // by a validation dialog does not leave the page marked as busy.
            IsSaving = false;
            // Edit title only when an existing profile is opened without copy mode; both create
            // and copy get the create title. DeviceFamily is passed as the format argument of the
            // resource string.
            PageTitle = string.Format(ProfileModel != null && !IsCopyMode ? AppResources.TitleEditProfile : AppResources.TitleCreateLoggerProfile, DeviceFamily);
            // Both alarm preferences are switched off on every appearance, before any stored
            // profile is loaded.
            AppPreferences.EnableHighAlarm = false;
            AppPreferences.EnableLowAlarm = false;
            if (ProfileModel != null)
            {
                // The load runs without being awaited. In edit mode HandleSaveCommand reads
                // _deviceConfigurationProfile, so it relies on this load having finished before
                // the user saves.
                CommandUtility.SafeFireAndForget(GetConfigurationProfiledFromLocalDatabase());
            }
        }

        private async Task GetConfigurationProfiledFromLocalDatabase()
        {
            // Loads the record together with its child rows, which gives the save access to the
            // existing AlarmConfigurations to match and update.
            _deviceConfigurationProfile = await _deviceConfigurationProfileRepository.GetRecordWithChildren(ProfileModel.Id);
        }

        #endregion

        #region Private methods

        BaseAddProfileViewModel GetViewModel(string fieldName)
        {
            // On a dictionary, FirstOrDefault returns a default pair whose Value is null when the
            // key is absent, so this returns null for an unregistered field.
            return ContextList.FirstOrDefault(c => c.Key == fieldName).Value;
        }

        /// <summary>
        /// Maps each field name to the cell view model type that holds it and returns that cell's
        /// Value boxed as object. Unknown names return null. Callers unbox to an exact type, so
        /// each cell's Value must be of the type its getter casts to, for example a TimeSpan for
        /// "LoggingInterval".
        /// </summary>
        object GetValueByFieldName(string fieldName)
        {
            object resultValue = null;
            switch (fieldName)
            {
                case "LoggerName":
                    resultValue = (GetViewModel(fieldName) as NameViewCellViewModel).Value;
                    break;
                case "LoggingInterval":
                    resultValue = (GetViewModel(fieldName) as LoggingIntervalViewCellViewModel).Value;
                    break;
                case "StartOption":
                    resultValue = (GetViewModel(fieldName) as StartOptionViewCellViewModel).Value;
                    break;
                case "TempHighAlarm":
                case "TempLowAlarm":
                case "RhHighAlarm":
                case "RhLowAlarm":
                    resultValue = (GetViewModel(fieldName) as AlarmViewCellViewModel).Value;
                    break;
                case "TripInfo":
                case "HighTripInfo":
                case "LowTripInfo":
                    resultValue = (GetViewModel(fieldName) as TripAlarmViewCellViewModel).Value;
                    break;
                case "TempAudibleAlarm":
                case "RhAudibleAlarm":
                    resultValue = (GetViewModel(fieldName) as AudibleAlarmViewCellViewModel).Value;
                    break;
                case "StopOnButtonPush":
                case "LowBatteryAlarm":
                    resultValue = (GetViewModel(fieldName) as StopOnButtonPushViewCellViewModel).Value;
                    break;
            }

            return resultValue;
        }

        public long GetLoggingInterval()
        {
            // Converts the interval cell's TimeSpan to whole seconds, truncating any fraction; a
            // 10-minute interval gives 600.
            return (long)((TimeSpan)GetValueByFieldName("LoggingInterval")).TotalSeconds;
        }

        (int, double) GetStartLoggingOption()
        {
            // The start option cell yields a tuple of the option code and a delay in seconds. The
            // save stores Item1 as StartLoggingOption and Item2, truncated to long, as
            // DelayStartSeconds.
            return ((int, double))GetValueByFieldName("StartOption");
        }

        string GetConfigurationName()
        {
            var fieldValue = (string)GetValueByFieldName("LoggerName");
            return fieldValue;
        }

        public (bool, string) GetAlarmInfo(bool isHighAlarmValue, bool isRhAlarmValue = false)
        {
            // Returns (enabled, text) for one of four alarm cells: isRhAlarmValue picks RH or
            // temperature, and isHighAlarmValue picks high or low. The text is unparsed, so
            // callers check it before converting.
            return isRhAlarmValue ? ((bool enabled, string temperature))GetValueByFieldName(isHighAlarmValue ? "RhHighAlarm" : "RhLowAlarm")
                : ((bool enabled, string temperature))GetValueByFieldName(isHighAlarmValue ? "TempHighAlarm" : "TempLowAlarm");
        }

        (TimeSpan, int) GetTripAlarmInfo(string fieldName)
        {
            // Returns the trip duration and the trip action code for "TripInfo", "HighTripInfo" or
            // "LowTripInfo".
            return ((TimeSpan time, int actionValue))GetValueByFieldName(fieldName);
        }

        bool GetAudibleAlarmValue(string fieldName)
        {
            return (bool)GetValueByFieldName(fieldName);
        }

        bool GetStopOnButtonPushValue()
        {
            return (bool)GetValueByFieldName("StopOnButtonPush");
        }

        long GetNumberOfSamples(long seconds, long loggingInterval)
        {
            // Sample count an alarm needs before it trips: whole intervals in the duration plus
            // one. With a 600-second duration and a 60-second interval this gives 11; 650 seconds
            // also gives 11 because of integer division. loggingInterval must be non-zero.
            return seconds / loggingInterval + 1;
        }

        bool IsEditMode()
        {
            // Same test as the page-title choice in OnAppearing: editing means an existing profile
            // opened without copy mode.
            return ProfileModel != null && !IsCopyMode;
        }

        bool GetBatteryAlarmValue()
        {
            return (bool)GetValueByFieldName("LowBatteryAlarm");
        }

        /// <summary>
        /// Runs the full save: validate, build or update the profile and its alarm records, persist
        /// them, sync the account list, log analytics, publish and navigate. Every validation
        /// failure clears IsSaving and returns before anything is written; a successful save leaves
        /// IsSaving true until the page disappears.
        /// </summary>
        private async Task HandleSaveCommand()
        {
            IsSaving = true;
            var highAlarm = GetAlarmInfo(true);
            var lowAlarm = GetAlarmInfo(false);
            var configurationName = GetConfigurationName();
            //Check validation High and low alarm should be floating/ integer 
            if (highAlarm.Item1 && !string.IsNullOrEmpty(highAlarm.Item2) && !double.TryParse(highAlarm.Item2, out var result))
            {
                IsSaving = false;
                await DialogService.ShowMessage(AppResources.ValidationErrorTitle, AppResources.HighAlarmInvalidNumber, string.Empty, OnsetApp.UI.Resources.AppResources.ButtonNameOk);
                return;
            }

            // The same check for the low temperature alarm; it reuses the out variable from the
            // high check, whose value is not used.
            if (lowAlarm.Item1 && !string.IsNullOrEmpty(lowAlarm.Item2) && !double.TryParse(lowAlarm.Item2, out result))
            {
                IsSaving = false;
                await DialogService.ShowMessage(AppResources.ValidationErrorTitle, AppResources.LowAlarmInvalidNumber, string.Empty, OnsetApp.UI.Resources.AppResources.ButtonNameOk);
                return;
            }

            // Collects every remaining name and range error into a single message, which is shown
            // in one dialog.
            var validationResult = await ValidateAsync(highAlarm, lowAlarm, configurationName);

            if (!validationResult.Item1)
            {
                IsSaving = false;
                await DialogService.ShowMessage(AppResources.ValidationErrorTitle, validationResult.Item2, string.Empty, OnsetApp.UI.Resources.AppResources.ButtonNameOk);
                return;
            }

            // Read once and used for both the option code and the delay below.
            var startLoggingOption = GetStartLoggingOption();
            bool editMode = IsEditMode();
            // Edit mode mutates the loaded record so that its Id and child collection are kept;
            // create and copy start from a blank record.
            var deviceConfigurationProfile = editMode ? _deviceConfigurationProfile : new DeviceConfigurationProfile();
            if (!editMode)
            {
                // These defaults are written only for new records, so an edit keeps the stored
                // family, flags, sort index and web configuration fields.
                deviceConfigurationProfile.DeviceFamily = (int)DeviceFamily;
                deviceConfigurationProfile.IncludeLocationInEvents = false;
                // A copy inherits the source profile's active state; a plain create is always
                // active.
                deviceConfigurationProfile.IsActive = IsCopyMode ? ProfileModel.IsActive : true;
                deviceConfigurationProfile.IsUserDefinedConfig = true;
                deviceConfigurationProfile.IsWebConfig = false;
                deviceConfigurationProfile.SortIndex = 0;
                deviceConfigurationProfile.WebConfigId = null;
                deviceConfigurationProfile.WebConfigLastUpdated = null;
                // The daily checks value comes from the app preference at creation time and is
                // left untouched on later edits.
                deviceConfigurationProfile.NumberOfDailyChecks = AppPreferences.DialyChecksSharingOption;
            }

            // Set before the family switch because the sample counts there are computed from
            // LoggingIntervalSeconds.
            deviceConfigurationProfile.LoggingIntervalSeconds = GetLoggingInterval();
            deviceConfigurationProfile.StartLoggingOption = startLoggingOption.Item1;
            deviceConfigurationProfile.DelayStartSeconds = (long)startLoggingOption.Item2;
            deviceConfigurationProfile.ConfigurationName = configurationName;
            // Both start as fresh objects. For non-CX450 families the RH object is never filled or
            // saved, but it stays non-null, so the analytics dictionary for new profiles can read
            // its null limits as "Off".
            var tempDeviceAlarmConfig = new DeviceAlarmConfig();
            var rhDeviceAlarmConfig = new DeviceAlarmConfig();

            if (editMode)
            {
                // In edit mode the existing child records are matched by their MeasurementType
                // string. For CX450 the RH lookup replaces the fresh object and can yield null,
                // which the RH blocks below check for.
                tempDeviceAlarmConfig = deviceConfigurationProfile.AlarmConfigurations.FirstOrDefault(c => c.MeasurementType == MeasurementType.Temperature.ToString());
                if (DeviceFamily == DeviceFamily.CX450)
                    rhDeviceAlarmConfig = deviceConfigurationProfile.AlarmConfigurations.FirstOrDefault(c => c.MeasurementType == MeasurementType.RH.ToString());
            }
            else
            {
                // New temperature configs start with all trip actions and sample counts null; the
                // family switch then fills only those that apply.
                tempDeviceAlarmConfig.HighAlarmTripAction = null;
                tempDeviceAlarmConfig.LowAlarmTripAction = null;
                tempDeviceAlarmConfig.AlarmTripAction = null;
                tempDeviceAlarmConfig.IsActive = IsCopyMode ? ProfileModel.IsActive : true;
                tempDeviceAlarmConfig.NumberOfSamplesBeforeAlarmTrip = null;
                tempDeviceAlarmConfig.NumberOfSamplesBeforeHighAlarmTrip = null;
                tempDeviceAlarmConfig.NumberOfSamplesBeforeLowAlarmTrip = null;
                if (DeviceFamily == DeviceFamily.CX450)
                {
                    rhDeviceAlarmConfig.HighAlarmTripAction = null;
                    rhDeviceAlarmConfig.LowAlarmTripAction = null;
                    // A new RH config gets a trip action of 1 and one sample before tripping,
                    // values that the family switch does not change.
                    rhDeviceAlarmConfig.AlarmTripAction = 1;
                    rhDeviceAlarmConfig.IsActive = IsCopyMode ? ProfileModel.IsActive : true;
                    rhDeviceAlarmConfig.NumberOfSamplesBeforeAlarmTrip = 1;
                    rhDeviceAlarmConfig.NumberOfSamplesBeforeHighAlarmTrip = null;
                    rhDeviceAlarmConfig.NumberOfSamplesBeforeLowAlarmTrip = null;
                    rhDeviceAlarmConfig.MeasurementType = MeasurementType.RH.ToString();
                }
            }
            // A disabled alarm stores a null limit. An enabled one is converted from the typed
            // text through GetTemperatureValueInSIUnit, while RH limits further down are stored as
            // typed.
            tempDeviceAlarmConfig.HighAlarmLimit = highAlarm.Item1 ? AppUtilityMethods.GetTemperatureValueInSIUnit(Convert.ToDouble(highAlarm.Item2)) : (double?)null;
            tempDeviceAlarmConfig.LowAlarmLimit = lowAlarm.Item1 ? AppUtilityMethods.GetTemperatureValueInSIUnit(Convert.ToDouble(lowAlarm.Item2)) : (double?)null;

            // These durations feed only the analytics attributes; each one stays 0 for the
            // families that do not set it.
            double tempAlarmTripDuration = 0, tempHighAlarmTripDuration = 0, tempLowAlarmTripDuration = 0;
            switch (DeviceFamily)
            {
                // CX400 uses a single trip duration and action shared by the high and low alarms,
                // and has stop-on-button-push forced off.
                case DeviceFamily.CX400:
                    {
                        deviceConfigurationProfile.IsStopWithButtonPush = false;
                        deviceConfigurationProfile.IsLowBatteryAudibleAlarmEnabled = GetBatteryAlarmValue();
                        var tripInformation = GetTripAlarmInfo("TripInfo");
                        tempDeviceAlarmConfig.MeasurementType = MeasurementType.Temperature.ToString();
                        tempDeviceAlarmConfig.AlarmTripAction = tripInformation.Item2;
                        // The audible setting is stored only when at least one temperature alarm
                        // is enabled; otherwise it is false, whatever the cell shows.
                        tempDeviceAlarmConfig.IsAudibleAlarmEnabled = (highAlarm.Item1 || lowAlarm.Item1) ? GetAudibleAlarmValue("TempAudibleAlarm") : false;
                        // Example: a 5-minute trip duration with a 60-second interval gives 300 /
                        // 60 + 1 = 6 samples. With both alarms off the count is null.
                        tempDeviceAlarmConfig.NumberOfSamplesBeforeAlarmTrip = (highAlarm.Item1 || lowAlarm.Item1) ? GetNumberOfSamples((long)tripInformation.Item1.TotalSeconds, deviceConfigurationProfile.LoggingIntervalSeconds) : (long?)null;
                        tempAlarmTripDuration = tripInformation.Item1.TotalSeconds;

                        // New configs are attached to the profile's collection here; in edit mode
                        // the config already belongs to the loaded collection.
                        if (!editMode)
                            deviceConfigurationProfile.AlarmConfigurations.Add(tempDeviceAlarmConfig);
                        break;
                    }
                // CX450 has separate high and low trip settings for temperature, plus an RH alarm
                // config. IsStopWithButtonPush is not assigned for this family.
                case DeviceFamily.CX450:
                    {
                        deviceConfigurationProfile.IsLowBatteryAudibleAlarmEnabled = GetBatteryAlarmValue();
                        var tempHighAlarmTripInformation = GetTripAlarmInfo("HighTripInfo");
                        var tempLowAlarmTripInformation = GetTripAlarmInfo("LowTripInfo");

                        // A trip action and a sample count are stored only for the side whose
                        // alarm is enabled, so a disabled side keeps null.
                        tempDeviceAlarmConfig.HighAlarmTripAction = highAlarm.Item1 ? tempHighAlarmTripInformation.Item2 : (int?)null;
                        tempDeviceAlarmConfig.LowAlarmTripAction = lowAlarm.Item1 ? tempLowAlarmTripInformation.Item2 : (int?)null;
                        tempDeviceAlarmConfig.IsAudibleAlarmEnabled = (highAlarm.Item1 || lowAlarm.Item1) ? GetAudibleAlarmValue("TempAudibleAlarm") : false;
                        tempDeviceAlarmConfig.MeasurementType = MeasurementType.Temperature.ToString();
                        tempDeviceAlarmConfig.NumberOfSamplesBeforeHighAlarmTrip = highAlarm.Item1 ? GetNumberOfSamples((long)tempHighAlarmTripInformation.Item1.TotalSeconds, deviceConfigurationProfile.LoggingIntervalSeconds) : (long?)null;
                        tempDeviceAlarmConfig.NumberOfSamplesBeforeLowAlarmTrip = lowAlarm.Item1 ? GetNumberOfSamples((long)tempLowAlarmTripInformation.Item1.TotalSeconds, deviceConfigurationProfile.LoggingIntervalSeconds) : (long?)null;
                        tempHighAlarmTripDuration = tempHighAlarmTripInformation.Item1.TotalSeconds;
                        tempLowAlarmTripDuration = tempLowAlarmTripInformation.Item1.TotalSeconds;

                        var rhHighAlarm = GetAlarmInfo(true, true);
                        var rhLowAlarm = GetAlarmInfo(false, true);

                        // In edit mode the RH lookup may have found no stored record; in that case
                        // no RH values are set or saved.
                        if (rhDeviceAlarmConfig != null)
                        {
                            // RH limits are stored as typed, without unit conversion; a disabled
                            // side is null.
                            rhDeviceAlarmConfig.HighAlarmLimit = rhHighAlarm.Item1 ? Convert.ToDouble(rhHighAlarm.Item2) : (double?)null;
                            rhDeviceAlarmConfig.LowAlarmLimit = rhLowAlarm.Item1 ? Convert.ToDouble(rhLowAlarm.Item2) : (double?)null;
                            rhDeviceAlarmConfig.IsAudibleAlarmEnabled = (rhHighAlarm.Item1 || rhLowAlarm.Item1) ? GetAudibleAlarmValue("RhAudibleAlarm") : false;
                        }

                        if (!editMode)
                        {
                            deviceConfigurationProfile.AlarmConfigurations.Add(tempDeviceAlarmConfig);
                            // The RH config is added to the new profile's collection next to the
                            // temperature config.
                            deviceConfigurationProfile.AlarmConfigurations.Add(rhDeviceAlarmConfig);
                        }
                        break;
                    }
                // These families share one branch: stop-on-button-push is read from its cell, the
                // temperature audible alarm is always off, and the low battery alarm is not
                // assigned.
                case DeviceFamily.CX500:
                case DeviceFamily.CX600:
                case DeviceFamily.CX700:
                    {
                        deviceConfigurationProfile.IsStopWithButtonPush = GetStopOnButtonPushValue();
                        var highAlarmTripInformation = GetTripAlarmInfo("HighTripInfo");
                        var lowAlarmTripInformation = GetTripAlarmInfo("LowTripInfo");

                        tempDeviceAlarmConfig.HighAlarmTripAction = highAlarm.Item1 ? highAlarmTripInformation.Item2 : (int?)null;
                        tempDeviceAlarmConfig.LowAlarmTripAction = lowAlarm.Item1 ? lowAlarmTripInformation.Item2 : (int?)null;
                        tempDeviceAlarmConfig.IsAudibleAlarmEnabled = false;
                        tempDeviceAlarmConfig.MeasurementType = MeasurementType.Temperature.ToString();
                        tempDeviceAlarmConfig.NumberOfSamplesBeforeHighAlarmTrip = highAlarm.Item1 ? GetNumberOfSamples((long)highAlarmTripInformation.Item1.TotalSeconds, deviceConfigurationProfile.LoggingIntervalSeconds) : (long?)null;
                        tempDeviceAlarmConfig.NumberOfSamplesBeforeLowAlarmTrip = lowAlarm.Item1 ? GetNumberOfSamples((long)lowAlarmTripInformation.Item1.TotalSeconds, deviceConfigurationProfile.LoggingIntervalSeconds) : (long?)null;

                        tempHighAlarmTripDuration = highAlarmTripInformation.Item1.TotalSeconds;
                        tempLowAlarmTripDuration = lowAlarmTripInformation.Item1.TotalSeconds;

                        if (!editMode)
                        {
                            deviceConfigurationProfile.AlarmConfigurations.Add(tempDeviceAlarmConfig);
                        }
                        break;
                    }
            }

            // The profile row is written before the alarm rows, so for a new profile its Id can be
            // copied into the sort order and alarm records.
            if (editMode)
                await _deviceConfigurationProfileRepository.UpdateRecord(deviceConfigurationProfile);
            else
            {
                await _deviceConfigurationProfileRepository.AddRecord(deviceConfigurationProfile);

                // Each new profile gets a sort order row with index -1, flagged as user defined
                // and new, and active as decided for the profile.
                await _profileSortOrderRepository.AddRecord(new ProfileSortOrder
                {
                    SortIndex = -1,
                    ProfileId = deviceConfigurationProfile.Id,
                    IsGatewayProfile = false,
                    IsActive = IsCopyMode ? ProfileModel.IsActive : true,
                    IsUserDefinedProfile = true,
                    IsNewProfile = true
                });
            }
            if (editMode)
            {
                // In edit mode the alarm records are updated separately from the profile row.
                await _alarmConfigRepository.UpdateRecord(tempDeviceAlarmConfig);
                if (DeviceFamily == DeviceFamily.CX450 && rhDeviceAlarmConfig != null)
                {
                    await _alarmConfigRepository.UpdateRecord(rhDeviceAlarmConfig);
                }
            }
            else
            {
                // New alarm rows are linked to the profile through the Id it holds after
                // AddRecord.
                tempDeviceAlarmConfig.DeviceConfigProfileId = deviceConfigurationProfile.Id;
                await _alarmConfigRepository.AddRecord(tempDeviceAlarmConfig);
                if (DeviceFamily == DeviceFamily.CX450 && rhDeviceAlarmConfig != null)
                {
                    rhDeviceAlarmConfig.DeviceConfigProfileId = deviceConfigurationProfile.Id;
                    await _alarmConfigRepository.AddRecord(rhDeviceAlarmConfig);
                }
            }

            //Update logger profile in the current account
            var intempAccount = AppUtilityMethods.GetCurrentInTempAccount();
            // Fetches the current InTemp account; its LoggerConfigurationProfiles list is kept in
            // step with the database here.
            var selectedAccount = AppUtilityMethods.GetCurrentInTempAccount(intempAccount);
            if (editMode)
            {
                // The edited profile is expected to be in the account list already, since the
                // index from FindIndex is used directly to replace the entry.
                var index = selectedAccount.LoggerConfigurationProfiles.FindIndex(c => c.Id == deviceConfigurationProfile.Id);
                selectedAccount.LoggerConfigurationProfiles[index] = deviceConfigurationProfile;
            }
            else
            {
                // Only new profiles, whether created or copied, are appended and reported to
                // analytics. The attributes turn null limits and false flags into "Off", and the
                // durations are in seconds.
                selectedAccount.LoggerConfigurationProfiles.Add(deviceConfigurationProfile);
                var attributes = new Dictionary<string, string>
                {
                    { "Configuration_Name", deviceConfigurationProfile.ConfigurationName },
                    { "Logging_Interval", deviceConfigurationProfile.LoggingIntervalSeconds.ToString() },
                    { "Start_Logging_Option", ((StartLoggingOption)deviceConfigurationProfile.StartLoggingOption).ToString() },
                    { "Stop_with_Button", deviceConfigurationProfile.IsStopWithButtonPush ? "On" : "Off" },
                    { "High_Alarm", tempDeviceAlarmConfig.HighAlarmLimit == null ? "Off" : tempDeviceAlarmConfig.HighAlarmLimit.Value.ToString() },
                    { "Low_Alarm", tempDeviceAlarmConfig.LowAlarmLimit == null ? "Off" : tempDeviceAlarmConfig.LowAlarmLimit.Value.ToString() },
                    { "High_RH_Alarm", rhDeviceAlarmConfig.HighAlarmLimit == null ? "Off" : rhDeviceAlarmConfig.HighAlarmLimit.Value.ToString() },
                    { "Low_RH_Alarm", rhDeviceAlarmConfig.LowAlarmLimit == null ? "Off" : rhDeviceAlarmConfig.LowAlarmLimit.Value.ToString() },
                    { "Temp_Audible_Alarm", tempDeviceAlarmConfig.IsAudibleAlarmEnabled ? "On" : "Off" },
                    { "RH_Audible_Alarm", rhDeviceAlarmConfig.IsAudibleAlarmEnabled ? "On" : "Off" },
                    { "Alarm_Duration",tempAlarmTripDuration.ToString() },
                    { "Alarm_High_Duration",tempHighAlarmTripDuration.ToString() },
                    { "Alarm_Low_Duration",tempLowAlarmTripDuration.ToString() },
                    { "Device_Family", DeviceFamily.ToString() }
                };
                // Two events are recorded: one carrying the detailed attributes and one without
                // attributes.
                RecordEvent("Custom_Configuration_Saved_Details", attributes);
                RecordEvent("Custom_Configuration_Created", null);
            }
            // Publish Messages
            OnsetApplication.AppMessenger.Publish(new SaveLoggerProfileMessage(deviceConfigurationProfile));
            // The message is published before the registered cell view models are cleared, and the
            // page then navigates back. After the clear, this instance has no fields to read until
            // cells register again.
            ContextList.Clear();
            await NavigationService.NavigateBack();
        }

        /// <summary>
        /// Runs every check rather than stopping at the first, setting result to false and
        /// appending one message per failure. Returns the flag and the joined messages.
        /// </summary>
        private async Task<(bool, string)> ValidateAsync((bool, string) highAlarm, (bool, string) lowAlarm, string configurationName)
        {
            bool result = true;
            var errorMessages = new StringBuilder();
            var tempHighAlarmValue = highAlarm.Item1 && !string.IsNullOrEmpty(highAlarm.Item2) ? Convert.ToDouble(highAlarm.Item2) : 0;
            var tempLowAlarmValue = lowAlarm.Item1 && !string.IsNullOrEmpty(lowAlarm.Item2) ? Convert.ToDouble(lowAlarm.Item2) : 0;

            ///Profile Name
            if (string.IsNullOrEmpty(configurationName) || string.IsNullOrWhiteSpace(configurationName))
            {
                // IsNullOrWhiteSpace alone would cover the empty case too, so names that are only
                // spaces are rejected as well.
                result = false;
                errorMessages.AppendLine(AppResources.ConfigNameValidationMessage + Environment.NewLine);
            }

            // The duplicate name check runs only when a new record will be created, that is for
            // create and copy, so an edit may keep its own name.
            if (!string.IsNullOrEmpty(configurationName) && !IsEditMode())
            {
                var isPresent = await IsLoggerProfileExistWithSameNameAsync(configurationName, _deviceFamily);
                if (isPresent)
                {
                    result = false;
                    errorMessages.AppendLine(AppResources.ProfileWithSameNameValidation + Environment.NewLine);
                }
            }

            // Temperature low must be strictly below high: 10 and 10 fail here, as does low 20
            // with high 15.
            if (highAlarm.Item1 && lowAlarm.Item1 && !string.IsNullOrEmpty(highAlarm.Item2) && !string.IsNullOrEmpty(lowAlarm.Item2) && tempLowAlarmValue >= tempHighAlarmValue)
            {
                result = false;
                errorMessages.AppendLine(AppResources.HighAndLowAlarmValidation + Environment.NewLine);
            }

            // An enabled alarm with empty text is an error. Its value is 0 for the range checks
            // below, so it can add further range messages.
            if (highAlarm.Item1 && string.IsNullOrEmpty(highAlarm.Item2))
            {
                result = false;
                errorMessages.AppendLine(AppResources.HighAlarmValidation + Environment.NewLine);
            }

            if (lowAlarm.Item1 && string.IsNullOrEmpty(lowAlarm.Item2))
            {
                result = false;
                errorMessages.AppendLine(AppResources.LowAlarmValidation + Environment.NewLine);
            }

            if (highAlarm.Item1)
            {
                // Example: with a range of -20 to 70, a high alarm of 80 fails this check and one
                // of -30 fails the next.
                if (tempHighAlarmValue > deviceMaxAlarmValue)
                {
                    result = false;
                    errorMessages.AppendLine(AppResources.AlarmMaxLimitValidation + Environment.NewLine);
                }

                if (tempHighAlarmValue < deviceMinAlarmValue)
                {
                    result = false;
                    errorMessages.AppendLine(AppResources.HighAndLowAlarmValidation + Environment.NewLine);
                }
            }

            // The low alarm is bounded by the same device range, and each bound has its own
            // message.
            if (lowAlarm.Item1)
            {
                if (tempLowAlarmValue < deviceMinAlarmValue)
                {
                    result = false;
                    errorMessages.AppendLine(AppResources.AlarmMinLimitValidation + Environment.NewLine);
                }

                if (tempLowAlarmValue > deviceMaxAlarmValue)
                {
                    result = false;
                    errorMessages.AppendLine(AppResources.LowAlarmMustBeLowerThanHighValidation + Environment.NewLine);
                }
            }

            // RH checks apply only to CX450 and use the 0 to 100 range fields. They parse with
            // TryParse, so invalid RH text is reported here rather than throwing.
            if (DeviceFamily == DeviceFamily.CX450)
            {
                var rhHighAlarm = GetAlarmInfo(true, true);
                var rhLowAlarm = GetAlarmInfo(false, true);
                double rhHighAlarmValue = 0, rhLowAlarmValue = 0;
                // TryParse writes 0 on failure, so invalid text also goes on to the range checks
                // with a value of 0.
                if (rhHighAlarm.Item1 && !string.IsNullOrEmpty(rhHighAlarm.Item2) && !double.TryParse(rhHighAlarm.Item2, out rhHighAlarmValue))
                {
                    result = false;
                    errorMessages.AppendLine(AppResources.RHHighAlarmValidation + Environment.NewLine);
                }
                if (rhLowAlarm.Item1 && !string.IsNullOrEmpty(rhLowAlarm.Item2) && !double.TryParse(rhLowAlarm.Item2, out rhLowAlarmValue))
                {
                    result = false;
                    errorMessages.AppendLine(AppResources.RHLowAlarmValidation + Environment.NewLine);
                }

                // For RH only low strictly above high fails, so equal values pass; this check
                // changes the result without appending a message.
                if (rhHighAlarm.Item1 && rhLowAlarm.Item1 && !string.IsNullOrEmpty(rhHighAlarm.Item2) && !string.IsNullOrEmpty(rhLowAlarm.Item2) && rhLowAlarmValue > rhHighAlarmValue)
                {
                    result = false;
                }

                if (rhHighAlarm.Item1 && string.IsNullOrEmpty(rhHighAlarm.Item2))
                {
                    result = false;
                    errorMessages.AppendLine(AppResources.RHHighAlarmValidation + Environment.NewLine);
                }

                if (rhLowAlarm.Item1 && string.IsNullOrEmpty(rhLowAlarm.Item2))
                {
                    result = false;
                    errorMessages.AppendLine(AppResources.RHLowAlarmValidation + Environment.NewLine);
                }

                // RH range checks mirror the temperature ones: above the maximum or below the
                // minimum, each with its own message.
                if (rhHighAlarm.Item1)
                {
                    if (rhHighAlarmValue > deviceRHMaxAlarmValue)
                    {
                        result = false;
                        errorMessages.AppendLine(AppResources.AlarmMaxLimitValidation + Environment.NewLine);
                    }

                    if (rhHighAlarmValue < deviceRHMinAlarmValue)
                    {
                        result = false;
                        errorMessages.AppendLine(AppResources.RHHighAndLowAlarmValidation + Environment.NewLine);
                    }
                }

                if (rhLowAlarm.Item1)
                {
                    if (rhLowAlarmValue < deviceRHMinAlarmValue)
                    {
                        result = false;
                        errorMessages.AppendLine(AppResources.AlarmMinLimitValidation + Environment.NewLine);
                    }

                    if (rhLowAlarmValue > deviceRHMaxAlarmValue)
                    {
                        result = false;
                        errorMessages.AppendLine(AppResources.LowRhAlarmMustBeLowerThanHighValidation + Environment.NewLine);
                    }
                }
            }

            // Each message was appended followed by two new-line sequences, and all of them are
            // removed here, so the messages reach the dialog joined end to end.
            return (result, errorMessages.ToString().Replace(Environment.NewLine, string.Empty));
        }

        /// <summary>
        /// Case-insensitive lookup of a stored profile with the same name within the same device
        /// family; profiles of other families may share the name.
        /// </summary>
        public async Task<bool> IsLoggerProfileExistWithSameNameAsync(string configurationName, DeviceFamily deviceFamily)
        {
            //Checking in local DB for profile with name
            try
            {
                // Both sides are lower-cased inside the predicate, so "Freezer" and "FREEZER"
                // count as the same name.
                var configName = await _deviceConfigurationProfileRepository.GetRecord(c => c.ConfigurationName.ToLower() == configurationName.ToLower() && c.DeviceFamily == (int)deviceFamily);
                return configName != null;
            }
            catch (Exception ex)
            {
                // Any exception is logged and treated as no match, which lets validation continue.
                ApplicationLogger._LogError(this, "IsLoggerProfileExistWithSameNameAsync: Profile with config name " + configurationName + " not found in local database: " + ex.Message, "");
                return false;
            }
        }

        #endregion

        #region Command Definitions

        /// <summary>
        /// Assigned once in the constructor to the async save command.
        /// </summary>
        public ICommand SaveCommand { get; set; }

        #endregion

        #region Overrides

        /// <summary>
        /// Clears the busy flag when leaving the page, which also covers a successful save, since
        /// that path never resets it.
        /// </summary>
        public override void OnDisAppearing()
        {
            base.OnDisAppearing();
            IsSaving = false;
        }

        #endregion

        #region IsSaving
        /// <summary>
        /// Starts as true, so the page is marked busy until OnAppearing resets it.
        /// </summary>
        private bool _isSaving = true;
        public bool IsSaving
        {
            get => _isSaving;
            set => SetProperty(ref _isSaving, value);
        }
        #endregion
    }
}
