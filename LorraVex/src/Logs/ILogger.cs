/*
 * Logging contract with four levels, a separate Verbose method and flag, start and stop switches,
 * and clearing, flushing and a logs path.
 */
namespace LorraVex.Logs
{
    public enum LogLevel
    {
        Debug,
        Information,
        Warning,
        Error
    }

    public interface ILogger
    {
        void SetLogLevel(LogLevel level);

        void Verbose(string message);
        void Debug(string message);
        void Information(string message);
        void Warning(string message);
        void Error(string message);
        bool IsLoggingEnabled { get; }
        bool EnableVerboseLogging { get; set; }
        void StopLogging();
        void StartLogging();
        void ClearLogs();
        void CloseAndFlush();
        string GetLogsPath();
    }
}
