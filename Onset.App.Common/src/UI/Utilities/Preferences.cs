/*
 * Static framework settings, each read and written through the AppSettings store under its own
 * property name as key, with a default when unset. Enum-like values are stored as ints (Units,
 * Theme), and lists as JSON strings through GetJson and SetJson, where an empty string means no
 * value. Every read goes to the store, so a list getter returns a freshly deserialized copy each
 * time.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using OnsetApp.BL.Interfaces;
using OnsetApp.BL.Messages;
using OnsetApp.BL.Models;

namespace OnsetApp.UI.Utilities
{
    /// <summary>
    /// The framework's settings, kept in the phone's preferences store. The app's own settings
    /// class derives from it and stores its values the same way, through AppSettings.
    /// </summary>
    public class Preferences
    {
        /// <summary>
        /// The store the settings are kept in.
        /// </summary>
        protected static IAppSettings AppSettings { get; } = new AppSettings();

        public static Units Units
        {
            // Stored as the Units number; the implicit int conversion turns the stored int back
            // into Units, and the default is SI (1).
            get => AppSettings.GetValueOrDefault(nameof(Units), (int)Units.SI);
            set => AppSettings.AddOrUpdateValue(nameof(Units), (int)value);
        }

        /// <summary>
        /// The cloud environment, as the number of LorraVex.Cloud.CloudEnvironment.
        /// </summary>
        public static int CurrentEnvironment
        {
            // Unset, this reads as CloudEnvironment.Prodcution; any stored int comes back as is,
            // even one with no matching CloudEnvironment member.
            get => AppSettings.GetValueOrDefault(nameof(CurrentEnvironment), (int)LorraVex.Cloud.CloudEnvironment.Prodcution);
            set => AppSettings.AddOrUpdateValue(nameof(CurrentEnvironment), value);
        }

        public static string CurrentEnvironmentBaseUrl
        {
            // Empty until set; assigning null stores an empty string through AppSettings, so
            // reading it back gives empty.
            get => AppSettings.GetValueOrDefault(nameof(CurrentEnvironmentBaseUrl), string.Empty);
            set => AppSettings.AddOrUpdateValue(nameof(CurrentEnvironmentBaseUrl), value);
        }

        public static Theme CurrentTheme
        {
            // Any stored int casts to Theme; ThemeManager.ApplyTheme treats every value except
            // Theme.Dark as light.
            get => (Theme)AppSettings.GetValueOrDefault(nameof(CurrentTheme), (int)Theme.Light);
            set => AppSettings.AddOrUpdateValue(nameof(CurrentTheme), (int)value);
        }

        public static bool IsFirstLaunch
        {
            get => AppSettings.GetValueOrDefault(nameof(IsFirstLaunch), true);
            set => AppSettings.AddOrUpdateValue(nameof(IsFirstLaunch), value);
        }

        public static bool EnableLogging
        {
            get => AppSettings.GetValueOrDefault(nameof(EnableLogging), false);
            set => AppSettings.AddOrUpdateValue(nameof(EnableLogging), value);
        }

        public static bool ShareDiagnosticsWithOnset
        {
            get => AppSettings.GetValueOrDefault(nameof(ShareDiagnosticsWithOnset), false);
            set => AppSettings.AddOrUpdateValue(nameof(ShareDiagnosticsWithOnset), value);
        }

        public static bool UseMockImplementation
        {
            get => AppSettings.GetValueOrDefault(nameof(UseMockImplementation), false);
            set => AppSettings.AddOrUpdateValue(nameof(UseMockImplementation), value);
        }

        public static bool IsDeveloperModeOn
        {
            get => AppSettings.GetValueOrDefault(nameof(IsDeveloperModeOn), false);
            set => AppSettings.AddOrUpdateValue(nameof(IsDeveloperModeOn), value);
        }

        public static bool IsVerboseLoggingMode
        {
            get => AppSettings.GetValueOrDefault(nameof(IsVerboseLoggingMode), false);
            set => AppSettings.AddOrUpdateValue(nameof(IsVerboseLoggingMode), value);
        }

        public static bool CompressUploadData
        {
            get => AppSettings.GetValueOrDefault(nameof(CompressUploadData), false);
            set => AppSettings.AddOrUpdateValue(nameof(CompressUploadData), value);
        }

        public static bool FilterOutDuplicateData
        {
            get => AppSettings.GetValueOrDefault(nameof(FilterOutDuplicateData), false);
            set => AppSettings.AddOrUpdateValue(nameof(FilterOutDuplicateData), value);
        }

        public static bool UploadInChunks
        {
            get => AppSettings.GetValueOrDefault(nameof(UploadInChunks), false);
            set => AppSettings.AddOrUpdateValue(nameof(UploadInChunks), value);
        }

        public static int UploadDataChunkSize
        {
            get => AppSettings.GetValueOrDefault(nameof(UploadDataChunkSize), 0);
            set => AppSettings.AddOrUpdateValue(nameof(UploadDataChunkSize), value);
        }

        /// <summary>
        /// The device list's chosen filters (by name).
        /// </summary>
        public static List<SelectableData<Filter>> CurrentFilters
        {
            // Null when nothing was stored or null was assigned, so callers supply their own
            // default list, unlike ConnectedDevices.
            get => GetJson<List<SelectableData<Filter>>>(nameof(CurrentFilters));
            set => SetJson(nameof(CurrentFilters), value);
        }

        public static List<SelectableData<OrderByMenuItem>> CurrentOrderByItems
        {
            get => GetJson<List<SelectableData<OrderByMenuItem>>>(nameof(CurrentOrderByItems));
            set => SetJson(nameof(CurrentOrderByItems), value);
        }

        public static List<ConnectedDeviceInfo> ConnectedDevices
        {
            // Falls back to a new empty list when unset; changes to the returned list persist only
            // when the list is assigned back.
            get => GetJson<List<ConnectedDeviceInfo>>(nameof(ConnectedDevices)) ?? new List<ConnectedDeviceInfo>();
            set => SetJson(nameof(ConnectedDevices), value);
        }

        private static T GetJson<T>(string key) where T : class
        {
            var json = AppSettings.GetValueOrDefault(key, string.Empty);
            // An empty string stands for no value, both when the key was never set and when
            // SetJson stored null; for example, an unset CurrentFilters reads back as null.
            return string.IsNullOrEmpty(json) ? null : JsonConvert.DeserializeObject<T>(json);
        }

        private static void SetJson<T>(string key, T value)
        {
            // Null is written as an empty string, which GetJson reads back as null, so a null
            // round-trips as null.
            AppSettings.AddOrUpdateValue(key, value == null ? string.Empty : JsonConvert.SerializeObject(value));
        }
    }
}
