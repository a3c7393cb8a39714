using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using LorraVex.Devices;
using LorraVex.Devices.Readout;
using LorraVex.Devices.States;
using LorraVex.Sensors;
using LorraVex.Utilities;
using LorraVex.Utilities.Unit;

namespace LorraVex.HOBO
{
    /// <summary>
    /// A parsed readout file: the device its header describes, and its channels (readings and
    /// events) with times in the display zone and values in Units.
    /// </summary>
    public class HOBOParsedFile
    {
        public HOBOParsedFile(Device device, TimeZoneConversionInfo timeZoneConversionInfo)
        {
            Device = device;
            TimeZoneConversionInfo = timeZoneConversionInfo;
            ChannelDataList = new HOBOChannelDataList(this);
        }

        public Device Device { get; }
        public ReadoutData Readout => Device.DeviceMemory.Readout;
        public HOBOChannelDataList ChannelDataList { get; }
        public TimeZoneConversionInfo TimeZoneConversionInfo { get; }
        /// <summary>The unit system of the channels' values (a readout is SI until converted).</summary>
        public UnitSystem Units { get; internal set; } = UnitSystem.SIUnits;

        /// <summary>A UTC time as the file shows it: in the target zone, or UTC when there is none.</summary>
        public DateTime ToDisplayTime(DateTime utc) =>
            TimeZoneConversionInfo == null ? DateTime.SpecifyKind(utc, DateTimeKind.Utc) : TimeZoneConversionInfo.FromUtc(utc);

        /// <summary>
        /// The logger's header as the exports show it: serial, model, name, times, alarm limits
        /// and trips (in Units), and the rest of the configuration written at launch.
        /// </summary>
        public List<KeyValuePair<string, string>> GetHeaderDetails(string dateFormat)
        {
            var readout = Readout;
            var details = new List<KeyValuePair<string, string>>();
            void Add(string name, string value) => details.Add(new KeyValuePair<string, string>(name, value ?? string.Empty));
            string Time(DateTime utc) => ToDisplayTime(utc).ToString(dateFormat, CultureInfo.InvariantCulture);
            var sensors = ChannelDataList.Where(c => c.GetSensorType() != SENSOR_TYPEID.NODATA).ToList();

            Add("Serial Number", readout.SerialNumber);
            Add("Model", $"{readout.ModelName} ({readout.ModelNumber})");
            Add("Device Name", readout.Description);
            if (readout.HeaderState != HEADER_STATE.HDR_VALID)
                Add("Header State", readout.HeaderState.ToString());
            Add("Logging Interval", UtilityMethods.FormatSamplingInterval((long)readout.LoggingInterval.TotalSeconds, true, true));
            if (readout.Get(PropertyNames.StartTime) != null)
                Add("Start Time", Time(readout.StartTime));
            if (readout.Readings.Count > 0)
            {
                Add("First Sample Time", Time(readout.Readings.Min(r => r.Time)));
                Add("Last Sample Time", Time(readout.Readings.Max(r => r.Time)));
            }
            Add("Samples", sensors.Select(c => c.GetData().Count()).DefaultIfEmpty(0).Max().ToString(CultureInfo.InvariantCulture));
            Add("Time Zone", TimeZoneConversionInfo?.TargetTimeZoneId ?? "UTC");
            Add("Launch Time Zone", readout.StartTimeZoneId);
            foreach (var channel in sensors)
            {
                Add($"{channel.Name} High Alarm", channel.HighAlarm.HasValue ? channel.FormatValue(channel.InUnits(channel.HighAlarm.Value)) : "Off");
                Add($"{channel.Name} Low Alarm", channel.LowAlarm.HasValue ? channel.FormatValue(channel.InUnits(channel.LowAlarm.Value)) : "Off");
            }
            foreach (var alarm in readout.Alarms)
            {
                var channel = sensors.FirstOrDefault(c => c.Ordinal == alarm.Channel);
                if (channel != null)
                    Add($"{channel.Name} Alarm", $"tripped {Time(alarm.Tripped)} at {channel.FormatValue(channel.InUnits(alarm.Value))}, " +
                        (alarm.Cleared.HasValue ? "cleared " + Time(alarm.Cleared.Value) : "not cleared"));
            }

            var shown = new[] { PropertyNames.SerialNumber, PropertyNames.ModelNumber, PropertyNames.Description, PropertyNames.LoggingInterval,
                                PropertyNames.StartTime, PropertyNames.StartTZString, PropertyNames.DefaultPasskey };
            foreach (var property in readout.Properties.Where(p => !shown.Contains(p.Key) && !p.Key.Contains(".Sensor.Alarm.")).OrderBy(p => p.Key, StringComparer.Ordinal))
                Add(property.Key, property.Value.AsString);
            return details;
        }
    }

    /// <summary>The channels of a parsed file; the file itself gives the exports the header.</summary>
    public class HOBOChannelDataList : List<HOBOChannelData>
    {
        public HOBOChannelDataList(HOBOParsedFile parsedFile)
        {
            ParsedFile = parsedFile;
        }

