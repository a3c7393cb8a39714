/*
 * Holds the literal values the app shares, all fixed at compile time. These cover timeouts, portal
 * base addresses and relative paths, privilege codes, and the JSON keys and cell types of logger
 * component profiles. They also cover action and field names, configuration profile names, iOS
 * preference keys, and analytics event and parameter names. The class has no state and no logic:
 * every member is a const or a nested enum, so callers read the values directly. C# copies const
 * values into each call site at compile time, so a change here reaches only the assemblies rebuilt
 * against it. Many values must equal outside text character for character, so change the string
 * value, not only the member name.
 */
using System;

namespace InTempX.Constants
{
    public static class AppConstants
    {
        /// <summary>
        /// Explicit values fix each member's integer, so reordering the members keeps LIST at 0,
        /// DATE at 1 and TEXT at 2. The trip info type strings below spell the text kind as STRING.
        /// Converting between them by member name therefore matches LIST and DATE but not TEXT.
        /// </summary>
        public enum TripInfoType
        {
            LIST = 0,
            DATE = 1,
            TEXT = 2
        };

        /// <summary>
        /// 120 seconds is two minutes.
        /// </summary>
        public const int ConnectedTimoutTimeInSeconds = 120;
        public const long NumberOfSecondsForUnixTimeStamp = 978307200L;


        public const string DatabaseName = "VaccineStorageModel";

        /// <summary>
        /// Page and event keys are compared as plain strings, so a retyped literal that differs by
        /// one character compiles but matches nothing; referring to these constants keeps every use
        /// on the same key.
        /// </summary>
        public const string SettingPage = "Settings";
        public const string LoginPage = "LoginPage";
        public const string LoginEvent = "Login";

        /// <summary>
        /// Each base address ends with a slash and each relative path below starts without one, so
        /// concatenating a base and a path gives exactly one separator between them.
        /// </summary>
        public const string ProdInTempConnectPortalUrl = "https://loggerportal.example/";
        public const string DevInTempConnectPortalUrl = "https://dev.loggerportal.example/";
        public const string RcInTempConnectPortalUrl = "https://rc.loggerportal.example/";
        public const string QaInTempConnectPortalUrl = "https://dev-qa.loggerportal.example/";
        public const string StagingInTempConnectPortalUrl = "https://stg.loggerportal.example/";

        public const string CreateInTempConnectAccountPath = "new";
        public const string ResetPasswordPath = "password_resets/new";
        /// <summary>
        /// This is a composite format string with one placeholder:
        /// string.Format(ExpiredPasswordPath, 42) gives users/42/expired_password. Passing it to
        /// string.Format with no arguments throws FormatException.
        /// </summary>
        public const string ExpiredPasswordPath = "users/{0}/expired_password";

        public const int AutoLogoutTimeInSeconds = 900; //15 mins
        public const string ZipLogFileName = "InTempLogs.zip";


        /// <summary>
        /// Several privilege values differ from their member names: UpdateLoggerFirmwarePrivilege
        /// is FW_UPGRADE and PreviewAndShareReportsPrivilege is VIEW_REPORT. Search for the value,
        /// not the name, when tracing where a code is checked.
        /// </summary>
        public const string ConnectLoggerPrivilege = "CONNECT_LOGGER";
        public const string ConfigureLoggerPrivilege = "CONFIGURE_LOGGER";
        public const string UpdateLoggerFirmwarePrivilege = "FW_UPGRADE";
        public const string DownloadAndStopLoggerPrivilege = "READOUT_STOP";
        public const string DownloadAndContinueLoggerPrivilege = "READOUT_NOW_CONTINUE";
        public const string DownloadAndRestartLoggerPrivilege = "READOUT_RESTART";
        public const string GatewayAdministratorPrivilege = "GATEWAY_ADMIN";
        public const string PreviewAndShareReportsPrivilege = "VIEW_REPORT";
        public const string DeleteReportPrivilege = "DELETE_REPORT";
        public const string ManageShipmentPrivilege = "MANAGE_SHIPMENTS";

        /// <summary>
        /// The role name uses mixed case, unlike the upper-case privilege codes above, and an
        /// ordinal comparison needs that casing kept exactly.
        /// </summary>
        public const string AdministratorRole = "Administrator";

