// Stand-in for a logger or gateway (no Bluetooth devices here): keeps the device's state and
// answers the SDK's commands from it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using LorraVex.Advertisements.Models;
using LorraVex.Commands.DeviceCommands;
using LorraVex.Commands.DeviceCommands.Responses;
using LorraVex.Commands.Read;
using LorraVex.Commands.Sensors;
using LorraVex.Commands.Stop;
using LorraVex.Common;
using LorraVex.Devices;
using LorraVex.Devices.Configuration;
using LorraVex.Devices.Factories.MARS;
using LorraVex.Devices.Logging;
using LorraVex.Devices.Properties;
using LorraVex.Devices.States;
using LorraVex.Firmware;
using LorraVex.Platform.Binaryor;
using LorraVex.Sensors;

namespace LorraVex.Mocks
{
    /// <summary>
    /// One mock device. Its memory holds the header the SDK wrote; once launched it "logs" one
    /// sample per channel every interval from its start time, the values a fixed function of the
    /// serial number, channel and sample number, so a readout gives back what the
    /// configuration made. Alarms trip when a sample passes the header's limits.
    /// </summary>
    public class MockLogger
    {
        readonly object _gate = new object();
        readonly byte[] _memory = new byte[HeaderCodec.HeaderRegionSize];
        readonly List<LoggerEvent> _events = new List<LoggerEvent>();
        readonly List<DateTime> _checks = new List<DateTime>();
        readonly Dictionary<FirmwareTarget, MemoryStream> _firmwareUpload = new Dictionary<FirmwareTarget, MemoryStream>();
        Dictionary<string, PropertyValue> _network = new Dictionary<string, PropertyValue>();
        byte[] _snapshot = new byte[0];
        DateTime? _alarmClearedAt;

        public MockLogger(int index, string serialNumber, short modelNumber)
        {
            Index = index;
            SerialNumber = serialNumber;
            ModelNumber = modelNumber;
            Model = DeviceModels.Get(modelNumber);
            RadioFirmware = Model.LatestRadioFirmware;
            PicFirmware = Model.LatestPicFirmware;
            // Battery and signal strength are not measured here but derived from the index, and
            // Rssi has no setter, so it never changes, unlike a real device's. Battery starts at
            // 95 for index 0, 88 for index 1, and 92 for index 9, since 63 % 60 = 3. Rssi is 90
            // for index 0 and 81 for index 1.
            Battery = 95 - (index * 7) % 60;
            // Signal strength on the 0-100 scale the app reads (bands of 20; 40 and up is good
            // enough for a firmware update).
            Rssi = (short)(90 - (index * 9) % 50);
            WriteHeader(new Dictionary<string, PropertyValue>
            {
                [PropertyNames.SerialNumber] = new PropertyValue(serialNumber),
                [PropertyNames.ModelNumber] = new PropertyValue(TAG_TYPEID.TAGTYPEID_INT2, modelNumber),
                [PropertyNames.LaunchCount] = new PropertyValue(TAG_TYPEID.TAGTYPEID_UINT4, 0),
                // Never set by a cloud configuration: the erased value, all ones (-1).
                [PropertyNames.CloudConfigID] = new PropertyValue(TAG_TYPEID.TAGTYPEID_UINT8, -1)
            });
        }

        public int Index { get; }
        public string SerialNumber { get; }
        public short ModelNumber { get; }
        public DeviceModel Model { get; }
        public bool IsGateway => Model.IsGateway;
        public string Address => "MOCK:" + SerialNumber;

        public string Passkey { get; set; } = string.Empty;
        public ushort RadioFirmware { get; private set; }
        public ushort PicFirmware { get; private set; }
        public bool RecoveryMode { get; set; }
        public double Battery { get; set; }
        public short Rssi { get; }

