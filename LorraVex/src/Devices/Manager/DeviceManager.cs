/*
 * Keeps a table of heard devices keyed by address, fed by the DeviceDiscovered events of the
 * scanners of device services that are looked up in the NorsaFen container by mode name.
 * StartScanning records each service it starts in _scanningServices, which also decides
 * IsScanning, and StopScanning empties that list and unsubscribes. OnDeviceDiscovered updates the
 * heard device, ages the others to STALE or GONE, and publishes the device list only when a state
 * fingerprint or a presence state changed. Connect and Disconnect go to the service matching the
 * device's connection type, and FindOrScanFor polls the table while a scan it may have started
 * runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using LorraVex.Common;
using LorraVex.Devices.Connection;
using LorraVex.Platform.Devices;

namespace LorraVex.Devices.Manager
{
    /// <summary>
    /// Finds devices and connects to them through the device services registered in NorsaFen's
    /// container, by the name of their scanning mode ("BLE", "USB", "Network", "Mock"). With
    /// NorsaFen.UseMockBleImplementation on, the "Mock" service is used in place of BLE.
    /// Every advertisement heard updates the list of devices and publishes
    /// DeviceDataChangeMessage.
    /// </summary>
    public class DeviceManager : IDeviceManager
    {
        /// <summary>
        /// Guards the three dictionaries and the service list. Events are raised and messages
        /// published after the lock is released.
        /// </summary>
        readonly object _gate = new object();
        /// <summary>
        /// Keyed by the advertised address. Entries are never removed here; GONE devices are only
        /// left out of the published list.
        /// </summary>
        readonly Dictionary<string, Device> _devices = new Dictionary<string, Device>();
        /// <summary>
        /// UTC time each address was last heard. It is written together with every new _devices
        /// entry, so the ageing loop can index it for any device.
        /// </summary>
        readonly Dictionary<string, DateTime> _lastSeen = new Dictionary<string, DateTime>();
        /// <summary>
        /// Fingerprint from State() of each device as last reported. Cleared by StartScanning so
        /// that each device counts as changed when next heard.
        /// </summary>
        readonly Dictionary<string, string> _lastState = new Dictionary<string, string>();
        readonly List<IDeviceService> _scanningServices = new List<IDeviceService>();
        /// <summary>
        /// The mode asked for. The ScanningMode property may report Mock in its place.
        /// </summary>
        ScanningMode _scanningMode;

        /// <summary>A device not heard for this long is marked STALE, and GONE after twice as long.</summary>
        public static TimeSpan StaleAfter { get; set; } = TimeSpan.FromSeconds(15);

        public DeviceManager()
        {
            _scanningMode = NorsaFen.UseMockBleImplementation ? ScanningMode.Mock : ScanningMode.BLE;
        }

        /// <summary>
        /// Raised only when a device is first added and is in DFU mode, and never while _gate is
        /// held.
        /// </summary>
        public event EventHandler<IDevice> DFUModeDeviceFound;

        public bool IsScanning
        {
            get { lock (_gate) return _scanningServices.Count > 0; }
        }

        /// <summary>
        /// Reports Mock for BLE while the mock flag is on, so callers see the service that Services
        /// will actually resolve, even if the flag was turned on after construction.
        /// </summary>
        public ScanningMode ScanningMode => NorsaFen.UseMockBleImplementation && _scanningMode == ScanningMode.BLE ? ScanningMode.Mock : _scanningMode;

        /// <summary>
        /// Restarts a running scan under the new mode. The restart passes no addresses, so it scans
        /// for all devices.
        /// </summary>
        public void SetScanningMode(ScanningMode scanningMode)
        {
            var scanning = IsScanning;
            if (scanning) StopScanning();
            _scanningMode = scanningMode;
            if (scanning) StartScanning(null);
        }

        /// <summary>
        /// Lazily yields the registered service for each mode, resolved by the mode's enum name.
        /// All expands to BLE, USB and Network; a mode without a registered service yields nothing.
        /// </summary>
        IEnumerable<IDeviceService> Services(ScanningMode mode)
        {
            var modes = mode == ScanningMode.All
                ? new[] { ScanningMode.BLE, ScanningMode.USB, ScanningMode.Network }
                : new[] { mode };
            foreach (var m in modes)
            {
                var name = m == ScanningMode.BLE && NorsaFen.UseMockBleImplementation ? ScanningMode.Mock : m;
                var service = NorsaFen.Current.TryGetInstance<IDeviceService>(name.ToString());
                if (service != null)
                    yield return service;
            }
        }

        /// <summary>
        /// USB and Network devices map to their own modes, and every other connection type maps to
        /// BLE, which becomes Mock under the flag. Returns null when no matching service is
        /// registered.
        /// </summary>
        IDeviceService ServiceFor(IDevice device)
        {
            var mode = device.DeviceConnectionType == DeviceConnectionType.USB ? ScanningMode.USB
                : device.DeviceConnectionType == DeviceConnectionType.Network ? ScanningMode.Network : ScanningMode.BLE;
            return Services(mode).FirstOrDefault();
        }

        /// <summary>
        /// Starts scanning; addresses, when given, restrict the scan to those devices. Each call
        /// (a new scan, or a new listener while one runs) reports each device again when next heard
        /// (DeviceDataChangeMessage), changed or not.
        /// </summary>
        public void StartScanning(string[] addresses)
        {
            lock (_gate)
                _lastState.Clear();
            // A service already in the list is skipped: it is not restarted, and the given
            // addresses are not applied to it.
            foreach (var service in Services(ScanningMode))
            {
                lock (_gate)
                {
                    if (_scanningServices.Contains(service))
                        continue;
                    _scanningServices.Add(service);
                }
                if (service.Scanner is IDeviceDiscovery discovery)
                {
                    // Removing before adding keeps exactly one subscription, even if this handler
                    // was still attached.
                    discovery.DeviceDiscovered -= OnDeviceDiscovered;
                    discovery.DeviceDiscovered += OnDeviceDiscovered;
                }
                // An empty address array is treated the same as null: scan for everything.
                if (addresses == null || addresses.Length == 0)
                    service.StartScanning();
                else
                    service.StartScanning(addresses);
            }
        }

        public void StopScanning()
        {
            List<IDeviceService> services;
            lock (_gate)
            {
                // Copies and clears under the lock, then stops each service outside it, so
                // IsScanning turns false before the services stop.
                services = _scanningServices.ToList();
                _scanningServices.Clear();
            }
            foreach (var service in services)
            {
                service.StopScanning();
                if (service.Scanner is IDeviceDiscovery discovery)
                    discovery.DeviceDiscovered -= OnDeviceDiscovered;
            }
        }

        /// <summary>
        /// Takes one advertisement. DeviceDataChangeMessage goes out when a device is new, when
        /// what it advertises changed, or when a device went stale or gone.
        /// </summary>
        void OnDeviceDiscovered(object sender, INativeDevice nativeDevice)
        {
            // The SDK's mode takes MX devices, CX devices, or both (All).
            var mode = NorsaFen.Current.SDKMode;
            // In MX or CX mode only advertisements of that device type pass. An advertisement that
            // is null is dropped unless the mode is All.
            if (mode != SDKMode.All && nativeDevice.Advertisement?.DeviceType != (mode == SDKMode.MX ? DeviceType.MX : DeviceType.CX))
                return;
            Device device;
            bool isNew, changed;
            List<IDevice> all;
            var now = DateTime.UtcNow;
            lock (_gate)
            {
                isNew = !_devices.TryGetValue(nativeDevice.DeviceAddress, out device);
                if (isNew)
                {
                    device = new Device(nativeDevice, this);
                    _devices[nativeDevice.DeviceAddress] = device;
                }
                else
                {
                    device.Advertised(nativeDevice);
                }
                _lastSeen[nativeDevice.DeviceAddress] = now;
                var state = State(device);
                // Changed when the device is new, when it has no fingerprint since the last
                // StartScanning, or when the fingerprint differs.
                changed = isNew || !_lastState.TryGetValue(device.DeviceAddress, out var before) || before != state;
                _lastState[device.DeviceAddress] = state;
                // The device just heard and connected devices are not aged.
                foreach (var other in _devices.Values.Where(d => d != device && !d.IsConnected))
                {
                    var age = now - _lastSeen[other.DeviceAddress];
                    // With StaleAfter at 15 s, an age of 20 s gives STALE and 31 s gives GONE. At
                    // 10 s the current state is kept, so this loop never moves a device back from
                    // STALE.
                    var presence = age > StaleAfter + StaleAfter ? PresenseState.GONE : age > StaleAfter ? PresenseState.STALE : other.PresenceState;
                    changed |= presence != other.PresenceState;
                    other.PresenceState = presence;
                }
                // Snapshot taken under the lock, so the published list does not change while
                // subscribers read it.
                all = _devices.Values.Where(d => d.PresenceState != PresenseState.GONE || d.IsConnected).Cast<IDevice>().ToList();
            }
            if (isNew && device.IsDFUMode)
                DFUModeDeviceFound?.Invoke(this, device);
            if (changed)
                NorsaFen.Current.Publish(new DeviceDataChangeMessage { DiscoveredDevices = all, Status = STATUS_CODES.OperationUpdates });
        }

        /// <summary>
        /// Joins presence, status flags, battery and network status with "|". A device without an
        /// advertisement gives an empty string.
        /// </summary>
        static string State(Device device)
        {
            var a = device.Advertisement;
            if (a == null)
                return string.Empty;
            return string.Join("|", device.PresenceState, a.IsLogging(), a.IsAwaitingPushButtonStart(), a.IsAwaitingDelayedStart(), a.IsAlarmed(),
                a.IsPasswordLocked(), a.IsNotReadOut(), a.IsStoppedWithNoRestart(), a.IsInRecoveryMode, a.IsGatewayRunning(), a.IsGatewayConfigured(),
                a.BatteryMeasurement(), a.NetworkStatus());
        }

        /// <summary>
        /// Returns null rather than throwing when no service handles the device's connection type.
        /// </summary>
        public async Task<IDataStream> Connect(IDevice device, DeviceConnectionMode connectionMode, CancellationToken cancellationToken)
        {
            var service = ServiceFor(device);
            if (service == null)
                return null;
            return await service.Connect(device, connectionMode, cancellationToken);
        }

        public async Task<bool> Disconnect(IDevice device)
        {
            var service = ServiceFor(device);
            return service != null && await service.Disconnect(device);
        }

        public IEnumerable<IDevice> Find(Func<IDevice, bool> predicate)
        {
            // The predicate runs while _gate is held, and the result is materialised before the
            // lock is released.
            lock (_gate)
                return _devices.Values.Cast<IDevice>().Where(predicate).ToList();
        }

        public IDevice FindBySerialNumber(string serialNumber) => Find(d => d.SerialNumber == serialNumber).FirstOrDefault();

        /// <summary>
        /// The device with this serial number, scanning for it for up to timeout when it has not
        /// been heard yet; null when it was not found. Publishes STATUS_SCANNING while it looks,
        /// and STATUS_DISCOVERY_COMPLETED when it gave up.
        /// </summary>
        public async Task<Device> FindOrScanFor(string serialNumber, TimeSpan timeout, CancellationToken token)
        {
            var device = FindBySerialNumber(serialNumber) as Device;
            if (device != null)
                return device;
            NorsaFen.Current.Publish(new DeviceConnectionStateChangedMessege { Status = STATUS_CODES.STATUS_SCANNING, SubStatus = STATUS_CODES.STATUS_SCANNING, SerialNumber = serialNumber, Messege = serialNumber });
            // Remembers whether a scan was already running, so the finally block stops only a scan
            // this call started.
            var wasScanning = IsScanning;
            if (!wasScanning)
                StartScanning(null);
            try
            {
                var until = DateTime.UtcNow + timeout;
                // Polls every 100 ms. A zero or negative timeout skips the loop and returns null
                // after DISCOVERY_COMPLETED.
                while (DateTime.UtcNow < until)
                {
                    // Cancellation throws OperationCanceledException here or from Task.Delay. The
                    // finally block still runs, but DISCOVERY_COMPLETED is not published.
                    token.ThrowIfCancellationRequested();
                    device = FindBySerialNumber(serialNumber) as Device;
                    if (device != null)
                        return device;
                    await Task.Delay(100, token);
                }
            }
            finally
            {
                if (!wasScanning)
                    StopScanning();
            }
            NorsaFen.Current.Publish(new DeviceConnectionStateChangedMessege { Status = STATUS_CODES.STATUS_DISCOVERY_COMPLETED, SubStatus = STATUS_CODES.STATUS_DISCOVERY_COMPLETED, SerialNumber = serialNumber, Messege = serialNumber });
            return null;
        }
    }
}
