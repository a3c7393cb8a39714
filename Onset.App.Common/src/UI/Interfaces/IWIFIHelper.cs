namespace OnsetApp.UI.Interfaces
{
    /// <summary>
    /// The phone's Wi-Fi connection: the network it is on.
    /// No member of it is called by the app; the Android head registers its service.
    /// </summary>
    public interface IWIFIHelper
    {
    }
}
