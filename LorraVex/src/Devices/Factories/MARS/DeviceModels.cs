/*
 * Holds a fixed table of the models the SDK knows, each pairing a name with its channel sensors,
 * memory size, gateway, flash and single-use flags, and latest firmware versions. Get finds a
 * model by number, and ChannelName builds a channel's name from its ordinal. The table is built
 * once by the static initializer, which uses the three sensor shorthands declared above it.
 */
using System.Collections.Generic;
using System.Linq;
using LorraVex.Sensors;

namespace LorraVex.Devices.Factories.MARS
{
    /// <summary>
    /// What the SDK knows about a model: its name, its channels (one sensor each, in ordinal
    /// order), whether it is a gateway, its memory, and the firmware versions it should run.
    /// </summary>
    public class DeviceModel
    {
        /// <summary>
        /// Get matches on this key. Each number in the table is distinct, so FirstOrDefault picks
        /// the only match there is.
        /// </summary>
        public short ModelNumber { get; set; }
        public string Name { get; set; }
        public bool IsGateway { get; set; }
        /// <summary>
        /// Defaults to an empty array, so models given no channels (both gateways) can still be
        /// enumerated without a null check. A sensor can repeat: CX502 lists the probe sensor
        /// twice, giving two channels.
        /// </summary>
        public DeviceSensor[] Channels { get; set; } = new DeviceSensor[0];
        /// <summary>Samples (per channel) the memory holds.</summary>
        public int MemorySamples { get; set; }
        public bool FlashMemory { get; set; }
        /// <summary>A single-use logger cannot be started a second time.</summary>
        public bool SingleUse { get; set; }
        /// <summary>
        /// For every entry in the table, the radio and PIC versions carry the same value.
        /// </summary>
        public ushort LatestRadioFirmware { get; set; }
        public ushort LatestPicFirmware { get; set; }

        /// <summary>
        /// The ordinal is not checked: ChannelName(2) gives "Channel2", and ChannelName(-1) gives
        /// "Channel-1".
        /// </summary>
        public static string ChannelName(int ordinal) => "Channel" + ordinal;
    }

    public static class DeviceModels
    {
        /// <summary>
        /// These shorthands must stay declared above All. Static field initializers run in textual
        /// order, so if they were moved below, they would still be null when the list is built.
        /// </summary>
        static readonly DeviceSensor T = DeviceSensors.InternalTemperature;
        static readonly DeviceSensor P = DeviceSensors.ProbeTemperature;
        static readonly DeviceSensor RH = DeviceSensors.RelativeHumidity;

        /// <summary>
        /// The entries are mutable objects shared by every caller. Setting a property on a model
        /// returned by Get changes it for all later lookups.
        /// </summary>
        public static IReadOnlyList<DeviceModel> All { get; } = new List<DeviceModel>
        {
            new DeviceModel { ModelNumber = 9233, Name = "CX402", Channels = new[] { T }, MemorySamples = 15000, SingleUse = true, LatestRadioFirmware = 0x0120, LatestPicFirmware = 0x0120 },
            new DeviceModel { ModelNumber = 9235, Name = "CX403", Channels = new[] { T }, MemorySamples = 15000, LatestRadioFirmware = 0x0120, LatestPicFirmware = 0x0120 },
            new DeviceModel { ModelNumber = 9239, Name = "CX405", Channels = new[] { P }, MemorySamples = 15000, LatestRadioFirmware = 0x0120, LatestPicFirmware = 0x0120 },
            new DeviceModel { ModelNumber = 9238, Name = "CX450", Channels = new[] { T, RH }, MemorySamples = 15000, LatestRadioFirmware = 0x0110, LatestPicFirmware = 0x0110 },
            new DeviceModel { ModelNumber = 9473, Name = "CX501", Channels = new[] { T }, MemorySamples = 28000, FlashMemory = true, LatestRadioFirmware = 0x0105, LatestPicFirmware = 0x0105 },
            new DeviceModel { ModelNumber = 9474, Name = "CX502", Channels = new[] { P, P }, MemorySamples = 28000, FlashMemory = true, LatestRadioFirmware = 0x0105, LatestPicFirmware = 0x0105 },
            new DeviceModel { ModelNumber = 9475, Name = "CX503", Channels = new[] { T, RH }, MemorySamples = 28000, FlashMemory = true, LatestRadioFirmware = 0x0105, LatestPicFirmware = 0x0105 },
            new DeviceModel { ModelNumber = 9730, Name = "CX602", Channels = new[] { P, P }, MemorySamples = 28000, FlashMemory = true, LatestRadioFirmware = 0x0102, LatestPicFirmware = 0x0102 },
            new DeviceModel { ModelNumber = 9731, Name = "CX603", Channels = new[] { P }, MemorySamples = 28000, FlashMemory = true, LatestRadioFirmware = 0x0102, LatestPicFirmware = 0x0102 },
            new DeviceModel { ModelNumber = 9986, Name = "CX702", Channels = new[] { P, P }, MemorySamples = 28000, FlashMemory = true, LatestRadioFirmware = 0x0101, LatestPicFirmware = 0x0101 },
            new DeviceModel { ModelNumber = 9987, Name = "CX703", Channels = new[] { P }, MemorySamples = 28000, FlashMemory = true, LatestRadioFirmware = 0x0101, LatestPicFirmware = 0x0101 },
            new DeviceModel { ModelNumber = 20480, Name = "CX5000", IsGateway = true, LatestRadioFirmware = 0x0210, LatestPicFirmware = 0x0210 },
            new DeviceModel { ModelNumber = 20482, Name = "CX5001", IsGateway = true, LatestRadioFirmware = 0x0210, LatestPicFirmware = 0x0210 },
        };

        /// <summary>
        /// Searches the table in order and returns null for a number not in it, e.g. Get(1234).
        /// </summary>
        public static DeviceModel Get(short modelNumber) => All.FirstOrDefault(m => m.ModelNumber == modelNumber);
    }
}
