namespace OnsetApp.BL.Messages
{
    /// <summary>
    /// The user signed out.
    /// </summary>
    public class UserLoggedOutMessage : OnsetAppMessage
    {

    }
}
