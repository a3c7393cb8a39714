using System.Collections.Generic;
using LorraVex.Common;
using LorraVex.Devices.States;
using LorraVex.Sensors;

namespace LorraVex.Devices
{
    /// <summary>
    /// Published once a connected logger's header and status have been read, so its state can be
    /// relied on.
    /// </summary>
    public class LoggerStateMachineInitialisedMessage : LorraVexMessege
    {
        public IDevice Device { get; set; }
    }
}

namespace LorraVex.Devices.Connection
{
    /// <summary>
    /// A connection attempt's progress or a connection's end. Status is the outcome
    /// (STATUS_OK, STATUS_AUTHENTICATION_FAILED, STATUS_DEVICE_CONNECTION_FAILED,
    /// STATUS_COMMAND_TIMED_OUT, STATUS_CANCELLED, STATUS_DEVICE_CONNECTION_CLOSED; and, while a work
    /// item looks for a device by serial number, STATUS_SCANNING and STATUS_DISCOVERY_COMPLETED
    /// with no Device); SubStatus says more (STATUS_DEVICE_CONNECTION_CONNNECTED,
    /// STATUS_DEVICE_DISCONNECTED, STATUS_DEVICE_CONNECTION_LOST).
    /// </summary>
    public class DeviceConnectionStateChangedMessege : LorraVexMessege
    {
        IDevice _device;
        string _serialNumber;

        public IDevice Device
        {
            get => _device;
            set => _device = value;
        }

        /// <summary>The device's serial number (set alone while the device has not been found).</summary>
        public string SerialNumber
        {
            get => _serialNumber ?? _device?.SerialNumber;
            set => _serialNumber = value;
        }
    }
}

namespace LorraVex.Devices.Properties
{
    /// <summary>
    /// The connected device's live state, published at each keep-alive poll.
    /// </summary>
    public class RealtimeDataMessage : LorraVexMessege
    {
        public IDevice Device { get; set; }
        public ICheckBoxStatus CheckBoxStatus { get; set; }
        public GATEWAY_NETWORK_TYPE NetworkType { get; set; }
        public List<SensorReading> SensorReadings { get; set; }
    }
}
