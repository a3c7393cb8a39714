// Stand-in for Android.Provider.Settings (Mono.Android, not usable here): the settings screens an
// intent can open.
namespace Android.Provider
{
    public static class Settings
    {
        public const string ActionApplicationDetailsSettings = "android.settings.APPLICATION_DETAILS_SETTINGS";
    }
}
