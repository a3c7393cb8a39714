using System;

namespace LorraVex.Platform.Devices
{
    /// <summary>
    /// Implemented by a scanner that reports what it hears: each advertisement received raises
    /// DeviceDiscovered with the device's native handle.
    /// </summary>
    public interface IDeviceDiscovery
    {
        event EventHandler<INativeDevice> DeviceDiscovered;
    }
}
