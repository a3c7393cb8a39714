namespace OnsetApp.UI.Interfaces
{
    /// <summary>
    /// Opens the phone's dialer with a number.
    /// No member of it is called by the app; the Android head registers its service.
    /// </summary>
    public interface IPhoneDialerService
    {
    }
}
