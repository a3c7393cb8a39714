/*
 * Keeps the app's user settings as static properties over the AppSettings key-value store, so each
 * read or write goes to storage under the property's own name and falls back to a default when
 * nothing is stored. Enums are stored as ints, while lists and dictionaries are stored as JSON
 * strings and cached in static fields after the first read. Account details use a separate indexer
 * over Xamarin.Essentials SecureStorage. The logger profile ordering helpers join the two stores:
 * they read the current user id from Account["UserId"] and keep per-family dictionaries that map
 * each profile id to that user id, and ClearProfilePreference and ClearAccountInfo reset them.
 */
#region Namespace

using System.Collections.Generic;
using System.Linq;
using InTempX.Models;
using InTempX.Resources;
using Newtonsoft.Json;
using OnsetApp.UI.Utilities;
using LorraVex;
using Xamarin.Essentials;
using LorraVexCloudDeviceFamily = LorraVex.Cloud.InTemp.DeviceFamily;
using LorraVexCloudInTempUser = LorraVex.Cloud.InTemp.User;

#endregion

namespace InTempX.Helpers
{
    /// <summary>
    /// Every setting is a static member, so all callers share one set of values and one set of
    /// caches; no instance of this class is needed to read or write them.
    /// </summary>
    public class AppPreferences : OnsetApp.UI.Utilities.Preferences
    {
        /// <summary>
        /// Caches for the JSON-backed properties below. Null means the stored string has not been
        /// read yet in this process, and each getter fills its field on first access.
        /// </summary>
        private static List<int> _scheduledMorningReminders;
        private static List<int> _scheduledAfternoonReminders;
        /// <summary>
        /// Each dictionary maps a profile id (key) to the id of the user who saved it (value), with
        /// one dictionary per logger family; SetProfilePreferencesForLoggerFamily writes them and
        /// GetProfilePreferencesForLoggerFamily filters them.
        /// </summary>
        private static Dictionary<long, long> _loggerProfileOrderForCX400;
        private static Dictionary<long, long> _loggerProfileOrderForCX450;
        private static Dictionary<long, long> _loggerProfileOrderForCX500;
        private static Dictionary<long, long> _loggerProfileOrderForCX600;
        private static Dictionary<long, long> _loggerProfileOrderForCX700;
        /// <summary>
        /// The gateway ordering is a plain list with no user id attached, and the per-family
        /// helpers never read or write it.
        /// </summary>
        private static List<long> _gatewayProfileOrder;

        /// <summary>
        /// The key is nameof(CurrentSdkMode), so renaming any property in this class changes its
        /// storage key and leaves the saved value behind under the old name. The enum is stored as
        /// its int value; with nothing stored, the default 1 is cast to SDKMode.
        /// </summary>
        public static SDKMode CurrentSdkMode
        {
            get => (SDKMode)AppSettings.GetValueOrDefault(nameof(CurrentSdkMode), 1);

            set => AppSettings.AddOrUpdateValue(nameof(CurrentSdkMode), (int)value);
        }

        /// <summary>
        /// The 0L literal makes the default a long, so the value is read as a long; 0 is also what
        /// ClearAccountInfo writes back.
        /// </summary>
        public static long SelectedAccountId
        {
            get => AppSettings.GetValueOrDefault(nameof(SelectedAccountId), 0L);

            set => AppSettings.AddOrUpdateValue(nameof(SelectedAccountId), value);
        }

        public static bool IsInTempConnectUser
        {
            get => AppSettings.GetValueOrDefault(nameof(IsInTempConnectUser), false);

            set => AppSettings.AddOrUpdateValue(nameof(IsInTempConnectUser), value);
        }
        public static bool ShareDiagnosticsFile
        {
            get => AppSettings.GetValueOrDefault(nameof(ShareDiagnosticsFile), false);

            set => AppSettings.AddOrUpdateValue(nameof(ShareDiagnosticsFile), value);
        }

        public static long MorningReminderTime
        {
            get => AppSettings.GetValueOrDefault(nameof(MorningReminderTime), 0L);

            set => AppSettings.AddOrUpdateValue(nameof(MorningReminderTime), value);
        }

