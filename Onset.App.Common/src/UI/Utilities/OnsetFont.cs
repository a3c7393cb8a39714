namespace OnsetApp.UI.Utilities
{
    /// <summary>
    /// Glyphs of the app's icon font ("Onset"), by the icon names that the configuration rows use.
    /// </summary>
    public static class OnsetFont
    {
        public static string AboutInfo = "\uE963";
        public static string FirmwareVersion = "\uE95D";
        public static string Locked = "\uE99B";
        public static string DailyCheck = "\uE9A8";
        public static string Logger = "\uE9D3";
        public static string Settings = "\uE949";
        public static string Reports = "\uE9D6";
        public static string User = "\uE9DE";
    }
}
