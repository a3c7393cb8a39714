namespace OnsetApp.UI.Interfaces
{
    /// <summary>
    /// The application log file: written between StartLogging and StopLogging.
    /// </summary>
    public interface ILogService
    {
        void StartLogging();

        void StopLogging();

        void ClearLogs();

        string GetLogFolderPath();
    }
}
