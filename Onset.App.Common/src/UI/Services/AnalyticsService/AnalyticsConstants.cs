namespace OnsetApp.UI.Services.AnalyticsService
{
    /// <summary>
    /// Names of analytics events the framework defines.
    /// </summary>
    public static class AnalyticsConstants
    {
        public const string Logging_On = "Logging_On";

        public const string Logging_Off = "Logging_Off";
    }
}
