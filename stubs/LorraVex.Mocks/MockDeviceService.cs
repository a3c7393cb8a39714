// Stand-in for the Bluetooth transport (no Bluetooth here): scanning hears the mock fleet's
// advertisements and a connection is a data stream straight to the mock device.
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using LorraVex.Advertisements;
using LorraVex.Commands;
using LorraVex.Commands.DeviceCommands.Responses;
using LorraVex.Common;
using LorraVex.Devices;
using LorraVex.Devices.Connection;
using LorraVex.Devices.Manager;
using LorraVex.Platform.Devices;

namespace LorraVex.Mocks
{
    public class MockNativeDevice : INativeDevice
    {
        public MockNativeDevice(MockLogger logger)
        {
            Logger = logger;
            Advertisement = logger.Advertise();
        }

        public MockLogger Logger { get; }
        public DeviceConnectionType ConnectionType => DeviceConnectionType.BLE;
        public IAdvertisement Advertisement { get; }
        public string DeviceAddress => Logger.Address;
        public string SerialNumber => Logger.SerialNumber;
        public string ModelNumber => Logger.ModelNumber.ToString();
        public object Ref => Logger;
    }

    /// <summary>
    /// Hears every mock device every Period, each at its own moment within the period (as radios
    /// advertise on their own clocks): the first device right when scanning starts, the others
    /// spread after it.
    /// </summary>
    public class MockScanner : IScanner, IDeviceDiscovery
    {
        Timer[] _timers;
        string[] _only;

        public static TimeSpan Period { get; set; } = TimeSpan.FromSeconds(1);

        public event EventHandler<INativeDevice> DeviceDiscovered;

        public bool IsScanning => _timers != null;

        public void StartScanning(string filter) => Start(string.IsNullOrEmpty(filter) ? null : filter.Split(','));

        internal void Start(string[] only)
        {
            StopScanning();
            _only = only;
            var devices = MockFleet.Devices;
            _timers = devices.Select((logger, index) =>
                new Timer(_ => Advertise(logger), null, TimeSpan.FromTicks(Period.Ticks * index / devices.Count), Period)).ToArray();
        }

        public void StopScanning()
        {
            foreach (var timer in _timers ?? new Timer[0])
                timer.Dispose();
            _timers = null;
        }

        void Advertise(MockLogger logger)
        {
            if (_only != null && !_only.Contains(logger.Address) && !_only.Contains(logger.SerialNumber))
                return;
            if (logger.IsConnected)
                return;
            DeviceDiscovered?.Invoke(this, new MockNativeDevice(logger));
        }
    }

    /// <summary>
    /// The link to a connected mock device: each command goes to the device's Handle, after a
    /// short delay standing in for the radio.
    /// </summary>
    public class MockDataStream : IDataStream
    {
        readonly MockLogger _logger;

        public MockDataStream(MockLogger logger)
        {
            _logger = logger;
        }

        public static TimeSpan Latency { get; set; } = TimeSpan.FromMilliseconds(2);

        public async Task<ICommandResponse> ExecuteCommand(IDevice device, IDeviceCommand command, CancellationToken token)
        {
            await Task.Delay(Latency, token);
            if (!_logger.IsConnected)
                return new CommandResponse(STATUS_CODES.STATUS_DEVICE_CONNECTION_LOST);
            if (!(command is DeviceCommand deviceCommand))
                return new CommandResponse(STATUS_CODES.STATUS_COMMAND_FAILED);
            return _logger.Handle(deviceCommand.CommandName, deviceCommand.Arguments);
        }

        public Task<T> GetDeviceRawProperty<T>(IDevice device, DeviceRawProperty rawProperty)
        {
            object value;
            switch (rawProperty)
            {
                case DeviceRawProperty.RSSI: value = _logger.Rssi; break;
                case DeviceRawProperty.Battery: value = _logger.Battery; break;
                case DeviceRawProperty.PIC: value = _logger.PicFirmware; break;
                default: value = _logger.RadioFirmware; break;
            }
            return Task.FromResult((T)Convert.ChangeType(value, typeof(T)));
        }
    }

    public class MockDeviceService : IDeviceService
    {
        readonly MockScanner _scanner = new MockScanner();

        public ScanningMode ScanningMode => ScanningMode.Mock;
        public IScanner Scanner => _scanner;
        public bool IsScanning => _scanner.IsScanning;

        public void StartScanning() => _scanner.Start(null);

        public void StartScanning(string[] udid) => _scanner.Start(udid);

        public void StopScanning() => _scanner.StopScanning();

        public async Task<IDataStream> Connect(IDevice device, DeviceConnectionMode connectionMode, CancellationToken cancellationToken)
        {
            var logger = MockFleet.Find(device.SerialNumber);
            if (logger == null || logger.IsConnected)
                return null;
            await Task.Delay(MockDataStream.Latency, cancellationToken);
            logger.IsConnected = true;
            logger.Authenticated = false;
            return new MockDataStream(logger);
        }

        public Task<bool> Disconnect(IDevice device)
        {
            var logger = MockFleet.Find(device.SerialNumber);
            if (logger == null || !logger.IsConnected)
                return Task.FromResult(false);
            logger.IsConnected = false;
            logger.Authenticated = false;
            return Task.FromResult(true);
        }
    }
}
