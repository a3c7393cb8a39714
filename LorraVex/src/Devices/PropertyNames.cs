/*
 * Keys of the property dictionaries that header values are read from, used as literal strings.
 * ReadoutData looks values up by these constants, so changing a constant's text changes which
 * stored entry is found.
 */
namespace LorraVex.Devices
{
    /// <summary>
    /// Names of the header and status properties a device carries. Channel properties are named
    /// "ChannelN.Sensor.Alarm.High.Value" and so on.
    /// </summary>
    public static class PropertyNames
    {
        // Header (written when the logger is configured)
        public const string Description = "Description";
        /// <summary>
        /// ReadoutData.Build treats a decoded header that has this key as HDR_VALID, and one
        /// without it as HDR_MFG. It is read with AsTimeSpan, so a number counts as seconds.
        /// </summary>
        public const string LoggingInterval = "LoggingInterval";
        public const string StartType = "StartType";
        /// <summary>
        /// Part of the dotted naming used for sub-options of StartType.
        /// </summary>
        public const string StartTypeAfterDelay = "StartType.AfterDelay";
        public const string StartTypeDateTime = "StartType.DateTime";
        public const string StopTypeButtonOption = "StopType.ButtonOption";
        /// <summary>
        /// Read with AsDateTime, so an integer counts as Unix seconds. A valid header with this key
        /// but no data image gives LAUNCHED_NO_DATA.
        /// </summary>
        public const string StartTime = "StartTime";
        /// <summary>
        /// Becomes ReadoutData.StartTimeZoneId, or an empty string when missing.
        /// </summary>
        public const string StartTZString = "StartTZString";
        public const string LaunchCount = "LaunchCount";
        public const string DefaultPasskey = "DefaultPasskey";
        public const string AudibleAlarms = "AudibleAlarms";
        public const string CheckBoxEnabled = "CheckBoxEnabled";
        public const string NumDailyChecks = "NumDailyChecks";
        public const string CloudConfigID = "CloudConfigID";
        /// <summary>
        /// Read with AsString; a missing key gives an empty serial number.
        /// </summary>
        public const string SerialNumber = "SerialNumber";
        /// <summary>
        /// Read with AsInteger16 to look up the model; a missing key gives 0.
        /// </summary>
        public const string ModelNumber = "ModelNumber";

        // Status (read from the logger while connected)
        public const string AwaitingPushButtonStart = "AwaitingPushButtonStart";
        public const string AwaitingDelayedStart = "AwaitingDelayedStart";
        public const string IsLogging = "IsLogging";
        public const string IsStopped = "IsStopped";
        public const string IsAlarmed = "IsAlarmed";
        public const string IsPasswordLocked = "IsPasswordLocked";
        public const string IsNotReadOut = "IsNotReadOut";
        public const string IsGatewayLogger = "IsGatewayLogger";
        public const string USBPowered = "USBPowered";
        public const string USBControlled = "USBControlled";
        public const string FlashMemory = "FlashMemory";
        public const string CalibrationValidity = "CalibrationValidity";
        public const string RecoveryMode = "RecoveryMode";
        public const string BatteryPercentage = "BatteryPercentage";
        public const string RadioFirmwareVersion = "RadioFirmwareVersion";
        public const string PICFirmwareVersion = "PICFirmwareVersion";
        public const string DeviceTime = "DeviceTime";
        public const string SampleCount = "SampleCount";
        public const string DataLength = "DataLength";
        public const string MessageCode = "MessageCode";
        public const string GatewayRunning = "GatewayRunning";
        public const string GatewayConfigId = "GatewayConfigId";
        public const string NetworkType = "NetworkType";
        public const string NetworkStatus = "NetworkStatus";
        public const string LoggersInRange = "LoggersInRange";
        public const string ChecksDone = "ChecksDone";
        public const string SecondsToMidnight = "SecondsToMidnight";
        public const string CurrentReading = "CurrentReading";
    }
}
