/*
 * Read-only view of what a device broadcasts in its advertisement: identity (serial and model
 * number, device type), signal strength, power and battery readings, logging and start state, lock
 * and alarm flags, and gateway network and configuration state. Three flags and the signal
 * strength are properties, and every other value comes from a parameterless method. No member
 * changes state.
 */
using LorraVex.Advertisements.Models;
using LorraVex.Commands.Sensors;
using LorraVex.Platform.Binaryor;
using LorraVex.Logs;
using LorraVex.Devices.States;
using LorraVex.Devices;
using LorraVex.Platform.Devices.BLE;
using LorraVex.Commands;

namespace LorraVex.Advertisements{
    public interface IAdvertisement
    {
        bool IsInRecoveryMode { get; }
        bool IsAnalog { get; }
        bool IsGateway { get; }
        short Rssi { get; }
        DeviceType DeviceType { get; }
        GATEWAY_NETWORK_STATUS NetworkStatus();
        string SerialNumber();
        short ModelNumber();
        bool IsStoppedWithNoRestart();
        bool IsPasswordLocked();
        bool IsAlarmed();
        bool IsUSBPowered();
        bool IsUSBControlled();
        bool IsJustPowered();
        bool IsLogging();
        bool IsAwaitingDelayedStart();
        bool IsAwaitingPushButtonStart();
        bool IsNotReadOut();
        bool IsGatewayConfigured();
        bool IsGatewayRunning();
        bool ButtonPressedRecently();
        byte BatteryMeasurement();
        byte PacketRevision();
        int GetGatewayConfigId();
    }
}
