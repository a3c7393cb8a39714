/*
 * Models one logger or gateway. It keeps three property maps, the header read, the last status
 * block and the values set for the next configuration, plus per-channel entries. Getters merge
 * these maps and fall back to the latest advertisement when the status block has no value. Connect
 * opens a stream through the manager, authenticates, reads header and status, then starts the
 * keep-alive task. Disconnect and a lost link clear the stream, which is what IsConnected tests.
 * Every command goes through ExecuteCommand, which holds a one-slot semaphore while a command is
 * on the stream.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using LorraVex.HOBO;
using LorraVex.Advertisements;
using LorraVex.Commands;
using LorraVex.Commands.DeviceCommands;
using LorraVex.Commands.DeviceCommands.Responses;
using LorraVex.Commands.Read;
using LorraVex.Commands.Sensors;
using LorraVex.Commands.Stop;
using LorraVex.Common;
using LorraVex.Devices.Calibration;
using LorraVex.Devices.Connection;
using LorraVex.Devices.Factories.MARS;
using LorraVex.Devices.Manager;
using LorraVex.Devices.Properties;
using LorraVex.Devices.States;
using LorraVex.Firmware;
using LorraVex.Platform.Binaryor;
using LorraVex.Platform.Devices;
using LorraVex.Platform.Devices.BLE;
using LorraVex.Sensors;

namespace LorraVex.Devices
{
    /// <summary>
    /// A logger or gateway found by the device manager (or rebuilt from a readout). While
    /// connected it talks to the device through the data stream its device service opened;
    /// every command goes through ExecuteCommand, one at a time.
    /// Properties: the header read from the device (its configuration), the status block it
    /// answers with, values the app sets before ConfigureDevice, and one entry per channel.
    /// </summary>
    public partial class Device : IDevice
    {
        /// <summary>
        /// Null for a device rebuilt from a readout; Connect then throws, and IsNewVersionAvailable
        /// is false.
        /// </summary>
        readonly DeviceManager _manager;
        /// <summary>
        /// Allows one command on the stream at a time; ExecuteCommand takes and releases it.
        /// </summary>
        readonly SemaphoreSlim _commandLock = new SemaphoreSlim(1, 1);
        /// <summary>
        /// Decoded header, replaced as a whole by ReadHeader; BuildHeader starts from a copy of it.
        /// </summary>
        readonly Dictionary<string, PropertyValue> _header = new Dictionary<string, PropertyValue>();
        /// <summary>
        /// Last status block, replaced as a whole by RefreshStatus. The flag getters prefer it over
        /// the advertisement.
        /// </summary>
        readonly Dictionary<string, PropertyValue> _status = new Dictionary<string, PropertyValue>();
        /// <summary>
        /// Values from SetProperty, kept until Rollback or ClearPending empties the map;
        /// GetProperty and AllProperties give them precedence.
        /// </summary>
        readonly Dictionary<string, PropertyValue> _pending = new Dictionary<string, PropertyValue>();
        readonly List<PropertyEntry> _channels;
        /// <summary>
        /// Non-null exactly while connected; IsConnected and ExecuteCommand test it.
        /// </summary>
        IDataStream _stream;
        INativeDevice _native;
        string _serialNumber;
        short _modelNumber;

        internal Device(INativeDevice nativeDevice, DeviceManager manager)
        {
            _manager = manager;
            _native = nativeDevice;
            _serialNumber = nativeDevice.SerialNumber;
            // A model number that does not parse leaves the value at 0.
            short.TryParse(nativeDevice.ModelNumber, out _modelNumber);
            Model = DeviceModels.Get(_modelNumber);
            // Each channel entry is given UpdateSensorProperties, so it reads current values and
            // alarms from this device.
            _channels = DeviceDefProperties.ChannelEntries(Model, UpdateSensorProperties);
            PresenceState = PresenseState.NEW;
            KeepAliveOperation = new KeepAliveOperation(this);
        }

        /// <summary>
        /// A device that is not connected, rebuilt from a readout's memory image (see
        /// ReadoutData.Parse).
        /// </summary>
        public Device(Readout.ReadoutData readout)
        {
            // A rebuilt device has no manager and no native device. The address falls back to the
            // serial number, the connection type defaults to BLE and presence is GONE.
            _serialNumber = readout.SerialNumber;
            _modelNumber = readout.ModelNumber;
            Model = DeviceModels.Get(_modelNumber);
            _channels = DeviceDefProperties.ChannelEntries(Model, UpdateSensorProperties);
            foreach (var kv in readout.Properties)
                _header[kv.Key] = kv.Value;
            HeaderState = readout.HeaderState;
            DeviceMemory.SetHeader(readout.HeaderBytes);
            DeviceMemory.Readout = readout;
            PresenceState = PresenseState.GONE;
            KeepAliveOperation = new KeepAliveOperation(this);
        }

        public static Device FromMemoryImage(byte[] memoryImage) => new Device(Readout.ReadoutData.Parse(memoryImage));

        internal DeviceModel Model { get; }

        /// <summary>
        /// Set only by Connect's reporting, so it holds the outcome of the last connection attempt.
        /// </summary>
        internal Common.STATUS_CODES LastConnectionStatus { get; private set; }

        #region Identity

        public INativeDevice NativeDevice => _native;
        public IAdvertisement Advertisement => _native?.Advertisement;
        public DeviceType DeviceType => DeviceType.CX;
        public DeviceConnectionType DeviceConnectionType => _native?.ConnectionType ?? DeviceConnectionType.BLE;
        public string DeviceAddress => _native?.DeviceAddress ?? _serialNumber;
        public string SerialNumber => _serialNumber;
        public short ModelNumber => _modelNumber;
        /// <summary>
        /// The model's flag is used first, then the advertisement's, then false.
        /// </summary>
        public bool IsGateway => Model?.IsGateway ?? Advertisement?.IsGateway ?? false;
        public string ModelName => Model?.Name ?? _modelNumber.ToString();

        /// <summary>The description written to the logger, "" when none.</summary>
        public string Description => GetProperty(PropertyNames.Description)?.GetPropertyValue()?.AsString ?? string.Empty;

        /// <summary>The description, or model and serial number when the logger has none.</summary>
        public string DeviceName => string.IsNullOrWhiteSpace(Description) ? $"{ModelName} {SerialNumber}" : Description;

        #endregion

        #region Radio, battery, firmware

        public ushort RadioFirmwareVersion
        {
            get => StatusValue(PropertyNames.RadioFirmwareVersion)?.AsUnsignedInteger16 ?? 0;
            // Written into _status, so the next RefreshStatus replaces it.
            set => _status[PropertyNames.RadioFirmwareVersion] = new PropertyValue(TAG_TYPEID.TAGTYPEID_UINT2, value);
        }

        public ushort PICFirmwareVersion
        {
            get => StatusValue(PropertyNames.PICFirmwareVersion)?.AsUnsignedInteger16 ?? 0;
            set => _status[PropertyNames.PICFirmwareVersion] = new PropertyValue(TAG_TYPEID.TAGTYPEID_UINT2, value);
        }

        public uint PrivateKey { get; set; }

        /// <summary>
        /// Takes the status block, then the advertisement, then 0. Below 20 counts as low battery.
        /// </summary>
        public double BatteryPercentage => StatusValue(PropertyNames.BatteryPercentage)?.AsDouble ?? Advertisement?.BatteryMeasurement() ?? 0;

        public bool IsLowBattery => BatteryPercentage < 20;

        public short Rssi => Advertisement?.Rssi ?? 0;

        public bool IsNewVersionAvailable => _manager != null && new FirmwareManager().IsNewFirmwareAvailable(this);

        public bool IsDFUMode => false;

        /// <summary>
        /// The high byte is the major number and the low byte the two-digit minor number: 0x0103
        /// and 0x0210 give "1.03/2.16".
        /// </summary>
        public string FormattedRevision() => $"{RadioFirmwareVersion >> 8}.{RadioFirmwareVersion & 0xFF:D2}/{PICFirmwareVersion >> 8}.{PICFirmwareVersion & 0xFF:D2}";

        public bool DeviceRequiresEncryption() => false;

        #endregion

        #region State

        public bool IsConnected => _stream != null;

        public PresenseState PresenceState { get; set; }

        /// <summary>
        /// Starts as HDR_MFG; ReadHeader, ReadOut and the readout constructor change it.
        /// </summary>
        public HEADER_STATE HeaderState { get; private set; } = HEADER_STATE.HDR_MFG;

        public DeviceMemory DeviceMemory { get; } = new DeviceMemory();

        public KeepAliveOperation KeepAliveOperation { get; }

        /// <summary>
        /// A status value wins even when it is false. The advertisement is asked only when the
        /// status has no entry, and the result is false when there is neither.
        /// </summary>
        bool Flag(string name, Func<IAdvertisement, bool> advertised) =>
            _status.TryGetValue(name, out var v) ? v.AsBoolean : (Advertisement != null && advertised(Advertisement));

        public bool IsLogging => Flag(PropertyNames.IsLogging, a => a.IsLogging());
        /// <summary>
        /// Setters write into _status through SetStatus, so a later RefreshStatus overwrites them.
        /// </summary>
        public bool IsAwaitingPushButtonStart { get => Flag(PropertyNames.AwaitingPushButtonStart, a => a.IsAwaitingPushButtonStart()); set => SetStatus(PropertyNames.AwaitingPushButtonStart, value); }
        public bool IsAwaitingDelayedStart { get => Flag(PropertyNames.AwaitingDelayedStart, a => a.IsAwaitingDelayedStart()); set => SetStatus(PropertyNames.AwaitingDelayedStart, value); }
        /// <summary>
        /// Not part of the status block: PauseLogging sets it and RestartLogging clears it.
        /// </summary>
        public bool IsAwaitingButtonRestart { get; set; }
        public bool IsAlarmed { get => Flag(PropertyNames.IsAlarmed, a => a.IsAlarmed()); set => SetStatus(PropertyNames.IsAlarmed, value); }
        public bool IsStoppedWithNoRestart { get => Flag(PropertyNames.IsStopped, a => a.IsStoppedWithNoRestart()); set => SetStatus(PropertyNames.IsStopped, value); }
        public bool IsPasswordLocked { get => Flag(PropertyNames.IsPasswordLocked, a => a.IsPasswordLocked()); set => SetStatus(PropertyNames.IsPasswordLocked, value); }
        public bool IsNotReadOut { get => Flag(PropertyNames.IsNotReadOut, a => a.IsNotReadOut()); set => SetStatus(PropertyNames.IsNotReadOut, value); }
        public bool IsUSBPowered { get => Flag(PropertyNames.USBPowered, a => a.IsUSBPowered()); set => SetStatus(PropertyNames.USBPowered, value); }
        public bool IsUSBControlled { get => Flag(PropertyNames.USBControlled, a => a.IsUSBControlled()); set => SetStatus(PropertyNames.USBControlled, value); }
        public bool IsInRecoveryMode { get => Flag(PropertyNames.RecoveryMode, a => a.IsInRecoveryMode); set => SetStatus(PropertyNames.RecoveryMode, value); }
        public bool IsJustPowered => Advertisement?.IsJustPowered() ?? false;
        /// <summary>
        /// Null means the value is derived. Setting IsConfigured or IsCalibrated stores an override
        /// that stays in place from then on.
        /// </summary>
        bool? _isConfigured, _isCalibrated;
        /// <summary>Whether the header holds a configuration (until set otherwise).</summary>
        public bool IsConfigured { get => _isConfigured ?? HeaderState == HEADER_STATE.HDR_VALID; set => _isConfigured = value; }
        /// <summary>Whether the calibration is valid (CalibrationValidity 0), until set otherwise.</summary>
        public bool IsCalibrated { get => _isCalibrated ?? (StatusValue(PropertyNames.CalibrationValidity)?.AsInteger32 ?? (int)Support.LoggerCalibrationValues.Valid) == (int)Support.LoggerCalibrationValues.Valid; set => _isCalibrated = value; }
        public bool HasMultipleLoggingIntervals => false;
        public bool AllowsClearAlarm => !IsGateway;

        /// <summary>Whether any samples have been logged since the last launch.</summary>
        public bool IsDataLogged => (StatusValue(PropertyNames.SampleCount)?.AsInteger64 ?? 0) > 0;

        /// <summary>
        /// Recovery takes precedence over alarmed.
        /// </summary>
        public LoggerState LoggerState => IsInRecoveryMode ? LoggerState.RECOVERY : IsAlarmed ? LoggerState.ALARMED : LoggerState.NORMAL;

        public DeviceStatus Status
        {
            get
            {
                // Checks run in order and the first match wins. A gateway counts as not configured
                // only when the header is invalid and the advertisement does not report it
                // configured.
                if (IsGateway)
                {
                    if (HeaderState != HEADER_STATE.HDR_VALID && !(Advertisement?.IsGatewayConfigured() ?? false))
                        return DeviceStatus.GATEWAY_NOT_CONFIGURED;
                    return Flag(PropertyNames.GatewayRunning, a => a.IsGatewayRunning()) ? DeviceStatus.GATEWAY_RUNNING : DeviceStatus.GATEWAY_STOPPED;
                }
                if (IsLogging) return DeviceStatus.LOGGING;
                if (IsAwaitingPushButtonStart) return DeviceStatus.AWAITING_BUTTON_START;
                // A logger waiting for a delayed start is reported as CONFIGURED.
                if (IsAwaitingDelayedStart) return DeviceStatus.CONFIGURED;
                if (IsAwaitingButtonRestart) return DeviceStatus.AWAITING_BUTTON_RESTART;
                if (IsStoppedWithNoRestart) return DeviceStatus.STOPPED;
                // With no flag set, a factory header means NONE and anything else means STOPPED.
                return HeaderState == HEADER_STATE.HDR_MFG ? DeviceStatus.NONE : DeviceStatus.STOPPED;
            }
        }

        public ChkBoxCheckFunction NumberOfDailyCheck => CheckBoxStatus.CheckFunction;

        /// <summary>
        /// Rebuilt on every access from the merged properties of AllProperties.
        /// </summary>
        public ICheckBoxStatus CheckBoxStatus => Devices.CheckBoxStatus.FromStatus(AllProperties());

        /// <summary>
        /// Takes the status block, then the advertisement, then NO_INTERNET.
        /// </summary>
        public GATEWAY_NETWORK_STATUS NetworkStatus => _status.TryGetValue(PropertyNames.NetworkStatus, out var v)
            ? (GATEWAY_NETWORK_STATUS)v.AsInteger32 : Advertisement?.NetworkStatus() ?? GATEWAY_NETWORK_STATUS.NO_INTERNET;

        public GATEWAY_NETWORK_TYPE NetworkType => _status.TryGetValue(PropertyNames.NetworkType, out var v)
            ? (GATEWAY_NETWORK_TYPE)v.AsInteger32 : GATEWAY_NETWORK_TYPE.Unknown;

        public int LoggersInRange => StatusValue(PropertyNames.LoggersInRange)?.AsInteger32 ?? 0;

        public int GatewayConfigId
        {
            // Read through GetProperty (pending, then status, then header), then from the
            // advertisement, then 0; the setter only adds a pending value.
            get => GetProperty(PropertyNames.GatewayConfigId)?.GetPropertyValue()?.AsInteger32 ?? Advertisement?.GetGatewayConfigId() ?? 0;
            set => SetProperty(PropertyNames.GatewayConfigId, new PropertyValue(TAG_TYPEID.TAGTYPEID_INT4, value));
        }

        public List<ISensorStatus> SensorStatuses => new List<ISensorStatus>();

        /// <summary>The channels' last readings, empty before the first status poll.</summary>
        public List<SensorReading> SensorReadings
        {
            get
            {
                // Every reading gets the device time from the status block, or the current UTC
                // time when none was read. Each channel is refreshed through
                // UpdateSensorProperties.
                var time = StatusValue(PropertyNames.DeviceTime)?.AsDateTime ?? DateTime.UtcNow;
                return _channels.Select(c => c.GetUpdatedSensorProperties())
                    .Select(p => new SensorReading(p.PropSensorOrdinal.AsInteger32, p.DeviceSensor, p.CurrentReading, time))
                    .ToList();
            }
        }

        /// <summary>Ready once connected, with header and status read and no operation running.</summary>
        public bool IsLoggerReadyForConfigurationAndReadout() => IsConnected && _status.Count > 0 && !IsBusy;

        /// <summary>True while a configuration, readout or firmware update runs.</summary>
        public bool IsBusy => _operations > 0;

        /// <summary>
        /// Counts running operations; Interlocked keeps increments from parallel tasks from being
        /// lost.
        /// </summary>
        int _operations;

        internal void BeginOperation() => Interlocked.Increment(ref _operations);

        internal void EndOperation() => Interlocked.Decrement(ref _operations);

        #endregion

        #region Properties

        PropertyValue StatusValue(string name) => _status.TryGetValue(name, out var v) ? v : null;

        void SetStatus(string name, bool value) => _status[name] = new PropertyValue(value);

        /// <summary>
        /// Later loops overwrite earlier ones, so pending wins over status and status wins over
        /// header.
        /// </summary>
        Dictionary<string, PropertyValue> AllProperties()
        {
            var all = new Dictionary<string, PropertyValue>(_header);
            foreach (var kv in _status) all[kv.Key] = kv.Value;
            foreach (var kv in _pending) all[kv.Key] = kv.Value;
            return all;
        }

        /// <summary>
        /// A property by name: a value set with SetProperty and not yet written, else the status,
        /// else the header, else a channel entry. Null when the device has none of that name.
        /// </summary>
        public PropertyEntry GetProperty(string name)
        {
            if (string.IsNullOrEmpty(name))
                return null;
            // Same precedence as AllProperties: pending, then status, then header.
            if (_pending.TryGetValue(name, out var v) || _status.TryGetValue(name, out v) || _header.TryGetValue(name, out v))
                return new PropertyEntry(name, v);
            switch (name)
            {
                // Identity values not found in any map are built from the device itself.
                case PropertyNames.SerialNumber: return new PropertyEntry(name, new PropertyValue(SerialNumber));
                case PropertyNames.ModelNumber: return new PropertyEntry(name, new PropertyValue(TAG_TYPEID.TAGTYPEID_INT2, ModelNumber));
                case PropertyNames.FlashMemory: return new PropertyEntry(name, new PropertyValue(Model?.FlashMemory ?? false));
            }
            // Channel entries are matched on PropertyName; the result is null when nothing
            // matches.
            return _channels.FirstOrDefault(c => c.PropertyName == name);
        }

        /// <summary>
        /// Sets a property to write at the next ConfigureDevice (or, for values the SDK keeps to
        /// itself such as DefaultPasskey, to use there).
        /// </summary>
        public void SetProperty(string name, PropertyValue value) => _pending[name] = value;

        /// <summary>The channel entries in ordinal order.</summary>
        public List<PropertyEntry> GetSensorPropertiesOrdered() => _channels.ToList();

        public SensorDefProperties.SensorInfo GetSensorInfoBySID(byte sid) => SensorDefProperties.Instance.GetSensorInfoBySID(sid);

        /// <summary>
        /// The reading key is the channel name, a dot and PropertyNames.CurrentReading; with no
        /// such status value the reading is NaN. Alarm values go through GetProperty, so pending
        /// alarm settings show before they are written. A missing Enabled value counts as false,
        /// and missing limits stay null.
        /// </summary>
        SensorProperties UpdateSensorProperties(SensorProperties sensor)
        {
            var reading = StatusValue($"{sensor.ChannelName}.{PropertyNames.CurrentReading}");
            sensor.CurrentReading = reading?.AsDouble ?? double.NaN;
            PropertyValue Alarm(string which) => GetProperty($"{sensor.ChannelName}.Sensor.Alarm.{which}")?.GetPropertyValue();
            sensor.AlarmHighEnabled = new PropertyValue(Alarm("High.Enabled")?.AsBoolean ?? false);
            sensor.AlarmLowEnabled = new PropertyValue(Alarm("Low.Enabled")?.AsBoolean ?? false);
            sensor.AlarmHighRealValue = Alarm("High.Value");
            sensor.AlarmLowRealValue = Alarm("Low.Value");
            return sensor;
        }

        /// <summary>Drops the values set with SetProperty that were not written yet.</summary>
        public Task Rollback()
        {
            _pending.Clear();
            return Task.CompletedTask;
        }

        internal IReadOnlyDictionary<string, PropertyValue> Pending => _pending;

        internal IReadOnlyDictionary<string, PropertyValue> Header => _header;

        public void ClearPending() => _pending.Clear();

        #endregion

        #region Connection

        /// <summary>
        /// The connection mode is ignored and the passkey is empty.
        /// </summary>
        public Task<IDevice> Connect(DeviceConnectionMode connectionMode, CancellationToken token) => Connect(string.Empty, token);

        /// <summary>
        /// Connects, opens the session with the passkey, and reads header and status. Returns
        /// the device, or null when the connection failed; DeviceConnectionStateChangedMessege
        /// (and the handler) tell why: STATUS_AUTHENTICATION_FAILED for a wrong passkey,
        /// STATUS_DEVICE_CONNECTION_FAILED, STATUS_COMMAND_TIMED_OUT or STATUS_CANCELLED.
        /// </summary>
        public async Task<IDevice> Connect(string passWord, CancellationToken cancellationToken, Func<ILorraVexMessage, Task> statusChangedHandler = null)
        {
            // Records LastConnectionStatus, publishes the message and then awaits the caller's
            // handler, if one was given.
            async Task Report(STATUS_CODES status, STATUS_CODES subStatus, string message)
            {
                LastConnectionStatus = status;
                var msg = new DeviceConnectionStateChangedMessege { Device = this, Status = status, SubStatus = subStatus, Messege = message };
                NorsaFen.Current.Publish(msg);
                if (statusChangedHandler != null)
                    await statusChangedHandler(msg);
            }

            // An existing connection is returned as it is, with no report.
            if (IsConnected)
                return this;
            if (_manager == null)
                throw new InvalidOperationException("A device rebuilt from a readout cannot be connected.");
            try
            {
                _stream = await _manager.Connect(this, DeviceConnectionMode.Telnotro, cancellationToken);
                if (_stream == null)
                {
                    await Report(STATUS_CODES.STATUS_DEVICE_CONNECTION_FAILED, STATUS_CODES.STATUS_DEVICE_CONNECTION_FAILED, $"Could not connect to {SerialNumber}");
                    return null;
                }
                // A null passkey is sent as "".
                var auth = await ExecuteCommand(new CommandAUTH(NorsaFen.Current.Logger, passWord ?? string.Empty), cancellationToken);
                if (auth.CommandStatus != STATUS_CODES.STATUS_OK)
                {
                    // The link is dropped before the report, so IsConnected is already false when
                    // the handler runs.
                    await DropLink();
                    // Any failure other than a wrong passkey is reported as a connection failure.
                    var failure = auth.CommandStatus == STATUS_CODES.STATUS_AUTHENTICATION_FAILED ? STATUS_CODES.STATUS_AUTHENTICATION_FAILED : STATUS_CODES.STATUS_DEVICE_CONNECTION_FAILED;
                    await Report(failure, failure, failure == STATUS_CODES.STATUS_AUTHENTICATION_FAILED ? "Wrong passkey" : "The logger did not answer");
                    return null;
                }
                // The results of these reads are not checked: a failed header read leaves
                // HEADER_READ_ERROR and the connection still succeeds.
                await ReadHeader(cancellationToken);
                await RefreshStatus(cancellationToken);
                PresenceState = PresenseState.REFRESH;
                await Report(STATUS_CODES.STATUS_OK, STATUS_CODES.STATUS_DEVICE_CONNECTION_CONNNECTED, $"Connected to {SerialNumber}");
                NorsaFen.Current.Publish(new LoggerStateMachineInitialisedMessage { Device = this, Status = STATUS_CODES.STATUS_OK });
                // The keep-alive task starts only after the header and status reads, once the
                // connection is announced.
                KeepAliveOperation.Start();
                return this;
            }
            catch (OperationCanceledException)
            {
                // Cancellation and timeouts drop the link and return null; other exception types
                // are not caught here.
                await DropLink();
                await Report(STATUS_CODES.STATUS_CANCELLED, STATUS_CODES.STATUS_CANCELLED, "Connection cancelled");
                return null;
            }
            catch (TimeoutException)
            {
                await DropLink();
                await Report(STATUS_CODES.STATUS_COMMAND_TIMED_OUT, STATUS_CODES.STATUS_COMMAND_TIMED_OUT, "The logger did not answer in time");
                return null;
            }
        }

        public Task<bool> Disconnect(string message = "") => Disconnect(STATUS_CODES.STATUS_DEVICE_DISCONNECTED, message);

        public async Task<bool> Disconnect(STATUS_CODES closedConnectionCode, string message)
        {
            // Returns false without publishing anything when the device is already disconnected.
            if (!IsConnected)
                return false;
            await KeepAliveOperation.StopTask();
            // The result is the manager's disconnect result.
            var result = await DropLink();
            NorsaFen.Current.Publish(new DeviceConnectionStateChangedMessege
            {
                Device = this,
                Status = STATUS_CODES.STATUS_DEVICE_CONNECTION_CLOSED,
                SubStatus = closedConnectionCode,
                Messege = message
            });
            return result;
        }

        async Task<bool> DropLink()
        {
            if (_stream == null)
                return false;
            // Cleared before the manager is awaited, so IsConnected is false and ExecuteCommand
            // refuses commands while the disconnect runs.
            _stream = null;
            return await _manager.Disconnect(this);
        }

        /// <summary>Called when the link dropped without a Disconnect.</summary>
        internal async Task ConnectionLost()
        {
            // A second call after the stream is already cleared publishes nothing.
            if (_stream == null)
                return;
            _stream = null;
            await _manager.Disconnect(this);
            NorsaFen.Current.Publish(new DeviceConnectionStateChangedMessege
            {
                Device = this,
                Status = STATUS_CODES.STATUS_DEVICE_CONNECTION_CLOSED,
                SubStatus = STATUS_CODES.STATUS_DEVICE_CONNECTION_LOST,
                Messege = $"Connection to {SerialNumber} lost"
            });
        }

        internal void Advertised(INativeDevice nativeDevice)
        {
            _native = nativeDevice;
            // Once BUTTON_PUSHED is set, later advertisements leave PresenceState unchanged here;
            // otherwise it becomes BUTTON_PUSHED or REFRESH depending on the advertisement.
            if (PresenceState != PresenseState.BUTTON_PUSHED)
                PresenceState = nativeDevice.Advertisement?.ButtonPressedRecently() == true ? PresenseState.BUTTON_PUSHED : PresenseState.REFRESH;
        }

        public IBLECharacteristic GetBLEChacteristic(DeviceConnectionMode connectionMode) => BLECharacteristic.For(connectionMode);

        public ICalibration GetCalibration() => null;

        #endregion

        #region Commands

        /// <summary>
        /// Sends one command and waits for the answer. Fails with STATUS_DEVICE_DISCONNECTED when
        /// not connected; a link that breaks during the command ends the connection.
        /// </summary>
        public async Task<CommandResponse> ExecuteCommand(IDeviceCommand command, CancellationToken token)
        {
            // A quick check before waiting for the lock; it is repeated inside because the link
            // may drop while this call waits.
            if (_stream == null)
                return new CommandResponse(STATUS_CODES.STATUS_DEVICE_DISCONNECTED);
            // Cancelling the token while waiting throws OperationCanceledException to the caller.
            await _commandLock.WaitAsync(token);
            try
            {
                var stream = _stream;
                if (stream == null)
                    return new CommandResponse(STATUS_CODES.STATUS_DEVICE_DISCONNECTED);
                var answer = await stream.ExecuteCommand(this, command, token);
                // An answer of another type is wrapped with its status and data; a null answer
                // becomes DEVICE_NOT_RESPONDING.
                var response = answer as CommandResponse ?? new CommandResponse(answer?.CommandStatus ?? STATUS_CODES.STATUS_DEVICE_NOT_RESPONDING, answer?.Data);
                // The command processes the response whatever its status, so fields such as Data
                // or Status reflect this answer.
                command.ProcessCommandResults(response);
                if (response.CommandStatus == STATUS_CODES.STATUS_DEVICE_CONNECTION_LOST)
                    _ = ConnectionLost();
                return response;
            }
            finally
            {
                _commandLock.Release();
            }
        }

        /// <summary>Runs a command that takes no arguments, by its name.</summary>
        public async Task<bool> ExecuteCommand(string commandName)
        {
            var logger = NorsaFen.Current.Logger;
            IDeviceCommand command;
            // Only PAGE, STOPLGR and STATUS are accepted; any other name throws.
            switch (commandName)
            {
                case CommandPAGE.Name: command = new CommandPAGE(logger); break;
                case CommandSTOPLGR.Name: command = new CommandSTOPLGR(logger); break;
                case CommandSTATUS.Name: command = new CommandSTATUS(logger); break;
                default: throw new ArgumentException($"No command named {commandName} without arguments.");
            }
            var response = await ExecuteCommand(command, CancellationToken.None);
            return response.CommandStatus == STATUS_CODES.STATUS_OK;
        }

        /// <summary>
        /// Reduces a command to whether it returned STATUS_OK.
        /// </summary>
        async Task<bool> Run(IDeviceCommand command, CancellationToken token = default)
        {
            var response = await ExecuteCommand(command, token);
            return response.CommandStatus == STATUS_CODES.STATUS_OK;
        }

        internal async Task ReadHeader(CancellationToken token)
        {
            var read = new CommandREAD(NorsaFen.Current.Logger, 0, HeaderCodec.HeaderRegionSize);
            var response = await ExecuteCommand(read, token);
            if (response.CommandStatus != STATUS_CODES.STATUS_OK)
            {
                // On failure, _header and the raw header in DeviceMemory keep their earlier
                // contents.
                HeaderState = HEADER_STATE.HEADER_READ_ERROR;
                return;
            }
            // The raw bytes are stored before decoding, so they are kept even when the header
            // turns out corrupt.
            DeviceMemory.SetHeader(read.Data);
            _header.Clear();
            if (HeaderCodec.TryDecode(read.Data, out var properties))
            {
                foreach (var kv in properties)
                    _header[kv.Key] = kv.Value;
                // && binds tighter than ||. A LoggingInterval makes the header valid, and so does
                // a Description on a gateway; a logger header with a Description but no
                // LoggingInterval is HDR_MFG.
                HeaderState = properties.ContainsKey(PropertyNames.LoggingInterval) || properties.ContainsKey(PropertyNames.Description) && IsGateway
                    ? HEADER_STATE.HDR_VALID : HEADER_STATE.HDR_MFG;
            }
            else
            {
                HeaderState = HEADER_STATE.HDR_CORRUPT;
            }
        }

        /// <summary>Reads the status block and publishes it as realtime data.</summary>
        internal async Task<bool> RefreshStatus(CancellationToken token)
        {
            var status = new CommandSTATUS(NorsaFen.Current.Logger);
            var response = await ExecuteCommand(status, token);
            // On failure the previous status values are kept and nothing is published.
            if (response.CommandStatus != STATUS_CODES.STATUS_OK || status.Status == null)
                return false;
            _status.Clear();
            foreach (var kv in status.Status)
                _status[kv.Key] = kv.Value;
            // Published after each successful status read, including those made by Connect and by
            // the operations.
            NorsaFen.Current.Publish(new RealtimeDataMessage
            {
                Device = this,
                CheckBoxStatus = CheckBoxStatus,
                NetworkType = NetworkType,
                SensorReadings = SensorReadings,
                Status = STATUS_CODES.STATUS_OK
            });
            return true;
        }

        public Task<bool> PageDevice() => Run(new CommandPAGE(NorsaFen.Current.Logger));

        public Task<bool> StopAlarm() => Run(new CommandALARM(NorsaFen.Current.Logger, AlarmCommand.Stop));

        public Task<bool> ClearAlarm() => Run(new CommandALARM(NorsaFen.Current.Logger, AlarmCommand.Clear));

        public Task<bool> SnoozeAlarm() => Run(new CommandALARM(NorsaFen.Current.Logger, AlarmCommand.Snooze));

        public async Task<bool> StopLogging()
        {
            // The status is refreshed even if the stop failed; the stop's result is what gets
            // returned.
            var ok = await Run(new CommandSTOPLGR(NorsaFen.Current.Logger));
            await RefreshStatus(CancellationToken.None);
            return ok;
        }

        /// <summary>Stops logging so that a button push can start it again.</summary>
        public async Task<bool> PauseLogging()
        {
            var ok = await StopLogging();
            // The restart flag is set only when the stop succeeded.
            IsAwaitingButtonRestart = ok;
            return ok;
        }

        /// <summary>Starts a new deployment with the configuration the logger has.</summary>
        public async Task<bool> RestartLogging()
        {
            // ConfigureDevice rebuilds the header from the current header plus any pending values
            // and launches again.
            IsAwaitingButtonRestart = false;
            return await ConfigureDevice();
        }

        /// <summary>Records a user event (daily check, stop ...) in the logger's data.</summary>
        public Task<bool> SendUserEvent(CXUserEventType eventType) => Run(new CommandUSEREVENT(NorsaFen.Current.Logger, eventType));

        /// <summary>Sets the logger's passkey; "" removes it.</summary>
        public async Task<bool> SetPassword(string passkey)
        {
            // A null passkey is sent as "".
            var ok = await Run(new CommandSETPASS(NorsaFen.Current.Logger, passkey ?? string.Empty));
            await RefreshStatus(CancellationToken.None);
            return ok;
        }

        public async Task<bool> StartGateway()
        {
            var ok = await Run(new CommandGATEWAY(NorsaFen.Current.Logger, GatewayCommand.Start));
            await RefreshStatus(CancellationToken.None);
            return ok;
        }

        public async Task<bool> StopGateway()
        {
            var ok = await Run(new CommandGATEWAY(NorsaFen.Current.Logger, GatewayCommand.Stop));
            await RefreshStatus(CancellationToken.None);
            return ok;
        }

        /// <summary>
        /// Writes a manufacturing header: identity only, no configuration, as the logger left
        /// the factory.
        /// </summary>
        public async Task<bool> WriteManufacturingHeader()
        {
            // Only identity fields, with LaunchCount 0, are encoded and written as one WRITE at
            // offset 0, unlike ConfigureDevice's 512-byte blocks.
            var header = HeaderCodec.Encode(new Dictionary<string, PropertyValue>
            {
                [PropertyNames.SerialNumber] = new PropertyValue(SerialNumber),
                [PropertyNames.ModelNumber] = new PropertyValue(TAG_TYPEID.TAGTYPEID_INT2, ModelNumber),
                [PropertyNames.LaunchCount] = new PropertyValue(TAG_TYPEID.TAGTYPEID_UINT4, 0),
                [PropertyNames.CloudConfigID] = new PropertyValue(TAG_TYPEID.TAGTYPEID_UINT8, -1)
            }, padToRegion: true);
            if (!await Run(new CommandSTOPLGR(NorsaFen.Current.Logger)))
                return false;
            if (!await Run(new CommandWRITE(NorsaFen.Current.Logger, 0, header)))
                return false;
            await ReadHeader(CancellationToken.None);
            await RefreshStatus(CancellationToken.None);
            // Success is judged from the header read back: without a LoggingInterval or a
            // Description, ReadHeader reports HDR_MFG.
            return HeaderState == HEADER_STATE.HDR_MFG;
        }

        /// <summary>
        /// Passes no account service to the firmware update.
        /// </summary>
        public Task UpdateFirmware(int modelNumber, CancellationToken cancellationToken) =>
            new FirmwareManager().UpdateFirmWare(this, modelNumber, (Cloud.Services.IAccountService)null, cancellationToken);

        public Task UpdateFirmware(int modelNumber, byte[] fwImage, CancellationToken cancellationToken) =>
            new FirmwareManager().UpdateFirmWare(this, modelNumber, fwImage, cancellationToken);

        #endregion

        public override string ToString() => $"{ModelName} {SerialNumber}";
    }
}
