/*
 * Turns stored configuration profiles into display-ready ProfileModel objects whose PropertyList
 * holds one icon-and-text row per setting. The logger overload copies a
 * DeviceConfigurationProfile's fields and rebuilds its alarm configurations with localized titles
 * and units. It then appends rows in a fixed order: logging interval, start option, stop option,
 * per-alarm limit, trip and audible rows, device-family rows and finally the location row. The
 * gateway overload parses its connection and seen-increment strings into enums and derives Title
 * from them. Both read the global unit and user preferences while building, so a model has to be
 * rebuilt to reflect a changed preference.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using InTempX.Helpers;
using InTempX.Models.DatabaseEntities;
using InTempX.Resources;
using InTempX.ViewModels.ConfigProfiles;
using OnsetApp.UI.Models;
using OnsetApp.UI.Utilities;
using LorraVex.Cloud.InTemp;
using LorraVex.Utilities;

namespace InTempX.Models
{
    /// <summary>
    /// Profile model
    /// </summary>
    public class ProfileModel : ObservableObject
    {
        /// <summary>
        /// These four backing fields are the only state that changes after construction; their
        /// setters go through the base class's SetProperty. The properties with private setters are
        /// assigned only by the two builders.
        /// </summary>
        private bool _isActive;
        private bool _shouldShowFooter;
        private string _title;
        /// <summary>
        /// Starts as an empty collection, so PropertyList is never null even before a builder
        /// replaces it.
        /// </summary>
        private ObservableCollection<ProfilePropertyViewModel> _propertyList = new ObservableCollection<ProfilePropertyViewModel>();
        /// <summary>
        /// Gets the identifier
        /// </summary>
        public long Id { get; private set; }
        /// <summary>
        /// Gets the web configuration identifier
        /// </summary>
        public long? WebConfigId { get; private set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is active.
        /// </summary>
        public bool IsActive
        {
            get => _isActive;
            set => SetProperty(ref _isActive, value);
        }
        /// <summary>
        /// Gets or sets a value indicating whether this instance should show footer
        /// </summary>
        public bool ShouldShowFooter
        {
            get => _shouldShowFooter;
            set => SetProperty(ref _shouldShowFooter, value);
        }
        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }
        /// <summary>
        /// Gets or sets the property list.
        /// </summary>
        public ObservableCollection<ProfilePropertyViewModel> PropertyList
        {
            get => _propertyList;
            set => SetProperty(ref _propertyList, value);
        }
        /// <summary>
        /// Gets the configuration profile type
        /// </summary>
        public ProfileType Type { get; private set; }
        /// <summary>
        /// Gets the device family
        /// </summary>
        public DeviceFamily DeviceFamily { get; private set; }
        /// <summary>
        /// Gets a value indicating whether this instance is user defined configuration.
        /// </summary>
        public bool IsUserDefinedConfig { get; private set; }
        /// <summary>
        /// Gets the logging interval in seconds.
        /// </summary>
        public long LoggingIntervalInSeconds { get; private set; }
        /// <summary>
        /// Gets the delay to start logging in seconds.
        /// </summary>
        public long? DelayToStartLoggingInSeconds { get; private set; }
        /// <summary>
        /// Gets the start logging option.
        /// </summary>
        public StartLoggingOption StartLoggingOption { get; private set; }
        /// <summary>
        /// Gets a value indicating whether is stop on button push.
        /// </summary>
        public bool IsStopOnButtonPush { get; private set; }
        /// <summary>
        /// Gets the number of daily checks.
        /// </summary>
        public DailyChecksAction NumDailyChecks { get; private set; }
        /// <summary>
        /// Gets a value indicating whether include location in events.
        /// </summary>
        public bool IncludeLocationInEvents { get; private set; }
        /// <summary>
        /// Gets the connection action.
        /// </summary>
        public ConnectionAction ConnectionAction { get; private set; }
        /// <summary>
        /// Gets the seen increment.
        /// </summary>
        public SeenIncrementAction SeenIncrement { get; private set; }
        /// <summary>
        /// Gets the device alarm configurations.
        /// </summary>
        public List<AlarmConfigurations> DeviceAlarmConfigs { get; private set; }
        /// <summary>
        /// Gets a value indicating whether is immediate sensor alarm.
        /// </summary>
        public bool ImmediateSensorAlarm { get; private set; }
        /// <summary>
        /// Gets a value indicating whether is immediate low battery alarm.
        /// </summary>
        public bool ImmediateLowBatteryAlarm { get; private set; }

        /// <summary>
        /// Gets a value indicating whether is immediate not seen alarm.
        /// </summary>
        public bool ImmediateNotSeen { get; private set; }

        /// <summary>
        /// Gets a value indicating whether is immediate stopped alarm.
        /// </summary>
        public bool ImmediateStopped { get; private set; }

        /// <summary>
        /// Gets a value indicating whether is low battery audible alarm enabled.
        /// </summary>
        public bool IsLowBatteryAudibleAlarmEnabled { get; private set; }

        /// <summary>
        /// Formats a temperature limit for display. It applies UtilityMethods.ConvertToUsPrecision
        /// only when Preferences.Units is 0, the same setting that picks the Fahrenheit unit label
        /// in BuildProfileModel. A missing value shows as "0.00".
        /// </summary>
        private static string ConvertAndFormatSensorValue(double? temperature)
        {
            if (!temperature.HasValue)
            {
                return "0.00";
            }

            // The "#0.00" pattern always gives two decimals and at least one integer digit; for
            // example, 5 becomes "5.00" and 0.5 becomes "0.50".
            return Preferences.Units == 0 ? UtilityMethods.ConvertToUsPrecision((double)temperature).ToString("#0.00") : ((double)temperature).ToString("#0.00");
        }

        /// <summary>
        /// Formats a non-temperature limit, such as RH, as-is with the same two-decimal pattern and
        /// no unit conversion. A missing value shows as "0.00".
        /// </summary>
        private static string FormatSensorValue(double? temperature)
        {
            if (!temperature.HasValue)
            {
                return "0.00";
            }

            return temperature.Value.ToString("#0.00");
        }

        /// <summary>
        /// Turns a duration in seconds into the app's interval text. A null duration yields an
        /// empty string, so the surrounding format string simply shows nothing in that slot.
        /// </summary>
        private static string ConvertToTime(long? timeInSeconds)
        {
            return timeInSeconds.HasValue ? AppUtilityMethods.GetFormatedLoggingInterval(timeInSeconds.Value) : string.Empty;
        }

        #region Public methods
        /// <summary>
        /// Builds the profile model.
        /// </summary>
        /// <returns>The profile model.</returns>
        /// <param name="configProfile">Configuration profile.</param>
        /// <param name="selectedDate">Selected date.</param>
        public static ProfileModel BuildProfileModel(DeviceConfigurationProfile configProfile, DateTime? selectedDate = null)
        {
            // Logger profiles keep both Id and WebConfigId. DeviceFamily and StartLoggingOption
            // are cast directly from the stored numeric values, so an unlisted number becomes an
            // enum value that no switch below handles.
            var profile = new ProfileModel
            {
                Id = configProfile.Id,
                WebConfigId = configProfile.WebConfigId,
                Type = ProfileType.Logger,
                Title = configProfile.ConfigurationName,
                IsUserDefinedConfig = configProfile.IsUserDefinedConfig,
                DeviceFamily = (DeviceFamily)configProfile.DeviceFamily,
                LoggingIntervalInSeconds = configProfile.LoggingIntervalSeconds,
                DelayToStartLoggingInSeconds = configProfile.DelayStartSeconds,
                StartLoggingOption = (StartLoggingOption)configProfile.StartLoggingOption,
                IsStopOnButtonPush = configProfile.IsStopWithButtonPush,
                DeviceAlarmConfigs = new List<AlarmConfigurations>(),
                IsActive = configProfile.IsActive,
                IsLowBatteryAudibleAlarmEnabled = configProfile.IsLowBatteryAudibleAlarmEnabled
            };
            // When there are no alarm configurations, DeviceAlarmConfigs stays an empty list and
            // the alarm loop further down adds no rows.
            if (configProfile.AlarmConfigurations != null && configProfile.AlarmConfigurations.Any())
            {
                // Sorting descending by the measurement-type string puts Temperature ahead of RH,
                // because "T" sorts after "R", so temperature summary lines come first. The
                // comparison is on the raw string, so a null type sorts last.
                foreach (var alarmConfig in configProfile.AlarmConfigurations.OrderByDescending(x => x.MeasurementType))
                {
                    var title = string.Empty;
                    // A Temperature type gets Fahrenheit or Celsius depending on
                    // Preferences.Units. Every other type string, including null, gets the percent
                    // unit.
                    var unit = alarmConfig.MeasurementType == MeasurementType.Temperature.ToString() ? Preferences.Units == 0 ? AppResources.UnitFahrenheit : AppResources.UnitCelsius : AppResources.UnitPercent;
                    // A Temp or RH prefix is only added when the profile has more than one alarm
                    // configuration. With a single configuration the title stays empty, and the
                    // Trim calls on the formatted rows remove any whitespace left at the edges.
                    if (configProfile.AlarmConfigurations.Any() && configProfile.AlarmConfigurations.Count > 1)
                    {
                        title = alarmConfig.MeasurementType == MeasurementType.Temperature.ToString() ? AppResources.TempPrefix : AppResources.RhPrefix;
                    }

                    // A null type string falls back to Temperature. Otherwise the string is parsed
                    // case-insensitively, and Enum.Parse throws if it matches no MeasurementType
                    // member.
                    var measurementType = MeasurementType.Temperature;
                    if (alarmConfig.MeasurementType != null)
                        measurementType = (MeasurementType)Enum.Parse(typeof(MeasurementType), alarmConfig.MeasurementType, true);
                    // Each nullable trip action is converted to AlarmTripAction? while keeping
                    // null as null. The later row-building code depends on null to mean that this
                    // side has no trip action.
                    profile.DeviceAlarmConfigs.Add(new AlarmConfigurations(measurementType,
                                                                           title,
                                                                           unit,
                                                                           alarmConfig.HighAlarmLimit,
                                                                           alarmConfig.LowAlarmLimit,
                                                                           alarmConfig.AlarmTripAction.HasValue ? (AlarmTripAction?)alarmConfig.AlarmTripAction.GetValueOrDefault() : null,
                                                                           alarmConfig.HighAlarmTripAction.HasValue ? (AlarmTripAction?)alarmConfig.HighAlarmTripAction.GetValueOrDefault() : null,
                                                                           alarmConfig.LowAlarmTripAction.HasValue ? (AlarmTripAction?)alarmConfig.LowAlarmTripAction.GetValueOrDefault() : null,
                                                                           alarmConfig.NumberOfSamplesBeforeAlarmTrip,
                                                                           alarmConfig.NumberOfSamplesBeforeHighAlarmTrip,
                                                                           alarmConfig.NumberOfSamplesBeforeLowAlarmTrip,
                                                                           alarmConfig.IsAudibleAlarmEnabled));
                }
            }

            profile.IncludeLocationInEvents = configProfile.IncludeLocationInEvents;

            // The logging interval row is always first and is present for every logger profile.
            var properties = new ObservableCollection<ProfilePropertyViewModel>
            {
                new ProfilePropertyViewModel("\uE991", string.Format(AppResources.LoggingInterval, ConvertToTime(profile.LoggingIntervalInSeconds)))
            };
            // Exactly one start row is added for the six listed options. Any other value adds no
            // start row.
            switch (profile.StartLoggingOption)
            {
                case StartLoggingOption.START_ON_BUTTON:
                    properties.Add(new ProfilePropertyViewModel("\uE9D2", AppResources.StartOnButtonPush));
                    break;
                case StartLoggingOption.START_AFTER_DELAY:
                    properties.Add(new ProfilePropertyViewModel("\uE9D2", string.Format(AppResources.StartAfterDelay, ConvertToTime(profile.DelayToStartLoggingInSeconds))));
                    break;
                case StartLoggingOption.START_NOW:
                    properties.Add(new ProfilePropertyViewModel("\uE9D2", AppResources.StarImmediately));
                    break;
                case StartLoggingOption.START_ON_INTERVAL:
                    properties.Add(new ProfilePropertyViewModel("\uE9D2", AppResources.StarOnNextInterval));
                    break;
                case StartLoggingOption.START_AT_DATE:
                    // Only the date option passes extra arguments: a true flag, a flag that is
                    // true when no date was supplied, the key "OnDateTime" and the selected date
                    // itself, which may be null.
                    properties.Add(new ProfilePropertyViewModel("\uE9D2", AppResources.StarOnDateTime, true, !selectedDate.HasValue, "OnDateTime", selectedDate));
                    break;
                case StartLoggingOption.START_ON_BUTTON_AFTER_DELAY:
                    properties.Add(new ProfilePropertyViewModel("\uE9D2", string.Format(AppResources.StartOnButtonPushAfterDelay, ConvertToTime(profile.DelayToStartLoggingInSeconds))));
                    break;
            }
            if (profile.IsStopOnButtonPush)
                properties.Add(new ProfilePropertyViewModel("\uE9D4", AppResources.StopOnButtonPush));
            // Each alarm adds up to three rows: a limit row, a trip-delay row and, for the two
            // listed families, an audible row. The last two are skipped when neither limit is set.
            foreach (var alarm in profile.DeviceAlarmConfigs)
            {
                const string smile = "\uE994";
                var isLimitsNotSet = false;
                // Both limits missing is the only case that sets isLimitsNotSet. One or both
                // limits present picks the between, below or above text.
                if (!alarm.LowAlarmLimitSi.HasValue && !alarm.HighAlarmLimitSi.HasValue)
                {
                    properties.Add(new ProfilePropertyViewModel("\uE962", string.Format(AppResources.NoAlarms, alarm.Title).Trim()));
                    isLimitsNotSet = true;
                }
                else if (alarm.LowAlarmLimitSi.HasValue && alarm.HighAlarmLimitSi.HasValue)
                    properties.Add(new ProfilePropertyViewModel("\uE963", string.Format(AppResources.AlarmsLimitBetween, alarm.Title, alarm.Type == MeasurementType.Temperature ? ConvertAndFormatSensorValue(alarm.LowAlarmLimitSi) : FormatSensorValue(alarm.LowAlarmLimitSi), alarm.Type == MeasurementType.Temperature ? ConvertAndFormatSensorValue(alarm.HighAlarmLimitSi) : FormatSensorValue(alarm.HighAlarmLimitSi), alarm.Unit).Trim()));
                else if (alarm.LowAlarmLimitSi.HasValue)
                    properties.Add(new ProfilePropertyViewModel("\uE963", string.Format(AppResources.AlarmsLimitBelow, alarm.Title, alarm.Type == MeasurementType.Temperature ? ConvertAndFormatSensorValue(alarm.LowAlarmLimitSi) : FormatSensorValue(alarm.LowAlarmLimitSi), alarm.Unit).Trim()));
                else if (alarm.HighAlarmLimitSi.HasValue)
                    properties.Add(new ProfilePropertyViewModel("\uE963", string.Format(AppResources.AlarmsLimitAbove, alarm.Title, alarm.Type == MeasurementType.Temperature ? ConvertAndFormatSensorValue(alarm.HighAlarmLimitSi) : FormatSensorValue(alarm.HighAlarmLimitSi), alarm.Unit).Trim()));

                // Trip rows are chosen by precedence. A combined AlarmTripAction wins first, then
                // separate low and high actions together, then low alone, then high alone. If none
                // is set, no trip row is added.
                if (!isLimitsNotSet)
                {
                    // The delay shown is (samples − 1) × logging interval, because the first
                    // out-of-range sample starts the count. For example, 3 samples at a 300-second
                    // interval give 600 seconds to ConvertToTime. A count of 1 uses the
                    // first-sample text instead.
                    if (alarm.AlarmTripAction != null)
                    {
                        if (alarm.NumSamplesBeforeAlarmTrip == 1)
                            properties.Add(new ProfilePropertyViewModel(smile, string.Format(AppResources.AlarmsOnFirstSample, alarm.Title).Trim()));
                        else
                            properties.Add(new ProfilePropertyViewModel(smile, string.Format(AppResources.SampleBeforeAlarmTrips, alarm.Title, ConvertToTime((alarm.NumSamplesBeforeAlarmTrip - 1) * profile.LoggingIntervalInSeconds), alarm.AlarmTripAction.ToString().ToLower()).Trim()));
                    }
                    else if (alarm.AlarmLowTripAction != null && alarm.AlarmHighTripAction != null)
                    {
                        // The four combinations of "low trips on first sample" and "high trips on
                        // first sample" each select their own resource string. Only the side or
                        // sides that wait longer than one sample get a delay and action inserted.
                        if (alarm.NumSamplesBeforeLowAlarmTrip == 1 && alarm.NumSamplesBeforeHighAlarmTrip == 1)
                        {
                            properties.Add(new ProfilePropertyViewModel(smile, string.Format(AppResources.SampleBeforeFirstLowAndFirstHighAlarmTrips, alarm.Title).Trim()));
                        }
                        else if (alarm.NumSamplesBeforeLowAlarmTrip == 1 && alarm.NumSamplesBeforeHighAlarmTrip != 1)
                        {
                            properties.Add(new ProfilePropertyViewModel(smile, string.Format(AppResources.SampleBeforeFirstLowAndHighAlarmTrips, alarm.Title, ConvertToTime((alarm.NumSamplesBeforeHighAlarmTrip - 1) * profile.LoggingIntervalInSeconds), alarm.AlarmHighTripAction.ToString().ToLower()).Trim()));
                        }
                        else if (alarm.NumSamplesBeforeLowAlarmTrip != 1 && alarm.NumSamplesBeforeHighAlarmTrip == 1)
                        {
                            properties.Add(new ProfilePropertyViewModel(smile, string.Format(AppResources.SampleBeforeLowAndFirstHighAlarmTrips, alarm.Title, ConvertToTime((alarm.NumSamplesBeforeLowAlarmTrip - 1) * profile.LoggingIntervalInSeconds), alarm.AlarmLowTripAction.ToString().ToLower()).Trim()));
                        }
                        else
                        {
                            // When both sides wait, the format receives five arguments in this
                            // order: title, low delay, low action, high delay, high action. Each
                            // action is the enum name lower-cased.
                            properties.Add(new ProfilePropertyViewModel(smile, string.Format(AppResources.SampleBeforeLowAndHighAlarmTrips, alarm.Title, ConvertToTime((alarm.NumSamplesBeforeLowAlarmTrip - 1) * profile.LoggingIntervalInSeconds), alarm.AlarmLowTripAction.ToString().ToLower(), ConvertToTime((alarm.NumSamplesBeforeHighAlarmTrip - 1) * profile.LoggingIntervalInSeconds), alarm.AlarmHighTripAction.ToString().ToLower()).Trim()));
                        }
                    }
                    else if (alarm.AlarmLowTripAction != null)
                    {
                        if (alarm.NumSamplesBeforeLowAlarmTrip == 1)
                            properties.Add(new ProfilePropertyViewModel(smile, string.Format(AppResources.AlarmsOnFirstSample, alarm.Title).Trim()));
                        else
                            properties.Add(new ProfilePropertyViewModel(smile, string.Format(AppResources.SampleBeforeLowAlarmTrips, alarm.Title, ConvertToTime((alarm.NumSamplesBeforeLowAlarmTrip - 1) * profile.LoggingIntervalInSeconds), alarm.AlarmLowTripAction.ToString().ToLower()).Trim()));
                    }
                    else if (alarm.AlarmHighTripAction != null)
                    {
                        if (alarm.NumSamplesBeforeHighAlarmTrip == 1)
                            properties.Add(new ProfilePropertyViewModel(smile, string.Format(AppResources.AlarmsOnFirstSample, alarm.Title).Trim()));
                        else
                            properties.Add(new ProfilePropertyViewModel(smile, string.Format(AppResources.SampleBeforeHighAlarmTrips, alarm.Title, ConvertToTime((alarm.NumSamplesBeforeHighAlarmTrip - 1) * profile.LoggingIntervalInSeconds), alarm.AlarmHighTripAction.ToString().ToLower()).Trim()));
                    }
                }
                // The audible row is limited to the CX400 and CX450 families and, like the trip
                // row, is omitted for an alarm with no limits.
                if ((profile.DeviceFamily == DeviceFamily.CX400 ||
                     profile.DeviceFamily == DeviceFamily.CX450) && !isLimitsNotSet)
                {
                    properties.Add(new ProfilePropertyViewModel("\uE9D4", string.Format(AppResources.AudibleAlarm, alarm.Title, alarm.IsAudibleAlarmEnabled
                                                                                                                                     ? AppResources.LabelEnabled
                                                                                                                                     : AppResources.LabelDisabled).Trim()));
                }
            }

            if (profile.DeviceFamily == DeviceFamily.CX400 ||
                profile.DeviceFamily == DeviceFamily.CX450)
            {
                // Because of the parentheses, Trim applies only to the Enabled or Disabled label
                // and not to the whole concatenated text.
                properties.Add(new ProfilePropertyViewModel("\uE9E4", AppResources.LabelIsLowAudibleAlarm + ": " + (profile.IsLowBatteryAudibleAlarmEnabled
                                                                                                                         ? AppResources.LabelEnabled
                                                                                                                         : AppResources.LabelDisabled).Trim()));
            }

            // Daily checks are shown only for CX400. If the stored value is null, NumDailyChecks
            // keeps default(DailyChecksAction). A value outside the three handled cases adds no
            // row.
            if (profile.DeviceFamily == DeviceFamily.CX400)
            {
                if (configProfile.NumberOfDailyChecks != null)
                {
                    profile.NumDailyChecks = (DailyChecksAction)configProfile.NumberOfDailyChecks.Value;
                }
                switch (profile.NumDailyChecks)
                {
                    case DailyChecksAction.NEVER:
                        properties.Add(new ProfilePropertyViewModel("\uE9A8", string.Format(AppResources.DailyChecks, AppResources.LabelNever)));
                        break;
                    case DailyChecksAction.ONCE_A_DAY:
                        properties.Add(new ProfilePropertyViewModel("\uE9A8", string.Format(AppResources.DailyChecks, AppResources.LabelOnceDay)));
                        break;
                    case DailyChecksAction.TWICE_A_DAY:
                        properties.Add(new ProfilePropertyViewModel("\uE9A8", string.Format(AppResources.DailyChecks, AppResources.LabelTwiceDay)));
                        break;
                }
            }

            // The location row depends on the global InTempConnect user flag rather than on the
            // profile. Its icon and its Enabled or Disabled label both follow
            // IncludeLocationInEvents.
            if (AppPreferences.IsInTempConnectUser)
            {
                properties.Add(new ProfilePropertyViewModel(profile.IncludeLocationInEvents ? "\uE992" : "\uE98C", string.Format(AppResources.IncludeLocationInEvents, profile.IncludeLocationInEvents ? AppResources.LabelEnabled : AppResources.LabelDisabled)));
            }

            // The finished list is assigned in one step, replacing the empty initial collection.
            profile.PropertyList = properties;

            return profile;
        }

        /// <summary>
        /// Builds the profile model.
        /// </summary>
        /// <returns>The profile model.</returns>
        /// <param name="configProfile">Configuration profile.</param>
        public static ProfileModel BuildProfileModel(GatewayConfigurationDeviceFamilyProfile configProfile)
        {
            // For gateway profiles, Id is taken from WebConfigId and the WebConfigId property
            // stays null. Both enum parses are case-sensitive and throw if the string is null or
            // matches no member.
            var profile = new ProfileModel
            {
                Id = configProfile.WebConfigId,
                Type = ProfileType.Gateway,
                DeviceFamily = (DeviceFamily)configProfile.DeviceFamily,
                ConnectionAction = (ConnectionAction)Enum.Parse(typeof(ConnectionAction), configProfile.ConnectionAction),
                SeenIncrement = (SeenIncrementAction)Enum.Parse(typeof(SeenIncrementAction), configProfile.SeenIncrement),
                ImmediateSensorAlarm = configProfile.ImmediateSensorAlarm,
                ImmediateNotSeen = configProfile.ImmediateNotSeen,
                ImmediateStopped = configProfile.ImmediateStopped,
                ImmediateLowBatteryAlarm = configProfile.ImmediateLowBatteryAlarm,
                IsActive = configProfile.IsActive
            };
            // The connection action text becomes the gateway profile's Title, with the
            // seen-increment label inserted into it. An unhandled action leaves Title empty.
            string connectionAction;
            switch (profile.ConnectionAction)
            {
                case ConnectionAction.RESTART:
                    connectionAction = string.Format(AppResources.DownloadAndRestart, GetSeenIncrementLabel(profile));
                    break;
                case ConnectionAction.STOP:
                    connectionAction = string.Format(AppResources.DownloadAndStop, GetSeenIncrementLabel(profile));
                    break;
                case ConnectionAction.NONE:
                    connectionAction = string.Format(AppResources.DownloadAndContinue, GetSeenIncrementLabel(profile));
                    break;
                default:
                    connectionAction = string.Empty;
                    break;
            }
            profile.Title = connectionAction;
            // Each enabled immediate-connection flag adds one row, in a fixed order: sensor alarm,
            // low battery, not seen, stopped. If none is set, the list stays empty.
            var properties = new ObservableCollection<ProfilePropertyViewModel>();
            if (profile.ImmediateSensorAlarm)
                properties.Add(new ProfilePropertyViewModel("\uE99B", AppResources.ConnectToNewSensorAlarm));
            if (profile.ImmediateLowBatteryAlarm)
                properties.Add(new ProfilePropertyViewModel("\uE99B", AppResources.ConnectToNewLowBatteryAlarm));
            if (profile.ImmediateNotSeen)
                properties.Add(new ProfilePropertyViewModel("\uE99B", AppResources.ConnectToNewLogger));
            if (profile.ImmediateStopped)
                properties.Add(new ProfilePropertyViewModel("\uE99B", AppResources.ConnectToStoppedLogger));
            profile.PropertyList = properties;
            return profile;
        }
        #endregion
        #region Private methods
        /// <summary>
        /// Maps the seen increment to its localized label for the connection action text. Any
        /// unhandled value returns an empty string.
        /// </summary>
        private static string GetSeenIncrementLabel(ProfileModel profile)
        {
            switch (profile.SeenIncrement)
            {
                case SeenIncrementAction.DAILY:
                    return AppResources.LabelDaily;
                case SeenIncrementAction.WEEKLY:
                    return AppResources.LabelWeekly;
                case SeenIncrementAction.MONTHLY:
                    return AppResources.LabelMonthly;
                case SeenIncrementAction.HALFDAY:
                    return AppResources.LabelEvery12Hr;
                default:
                    return string.Empty;
            }
        }
        #endregion
    }
}