        public static long AfternoonReminderTime
        {
            get => AppSettings.GetValueOrDefault(nameof(AfternoonReminderTime), 0L);

            set => AppSettings.AddOrUpdateValue(nameof(AfternoonReminderTime), value);
        }

        public static bool IsMorningReminderSet
        {
            get => AppSettings.GetValueOrDefault(nameof(IsMorningReminderSet), false);

            set => AppSettings.AddOrUpdateValue(nameof(IsMorningReminderSet), value);
        }

        public static bool IsAfternoonReminderSet
        {
            get => AppSettings.GetValueOrDefault(nameof(IsAfternoonReminderSet), false);

            set => AppSettings.AddOrUpdateValue(nameof(IsAfternoonReminderSet), value);
        }

        public static int CurrentDatabaseVersion
        {
            get => AppSettings.GetValueOrDefault(nameof(CurrentDatabaseVersion), 0);

            set => AppSettings.AddOrUpdateValue(nameof(CurrentDatabaseVersion), value);
        }

        /// <summary>
        /// Defaults to an empty string, never null, so callers can test for emptiness alone.
        /// </summary>
        public static string LastLoggedInUserEmail
        {
            get => AppSettings.GetValueOrDefault(nameof(LastLoggedInUserEmail), string.Empty);

            set => AppSettings.AddOrUpdateValue(nameof(LastLoggedInUserEmail), value);
        }

        public static string SelectedTimezoneId
        {
            get => AppSettings.GetValueOrDefault(nameof(SelectedTimezoneId), string.Empty);

            set => AppSettings.AddOrUpdateValue(nameof(SelectedTimezoneId), value);
        }

        /// <summary>
        /// Stored as the enum's int value; an unset value reads as (ReportType)0.
        /// </summary>
        public static ReportType DefaultReportFormat
        {
            get => (ReportType)AppSettings.GetValueOrDefault(nameof(DefaultReportFormat), 0);

            set => AppSettings.AddOrUpdateValue(nameof(DefaultReportFormat), (int)value);
        }

        /// <summary>
        /// Stored as a JSON array string and cached in _scheduledMorningReminders. Changing the
        /// returned list in place updates only the cache; the stored string changes only when the
        /// setter is assigned, as in ScheduledMorningReminders = list.
        /// </summary>
        public static List<int> ScheduledMorningReminders
        {
            get
            {
                if (_scheduledMorningReminders == null)
                {
                    string temp = AppSettings.GetValueOrDefault(nameof(ScheduledMorningReminders),
                        string.Empty);

                    // A missing key comes back as the empty-string default, so a first run gets a
                    // new empty list and no deserialization is attempted.
                    if (string.IsNullOrEmpty(temp))
                    {
                        _scheduledMorningReminders = new List<int>();
                    }
                    else
                    {
                        // Parses the stored JSON array; for example "[3,8]" becomes a list holding
                        // 3 and 8.
                        _scheduledMorningReminders = JsonConvert.DeserializeObject<List<int>>(temp);
                    }
                }

                return _scheduledMorningReminders;
            }
            set
            {
                // The cache is set before the write, so later getter calls return this same list
                // object without parsing again.
                _scheduledMorningReminders = value;

                AppSettings.AddOrUpdateValue(
                    nameof(ScheduledMorningReminders),
                    JsonConvert.SerializeObject(value));
            }
        }

        /// <summary>
        /// Same lazy JSON cache pattern as ScheduledMorningReminders, with its own field and
        /// storage key.
        /// </summary>
        public static List<int> ScheduledAfternoonReminders
        {
            get
            {
                if (_scheduledAfternoonReminders == null)
                {
                    string temp = AppSettings.GetValueOrDefault(nameof(ScheduledAfternoonReminders),
                        string.Empty);

                    if (string.IsNullOrEmpty(temp))
                    {
                        _scheduledAfternoonReminders = new List<int>();
                    }
                    else
                    {
                        _scheduledAfternoonReminders = JsonConvert.DeserializeObject<List<int>>(temp);
                    }
                }

                return _scheduledAfternoonReminders;
            }
            set
            {
                _scheduledAfternoonReminders = value;

                AppSettings.AddOrUpdateValue(
                    nameof(ScheduledAfternoonReminders),
                    JsonConvert.SerializeObject(value));
            }
        }

