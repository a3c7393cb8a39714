using System;
using System.IO;
using LorraVex;
using LorraVex.Common;
using OnsetApp.UI.Interfaces;
using Xamarin.Essentials;

namespace OnsetApp.UI.Services
{
    /// <summary>
    /// Writes the application log to one file a day in the log folder of the app data folder,
    /// between StartLogging and StopLogging.
    /// </summary>
    public class LogService : ILogService
    {
        private static readonly object _lock = new object();
        private static StreamWriter _writer;

        public void StartLogging()
        {
            lock (_lock)
            {
                if (_writer != null) return;
                var folder = GetLogFolderPath();
                Directory.CreateDirectory(folder);
                var file = Path.Combine(folder, $"Log_{DateTime.Now:yyyyMMdd}.txt");
                _writer = new StreamWriter(new FileStream(file, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)) { AutoFlush = true };
            }
        }

        public void StopLogging()
        {
            lock (_lock)
            {
                _writer?.Dispose();
                _writer = null;
            }
        }

        /// <summary>
        /// Deletes the log files; logging that is on goes on in a new file.
        /// </summary>
        public void ClearLogs()
        {
            bool wasLogging;
            lock (_lock) wasLogging = _writer != null;
            StopLogging();
            var folder = GetLogFolderPath();
            if (Directory.Exists(folder))
                foreach (var file in Directory.GetFiles(folder))
                    File.Delete(file);
            if (wasLogging) StartLogging();
        }

        public string GetLogFolderPath()
        {
            string folderName = null;
            try
            {
                folderName = NorsaFen.Current?.GetInstance<ITelnotroAppService>("")?.LogFolderName;
            }
            catch (Exception)
            {
                // The app service is registered by the app; before that the default name is used.
            }
            return Path.Combine(FileSystem.AppDataDirectory, string.IsNullOrWhiteSpace(folderName) ? "Logs" : folderName);
        }

        internal static void WriteLine(string line)
        {
            lock (_lock)
                _writer?.WriteLine(line);
        }
    }
}
