namespace LorraVex.Support
{
    /// <summary>
    /// Names of the actions a device's details screen offers (the ActionName of its action rows).
    /// </summary>
    public static class Text
    {
        public const string StartLoggingNow = nameof(StartLoggingNow);
        public const string DailyCheck = nameof(DailyCheck);
        public const string ConfigureLogger = nameof(ConfigureLogger);
        public const string DownloadLogger = nameof(DownloadLogger);
        public const string PageLogger = nameof(PageLogger);
        public const string SetPasskey = nameof(SetPasskey);
        public const string ResetPasskey = nameof(ResetPasskey);
        public const string UpdateFirmware = nameof(UpdateFirmware);
        public const string RecoverLogger = nameof(RecoverLogger);
        public const string NetworkSettings = nameof(NetworkSettings);
        public const string StartGateway = nameof(StartGateway);
        public const string StopGateway = nameof(StopGateway);
    }

    /// <summary>
    /// The logger's CalibrationValidity property: whether its calibration is its own, the
    /// factory default, or damaged.
    /// </summary>
    public enum LoggerCalibrationValues
    {
        Valid = 0,
        Default = 1,
        Corrupt = 2
    }
}