        #region LoggerComponenetProfileAttributes
        /// <summary>
        /// These are section keys of the logger component profile JSON; each value must match the
        /// key as written in that JSON, spelling included.
        /// </summary>
        public const string HeaderInfoSection = "HeaderInfo";
        public const string LoggindAndConfigurationInfoSection = "LoggindAndConfigurationInfo";
        public const string ActionsInfoSection = "Actions";
        public const string AutomationName = "AutomationName";
        public const string GeneralSettingsSection = "GeneralSettings";
        public const string AlarmSettingsSection = "AlarmSettings";
        public const string TemperatureAlarmSettingsSection = "TemperatureAlarmSettings";
        public const string RHAlarmSettingsSection = "RHAlarmSettings";

        public const string PrivilegesRequired = "PrivilegesRequired";

        //LoggerComponentProfile json properties
        public const string ViewCellType = "Type";
        public const string DisplayOnSameLine = "DisplayOnSameLine";

        /// <summary>
        /// Grid placement keys: Row and Column give a cell's position, and RowSpan and ColumnSpan
        /// give how many rows or columns it covers.
        /// </summary>
        public const string RowNumber = "Row";
        public const string ColumnNumber = "Column";
        public const string RowSpan = "RowSpan";
        public const string ColumnSpan = "ColumnSpan";
        public const string Icon = "Icon";
        public const string FontAttribute = "FontAttribute";

        public const string InfoType = "InfoType";       
        public const string FormatValueMethod = "FormatValueMethod";

        public const string ActionName = "ActionName";

        public const string HeaderName = "HeaderName";
        public const string HasSubAction = "HasSubAction";
        public const string DefaultSubAction = "DefaultSubAction";
        public const string SubActionOptions = "SubActionOptions";


        //Device Component properties
        public const string SubActionProperties = "SubActionProperties";
        /// <summary>
        /// These values are case-sensitive literals; RhSensor is all upper case, while the other
        /// sensor names are capitalised words.
        /// </summary>
        public const string InfoTypeError = "Error";
        public const string TempSensor = "Temp";
        public const string ProbeSensor = "Probe";
        public const string AmbientSensor = "Ambient";
        public const string BatterySensor = "Battery";
        public const string RhSensor = "RH";

        public const string TripInfoTextType = "STRING";
        public const string TripInfoDateType = "DATE";
        public const string TripInfoListType = "LIST";
        /// <summary>
        /// HH is the 24-hour clock, so a time of 14:05:09 renders with hour 14. This is the same
        /// pattern as StringToFormattedDateConverter.ITXDateFormat.
        /// </summary>
        public const string TripInfoDateFormat = "dd-MMM-yyyy HH:mm:ss";
        /// <summary>
        /// hh is the 12-hour clock and this pattern has no AM/PM designator, so 02:05 and 14:05
        /// both render with hour 02.
        /// </summary>
        public const string ProfileDateFormat = "dd-MMM-yyyy hh:mm:ss";

        //Action names
        public const string ActionStartLoggingNow = "StartLoggingNow";
        /// <summary>
        /// Each action value equals its member name without the Action prefix; for example,
        /// ActionDailyCheck is DailyCheck.
        /// </summary>
        public const string ActionDailyCheck = "DailyCheck";
        public const string ActionConfigureLogger = "ConfigureLogger";
        public const string ActionDownloadLogger = "DownloadLogger";
        public const string ActionPageLogger = "PageLogger";
        public const string ActionResetPasskey = "ResetPasskey";
        public const string ActionUpdateFirmware = "UpdateFirmware";
        public const string ActionRecoverLogger = "RecoverLogger";
        public const string ActionSetPasskey = "SetPasskey";
        public const string ActionStopGateway = "StopGateway";
        public const string ActionNetworkSettings = "NetworkSettings";
        public const string ActionStartGateway = "StartGateway";
        public const string ActionWriteMANFHeader = "WriteMANFHeader";
        public const string ActionWriteCURRUPTHeader = "WriteCURRUPTHeader";

        //Device label
        public const string HeaderDeviceName = "DeviceName";

        //Sub Action options names
        public const string LoggerNameAsSerialNumber = "LoggerNameAsSerialNumber";
        /// <summary>
        /// Each sub-action option value equals its member name.
        /// </summary>
        public const string LoggerNameAsCurrentName = "LoggerNameAsCurrentName";
        public const string LoggerNameManual = "LoggerNameManual";

        //Device Factory Passkey        
        public const string DeviceFactoryPassKey = "";

        #endregion

        public const int CurrentDatabaseVersion = 45;
        public const int ManufacturerCode = 197;
        public const int DefaultLoggingInterval = 300;