        public static bool IsBulkConfigureInProcess
        {
            get => AppSettings.GetValueOrDefault(nameof(IsBulkConfigureInProcess), false);

            set => AppSettings.AddOrUpdateValue(nameof(IsBulkConfigureInProcess), value);
        }

        public static bool EnableVfcReport
        {
            get => AppSettings.GetValueOrDefault(nameof(EnableVfcReport), false);

            set => AppSettings.AddOrUpdateValue(nameof(EnableVfcReport), value);
        }

        public static bool IncludeTableDataInPDF
        {
            get => AppSettings.GetValueOrDefault(nameof(IncludeTableDataInPDF), false);

            set => AppSettings.AddOrUpdateValue(nameof(IncludeTableDataInPDF), value);
        }

        /// <summary>
        /// The only flag in this class that defaults to true when nothing has been stored.
        /// </summary>
        public static bool UseSystemTimeZone
        {
            get => AppSettings.GetValueOrDefault(nameof(UseSystemTimeZone), true);

            set => AppSettings.AddOrUpdateValue(nameof(UseSystemTimeZone), value);
        }

        /// <summary>
        /// With no stored value, the default is the AppResources.LabelOfferAllOptions text read at
        /// each call, so it follows the resource value in effect at that moment.
        /// </summary>
        public static string ReportSharingOption
        {
            get => AppSettings.GetValueOrDefault(nameof(ReportSharingOption), AppResources.LabelOfferAllOptions);

            set => AppSettings.AddOrUpdateValue(nameof(ReportSharingOption), value);
        }

        /// <summary>
        /// Stored as a plain int that reads 0 when unset; unlike DefaultReportFormat, no enum cast
        /// is applied.
        /// </summary>
        public static int DialyChecksSharingOption
        {
            get => AppSettings.GetValueOrDefault(nameof(DialyChecksSharingOption), 0);

            set => AppSettings.AddOrUpdateValue(nameof(DialyChecksSharingOption), value);
        }


        /// <summary>
        /// Unlike the other string settings, the default here is null, so callers get null rather
        /// than an empty string until a value is saved.
        /// </summary>
        public static string DefaultPasskeyForStandAloneUser
        {
            get => AppSettings.GetValueOrDefault(nameof(DefaultPasskeyForStandAloneUser), null);

            set => AppSettings.AddOrUpdateValue(nameof(DefaultPasskeyForStandAloneUser), value);
        }

        public static bool IsDefaultPasskeyEnabled
        {
            get => AppSettings.GetValueOrDefault(nameof(IsDefaultPasskeyEnabled), false);

            set => AppSettings.AddOrUpdateValue(nameof(IsDefaultPasskeyEnabled), value);
        }


        public static bool EnableHighAlarm
        {
            get => AppSettings.GetValueOrDefault(nameof(EnableHighAlarm), false);

            set => AppSettings.AddOrUpdateValue(nameof(EnableHighAlarm), value);
        }

        public static bool EnableLowAlarm
        {
            get => AppSettings.GetValueOrDefault(nameof(EnableLowAlarm), false);

            set => AppSettings.AddOrUpdateValue(nameof(EnableLowAlarm), value);
        }

        /// <summary>
        /// Per-family ordering, deserialized into Dictionary&lt;long, long&gt; on first read. JSON
        /// object keys are strings, so the long keys are written and parsed as text, for example
        /// {"7":42} for profile 7 owned by user 42.
        /// </summary>
        public static Dictionary<long, long> LoggerProfileOrderForCX400
        {
            get
            {
                if (_loggerProfileOrderForCX400 == null)
                {
                    string temp = AppSettings.GetValueOrDefault(nameof(LoggerProfileOrderForCX400), string.Empty);

                    if (string.IsNullOrEmpty(temp))
                    {
                        _loggerProfileOrderForCX400 = new Dictionary<long, long>();
                    }
                    else
                    {
                        _loggerProfileOrderForCX400 = JsonConvert.DeserializeObject<Dictionary<long, long>>(temp);
                    }
                }

                return _loggerProfileOrderForCX400;
            }
            // Replaces the whole dictionary, including entries for every user;
            // SetProfilePreferencesForLoggerFamily relies on this to store only the current user's
            // list.
            set
            {
                _loggerProfileOrderForCX400 = value;

                AppSettings.AddOrUpdateValue(
                    nameof(LoggerProfileOrderForCX400),
                    JsonConvert.SerializeObject(value));
            }
        }

