using System;
using OnsetApp.UI.Services;

namespace OnsetApp.BL.Helpers
{
    /// <summary>
    /// The app's log: every line goes to the debug output, and to the log file while ILogService
    /// has logging started. The caller is usually the object that logs (its type name is written).
    /// </summary>
    public static class ApplicationLogger
    {
        public static void _LogInfo(object caller, string message, string methodName = "")
        {
            Write("INFO", caller, message, null, methodName);
        }

        public static void _LogError(object caller, string message, string stackTrace = "", string methodName = "")
        {
            Write("ERROR", caller, message, stackTrace, methodName);
        }

        /// <summary>
        /// For static code that has no caller object: the message, its stack trace and the method.
        /// </summary>
        public static void _LogError(string message, string stackTrace, string methodName)
        {
            Write("ERROR", null, message, stackTrace, methodName);
        }

        private static void Write(string level, object caller, string message, string stackTrace, string methodName)
        {
            var source = caller == null ? string.Empty : (caller as Type ?? caller.GetType()).Name;
            if (!string.IsNullOrEmpty(methodName))
                source = string.IsNullOrEmpty(source) ? methodName : $"{source}.{methodName}";
            var line = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} [{level}] {source}: {message}";
            if (!string.IsNullOrEmpty(stackTrace))
                line += Environment.NewLine + stackTrace;
            System.Diagnostics.Debug.WriteLine(line);
            LogService.WriteLine(line);
        }
    }
}