        /// <summary>
        /// TempAlarmSettings is a different key from TemperatureAlarmSettings above, so a lookup by
        /// one does not find a section stored under the other.
        /// </summary>
        public const string TempAlarmSettingsSection = "TempAlarmSettings";

        /// <summary>
        /// LoggingInterval, StartOption and StopOnButtonPush use the same strings as the matching
        /// FieldName constants below, so those three pairs compare equal. The other cell types,
        /// such as HighAlarm against TempHighAlarm, do not.
        /// </summary>
        public const string ViewCellTypeConfigurationName = "ConfigurationName";
        public const string ViewCellTypeLoggingInterval = "LoggingInterval";
        public const string ViewCellTypeStartOption = "StartOption";
        public const string ViewCellTypeHighAlarm = "HighAlarm";
        public const string ViewCellTypeLowAlarm = "LowAlarm";
        public const string ViewCellTypeTripAlarm = "TripAlarm";
        public const string ViewCellTypeAudibleAlarm = "AudibleAlarm";
        public const string ViewCellTypeStopOnButtonPush = "StopOnButtonPush";

        public const string ViewCellTypeStaticInfo = "StaticInfo";
        public const string ViewCellTypeIconInfo = "IconInfo";
        public const string ViewCellTypeAlarmInfo = "AlarmInfo";
        public const string ViewCellTypeActionInfo = "ActionInfo";
        public const string ViewCellTypeKeyValueInfo = "KeyValueInfo";
        public const string ViewCellTypeGatewayProfileInfo = "GatewayProfileInfo";

        /// <summary>
        /// Temperature and RH alarms have separate fields, for example TempHighAlarm and
        /// RhHighAlarm. Trip info has one general field plus separate high and low fields.
        /// </summary>
        public const string FieldNameLoggerName = "LoggerName";
        public const string FieldNameLoggingInterval = "LoggingInterval";
        public const string FieldNameStartOption = "StartOption";
        public const string FieldNameTempHighAlarm = "TempHighAlarm";
        public const string FieldNameTempLowAlarm = "TempLowAlarm";
        public const string FieldNameTripInfo = "TripInfo";
        public const string FieldNameHighTripInfo = "HighTripInfo";
        public const string FieldNameLowTripInfo = "LowTripInfo";

        public const string FieldNameTempAudibleAlarm = "TempAudibleAlarm";
        public const string FieldNameRhAudibleAlarm = "RhAudibleAlarm";

        public const string FieldNameRhHighAlarm = "RhHighAlarm";
        public const string FieldNameRhLowAlarm = "RhLowAlarm";

        public const string FieldNameStopOnButtonPush = "StopOnButtonPush";
        public const string FieldNameLowBatteryAlarm = "LowBatteryAlarm";

        public const string DeviceFamily = "DeviceFamily";
        public const string FieldName = "FieldName";

        public const string MaxValue = "MaxValue";
        public const string MinValue = "MinValue";



        /// <summary>
        /// The RH alarm bounds are 0 and 100, held as doubles so they compare directly with
        /// fractional settings such as 55.5.
        /// </summary>
        public const double deviceRHMaxAlarmValue = 100d;
        public const double deviceRHMinAlarmValue = 0d;

        /// <summary>
        /// 16,761,600 seconds is exactly 194 days, since 194 × 86,400 = 16,761,600.
        /// </summary>
        public const int MaximumTimeIntervalForDateTimeInSeconds = 16761600;

        /// <summary>
        /// Profile names are matched as text. The values contain spaces, a slash and parentheses,
        /// and DryIceTransitProfile contains an en dash rather than a hyphen, so a hyphen typed in
        /// its place does not match.
        /// </summary>
        public const string ClinicalRefrigeratorProfile = "CDC/VFC Clinical Refrigerator";
        public const string RefrigeratorProfile = "Refrigerator";
        public const string FreezerProfile = "Freezer";
        public const string AmbientStorageProfile = "Ambient Storage";
        public const string CrtProfile = "CRT";
        public const string ColdChainProfile = "Cold Chain";
        public const string FrozenProfile = "Frozen";
        public const string DryIceTransitProfile = "Dry Ice – Transit";
        public const string LiquidNitrogenProfile = "Liquid Nitrogen (-198C)";

        public const int LoggerNameMaxLength = 20;