        public bool Launched { get; private set; }
        public bool AwaitingButton { get; private set; }
        public int ButtonDelaySeconds { get; private set; }
        public DateTime? StartTime { get; private set; }
        public DateTime? StopTime { get; private set; }
        public TimeSpan Interval { get; private set; }
        public bool ReadOut { get; private set; }
        public bool AlarmSilenced { get; private set; }
        public int PageCount { get; private set; }
        public bool GatewayRunning { get; private set; }
        public bool IsConnected { get; internal set; }
        internal bool Authenticated { get; set; }

        public IReadOnlyList<LoggerEvent> Events { get { lock (_gate) return _events.ToList(); } }
        public IReadOnlyDictionary<string, PropertyValue> NetworkSettings => _network;

        /// <summary>The header in memory, null when it is damaged.</summary>
        public Dictionary<string, PropertyValue> Header => HeaderCodec.TryDecode(_memory, out var h) ? h : null;

        internal void DowngradeFirmware()
        {
            RadioFirmware = (ushort)(Model.LatestRadioFirmware - 1);
            PicFirmware = (ushort)(Model.LatestPicFirmware - 1);
        }

        void WriteHeader(Dictionary<string, PropertyValue> header) =>
            Array.Copy(HeaderCodec.Encode(header, padToRegion: true), _memory, HeaderCodec.HeaderRegionSize);

        #region Logging

        public bool IsLogging
        {
            get
            {
                var now = MockFleet.Now;
                return Launched && StartTime.HasValue && StartTime <= now && StopTime == null && SampleCount(now) < Model.MemorySamples;
            }
        }

        public bool IsAwaitingDelayedStart => Launched && StopTime == null && StartTime > MockFleet.Now;

        /// <summary>Samples logged up to a time: one at the start and one each interval after.</summary>
        public int SampleCount(DateTime now)
        {
            if (!Launched || !StartTime.HasValue || Interval <= TimeSpan.Zero)
                return 0;
            var end = StopTime.HasValue && StopTime < now ? StopTime.Value : now;
            if (end < StartTime)
                return 0;
            var count = (end - StartTime.Value).Ticks / Interval.Ticks + 1;
            return (int)Math.Min(count, Model.MemorySamples);
        }

        /// <summary>
        /// The value channel (0-based) reads at sample k, in SI units: temperature swings round a
        /// cold-chain 5 °C (a probe round -18 °C), RH round 45 %.
        /// </summary>
        public double Reading(int channel, long k)
        {
            // No sensor is read: each value is a sine with a 48-sample period, offset by the
            // serial number mod 17 plus 5 per channel. The same serial, channel and sample
            // therefore always give the same value, where a real logger would give whatever it
            // measured. For a channel whose offset is 0, a plain temperature reads 5 at sample 0
            // and 9 at sample 12, where the angle is π/2.
            var sensor = Model.Channels[channel];
            var phase = (int.Parse(SerialNumber) % 17) + channel * 5;
            var angle = 2 * Math.PI * (k + phase) / 48.0;
            double value;
            if (sensor.SensorType == SENSOR_TYPEID.SENSORTYPEID_RH)
                value = 45 + 12 * Math.Sin(angle);
            else if (sensor == DeviceSensors.ProbeTemperature)
                value = -18 + 4 * Math.Sin(angle);
            else
                value = 5 + 4 * Math.Sin(angle);
            return Math.Round(value, 3);
        }

        (double? high, double? low) Limits(Dictionary<string, PropertyValue> header, int channel)
        {
            if (header == null)
                return (null, null);
            var name = DeviceModel.ChannelName(channel + 1);
            double? Limit(string which) =>
                header.TryGetValue($"{name}.Sensor.Alarm.{which}.Enabled", out var on) && on.AsBoolean &&
                header.TryGetValue($"{name}.Sensor.Alarm.{which}.Value", out var v) ? v.AsDouble : (double?)null;
            return (Limit("High"), Limit("Low"));
        }

