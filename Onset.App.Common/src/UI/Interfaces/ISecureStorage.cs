namespace OnsetApp.UI.Interfaces
{
    /// <summary>
    /// Values kept in the phone's protected storage.
    /// No member of it is called by the app; the Android head registers its service.
    /// </summary>
    public interface ISecureStorage
    {
    }
}
