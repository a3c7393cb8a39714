/*
 * Supplies the SDK's Android platform services, mostly as thin wrappers over Xamarin.Essentials
 * and TimeZoneInfo. Time-zone lookups try the id directly, then converted between IANA and Windows
 * naming, and end in an empty id or the local zone. The logger keeps one writer and its path under
 * a single lock and reopens the file when the dated path changes. Resource texts are derived from
 * the key's own wording, not looked up.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using LorraVex.Common;
using LorraVex.Logs;
using LorraVex.Platform;
using LorraVex.Platform.Network;
using LorraVex.Utilities;
using Essentials = Xamarin.Essentials;

namespace LorraVex.Droid
{
    /// <summary>
    /// Reports a fixed platform and the phone idiom for every device; only the system version is
    /// read at run time.
    /// </summary>
    public class PlatformInfo : IPlatformInfo
    {
        public LorraVex.Platform.Platform CurrentPlatform => LorraVex.Platform.Platform.droid;
        public Idiom CurrentIdiom => Idiom.Phone;
        public Version SystemVersion => Essentials.DeviceInfo.Version;
    }

    /// <summary>
    /// Time zones by id: the system's own ids, and IANA / Windows ids converted to them.
    /// </summary>
    public class TimeZoneService : ITimeZoneService
    {
        /// <summary>
        /// Unknown or blank ids come back as an empty string, not null.
        /// </summary>
        public string GetTimeZoneId(string id) => Find(id)?.Id ?? string.Empty;

        /// <summary>
        /// Unknown or blank ids fall back to the device's local zone, so a zone is always returned.
        /// </summary>
        public TimeZoneInfo GetTimeZoneInfoById(string id) => Find(id) ?? TimeZoneInfo.Local;

        static TimeZoneInfo Find(string id)
        {
            if (string.IsNullOrWhiteSpace(id))
                return null;
            try
            {
                // Only not-found and invalid-zone errors are caught here; any other exception from
                // this lookup propagates.
                return TimeZoneInfo.FindSystemTimeZoneById(id);
            }
            catch (Exception ex) when (ex is TimeZoneNotFoundException || ex is InvalidTimeZoneException)
            {
                // The id is retried as IANA converted to Windows, then as Windows converted to
                // IANA, so an id in either naming can still match a zone the system stores under
                // the other.
                if (TimeZoneInfo.TryConvertIanaIdToWindowsId(id, out var windows) && TryFind(windows, out var zone))
                    return zone;
                if (TimeZoneInfo.TryConvertWindowsIdToIanaId(id, out var iana) && TryFind(iana, out zone))
                    return zone;
                return null;
            }
        }

        /// <summary>
        /// Swallows every exception, so a converted id that still cannot be found simply yields
        /// false.
        /// </summary>
        static bool TryFind(string id, out TimeZoneInfo zone)
        {
            try { zone = TimeZoneInfo.FindSystemTimeZoneById(id); return true; }
            catch (Exception) { zone = null; return false; }
        }
    }

    /// <summary>
    /// Network state from the platform's connectivity; reachability by asking the cloud in use.
    /// </summary>
    public class NetworkService : INetworkService
    {
        /// <summary>The platform's connectivity stand-in reports no changes, so this is never raised.</summary>
        public event EventHandler<bool> ConnectivityChanged { add { } remove { } }

        /// <summary>
        /// Constrained, local-only or unknown access all count as no access.
        /// </summary>
        public bool HasNetworkAccess() => Essentials.Connectivity.NetworkAccess == Essentials.NetworkAccess.Internet;

        public bool IsCellularOnly()
        {
            var profiles = Essentials.Connectivity.ConnectionProfiles.ToList();
            // A device with no profiles reports false, since All on an empty list would be true.
            return profiles.Count > 0 && profiles.All(p => p == Essentials.ConnectionProfile.Cellular);
        }

        public IList<NetworkProfile> ConnectionProfiles =>
            Essentials.Connectivity.ConnectionProfiles.Select(p => (NetworkProfile)(int)p).ToList();

        /// <summary>
        /// Whether the internet the app works with can be reached. On this platform that is the
        /// cloud the app uses (the setting INTEMPX_CLOUD_URL): it is asked in place of the URL
        /// given, which is not called.
        /// </summary>
        public async Task<bool> IsReachable(string url = "https://www.google.com", int msTimeout = 5000)
        {
            // The cloud is asked only after HasNetworkAccess passes, so an offline device gets
            // false without waiting for msTimeout.
            return HasNetworkAccess() && await LorraVex.Cloud.Web.CloudEndpoint.IsReachable(msTimeout);
        }
    }

    /// <summary>
    /// The SDK's log: one file a day in the app's data folder ("Logs", or the app's log folder
    /// name), lines at or above the set level.
    /// </summary>
    public class FileLogger : ILogger
    {
        readonly object _gate = new object();
        LogLevel _level = LogLevel.Information;
        StreamWriter _writer;
        string _path;

        public bool IsLoggingEnabled { get; private set; } = true;
        public bool EnableVerboseLogging { get; set; }

        public string GetLogsPath()
        {
            // With no app service or no folder name the folder is "Logs"; CreateDirectory does
            // nothing when the folder already exists.
            var folder = NorsaFen.Current.TryGetInstance<ITelnotroAppService>()?.LogFolderName;
            var path = Path.Combine(Essentials.FileSystem.AppDataDirectory, string.IsNullOrWhiteSpace(folder) ? "Logs" : folder);
            Directory.CreateDirectory(path);
            return path;
        }

        public void SetLogLevel(LogLevel level) => _level = level;
        /// <summary>
        /// Verbose depends only on EnableVerboseLogging and Error on nothing, so both ignore the
        /// level set here.
        /// </summary>
        public void Verbose(string message) { if (EnableVerboseLogging) Write("VRB", message); }
        public void Debug(string message) { if (_level <= LogLevel.Debug) Write("DBG", message); }
        public void Information(string message) { if (_level <= LogLevel.Information) Write("INF", message); }
        public void Warning(string message) { if (_level <= LogLevel.Warning) Write("WRN", message); }
        public void Error(string message) => Write("ERR", message);

        public void StartLogging() => IsLoggingEnabled = true;

        public void StopLogging()
        {
            IsLoggingEnabled = false;
            // Turning logging off also releases the file; after StartLogging the next write
            // reopens it.
            CloseAndFlush();
        }

        public void ClearLogs()
        {
            lock (_gate)
            {
                CloseAndFlush();
                foreach (var file in Directory.GetFiles(GetLogsPath(), "sdk-*.log"))
                    File.Delete(file);
            }
        }

        public void CloseAndFlush()
        {
            lock (_gate)
            {
                _writer?.Flush();
                _writer?.Dispose();
                _writer = null;
                _path = null;
            }
        }

        void Write(string level, string message)
        {
            if (!IsLoggingEnabled)
                return;
            lock (_gate)
            {
                // The path is rebuilt on every write, so the first write after midnight gets a new
                // yyyyMMdd name that differs from _path and switches the writer to the new day's
                // file.
                var path = Path.Combine(GetLogsPath(), $"sdk-{DateTime.Now:yyyyMMdd}.log");
                if (_writer == null || path != _path)
                {
                    _writer?.Dispose();
                    _writer = new StreamWriter(path, append: true, Encoding.UTF8);
                    _path = path;
                }
                _writer.WriteLine($"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} {level} {message}");
            }
        }
    }

    /// <summary>
    /// The SDK's texts by resource key (a TelnotroResources name): the key's words, without its
    /// kind prefix ("EventNameButtonDown" reads "Button Down").
    /// </summary>
    public class ResourceService : IResourceService
    {
        /// <summary>
        /// Order matters: PDFTable must come before PDF, since for "PDFTableX" the shorter PDF
        /// would also match and leave "TableX".
        /// </summary>
        static readonly string[] Prefixes = { "EventName", "MeasurementType", "MeasurementUnit", "SensorName", "ButtonName", "PDFTable", "PDF", "Label", "Title", "Text", "Message" };

        public string GetResourceString(string resourceKey, CultureInfo cultureInfo = null)
        {
            if (string.IsNullOrEmpty(resourceKey))
                return string.Empty;
            var key = resourceKey;
            // A prefix counts only when a capital follows it, so "Labels" stays whole while
            // "LabelName" becomes "Name".
            var prefix = Prefixes.FirstOrDefault(p => key.StartsWith(p, StringComparison.Ordinal) && key.Length > p.Length && char.IsUpper(key[p.Length]));
            if (prefix != null)
                key = key.Substring(prefix.Length);
            var words = new StringBuilder();
            for (int i = 0; i < key.Length; i++)
            {
                var c = key[i];
                // A space goes before a capital after a lowercase letter, or before the last
                // capital of an acronym when a lowercase follows; "MessageUSBError" reads "USB
                // Error".
                if (i > 0 && char.IsUpper(c) && (char.IsLower(key[i - 1]) || (i + 1 < key.Length && char.IsLower(key[i + 1]) && char.IsUpper(key[i - 1]))))
                    words.Append(' ');
                words.Append(c);
            }
            return words.ToString();
        }
    }
}
