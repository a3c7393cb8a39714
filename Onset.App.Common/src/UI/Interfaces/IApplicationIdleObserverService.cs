namespace OnsetApp.UI.Interfaces
{
    /// <summary>
    /// Watches for a time without user interaction (the time is given when the service is made):
    /// Start begins watching, Restart counts again from now, Stop ends it. When the time passes the
    /// service publishes ApplicationIdleMessage.
    /// </summary>
    public interface IApplicationIdleObserverService
    {
        void Start();

        void Restart();

        void Stop();
    }
}
