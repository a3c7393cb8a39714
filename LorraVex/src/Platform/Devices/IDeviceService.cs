/*
 * Platform scanning and connection service: scans with or without a list of ids, reports its
 * scanner and mode, and connects a device to yield an IDataStream or disconnects it.
 */
using LorraVex.Advertisements;
using LorraVex.Commands;
using LorraVex.Devices;
using LorraVex.Devices.Manager;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace LorraVex.Platform.Devices
{
    public interface IDeviceService
    {
        ScanningMode ScanningMode { get; }
        IScanner Scanner { get; }
        bool IsScanning { get; }

        void StartScanning();

        void StartScanning(string[] udid);

        void StopScanning();

        Task<IDataStream> Connect(IDevice device, DeviceConnectionMode connectionMode, CancellationToken cancellationToken);

        Task<Boolean> Disconnect(IDevice device);
    }
}
