/*
 * Connects or disconnects one device in a given mode, reporting success as a bool, and exposes a
 * DeviceDisconnected event.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using LorraVex.Devices;
namespace LorraVex.Platform.Devices
{
    public interface IConnector
    {
        Task<Boolean> Connect(IDevice device, DeviceConnectionMode connectionMode, CancellationToken cancellationToken);

        Task<Boolean> Disconnect(IDevice device);

        event EventHandler DeviceDisconnected;
    }
}
