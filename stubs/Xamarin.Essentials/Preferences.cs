// Stand-in for Xamarin.Essentials (not usable here: the served netstandard build throws): preferences kept
// in preferences.json in FileSystem.AppDataDirectory, written on every change, so they outlive a restart.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;

namespace Xamarin.Essentials
{
    /// <summary>
    /// The overloads taking a sharedName are internal here, though public in Xamarin.Essentials, so
    /// only this assembly reaches a named section; each value is kept as text, which the typed Get
    /// overloads parse with the invariant culture, falling back to the default when the key is
    /// missing or the text does not parse.
    /// </summary>
    public static class Preferences
    {
        const string DefaultSharedName = "default";
        static readonly object gate = new object();
        static Dictionary<string, Dictionary<string, string>> store;
        static string storePath;

        public static bool ContainsKey(string key) => ContainsKey(key, null);
        internal static bool ContainsKey(string key, string sharedName)
        {
            lock (gate)
                return Section(sharedName).ContainsKey(key);
        }

        public static void Remove(string key) => Remove(key, null);
        internal static void Remove(string key, string sharedName)
        {
            lock (gate)
            {
                if (Section(sharedName).Remove(key))
                    Save();
            }
        }

        public static void Clear() => Clear(null);
        internal static void Clear(string sharedName)
        {
            lock (gate)
            {
                Section(sharedName).Clear();
                Save();
            }
        }

        public static string Get(string key, string defaultValue) => Get(key, defaultValue, null);
        public static bool Get(string key, bool defaultValue) => Get(key, defaultValue, null);
        public static int Get(string key, int defaultValue) => Get(key, defaultValue, null);
        public static long Get(string key, long defaultValue) => Get(key, defaultValue, null);
        public static double Get(string key, double defaultValue) => Get(key, defaultValue, null);
        public static DateTime Get(string key, DateTime defaultValue) => Get(key, defaultValue, null);

        internal static string Get(string key, string defaultValue, string sharedName) => Read(key, sharedName, out var s) ? s : defaultValue;
        internal static bool Get(string key, bool defaultValue, string sharedName) => Read(key, sharedName, out var s) && bool.TryParse(s, out var v) ? v : defaultValue;
        internal static int Get(string key, int defaultValue, string sharedName) => Read(key, sharedName, out var s) && int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out var v) ? v : defaultValue;
        internal static long Get(string key, long defaultValue, string sharedName) => Read(key, sharedName, out var s) && long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out var v) ? v : defaultValue;
        internal static double Get(string key, double defaultValue, string sharedName) => Read(key, sharedName, out var s) && double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var v) ? v : defaultValue;
        internal static DateTime Get(string key, DateTime defaultValue, string sharedName) => Read(key, sharedName, out var s) && long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out var v) ? DateTime.FromBinary(v) : defaultValue;

        public static void Set(string key, string value) => Set(key, value, null);
        public static void Set(string key, bool value) => Set(key, value, null);
        public static void Set(string key, int value) => Set(key, value, null);
        public static void Set(string key, long value) => Set(key, value, null);
        public static void Set(string key, double value) => Set(key, value, null);
        public static void Set(string key, DateTime value) => Set(key, value, null);

        // As on the phone, setting a string to null removes the key.
        internal static void Set(string key, string value, string sharedName)
        {
            if (value == null)
                Remove(key, sharedName);
            else
                Write(key, value, sharedName);
        }
        internal static void Set(string key, bool value, string sharedName) => Write(key, value.ToString(), sharedName);
        internal static void Set(string key, int value, string sharedName) => Write(key, value.ToString(CultureInfo.InvariantCulture), sharedName);
        internal static void Set(string key, long value, string sharedName) => Write(key, value.ToString(CultureInfo.InvariantCulture), sharedName);
        internal static void Set(string key, double value, string sharedName) => Write(key, value.ToString("R", CultureInfo.InvariantCulture), sharedName);
        internal static void Set(string key, DateTime value, string sharedName) => Write(key, value.ToBinary().ToString(CultureInfo.InvariantCulture), sharedName);

        static bool Read(string key, string sharedName, out string value)
        {
            lock (gate)
                return Section(sharedName).TryGetValue(key, out value);
        }

        static void Write(string key, string value, string sharedName)
        {
            lock (gate)
            {
                Section(sharedName)[key] = value;
                Save();
            }
        }

        // The file is read again whenever the data folder changes (a new INTEMPX_DATA for a new run).
        static Dictionary<string, string> Section(string sharedName)
        {
            var path = Path.Combine(FileSystem.AppDataDirectory, "preferences.json");
            if (store == null || storePath != path)
            {
                store = File.Exists(path)
                    ? JsonSerializer.Deserialize<Dictionary<string, Dictionary<string, string>>>(File.ReadAllText(path))
                    : new Dictionary<string, Dictionary<string, string>>();
                storePath = path;
            }
            // A null or empty name and the name "default" reach the same section here, while on
            // Android a blank name opens the app's default shared preferences, separate from any
            // file named "default".
            var name = string.IsNullOrEmpty(sharedName) ? DefaultSharedName : sharedName;
            if (!store.TryGetValue(name, out var section))
                store[name] = section = new Dictionary<string, string>();
            return section;
        }

        static void Save()
        {
            var temp = storePath + ".tmp";
            File.WriteAllText(temp, JsonSerializer.Serialize(store, new JsonSerializerOptions { WriteIndented = true }));
            File.Move(temp, storePath, true);
        }
    }
}
