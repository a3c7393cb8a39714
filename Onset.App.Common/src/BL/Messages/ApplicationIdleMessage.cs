namespace OnsetApp.BL.Messages
{
    /// <summary>
    /// The user has not touched the app for the idle observer's time.
    /// </summary>
    public class ApplicationIdleMessage : OnsetAppMessage
    {

    }
}
