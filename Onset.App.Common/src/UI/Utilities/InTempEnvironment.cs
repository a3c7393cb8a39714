namespace OnsetApp.UI.Utilities
{
    /// <summary>
    /// Cloud environments by the number Preferences.CurrentEnvironment stores (the order of
    /// LorraVex.Cloud.CloudEnvironment); APIEndpoint is the one with a base URL of the user's own.
    /// </summary>
    public static class InTempEnvironment
    {
        public const int APIEndpoint = (int)LorraVex.Cloud.CloudEnvironment.Manual;
    }
}
