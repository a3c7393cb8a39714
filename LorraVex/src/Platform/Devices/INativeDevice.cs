/*
 * Platform-side device handle: connection type, advertisement, address, serial and model number as
 * strings, and the underlying object in Ref.
 */
using System;
using LorraVex.Advertisements;
using LorraVex.Devices;

namespace LorraVex.Platform.Devices
{
    public interface INativeDevice
    {
        DeviceConnectionType ConnectionType { get; }
        IAdvertisement Advertisement { get; }
        string DeviceAddress { get; }
        string SerialNumber { get;  }
        string ModelNumber { get; }
        Object Ref { get; }
    }
}
