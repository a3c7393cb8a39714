namespace OnsetApp.BL.Messages
{
    /// <summary>
    /// Base of the messages the app publishes through OnsetApplication.AppMessenger.
    /// </summary>
    public abstract class OnsetAppMessage
    {
    }
}