        /// <summary>The alarm trips and clears the samples up to now make, against the header's limits.</summary>
        List<LoggerEvent> AlarmEvents(DateTime now)
        {
            var result = new List<LoggerEvent>();
            var header = Header;
            var count = SampleCount(now);
            for (int c = 0; c < Model.Channels.Length; c++)
            {
                var (high, low) = Limits(header, c);
                if (high == null && low == null)
                    continue;
                bool inAlarm = false;
                for (int k = 0; k < count; k++)
                {
                    var v = Reading(c, k);
                    var outside = (high.HasValue && v > high) || (low.HasValue && v < low);
                    if (outside == inAlarm)
                        continue;
                    inAlarm = outside;
                    var code = (TelnotroResources)((int)TelnotroResources.EventNameChan1AlarmTripped + 2 * Math.Min(c, 3) + (outside ? 0 : 1));
                    result.Add(new LoggerEvent { Code = code, Time = StartTime.Value + TimeSpan.FromTicks(Interval.Ticks * k), Channel = c + 1, Value = v });
                }
            }
            return result;
        }

        public bool IsAlarmed
        {
            get
            {
                var now = MockFleet.Now;
                return AlarmEvents(now).Any(e => ((int)e.Code - (int)TelnotroResources.EventNameChan1AlarmTripped) % 2 == 0 &&
                                                 (_alarmClearedAt == null || e.Time > _alarmClearedAt));
            }
        }

        /// <summary>The logger's button: starts a logger that waits for it.</summary>
        public void PushButton()
        {
            lock (_gate)
            {
                var now = MockFleet.Now;
                _events.Add(new LoggerEvent { Code = TelnotroResources.EventNameButtonDown, Time = now });
                if (Launched && AwaitingButton)
                {
                    AwaitingButton = false;
                    StartAt(now.AddSeconds(ButtonDelaySeconds));
                }
            }
        }

        void StartAt(DateTime start)
        {
            StartTime = start.AddTicks(-(start.Ticks % TimeSpan.TicksPerSecond));
            _events.Add(new LoggerEvent { Code = TelnotroResources.EventNameStarted, Time = StartTime.Value });
            // The header's StartTime, written at launch, names the deployment and stays.
            var header = Header;
            if (header != null && !header.ContainsKey(PropertyNames.StartTime))
            {
                header[PropertyNames.StartTime] = new PropertyValue(TAG_TYPEID.TAGTYPEID_DATETIME, StartTime.Value);
                WriteHeader(header);
            }
        }

        LoggerDataImage DataImage(DateTime now)
        {
            var image = new LoggerDataImage
            {
                StartTime = StartTime ?? now,
                Interval = Interval,
                ChannelSids = Model.Channels.Select(c => c.SID).ToList()
            };
            var count = SampleCount(now);
            for (int k = 0; k < count; k++)
                image.Samples.Add(Enumerable.Range(0, Model.Channels.Length).Select(c => Reading(c, k)).ToArray());
            image.Events.AddRange(_events);
            image.Events.AddRange(AlarmEvents(now));
            if (count >= Model.MemorySamples && StopTime == null && StartTime.HasValue)
                image.Events.Add(new LoggerEvent { Code = TelnotroResources.EventNameStopped, Time = image.TimeOf(count - 1) });
            image.Events.Sort((a, b) => a.Time.CompareTo(b.Time));
            return image;
        }

        #endregion

        #region Advertisement and status

