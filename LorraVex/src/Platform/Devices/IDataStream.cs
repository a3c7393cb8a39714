/*
 * Channel to a device: reads a raw property whose type the caller picks through T, and runs a
 * command under a cancellation token, returning its response.
 */
using LorraVex.Commands;
using LorraVex.Devices;
using LorraVex.Devices.Connection;
using System.Threading;
using System.Threading.Tasks;

namespace LorraVex.Platform.Devices
{
    public interface IDataStream
    {
        Task<T> GetDeviceRawProperty<T>(IDevice device, DeviceRawProperty rawProperty);

        Task<ICommandResponse> ExecuteCommand(IDevice device, IDeviceCommand command, CancellationToken token);
    }
}