        public const string ShipmentId = "ShipmentId";
        public const string ShipmentOrigin = "ShipmentOrigin";
        public const string ShipmentDestination = "ShipmentDestination";
        /// <summary>
        /// int.MaxValue is the largest int, so it places items without an assigned index after
        /// every real index in an ascending sort. Adding to it wraps to a negative number under
        /// unchecked arithmetic.
        /// </summary>
        public const int DefaultSortIndex = int.MaxValue;

        public const string ExistingIosAppPreferenceFileName = "com.veltetec.InTemp.plist";
        /// <summary>
        /// The iOS preference keys are case-sensitive and mix styles (PascalCase, camelCase and
        /// SELECTED_UNITS), so each must be copied exactly as stored.
        /// </summary>
        public const string IosPreferenceDefaultReportType = "DefaultReportType";
        public const string IosPreferenceVfcEnabled = "DefaultVfcCsvReportEnabled";
        public const string IosPreferenceIncludeTableDataInPdf = "DefaultPDFTableDataEnabled";
        public const string IosPreferenceDefaultEmail = "exportEmailRecipient";
        public const string IosPreferenceDefaultSubject = "exportEmailSubject";
        public const string IosPreferenceUseSystemTimezone = "enableAutomaticTimeZone";
        public const string IosPreferenceSelectedTimezone = "timeZone";
        public const string IosPreferenceUnits = "SELECTED_UNITS";
        public const string IosPreferenceRecordLoggerChecks = "LOGGER_CHECK_MODE";
        public const string IosPreferenceDefaultPasskeyEnabled = "defaultPasskeyEnabled";
        public const string IosPreferenceDefaultPasskey = "defaultPasskey";
        public const string IosPreferenceIsInTempConnectUser = "lastLoggedInUserIsInTempConnectUser";
        public const string IosPreferenceEnableLogs = "enableLogs";
        public const string IosPreferenceEnableAnalytics = "enableAnalytics";
        public const string IosPreferenceLastLoggedInUserEmail = "lastLoggedInUser";
        public const string IosPreferenceMorningReminderTime = "DefaultCheckReminderFirst";
        public const string IosPreferenceAfternoonReminderTime = "DefaultCheckReminderSecond";
        public const string IosPreferenceDefaultReportSharingOption = "DefaultReportSharingOption";

        #region Flurry codes
        /// <summary>
        /// There are four keys: Android and iOS, each with a development and a production account.
        /// </summary>
        public const string AndroidFlurryDevelopmentAccountAPIKey = "YOUR_ANDROID_FLURRY_DEVELOPMENT_API_KEY";
        public const string AndroidFlurryProductionAccountAPIKey = "YOUR_ANDROID_FLURRY_PRODUCTION_API_KEY";
        public const string IosFlurryDevelopmentAccountAPIKey = "YOUR_IOS_FLURRY_DEVELOPMENT_API_KEY";
        public const string IosFlurryProductionAccountAPIKey = "YOUR_IOS_FLURRY_PRODUCTION_API_KEY";

        #region Flurry event parameter strings
        /// <summary>
        /// Parameter names use underscores, and several differ from their member names. For
        /// example, Event_ParameterSerialName is Serial_Number, and
        /// Event_ParameterStopWithButtonPush is Stop_with_Button, with a lower-case with.
        /// </summary>
        public const string Event_ParameterSerialName = "Serial_Number";
        public const string Event_ParameterModel = "Model";
        public const string Event_ParameterDeploymentName = "Deployment_Name";
        public const string Event_ParameterConfigurationName = "Configuration_Name";
        public const string Event_ParameterTimezoneName = "Time_Zone_Name";
        public const string Event_ParameterFirmwareVersions = "Firmware_Versions";
        public const string Event_ParameterFileType = "File_Type";
        public const string Event_ParameterDeviceType = "Device_Type";
        public const string Event_ParameterAppVersion = "App_Version";
        public const string Event_ParameterCheckMode = "Check_Mode";
        public const string Event_ParameterStartOptionType = "Start_Option_Type";
        public const string Event_ParameterStopOptionType = "Stop_Option_Type";
        public const string Event_ParameterLoggingInterval = "Logging_Interval";
        public const string Event_ParameterStartLoggingOption = "Start_Logging_Option";
        public const string Event_ParameterStopWithButtonPush = "Stop_with_Button";
        public const string Event_ParameterHighAlarm = "High_Alarm";
        public const string Event_ParameterLowAlarm = "Low_Alarm";
        public const string Event_ParameterHighRhAlarm = "High_RH_Alarm";
        public const string Event_ParameterLowRhAlarm = "Low_RH_Alarm";
        public const string Event_ParameterTempAudibleAlarm = "Temp_Audible_Alarm";
        public const string Event_ParameterRhAudibleAlarm = "RH_Audible_Alarm";
        public const string Event_ParameterAlarmDuration = "Alarm_Duration";
        public const string Event_ParameterHighAlarmDuration = "Alarm_High_Duration";
        public const string Event_ParameterLowAlarmDuration = "Alarm_Low_Duration";
        public const string Event_ParameterDeviceFamily = "Device_Family";
        public const string Event_ParameterChirpOptions = "Chirp_Options";
        /// <summary>
        /// Unlike its neighbours, this holds a parameter value rather than a parameter name, kept
        /// as the string 10080.
        /// </summary>
        public const string Event_ParameterChirpOptionsValue = "10080";
        public const string Event_ParameterLatitude = "Latitude";
        public const string Event_ParameterLongitude = "Longitude";
        #endregion

