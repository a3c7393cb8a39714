/*
 * Progress message for reading data off a device. It carries the serial number, readout status,
 * percentage and the device itself, on top of the base text and status codes.
 */
using LorraVex.Common;
using LorraVex.Devices.States;
using LorraVex.Devices.Logging;
using LorraVex.Platform.Binaryor;
using LorraVex.Commands;
using LorraVex.Commands.Sensors;
using LorraVex.Platform.Devices.BLE;
using LorraVex.Platform;
using LorraVex.Commands.Read;
using LorraVex.HOBO;
using LorraVex.Commands.Stop;

namespace LorraVex.Devices.Readout
{
    public class OffloadResultMessage : LorraVexMessege
    {
        public string SerialNumber { get; set; }
        public READOUT_STATUS ReadoutStatus { get; set; }
        public float Percentage { get; set; }
        public IDevice Device { get; set; }
        public OffloadResultMessage() : base() {}
    }
}
