/*
 * Discovers and connects devices: scans in a chosen mode over given addresses, and connecting a
 * device yields the IDataStream used for its commands. It also disconnects, looks devices up by
 * predicate or serial number, and raises DFUModeDeviceFound with an IDevice.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using LorraVex.Platform.Devices;

namespace LorraVex.Devices.Manager
{
    public interface IDeviceManager
    {
        bool IsScanning { get; }
        ScanningMode ScanningMode { get; }

        void SetScanningMode(ScanningMode scanningMode);

        void StartScanning(string[] addresses);

        void StopScanning();

        Task<IDataStream> Connect(IDevice device, DeviceConnectionMode connectionMode, CancellationToken cancellationToken);

        Task<Boolean> Disconnect(IDevice device);

        event EventHandler<IDevice> DFUModeDeviceFound;

        IEnumerable<IDevice> Find(Func<IDevice, bool> predicate);

        IDevice FindBySerialNumber(string serialNumber);
    }
}