        public Advertisement Advertise()
        {
            lock (_gate)
            {
                var header = Header;
                return new Advertisement
                {
                    Serial = SerialNumber,
                    Model = ModelNumber,
                    Rssi = Rssi,
                    Battery = (byte)Battery,
                    Gateway = IsGateway,
                    RecoveryMode = RecoveryMode,
                    PasswordLocked = !string.IsNullOrEmpty(Passkey),
                    Alarmed = !IsGateway && IsAlarmed,
                    Logging = IsLogging,
                    AwaitingDelayedStart = IsAwaitingDelayedStart,
                    AwaitingPushButtonStart = Launched && AwaitingButton,
                    StoppedWithNoRestart = Launched && StopTime != null,
                    NotReadOut = Launched && !ReadOut && SampleCount(MockFleet.Now) > 0,
                    GatewayConfigured = IsGateway && header != null && header.ContainsKey(PropertyNames.Description),
                    GatewayRunning = GatewayRunning,
                    GatewayNetworkStatus = GatewayRunning ? GATEWAY_NETWORK_STATUS.STABLE : GATEWAY_NETWORK_STATUS.NO_INTERNET,
                    GatewayConfigId = header != null && header.TryGetValue(PropertyNames.GatewayConfigId, out var g) ? g.AsInteger32 : 0
                };
            }
        }

        Dictionary<string, PropertyValue> Status()
        {
            var now = MockFleet.Now;
            var header = Header ?? new Dictionary<string, PropertyValue>();
            var count = SampleCount(now);
            var todays = _checks.Count(c => c.Date == now.Date);
            var status = new Dictionary<string, PropertyValue>
            {
                [PropertyNames.SerialNumber] = new PropertyValue(SerialNumber),
                [PropertyNames.ModelNumber] = new PropertyValue(TAG_TYPEID.TAGTYPEID_INT2, ModelNumber),
                [PropertyNames.IsLogging] = new PropertyValue(IsLogging),
                [PropertyNames.AwaitingPushButtonStart] = new PropertyValue(Launched && AwaitingButton),
                [PropertyNames.AwaitingDelayedStart] = new PropertyValue(IsAwaitingDelayedStart),
                [PropertyNames.IsStopped] = new PropertyValue(Launched && StopTime != null),
                [PropertyNames.IsAlarmed] = new PropertyValue(!IsGateway && IsAlarmed),
                [PropertyNames.IsPasswordLocked] = new PropertyValue(!string.IsNullOrEmpty(Passkey)),
                [PropertyNames.IsNotReadOut] = new PropertyValue(Launched && !ReadOut && count > 0),
                [PropertyNames.IsGatewayLogger] = new PropertyValue(false),
                [PropertyNames.USBPowered] = new PropertyValue(false),
                [PropertyNames.USBControlled] = new PropertyValue(false),
                [PropertyNames.RecoveryMode] = new PropertyValue(RecoveryMode),
                [PropertyNames.CalibrationValidity] = new PropertyValue(TAG_TYPEID.TAGTYPEID_INT4, (int)Support.LoggerCalibrationValues.Valid),
                [PropertyNames.BatteryPercentage] = new PropertyValue(Battery),
                [PropertyNames.RadioFirmwareVersion] = new PropertyValue(TAG_TYPEID.TAGTYPEID_UINT2, RadioFirmware),
                [PropertyNames.PICFirmwareVersion] = new PropertyValue(TAG_TYPEID.TAGTYPEID_UINT2, PicFirmware),
                [PropertyNames.DeviceTime] = new PropertyValue(TAG_TYPEID.TAGTYPEID_DATETIME, now),
                [PropertyNames.SampleCount] = new PropertyValue(TAG_TYPEID.TAGTYPEID_UINT4, count),
                [PropertyNames.CheckBoxEnabled] = new PropertyValue(header.TryGetValue(PropertyNames.CheckBoxEnabled, out var cb) && cb.AsBoolean),
                [PropertyNames.NumDailyChecks] = new PropertyValue(TAG_TYPEID.TAGTYPEID_UINT4, header.TryGetValue(PropertyNames.NumDailyChecks, out var n) ? n.AsInteger32 : 0),
                [PropertyNames.ChecksDone] = new PropertyValue(TAG_TYPEID.TAGTYPEID_UINT4, todays),
                [PropertyNames.SecondsToMidnight] = new PropertyValue(TAG_TYPEID.TAGTYPEID_UINT4, (int)(now.Date.AddDays(1) - now).TotalSeconds)
            };
            var sampleNow = StartTime.HasValue && now >= StartTime ? (now - StartTime.Value).Ticks / Math.Max(1, Interval.Ticks) : 0;
            for (int c = 0; c < Model.Channels.Length; c++)
                status[$"{DeviceModel.ChannelName(c + 1)}.{PropertyNames.CurrentReading}"] = new PropertyValue(Reading(c, sampleNow));
            if (IsGateway)
            {
                status[PropertyNames.GatewayRunning] = new PropertyValue(GatewayRunning);
                var type = _network.TryGetValue(PropertyNames.NetworkType, out var t) ? t.AsInteger32 : (int)GATEWAY_NETWORK_TYPE.Ethernet;
                status[PropertyNames.NetworkType] = new PropertyValue(TAG_TYPEID.TAGTYPEID_INT4, type);
                status[PropertyNames.NetworkStatus] = new PropertyValue(TAG_TYPEID.TAGTYPEID_INT4, (int)(GatewayRunning ? GATEWAY_NETWORK_STATUS.STABLE : GATEWAY_NETWORK_STATUS.NO_INTERNET));
                status[PropertyNames.LoggersInRange] = new PropertyValue(TAG_TYPEID.TAGTYPEID_INT4, MockFleet.Devices.Count(d => !d.IsGateway));
                status[PropertyNames.MessageCode] = new PropertyValue(TAG_TYPEID.TAGTYPEID_INT4, (int)(GatewayRunning ? GatewayMessageCode.Ok : GatewayMessageCode.Stopped));
            }
            return status;
        }

