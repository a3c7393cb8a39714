using LorraVex.Devices;

namespace OnsetApp.BL.Interfaces
{
    /// <summary>
    /// A device as the device lists show it: the SDK device it wraps and its serial number.
    /// </summary>
    public interface IDeviceInfo
    {
        IDevice Device { get; }

        string SerialNumber { get; }
    }
}
