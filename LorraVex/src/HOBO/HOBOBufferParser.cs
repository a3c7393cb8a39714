using System;
using System.Linq;
using System.Threading.Tasks;
using LorraVex.Common;
using LorraVex.Devices;
using LorraVex.Devices.Readout;
using LorraVex.Devices.States;
using LorraVex.Logs;
using LorraVex.Utilities;
using LorraVex.Utilities.Unit;

namespace LorraVex.HOBO
{
    /// <summary>
    /// The time zones a parse shows its times in: readout times are UTC and are shown as wall-clock
    /// times of the target zone (the zone the user picked). The source is the phone's zone the
    /// caller passes along; UTC times need no more than the target.
    /// </summary>
    public class TimeZoneConversionInfo
    {
        public TimeZoneConversionInfo(string sourceTimeZoneId, string targetTimeZoneId)
        {
            SourceTimeZoneId = sourceTimeZoneId;
            TargetTimeZoneId = targetTimeZoneId;
        }

        public string SourceTimeZoneId { get; }
        public string TargetTimeZoneId { get; }

        public DateTime FromUtc(DateTime utc)
        {
            var zone = NorsaFen.Current.TryGetInstance<ITimeZoneService>()?.GetTimeZoneInfoById(TargetTimeZoneId);
            if (zone == null)
            {
                try { zone = TimeZoneInfo.FindSystemTimeZoneById(TargetTimeZoneId); }
                catch (Exception ex) when (ex is TimeZoneNotFoundException || ex is InvalidTimeZoneException || ex is ArgumentException) { zone = TimeZoneInfo.Local; }
            }
            return DateTime.SpecifyKind(TimeZoneInfo.ConvertTimeFromUtc(DateTime.SpecifyKind(utc, DateTimeKind.Utc), zone), DateTimeKind.Unspecified);
        }
    }

    /// <summary>
    /// Reads a readout file (.hobo) into a HOBOParsedFile: one channel data per sensor channel (the
    /// readings), one per kind of logger event, and the user-event channel (event code 14, sub-code
    /// 238) that the app appends its own stored user events to.
    ///
    /// The .hobo file is the logger's memory image as the SDK reads it out
    /// (Device.DeviceMemory.GetHeaderAndDeviceData()), little-endian:
    ///   bytes 0-4095, the header region (Platform.Binaryor.HeaderCodec): "LVHD", u16 version,
    ///     u16 property count, u32 payload length, the properties (u8 name length, ASCII name, u8
    ///     TAG_TYPEID, u16 value length, value), CRC-32 of the payload, 0xFF up to 4096. It holds
    ///     the serial (SerialNumber), the model (ModelNumber), the configuration written at launch
    ///     (Description, LoggingInterval, StartType..., AudibleAlarms, ...), the alarms
    ///     (ChannelN.Sensor.Alarm.High/Low.Enabled and .Value, SI) and the times (StartTime,
    ///     StartTZString, LaunchCount).
    ///   bytes 4096 on, the logged data (Devices.Logging.LoggerDataImage): "LVDT", u8 version, u8
    ///     channel count, the channels' sensor ids, i64 start (Unix ms), u32 interval (s), u32
    ///     sample count, per sample one i32 per channel in thousandths of the SI unit
    ///     (int.MinValue: none), u32 event count, the events (u16 event code, i64 Unix ms, u8
    ///     channel, i32 value in thousandths: start, stop, button, alarm trips and clears, user
    ///     events with the CXUserEventType as value), CRC-32 of all before it.
    /// A header region alone is a readout without data (a deployment's header).
    /// Bytes that are no readout are refused with ReadoutFormatException; a readout whose header or
    /// data is damaged parses to null (the caller keeps the raw file as corrupt).
    /// </summary>
    public class HOBOBufferParser
    {
        public const uint UserEventCode = 14;
        public const uint UserEventSubCode = 238;

        readonly ILogger _logger;

        public HOBOBufferParser(ILogger logger = null)
        {
            _logger = logger ?? NorsaFen.Current.Logger;
        }

        public Task<HOBOParsedFile> Parse(byte[] hoboData, UnitSystem units, TimeZoneConversionInfo timeZoneConversionInfo = null) => Task.Run(() =>
        {
            var readout = ReadoutData.Parse(hoboData);
            if (IsDamaged(readout.HeaderState))
            {
                _logger.Warning($"Readout of {readout.SerialNumber} is damaged ({readout.HeaderState}); not parsed.");
                return null;
            }
            var parsedFile = new HOBOParsedFile(new Device(readout), timeZoneConversionInfo);
            AddChannels(parsedFile, readout);
            ConvertUnits(parsedFile, units == UnitSystem.ImpUnits);
            return parsedFile;
        });

        /// <summary>The device a readout's header describes (a header region alone will do).</summary>
        public Task<Device> ParseHeaderAndPopulateDevice(byte[] hoboData) => Task.Run(() => new Device(ReadoutData.Parse(hoboData)));

