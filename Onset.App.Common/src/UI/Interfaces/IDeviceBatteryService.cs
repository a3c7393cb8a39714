namespace OnsetApp.UI.Interfaces
{
    /// <summary>
    /// The phone's battery charge, 0 to 100.
    /// No member of it is called by the app; the Android head registers its service.
    /// </summary>
    public interface IDeviceBatteryService
    {
    }
}