        #endregion

        #region Commands

        static CommandResponse Ok(byte[] data = null) => new CommandResponse(STATUS_CODES.STATUS_OK, data);
        static CommandResponse Fail(STATUS_CODES status = STATUS_CODES.STATUS_COMMAND_FAILED) => new CommandResponse(status);

        /// <summary>Answers one command. Only AUTH is answered before a session is open.</summary>
        public CommandResponse Handle(string command, byte[] arguments)
        {
            lock (_gate)
            {
                var r = new BinaryReader(new MemoryStream(arguments ?? new byte[0]), Encoding.UTF8);
                if (command == CommandAUTH.Name)
                {
                    var given = r.ReadString();
                    Authenticated = string.IsNullOrEmpty(Passkey) || given == Passkey;
                    return Authenticated ? Ok() : Fail(STATUS_CODES.STATUS_AUTHENTICATION_FAILED);
                }
                if (!Authenticated)
                    return Fail(STATUS_CODES.STATUS_AUTHENTICATION_FAILED);
                var now = MockFleet.Now;
                switch (command)
                {
                    case CommandSTATUS.Name:
                        return Ok(HeaderCodec.Encode(Status()));

                    case CommandREAD.Name:
                    {
                        var address = r.ReadInt32();
                        var length = r.ReadInt32();
                        if (address < 0 || length < 0)
                            return Fail();
                        if (address + length <= _memory.Length)
                            return Ok(_memory.Skip(address).Take(length).ToArray());
                        var offset = address - LoggerDataImage.DataAddress;
                        if (offset < 0 || offset + length > _snapshot.Length)
                            return Fail();
                        return Ok(_snapshot.Skip(offset).Take(length).ToArray());
                    }

                    case CommandWRITE.Name:
                    {
                        var address = r.ReadInt32();
                        var data = r.ReadBytes(r.ReadInt32());
                        if (address < 0 || address + data.Length > _memory.Length)
                            return Fail();
                        Array.Copy(data, 0, _memory, address, data.Length);
                        return Ok();
                    }

                    case CommandSTOPLGR.Name:
                        if (Launched && StopTime == null)
                        {
                            StopTime = now;
                            AwaitingButton = false;
                            _events.Add(new LoggerEvent { Code = TelnotroResources.EventNameStopped, Time = now });
                        }
                        return Ok();

                    case CommandLAUNCH.Name:
                    {
                        r.ReadInt32();
                        var interval = r.ReadInt32();
                        var delay = r.ReadInt32();
                        var header = Header;
                        if (header != null && header.TryGetValue(PropertyNames.LoggingInterval, out var iv))
                            interval = iv.AsInteger32;
                        if (interval <= 0)
                            return Fail();
                        Launched = true;
                        Interval = TimeSpan.FromSeconds(interval);
                        StopTime = null;
                        StartTime = null;
                        ReadOut = false;
                        _alarmClearedAt = null;
                        AlarmSilenced = false;
                        _events.Clear();
                        _checks.Clear();
                        _snapshot = new byte[0];
                        var startType = header != null && header.TryGetValue(PropertyNames.StartType, out var st) ? st.AsInteger32 : (int)Cloud.InTemp.StartLoggingOption.START_NOW;
                        AwaitingButton = delay < 0 || startType == (int)Cloud.InTemp.StartLoggingOption.START_ON_BUTTON
                                                   || startType == (int)Cloud.InTemp.StartLoggingOption.START_ON_BUTTON_AFTER_DELAY;
                        ButtonDelaySeconds = startType == (int)Cloud.InTemp.StartLoggingOption.START_ON_BUTTON_AFTER_DELAY && header.TryGetValue(PropertyNames.StartTypeAfterDelay, out var bd)
                            ? bd.AsInteger32 : 0;
                        if (!AwaitingButton)
                            StartAt(now.AddSeconds(Math.Max(0, delay)));
                        return Ok();
                    }

                    case CommandOFFLOAD.Name:
                        _snapshot = Launched ? DataImage(now).Encode() : new byte[0];
                        ReadOut = true;
                        return Ok(BitConverter.GetBytes(_snapshot.Length));

                    case CommandCHKBOX.Name:
                    {
                        var sub = (CHKBOXSubcommand)r.ReadByte();
                        var status = Status();
                        var enabled = status[PropertyNames.CheckBoxEnabled].AsBoolean;
                        var required = status[PropertyNames.NumDailyChecks].AsInteger32;
                        if (sub == CHKBOXSubcommand.InsertCheck && !enabled)
                            return Fail();
                        if (sub == CHKBOXSubcommand.DailyCheck)
                        {
                            if (!enabled || _checks.Count(c => c.Date == now.Date) >= required)
                                return Fail();
                            _checks.Add(now);
                        }
                        return Ok(HeaderCodec.Encode(Status()));
                    }

                    case CommandPAGE.Name:
                        PageCount++;
                        return Ok();

                    case CommandSETPASS.Name:
                        Passkey = r.ReadString();
                        return Ok();

                    case CommandUSEREVENT.Name:
                        _events.Add(new LoggerEvent { Code = TelnotroResources.EventNameUserEvent, Time = now, Value = r.ReadInt32() });
                        return Ok();

                    case CommandALARM.Name:
                        var action = (AlarmCommand)r.ReadByte();
                        if (action == AlarmCommand.Clear)
                            _alarmClearedAt = now;
                        else
                            AlarmSilenced = true;
                        return Ok();

                    case CommandFWBLOCK.Name:
                        return FirmwareBlock(r);

                    case CommandGATEWAY.Name:
                    {
                        var start = (GatewayCommand)r.ReadByte() == GatewayCommand.Start;
                        if (!IsGateway || (start && Header?.ContainsKey(PropertyNames.Description) != true))
                            return Fail();
                        GatewayRunning = start;
                        return Ok();
                    }

                    case CommandNETCONFIG.Name:
                    {
                        if (!IsGateway)
                            return Fail();
                        var testOnly = r.ReadBoolean();
                        var settings = HeaderCodec.Decode(r.ReadBytes(r.ReadInt32()));
                        var result = TestNetwork(settings);
                        if (!testOnly)
                            _network = settings;
                        return Ok(BitConverter.GetBytes((int)result));
                    }

                    case CommandNETGET.Name:
                        return IsGateway ? Ok(HeaderCodec.Encode(_network)) : Fail();
                }
                return Fail(STATUS_CODES.STATUS_NOTHING_TO_DO);
            }
        }

