using System.Threading.Tasks;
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

        bool IsGateway { get; }

        /// <summary>
        /// Asks the user for the device's password (when it is locked) before it is opened.
        /// </summary>
        Task ShowDevicePasswordPopup();
    }
}
