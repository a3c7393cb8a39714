/*
 * Reads and writes typed settings by key in the Xamarin.Essentials preferences store, with one
 * overload per stored type. Each getter returns the given default when the key has no stored
 * value. Preferences builds each of its settings on these calls, storing enum-like values as ints
 * and lists as JSON strings.
 */
using System;
using OnsetApp.BL.Interfaces;
using EssentialsPreferences = Xamarin.Essentials.Preferences;

namespace OnsetApp.UI.Utilities
{
    /// <summary>
    /// Typed values kept in the phone's preferences store by key.
    /// </summary>
    public class AppSettings : IAppSettings
    {
        public bool GetValueOrDefault(string key, bool defaultValue) => EssentialsPreferences.Get(key, defaultValue);
        public int GetValueOrDefault(string key, int defaultValue) => EssentialsPreferences.Get(key, defaultValue);
        public long GetValueOrDefault(string key, long defaultValue) => EssentialsPreferences.Get(key, defaultValue);
        public double GetValueOrDefault(string key, double defaultValue) => EssentialsPreferences.Get(key, defaultValue);
        public string GetValueOrDefault(string key, string defaultValue) => EssentialsPreferences.Get(key, defaultValue);
        public DateTime GetValueOrDefault(string key, DateTime defaultValue) => EssentialsPreferences.Get(key, defaultValue);

        public void AddOrUpdateValue(string key, bool value) => EssentialsPreferences.Set(key, value);
        public void AddOrUpdateValue(string key, int value) => EssentialsPreferences.Set(key, value);
        public void AddOrUpdateValue(string key, long value) => EssentialsPreferences.Set(key, value);
        public void AddOrUpdateValue(string key, double value) => EssentialsPreferences.Set(key, value);
        /// <summary>
        /// A null string is stored as empty, so a later read returns empty rather than the caller's
        /// default; Preferences.GetJson takes that empty string to mean no value.
        /// </summary>
        public void AddOrUpdateValue(string key, string value) => EssentialsPreferences.Set(key, value ?? string.Empty);
        public void AddOrUpdateValue(string key, DateTime value) => EssentialsPreferences.Set(key, value);
    }
}