        /// <summary>
        /// Wi-Fi connects with an SSID and a password of 8 to 63 characters; Ethernet with DHCP,
        /// or with an IPv4 address, subnet mask and router.
        /// </summary>
        static ConfigurationProgressStatus.GATEWAY_NETWORK_CONFIGURATION_STATUS TestNetwork(Dictionary<string, PropertyValue> settings)
        {
            // No network is tried: the result follows only from the form of the settings. Any
            // non-blank SSID with a password of 8 to 63 characters reports WIFI_CONNECTED, and
            // Ethernet with DHCP on reports ETHERNET_CONNECTED whatever the network, where a real
            // gateway's status would depend on reaching it.
            string Get(string name) => settings.TryGetValue(name, out var v) ? v.AsString : string.Empty;
            var type = settings.TryGetValue(PropertyNames.NetworkType, out var t) ? (GATEWAY_NETWORK_TYPE)t.AsInteger32 : GATEWAY_NETWORK_TYPE.Ethernet;
            if (type == GATEWAY_NETWORK_TYPE.WIFI)
            {
                if (string.IsNullOrWhiteSpace(Get(GatewayNetworkSettings.Keys.Ssid)))
                    return ConfigurationProgressStatus.GATEWAY_NETWORK_CONFIGURATION_STATUS.WIFI_NOT_CONNECTED;
                var pass = Get(GatewayNetworkSettings.Keys.Password);
                if (pass.Length < 8 || pass.Length > 63)
                    return ConfigurationProgressStatus.GATEWAY_NETWORK_CONFIGURATION_STATUS.WIFI_INVALID_CREDENTIALS;
                return ConfigurationProgressStatus.GATEWAY_NETWORK_CONFIGURATION_STATUS.WIFI_CONNECTED;
            }
            var dhcp = settings.TryGetValue(GatewayNetworkSettings.Keys.Dhcp, out var d) && d.AsBoolean;
            bool IsIp(string name) => System.Net.IPAddress.TryParse(Get(name), out var ip) && ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork;
            return dhcp || (IsIp(GatewayNetworkSettings.Keys.IpAddress) && IsIp(GatewayNetworkSettings.Keys.SubnetMask) && IsIp(GatewayNetworkSettings.Keys.RouterAddress))
                ? ConfigurationProgressStatus.GATEWAY_NETWORK_CONFIGURATION_STATUS.ETHERNET_CONNECTED
                : ConfigurationProgressStatus.GATEWAY_NETWORK_CONFIGURATION_STATUS.ETHERNET_NOT_CONNECTED;
        }

        CommandResponse FirmwareBlock(BinaryReader r)
        {
            var target = (FirmwareTarget)r.ReadByte();
            var offset = r.ReadInt32();
            var last = r.ReadBoolean();
            var block = r.ReadBytes(r.ReadInt32());
            if (!_firmwareUpload.TryGetValue(target, out var buffer) || offset == 0)
                _firmwareUpload[target] = buffer = new MemoryStream();
            if (buffer.Length != offset)
                return Fail();
            buffer.Write(block, 0, block.Length);
            if (!last)
                return Ok();
            // Nothing is flashed: once the last block arrives, the image only has to parse and
            // name this model and target. Its version number then becomes the reported firmware at
            // once, and recovery mode ends.
            var image = buffer.ToArray();
            _firmwareUpload.Remove(target);
            if (!FirmwareImage.TryRead(image, out var model, out var imageTarget, out var version) || model != ModelNumber || imageTarget != target)
                return Fail();
            if (target == FirmwareTarget.Pic) PicFirmware = version; else RadioFirmware = version;
            RecoveryMode = false;
            return Ok();
        }

        #endregion
    }
}