        /// <summary>
        /// Puts the readings and the alarm values into US units (toUSUnits) or SI; a file already
        /// in those units is left as it is.
        /// </summary>
        public void ConvertUnits(HOBOParsedFile parsedFile, bool toUSUnits)
        {
            var target = toUSUnits ? UnitSystem.ImpUnits : UnitSystem.SIUnits;
            if (parsedFile == null || parsedFile.Units == target)
                return;
            foreach (var channel in parsedFile.ChannelDataList.Where(c => c.Sensor != null))
                channel.ConvertValues(toUSUnits);
            parsedFile.Units = target;
        }

        static bool IsDamaged(HEADER_STATE state) =>
            state == HEADER_STATE.HDR_CORRUPT || state == HEADER_STATE.HEADER_READ_ERROR || state == HEADER_STATE.DATA_ERROR ||
            state == HEADER_STATE.DATA_READ_ERROR || state == HEADER_STATE.INVALID_LOGGER || state == HEADER_STATE.INVALID_TIME ||
            state == HEADER_STATE.INVALID_SENSOR;

        static void AddChannels(HOBOParsedFile parsedFile, ReadoutData readout)
        {
            var list = parsedFile.ChannelDataList;
            foreach (var channel in readout.Channels.Where(c => c.Sensor != null))
            {
                var name = readout.Channels.Count(c => c.Sensor == channel.Sensor) > 1 ? $"{channel.Sensor.Name} {channel.Ordinal}" : channel.Sensor.Name;
                var data = new HOBOChannelData(name, channel.Ordinal, channel.Sensor, 0, 0) { HighAlarm = channel.HighAlarm, LowAlarm = channel.LowAlarm };
                foreach (var reading in readout.Readings.Where(r => r.Channel == channel.Ordinal))
                    data.AddData(new HOBOChartDataPoint(parsedFile.ToDisplayTime(reading.Time), reading.Value, reading.Value > channel.HighAlarm || reading.Value < channel.LowAlarm));
                list.Add(data);
            }

            var userEvents = new HOBOChannelData("User Event", 0, null, UserEventCode, UserEventSubCode);
            foreach (var e in readout.Events)
            {
                var time = parsedFile.ToDisplayTime(e.Time);
                if (e.Code == TelnotroResources.EventNameUserEvent)
                {
                    userEvents.AddExportEntry(new CXUserHOBOEventExportEntry(time, -1, null, 0, string.Empty, UserEventCode, UserEventSubCode,
                        string.Empty, (CXUserEventType)(int)e.Value, time, 0, 0));
                    userEvents.AddData(new HOBOChartDataPoint(time, 0, false));
                    continue;
                }
                var code = (uint)e.Code;
                var sensorChannel = list.FirstOrDefault(c => c.Sensor != null && c.Ordinal == e.Channel);
                uint subCode = 0;
                string name = Words(e.Code.ToString().Replace("EventName", string.Empty));
                if (code >= (uint)TelnotroResources.EventNameChan1AlarmTripped && code <= (uint)TelnotroResources.EventNameChan4AlarmCleared && sensorChannel != null)
                {
                    var tripped = (code - (uint)TelnotroResources.EventNameChan1AlarmTripped) % 2 == 0;
                    var high = sensorChannel.HighAlarm.HasValue && e.Value >= sensorChannel.HighAlarm;
                    if (tripped)
                        subCode = (uint)(high ? CXUserEventType.TemperatureUpperThreshold : CXUserEventType.TemperatureLowerThreshold);
                    name = $"{sensorChannel.Name} {(tripped ? (high ? "High Alarm Tripped" : "Low Alarm Tripped") : "Alarm Cleared")}";
                }
                else
                    sensorChannel = null;
                var channelData = list.FirstOrDefault(c => c.GetEventCode() == code && c.GetEventSubCode() == subCode);
                if (channelData == null)
                    list.Add(channelData = new HOBOChannelData(name, e.Channel, sensorChannel?.Sensor, code, subCode));
                channelData.AddExportEntry(new HOBOEventExportEntry(time, e.Channel, null, sensorChannel != null ? e.Value : 0, name, code, subCode));
                channelData.AddData(new HOBOChartDataPoint(time, sensorChannel != null ? e.Value : 0, subCode != 0));
            }
            list.Add(userEvents);
        }

        /// <summary>"ButtonDown" → "Button Down", "DAILY_CHECK" → "Daily Check".</summary>
        internal static string Words(string name)
        {
            if (name.Contains('_'))
                return string.Join(" ", name.Split('_').Where(w => w.Length > 0).Select(w => char.ToUpperInvariant(w[0]) + w.Substring(1).ToLowerInvariant()));
            var text = new System.Text.StringBuilder();
            for (int i = 0; i < name.Length; i++)
            {
                if (i > 0 && char.IsUpper(name[i]) && !char.IsUpper(name[i - 1]))
                    text.Append(' ');
                text.Append(name[i]);
            }
            return text.ToString();
        }
    }
}
