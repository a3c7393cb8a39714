using System.Threading;
using System.Threading.Tasks;
using LorraVex.Devices;
using LorraVex.Devices.Properties;

namespace OnsetApp.BL.Interfaces
{
    /// <summary>
    /// The app's side of the SDK's devices: discovery, the one device connected, and its calls.
    /// Discovery results (DeviceDataChangeMessage) and connection changes
    /// (DeviceConnectionStateChangedMessege) are published on OnsetApplication.AppMessenger.
    /// </summary>
    public interface IDeviceService
    {
        Device ConnectedDevice { get; }

        void StartDiscovery();

        void StopDiscovery();

        /// <summary>
        /// Starts connecting to the device with its password; the outcome is published.
        /// </summary>
        Task Connect(IDevice device, string password, CancellationToken cancellationToken);

        Task Disconnect(IDevice device);

        /// <summary>
        /// The connected device's property of that name, or null.
        /// </summary>
        PropertyEntry GetProperty(string propertyName);

        /// <summary>
        /// Sets the connected logger's passkey (empty: back to the factory default).
        /// </summary>
        Task<bool> SetPassword(string passkey);
    }
}
