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
    /// STATUS_COMMAND_TIMED_OUT, STATUS_CANCELLED, STATUS_SCANNING, STATUS_DEVICE_CONNECTION_CLOSED);
    /// SubStatus says more (STATUS_DEVICE_CONNECTION_CONNNECTED, STATUS_DEVICE_DISCONNECTED,
    /// STATUS_DEVICE_CONNECTION_LOST, STATUS_DISCOVERY_COMPLETED).
    /// </summary>
    public class DeviceConnectionStateChangedMessege : LorraVexMessege
    {
        public IDevice Device { get; set; }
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
