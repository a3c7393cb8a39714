namespace OnsetApp.BL.Messages
{
    /// <summary>
    /// The app's states as Xamarin.Forms reports them; OnPause names the same state as OnSleep (the
    /// app went to the background) and Foreground the same as OnResume.
    /// </summary>
    public enum AppLifecycleState
    {
        OnStart,
        OnSleep,
        OnResume,
        OnPause = OnSleep,
        Foreground = OnResume
    }

    /// <summary>
    /// The app started, went to the background (sleep) or came back (resume).
    /// </summary>
    public class ApplicationLifecycleStateChangedMessage : OnsetAppMessage
    {
        public AppLifecycleState State { get; set; }

        public ApplicationLifecycleStateChangedMessage(AppLifecycleState state)
        {
            State = state;
        }
    }
}