        #region Flurry event strings
        /// <summary>
        /// Event_DeviceType and Event_LoggingInterval have the same strings as
        /// Event_ParameterDeviceType and Event_ParameterLoggingInterval, so one string serves as
        /// both an event name and a parameter name.
        /// </summary>
        public const string Event_PageEvent = "Page_Event";
        public const string Event_LoggerPasskeyCleared = "Logger_Passkey_Cleared";
        public const string Event_LoggerPasskeySet = "Logger_Passkey_Set";
        public const string Event_Configure = "Configure";
        public const string Event_ReadoutLogger = "Readout_Logger";
        public const string Event_NewCloudUserCreated = "New_Cloud_User_Created";
        /// <summary>
        /// The local user events drop the word Local from their values: New_User_Created,
        /// User_Enabled and User_Disabled.
        /// </summary>
        public const string Event_NewLocalUserCreated = "New_User_Created";
        public const string Event_LocalUserEnabled = "User_Enabled";
        public const string Event_LocalUserDisabled = "User_Disabled";
        public const string Event_ForgotPasswordRequestSucceeded = "Forgot_Password_Request_Succeeded";
        public const string Event_ForgotPasswordRequestFailed = "Forgot_Password_Request_Failed";
        /// <summary>
        /// The value speaks of a configuration, not a profile, and Event_SnoozAlarm below has the
        /// value Snooze_Alarm, so search by value when matching recorded events.
        /// </summary>
        public const string Event_LocaUserCustomProfileCreated = "Custom_Configuration_Created";
        public const string Event_Timezone = "Time_Zone";
        public const string Event_FirmwareUpdate = "Firmware_Update";
        public const string Event_SharingReport = "Sharing_Report";
        public const string Event_DeviceType = "Device_Type";
        public const string Event_CreateShipment = "Create_Shipment";
        public const string Event_ExistingShipment = "Create_Shipment";
        public const string Event_StopLogger = "Stop_Logger";
        public const string Event_DailyCheck = "Daily_Check";
        public const string Event_StartOption = "Start_Option";
        public const string Event_StopOption = "Stop_Option";
        public const string Event_LoggingInterval = "Logging_Interval";
        public const string Event_CorruptHeader = "Corrupt_Header";
        public const string Event_SnoozAlarm = "Snooze_Alarm";
        public const string Event_ManufacturerHeader = "Manufacturing_Header";
        public const string Event_AnalyticsOn = "Analytics_On";
        public const string Event_AnalyticsOff = "Analytics_Off";
        public const string Event_ClearAlarmChirp = "Clear_Alarm_Chirp";
        public const string Event_CustomConfigurationSavedDetails = "Custom_Configuration_Saved_Details";
        public const string Event_CorruptCalibration = "Corrupt_Calibration";
        public const string Event_DefaultCalibration = "Default_Calibration";
        public const string Event_SetLocation = "Set_Location";
        #endregion
        #endregion
        /// <summary>
        /// The full file name keeps every dot-separated part; Path.GetExtension on it returns only
        /// .db.
        /// </summary>
        public const string ANDROID_EXISTING_DATABASE_FULL_NAME = "hobovax.db.mv.db";

        public const string DefaultFileNameForUpload = "InTemp.hobo";
    }

    /// <summary>
    /// This is a separate static class for page keys; PassKeyPopup's value equals its member name.
    /// </summary>
    public static class AppPageKeys
    {
        public const string PassKeyPopup = "PassKeyPopup";
    }
}
