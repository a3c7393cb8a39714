using System;
using EssentialsPreferences = Xamarin.Essentials.Preferences;

namespace OnsetApp.UI.Utilities
{
    /// <summary>
    /// Typed values kept in the phone's preferences store by key.
    /// </summary>
    public static class AppSettings
    {
        public static bool GetValueOrDefault(string key, bool defaultValue) => EssentialsPreferences.Get(key, defaultValue);
        public static int GetValueOrDefault(string key, int defaultValue) => EssentialsPreferences.Get(key, defaultValue);
        public static long GetValueOrDefault(string key, long defaultValue) => EssentialsPreferences.Get(key, defaultValue);
        public static double GetValueOrDefault(string key, double defaultValue) => EssentialsPreferences.Get(key, defaultValue);
        public static string GetValueOrDefault(string key, string defaultValue) => EssentialsPreferences.Get(key, defaultValue);
        public static DateTime GetValueOrDefault(string key, DateTime defaultValue) => EssentialsPreferences.Get(key, defaultValue);

        public static void AddOrUpdateValue(string key, bool value) => EssentialsPreferences.Set(key, value);
        public static void AddOrUpdateValue(string key, int value) => EssentialsPreferences.Set(key, value);
        public static void AddOrUpdateValue(string key, long value) => EssentialsPreferences.Set(key, value);
        public static void AddOrUpdateValue(string key, double value) => EssentialsPreferences.Set(key, value);
        public static void AddOrUpdateValue(string key, string value) => EssentialsPreferences.Set(key, value);
        public static void AddOrUpdateValue(string key, DateTime value) => EssentialsPreferences.Set(key, value);
    }
}