        /// <summary>
        /// This property and the CX500, CX600 and CX700 properties below repeat the CX400 pattern,
        /// each with its own cache field and storage key.
        /// </summary>
        public static Dictionary<long, long> LoggerProfileOrderForCX450
        {
            get
            {
                if (_loggerProfileOrderForCX450 == null)
                {
                    string temp = AppSettings.GetValueOrDefault(nameof(LoggerProfileOrderForCX450), string.Empty);

                    if (string.IsNullOrEmpty(temp))
                    {
                        _loggerProfileOrderForCX450 = new Dictionary<long, long>();
                    }
                    else
                    {
                        _loggerProfileOrderForCX450 = JsonConvert.DeserializeObject<Dictionary<long, long>>(temp);
                    }
                }

                return _loggerProfileOrderForCX450;
            }
            set
            {
                _loggerProfileOrderForCX450 = value;

                AppSettings.AddOrUpdateValue(
                    nameof(LoggerProfileOrderForCX450),
                    JsonConvert.SerializeObject(value));
            }
        }

        public static Dictionary<long, long> LoggerProfileOrderForCX500
        {
            get
            {
                if (_loggerProfileOrderForCX500 == null)
                {
                    string temp = AppSettings.GetValueOrDefault(nameof(LoggerProfileOrderForCX500), string.Empty);

                    if (string.IsNullOrEmpty(temp))
                    {
                        _loggerProfileOrderForCX500 = new Dictionary<long, long>();
                    }
                    else
                    {
                        _loggerProfileOrderForCX500 = JsonConvert.DeserializeObject<Dictionary<long, long>>(temp);
                    }
                }

                return _loggerProfileOrderForCX500;
            }
            set
            {
                _loggerProfileOrderForCX500 = value;

                AppSettings.AddOrUpdateValue(
                    nameof(LoggerProfileOrderForCX500),
                    JsonConvert.SerializeObject(value));
            }
        }

        public static Dictionary<long, long> LoggerProfileOrderForCX600
        {
            get
            {
                if (_loggerProfileOrderForCX600 == null)
                {
                    string temp = AppSettings.GetValueOrDefault(nameof(LoggerProfileOrderForCX600), string.Empty);

                    if (string.IsNullOrEmpty(temp))
                    {
                        _loggerProfileOrderForCX600 = new Dictionary<long, long>();
                    }
                    else
                    {
                        _loggerProfileOrderForCX600 = JsonConvert.DeserializeObject<Dictionary<long, long>>(temp);
                    }
                }

                return _loggerProfileOrderForCX600;
            }
            set
            {
                _loggerProfileOrderForCX600 = value;

                AppSettings.AddOrUpdateValue(
                    nameof(LoggerProfileOrderForCX600),
                    JsonConvert.SerializeObject(value));
            }
        }

        public static Dictionary<long, long> LoggerProfileOrderForCX700
        {
            get
            {
                if (_loggerProfileOrderForCX700 == null)
                {
                    string temp = AppSettings.GetValueOrDefault(nameof(LoggerProfileOrderForCX700), string.Empty);

                    if (string.IsNullOrEmpty(temp))
                    {
                        _loggerProfileOrderForCX700 = new Dictionary<long, long>();
                    }
                    else
                    {
                        _loggerProfileOrderForCX700 = JsonConvert.DeserializeObject<Dictionary<long, long>>(temp);
                    }
                }

                return _loggerProfileOrderForCX700;
            }
            set
            {
                _loggerProfileOrderForCX700 = value;

                AppSettings.AddOrUpdateValue(
                    nameof(LoggerProfileOrderForCX700),
                    JsonConvert.SerializeObject(value));
            }
        }


