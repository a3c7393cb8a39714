namespace OnsetApp.UI.Utilities
{
    /// <summary>
    /// The units the app shows: SI (°C, the default) or English (°F).
    /// </summary>
    public enum Units
    {
        SI = 0,
        English = 1
    }
}
