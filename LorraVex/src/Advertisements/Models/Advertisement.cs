/*
 * Holds the fields of an advertisement as settable properties and hands them back through
 * IAdvertisement's properties and getter methods, each of which returns the matching stored value
 * unchanged. The values are filled in by whoever creates the object, and nothing here parses,
 * checks or combines them. DeviceType is the same constant for every instance, whatever Model or
 * Gateway hold.
 */
using LorraVex.Devices;
using LorraVex.Devices.States;

namespace LorraVex.Advertisements.Models
{
    /// <summary>
    /// A decoded advertisement: what a logger or gateway broadcasts about itself while not
    /// connected.
    /// </summary>
    public class Advertisement : IAdvertisement
    {
        public string Serial { get; set; }
        public short Model { get; set; }
        public short Rssi { get; set; }
        /// <summary>
        /// Defaults to 1, so PacketRevision() returns 1 rather than 0 when the creator leaves
        /// Revision unset.
        /// </summary>
        public byte Revision { get; set; } = 1;
        public byte Battery { get; set; }
        public bool Gateway { get; set; }
        public bool Analog { get; set; }
        public bool RecoveryMode { get; set; }
        public bool StoppedWithNoRestart { get; set; }
        public bool PasswordLocked { get; set; }
        public bool Alarmed { get; set; }
        public bool UsbPowered { get; set; }
        public bool UsbControlled { get; set; }
        public bool JustPowered { get; set; }
        public bool Logging { get; set; }
        public bool AwaitingDelayedStart { get; set; }
        public bool AwaitingPushButtonStart { get; set; }
        public bool NotReadOut { get; set; }
        public bool GatewayConfigured { get; set; }
        public bool GatewayRunning { get; set; }
        public bool ButtonPressed { get; set; }
        public GATEWAY_NETWORK_STATUS GatewayNetworkStatus { get; set; }
        public int GatewayConfigId { get; set; }

        /// <summary>
        /// These read-only aliases follow their backing properties, so setting RecoveryMode, Analog
        /// or Gateway changes them too.
        /// </summary>
        public bool IsInRecoveryMode => RecoveryMode;
        public bool IsAnalog => Analog;
        public bool IsGateway => Gateway;
        /// <summary>
        /// Explicit interface member that returns the public Rssi property, so callers see the same
        /// value through IAdvertisement and through the class.
        /// </summary>
        short IAdvertisement.Rssi => Rssi;
        /// <summary>
        /// Fixed for every instance; no field of the advertisement changes it.
        /// </summary>
        public DeviceType DeviceType => DeviceType.CX;
        public GATEWAY_NETWORK_STATUS NetworkStatus() => GatewayNetworkStatus;
        public string SerialNumber() => Serial;
        public short ModelNumber() => Model;
        public bool IsStoppedWithNoRestart() => StoppedWithNoRestart;
        public bool IsPasswordLocked() => PasswordLocked;
        public bool IsAlarmed() => Alarmed;
        public bool IsUSBPowered() => UsbPowered;
        public bool IsUSBControlled() => UsbControlled;
        public bool IsJustPowered() => JustPowered;
        public bool IsLogging() => Logging;
        public bool IsAwaitingDelayedStart() => AwaitingDelayedStart;
        public bool IsAwaitingPushButtonStart() => AwaitingPushButtonStart;
        public bool IsNotReadOut() => NotReadOut;
        public bool IsGatewayConfigured() => GatewayConfigured;
        public bool IsGatewayRunning() => GatewayRunning;
        public bool ButtonPressedRecently() => ButtonPressed;
        public byte BatteryMeasurement() => Battery;
        public byte PacketRevision() => Revision;
        public int GetGatewayConfigId() => GatewayConfigId;
    }
}