        /// <summary>
        /// Cached JSON list like the reminder lists; the stored array keeps the list's order, so
        /// reading it back gives the ids in the sequence they were saved.
        /// </summary>
        public static List<long> GatewayProfileOrder
        {
            get
            {
                if (_gatewayProfileOrder == null)
                {
                    string temp = AppSettings.GetValueOrDefault(nameof(GatewayProfileOrder), string.Empty);

                    if (string.IsNullOrEmpty(temp))
                    {
                        _gatewayProfileOrder = new List<long>();
                    }
                    else
                    {
                        _gatewayProfileOrder = JsonConvert.DeserializeObject<List<long>>(temp);
                    }
                }

                return _gatewayProfileOrder;
            }
            set
            {
                _gatewayProfileOrder = value;

                AppSettings.AddOrUpdateValue(
                    nameof(GatewayProfileOrder),
                    JsonConvert.SerializeObject(value));
            }
        }

        /// <summary>
        /// Defaults to an empty string, so an unset value and one saved as "" read the same.
        /// </summary>
        public static string DefaultEmail
        {
            get => AppSettings.GetValueOrDefault(nameof(DefaultEmail), "");
            set => AppSettings.AddOrUpdateValue(nameof(DefaultEmail), value);
        }

        public static string DefaultSubject
        {
            get => AppSettings.GetValueOrDefault(nameof(DefaultSubject), "");
            set => AppSettings.AddOrUpdateValue(nameof(DefaultSubject), value);
        }

        public static bool IsSharedPreferenceMigrationCompleted
        {
            get => AppSettings.GetValueOrDefault(nameof(IsSharedPreferenceMigrationCompleted), false);

            set => AppSettings.AddOrUpdateValue(nameof(IsSharedPreferenceMigrationCompleted), value);
        }

        public static bool IsDebuggingExport
        {
            get => AppSettings.GetValueOrDefault(nameof(IsDebuggingExport), false);

            set => AppSettings.AddOrUpdateValue(nameof(IsDebuggingExport), value);
        }

        /// <summary>
        /// Reads and writes go to SecureStorage rather than AppSettings, keyed by the string passed
        /// to the indexer, such as Account["UserId"].
        /// </summary>
        public class UserAccount
        {
            public string this[string key]
            {
                // Blocks the calling thread on GetAsync until the value arrives. A key that was
                // never set gives null, which the profile helpers treat as no user through
                // long.TryParse.
                get => SecureStorage.GetAsync(key).Result;

                // The Task from SetAsync is not awaited, so the setter returns as soon as the
                // write has started.
                set => SecureStorage.SetAsync(key, value);
            }
        }

        /// <summary>
        /// One shared UserAccount instance; the private setter means code outside this class cannot
        /// replace it.
        /// </summary>
        public static UserAccount Account { get; private set; } = new UserAccount();

        /// <summary>
        /// Example: with UserId 42 and CX400 holding {7:42, 3:42, 5:9}, the result holds 7 and 3,
        /// and profile 5, owned by user 9, is skipped.
        /// </summary>
        public static List<long> GetProfilePreferencesForLoggerFamily(LorraVexCloudDeviceFamily deviceFamily)
        {
            // Parses the stored user id on every call. If the entry is missing, or holds an empty
            // string (as written by ClearAccountInfo), no ordering exists and an empty list is
            // returned.
            if (!long.TryParse(Account["UserId"], out var currentUserId))
            {
                return new List<long>();
            }

            // Each case filters that family's dictionary by value, so only profile ids saved under
            // the current user are returned.
            switch (deviceFamily)
            {
                case LorraVexCloudDeviceFamily.CX400:
                    {
                        return LoggerProfileOrderForCX400.Where(
                            c => c.Value == currentUserId).Select(
                            c => c.Key).ToList();
                    }
                case LorraVexCloudDeviceFamily.CX450:
                    {
                        return LoggerProfileOrderForCX450.Where(
                            c => c.Value == currentUserId).Select(
                            c => c.Key).ToList();
                    }
                case LorraVexCloudDeviceFamily.CX500:
                    {
                        return LoggerProfileOrderForCX500.Where(
                            c => c.Value == currentUserId).Select(
                            c => c.Key).ToList();
                    }
                case LorraVexCloudDeviceFamily.CX600:
                    {
                        return LoggerProfileOrderForCX600.Where(
                            c => c.Value == currentUserId).Select(
                            c => c.Key).ToList();
                    }
                case LorraVexCloudDeviceFamily.CX700:
                    {
                        return LoggerProfileOrderForCX700.Where(
                            c => c.Value == currentUserId).Select(
                            c => c.Key).ToList();
                    }
                // Families without a dictionary in this class get an empty list rather than an
                // error.
                default:
                    {
                        return new List<long>();
                    }
            }
        }