        public HOBOParsedFile ParsedFile { get; }
    }

    /// <summary>
    /// One channel of a parsed file: a sensor's readings (event code 0), or one kind of event
    /// (event code and sub-code) with its export entries. Alarm events carry their channel's
    /// sensor, so their values follow the unit conversion.
    /// </summary>
    public class HOBOChannelData
    {
        readonly uint _eventCode;
        readonly uint _eventSubCode;
        readonly List<HOBOChartDataPoint> _data = new List<HOBOChartDataPoint>();
        readonly List<HOBOEventExportEntry> _exportEntries = new List<HOBOEventExportEntry>();
        bool _usUnits;

        public HOBOChannelData(string name, int ordinal, DeviceSensor sensor, uint eventCode, uint eventSubCode)
        {
            Name = name;
            Ordinal = ordinal;
            Sensor = sensor;
            _eventCode = eventCode;
            _eventSubCode = eventSubCode;
        }

        public string Name { get; }
        /// <summary>The sensor channel's ordinal (1-based); 0 for events of no channel.</summary>
        public int Ordinal { get; }
        public DeviceSensor Sensor { get; }
        /// <summary>Alarm limits in SI units, null when off.</summary>
        public double? HighAlarm { get; set; }
        public double? LowAlarm { get; set; }
        public bool IsEventChannel => _eventCode != 0;
        public string Units => Sensor == null ? string.Empty : _usUnits ? Sensor.USUnits : Sensor.SIUnits;

        public SENSOR_TYPEID GetSensorType() => IsEventChannel || Sensor == null ? SENSOR_TYPEID.NODATA : Sensor.SensorType;
        public uint GetEventCode() => _eventCode;
        public uint GetEventSubCode() => _eventSubCode;
        public IEnumerable<HOBOChartDataPoint> GetData() => _data;
        public void AddData(HOBOChartDataPoint point) => _data.Add(point);
        public IEnumerable<HOBOEventExportEntry> GetExportEntries() => _exportEntries;
        public void AddExportEntry(HOBOEventExportEntry entry) => _exportEntries.Add(entry);

        /// <summary>An SI value in the channel's current units.</summary>
        public double InUnits(double siValue) => _usUnits && Sensor != null ? Sensor.ConvertToUSUnits(siValue) : siValue;

        public string FormatValue(double value) => $"{value.ToString("0.###", CultureInfo.InvariantCulture)} {Units}".TrimEnd();

        internal void ConvertValues(bool toUSUnits)
        {
            if (Sensor == null || toUSUnits == _usUnits)
                return;
            Func<double, double> convert = toUSUnits ? Sensor.ConvertToUSUnits : Sensor.ConvertToSIUnits;
            _data.ForEach(p => p.value = convert(p.value));
            _exportEntries.ForEach(e => e.Value = convert(e.Value));
            _usUnits = toUSUnits;
        }
    }

    /// <summary>One point of a channel's chart: a reading, or an event (isAlarm: outside a limit).</summary>
    public class HOBOChartDataPoint
    {
        public HOBOChartDataPoint(DateTime time, double value, bool isAlarm)
        {
            this.time = time;
            this.value = value;
            this.isAlarm = isAlarm;
        }

        public DateTime time;
        public double value;
        public bool isAlarm;
    }

    /// <summary>One event row of an export: when, which channel (-1 none), its value and text.</summary>
    public class HOBOEventExportEntry
    {
        public HOBOEventExportEntry(DateTime time, int channel, string valueText, double value, string description, uint eventCode, uint eventSubCode)
        {
            Time = time;
            Channel = channel;
            ValueText = valueText;
            Value = value;
            Description = description;
            EventCode = eventCode;
            EventSubCode = eventSubCode;
        }

        public DateTime Time { get; }
        public int Channel { get; }
        public string ValueText { get; }
        public double Value { get; set; }
        public string Description { get; }
        public uint EventCode { get; }
        public uint EventSubCode { get; }

        /// <summary>What the export shows for the event.</summary>
        public virtual string Text => ValueText ?? "Logged";
    }

    /// <summary>A user event (daily check, stop, ...) with who recorded it and where.</summary>
    public class CXUserHOBOEventExportEntry : HOBOEventExportEntry
    {
        public CXUserHOBOEventExportEntry(DateTime time, int channel, string valueText, double value, string description, uint eventCode, uint eventSubCode,
            string userName, CXUserEventType eventType, DateTime eventTime, double latitude, double longitude)
            : base(time, channel, valueText, value, description, eventCode, eventSubCode)
        {
            UserName = userName;
            EventType = eventType;
            EventTime = eventTime;
            Latitude = latitude;
            Longitude = longitude;
        }

        public string UserName { get; }
        public CXUserEventType EventType { get; }
        public DateTime EventTime { get; }
        public double Latitude { get; }
        public double Longitude { get; }

        public override string Text => string.IsNullOrEmpty(UserName)
            ? HOBOBufferParser.Words(EventType.ToString())
            : $"{HOBOBufferParser.Words(EventType.ToString())} ({UserName})";
    }
}
