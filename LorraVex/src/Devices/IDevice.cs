/*
 * Defines the shared device model: connection mode and type, device family, the daily check state
 * in ICheckBoxStatus, and IDevice. IDevice joins identity, firmware versions, battery and signal
 * values, status flags, and the operations run against a logger. Connect returns the device as
 * Task<IDevice>; commands, alarms, logging control, calibration, configuration and firmware
 * updates then act on it; Disconnect reports success as a bool. Many status flags have public
 * setters, so any holder of the interface can change them.
 */
using LorraVex.Advertisements;
using LorraVex.Commands;
using LorraVex.Common;
using LorraVex.Devices.Calibration;
using LorraVex.Devices.Connection;
using LorraVex.Devices.States;
using LorraVex.Firmware;
using LorraVex.HOBO;
using LorraVex.Logs;
using LorraVex.Platform.Devices;
using LorraVex.Platform.Devices.BLE;
using LorraVex.Sensors;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace LorraVex.Devices
{
    public enum DeviceConnectionMode
    {
        Nordic,
        Telnotro
    }

    public enum DeviceConnectionType
    {
        BLE,
        USB,
        Network
    }

    public enum DeviceType
    {
        MX,
        CX,
        Unknown
    }

    /// <summary>
    /// Daily check state: whether checking is on, which of the two checks are done, the cadence
    /// from ChkBoxCheckFunction, and the seconds left until midnight.
    /// </summary>
    public interface ICheckBoxStatus
    {
        bool IsDailyCheckEnabled { get; }
        bool IsFirstCheckCompleted { get; }
        bool IsSecondCheckCompleted { get; }
        ChkBoxCheckFunction CheckFunction { get; }
        uint SecondsToMidnight { get; }
        bool CanPerformCheck { get; }
    }
    public interface IDevice
    {
        INativeDevice NativeDevice { get; }

        List<ISensorStatus> SensorStatuses { get; }

        DeviceType DeviceType { get; }
        DeviceConnectionType DeviceConnectionType { get; }
        string DeviceAddress { get; }
        string SerialNumber { get;}
        /// <summary>
        /// ModelNumber is a short here, while INativeDevice exposes it as a string.
        /// </summary>
        short ModelNumber { get; }
        bool IsGateway { get; }

        /*Device Info*/
        UInt16 RadioFirmwareVersion { get; set; }
        UInt16 PICFirmwareVersion { get; set; }
        UInt32 PrivateKey { get; set; }
        Double BatteryPercentage { get; }
        Int16 Rssi { get;  }
        /*--------------------------------------*/

        IAdvertisement Advertisement { get; }
        bool IsConnected { get; }

        /* Device Status */
        PresenseState PresenceState { get; set; }
        LoggerState LoggerState { get; }
        DeviceStatus Status { get; }
        bool IsDataLogged { get; }
        bool IsLogging { get; }
        bool IsJustPowered { get; }
        bool IsAwaitingPushButtonStart { get; set; }
        bool IsAwaitingButtonRestart { get; set; }
        bool IsAlarmed { get; set; }
        bool IsConfigured { get; set; }
        bool IsInRecoveryMode { get; set; }
        bool IsStoppedWithNoRestart { get; set; }
        bool IsPasswordLocked { get; set; }
        bool IsNotReadOut { get; set; }
        bool IsAwaitingDelayedStart { get; set; }
        bool IsUSBPowered { get; set; }
        bool IsUSBControlled { get; set; }
        bool IsCalibrated { get; set; }
        bool IsDFUMode { get; }
        bool IsNewVersionAvailable { get; }
        bool HasMultipleLoggingIntervals { get; }

        bool AllowsClearAlarm {get; }
        /* ------------------(end) ----------*/


        Task<IDevice> Connect(DeviceConnectionMode connectionMode, CancellationToken token);

        /// <summary>
        /// Password-based connect; the optional handler receives ILorraVexMessage values, returns a
        /// Task and may be left null.
        /// </summary>
        Task<IDevice> Connect(string passWord, CancellationToken cancellationToken,
            Func<ILorraVexMessage, Task> statusChangedHandler = null);

        /// <summary>
        /// Disconnect either with an explicit STATUS_CODES value for the closed connection, or with
        /// only a message, which defaults to empty.
        /// </summary>
        Task<bool> Disconnect(STATUS_CODES closedConnectionCode, string message);

        Task<bool> Disconnect(string message = "");

        IBLECharacteristic GetBLEChacteristic(DeviceConnectionMode connectionMode);

        ICalibration GetCalibration();

        Task<Boolean> ConfigureDevice();

        Task UpdateFirmware(int modelNumber, CancellationToken cancellationToken);

        /// <summary>
        /// This overload receives the firmware image directly as a byte array.
        /// </summary>
        Task UpdateFirmware(int modelNumber, byte[] fwImage, CancellationToken cancellationToken);

        Task<Boolean> ExecuteCommand(string commandName);

        Task<Boolean> StopAlarm();

        Task<Boolean> ClearAlarm();

        Task<Boolean> PageDevice();

        Task Rollback();

        Task<Boolean> StopLogging();

        Task<Boolean> PauseLogging();

        Task<Boolean> RestartLogging();

        Task<Boolean> WriteManufacturingHeader();

        string FormattedRevision();

        bool DeviceRequiresEncryption();
    }
}