        /// <summary>
        /// Overwrites the family's stored ordering with the given ids, each tagged with the current
        /// user id. Earlier entries are dropped, including those of other users.
        /// </summary>
        public static void SetProfilePreferencesForLoggerFamily(LorraVexCloudDeviceFamily deviceFamily,
            List<long> profilePreferenceList)
        {
            // With no stored user id there is no user to own an ordering, so nothing is saved.
            if (!long.TryParse(Account["UserId"], out var currentUserId))
            {
                return;
            }

            // Built fresh rather than merged with the stored dictionary, which is why the old
            // entries disappear.
            var listToBeSaved = new Dictionary<long, long>();

            foreach (long profileId in profilePreferenceList)
            {
                // Dictionary.Add throws ArgumentException if the list holds the same profile id
                // twice, and a null list fails in the foreach; either way this happens before
                // anything is saved.
                listToBeSaved.Add(profileId, currentUserId);
            }

            // Each case assigns through the property setter, which updates the cache and writes
            // the JSON. A family with no case here builds the dictionary but saves nothing.
            switch (deviceFamily)
            {
                case LorraVexCloudDeviceFamily.CX400:
                    {
                        LoggerProfileOrderForCX400 = listToBeSaved;

                        break;
                    }
                case LorraVexCloudDeviceFamily.CX450:
                    {
                        LoggerProfileOrderForCX450 = listToBeSaved;

                        break;
                    }
                case LorraVexCloudDeviceFamily.CX500:
                    {
                        LoggerProfileOrderForCX500 = listToBeSaved;

                        break;
                    }
                case LorraVexCloudDeviceFamily.CX600:
                    {
                        LoggerProfileOrderForCX600 = listToBeSaved;

                        break;
                    }
                case LorraVexCloudDeviceFamily.CX700:
                    {
                        LoggerProfileOrderForCX700 = listToBeSaved;

                        break;
                    }
            }
        }

        /// <summary>
        /// Clears the cached collections in place without calling their setters, so the JSON
        /// strings in AppSettings keep their earlier contents until a setter is next assigned. Each
        /// getter called here may first load its collection from storage.
        /// </summary>
        public static void ClearProfilePreference()
        {
            LoggerProfileOrderForCX400.Clear();
            LoggerProfileOrderForCX450.Clear();
            LoggerProfileOrderForCX500.Clear();
            LoggerProfileOrderForCX600.Clear();
            LoggerProfileOrderForCX700.Clear();
            GatewayProfileOrder.Clear();
        }

        /// <summary>
        /// Overwrites each SecureStorage entry with an empty string rather than removing it, and
        /// the writes are not awaited (see the indexer setter).
        /// </summary>
        public static void ClearAccountInfo()
        {
            Account["UserId"] = string.Empty;
            Account["Username"] = string.Empty;
            Account["Password"] = string.Empty;
            Account["AccountName"] = string.Empty;
            Account["FirstName"] = string.Empty;
            Account["LastName"] = string.Empty;
            Account["Company"] = string.Empty;
            Account["Notes"] = string.Empty;
            // 0 is the default that SelectedAccountId returns when nothing is stored, so reads
            // after a clear match a fresh install.
            SelectedAccountId = 0;
        }    }
}
