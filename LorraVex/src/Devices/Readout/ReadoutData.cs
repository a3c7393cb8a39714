/*
 * Turns a logger memory image into readout data. Parse splits the bytes at
 * HeaderCodec.HeaderRegionSize and decodes header and data separately; it refuses them only when
 * neither decodes. Build then sets HeaderState from which parts decoded and takes timing from the
 * data image first, with the header properties as fallback. It builds channels from the image's
 * sensor IDs or from the model, and turns samples and events into readings, alarm periods and user
 * events.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LorraVex.HOBO;
using LorraVex.Common;
using LorraVex.Devices.Factories.MARS;
using LorraVex.Devices.Logging;
using LorraVex.Devices.Properties;
using LorraVex.Devices.States;
using LorraVex.Platform.Binaryor;
using LorraVex.Sensors;

namespace LorraVex.Devices.Readout
{
    /// <summary>
    /// Thrown when bytes given as a readout are not one.
    /// </summary>
    public class ReadoutFormatException : FormatException
    {
        public ReadoutFormatException(string message, Exception inner = null) : base(message, inner) { }
    }

    public class ReadoutChannel
    {
        /// <summary>1-based, as the channel's property name ("Channel1") counts.</summary>
        public int Ordinal { get; set; }
        public string Name { get; set; }
        public DeviceSensor Sensor { get; set; }
        public string MeasurementType => Sensor?.MeasurementType;
        /// <summary>Alarm limits in SI units, null when that alarm is off.</summary>
        public double? HighAlarm { get; set; }
        public double? LowAlarm { get; set; }
    }

    public class ReadoutReading
    {
        public DateTime Time { get; set; }
        public int Channel { get; set; }
        /// <summary>SI units.</summary>
        public double Value { get; set; }
    }

    public class ReadoutAlarm
    {
        public int Channel { get; set; }
        public DateTime Tripped { get; set; }
        /// <summary>Null while the alarm was still on at readout.</summary>
        public DateTime? Cleared { get; set; }
        public double Value { get; set; }
    }

    public class ReadoutUserEvent
    {
        public DateTime Time { get; set; }
        public CXUserEventType EventType { get; set; }
    }

    /// <summary>
    /// A logger's readout as data: the header (its configuration) and what it logged. Made by
    /// Device.OffloadDeviceMemory, or from stored bytes with Parse. Times are UTC, values SI.
    /// The bytes (MemoryImage) are the logger's memory: the 4096-byte header region, then the
    /// logged data; a header region alone is a readout without data.
    /// </summary>
    public class ReadoutData
    {
        public string SerialNumber { get; private set; }
        public short ModelNumber { get; private set; }
        public string ModelName { get; private set; }
        public IReadOnlyDictionary<string, PropertyValue> Properties { get; private set; }
        public HEADER_STATE HeaderState { get; private set; }
        /// <summary>
        /// Needs data bytes that also decoded; undecodable data gives false.
        /// </summary>
        public bool HasData => DataBytes.Length > 0 && DataValid;
        public bool DataValid { get; private set; }
        public DateTime StartTime { get; private set; }
        public TimeSpan LoggingInterval { get; private set; }
        public string StartTimeZoneId { get; private set; }
        public List<ReadoutChannel> Channels { get; } = new List<ReadoutChannel>();
        public List<ReadoutReading> Readings { get; } = new List<ReadoutReading>();
        public List<LoggerEvent> Events { get; } = new List<LoggerEvent>();
        public List<ReadoutAlarm> Alarms { get; } = new List<ReadoutAlarm>();
        public List<ReadoutUserEvent> UserEvents { get; } = new List<ReadoutUserEvent>();
        public byte[] HeaderBytes { get; private set; } = new byte[0];
        public byte[] DataBytes { get; private set; } = new byte[0];
        /// <summary>
        /// Builds a new concatenated array on every read.
        /// </summary>
        public byte[] MemoryImage => HeaderBytes.Concat(DataBytes).ToArray();

        public string Description => Get(PropertyNames.Description)?.AsString ?? string.Empty;

        /// <summary>
        /// Null when the name is absent or no properties are set.
        /// </summary>
        public PropertyValue Get(string name) => Properties != null && Properties.TryGetValue(name, out var v) ? v : null;

        /// <summary>
        /// Reads a memory image. Bytes that hold neither a header nor logged data are refused
        /// with ReadoutFormatException; a damaged header with good data (or the reverse) is read
        /// with HeaderState telling which part is bad.
        /// </summary>
        public static ReadoutData Parse(byte[] memoryImage)
        {
            // An image exactly HeaderRegionSize long passes this check and is read as a
            // header-only readout.
            if (memoryImage == null || memoryImage.Length < HeaderCodec.HeaderRegionSize)
                throw new ReadoutFormatException("Too short to be a logger readout.");
            var header = memoryImage.Take(HeaderCodec.HeaderRegionSize).ToArray();
            var data = memoryImage.Skip(HeaderCodec.HeaderRegionSize).ToArray();
            var headerOk = HeaderCodec.TryDecode(header, out var properties);
            LoggerDataImage image = null;
            string dataError = null;
            if (data.Length > 0)
            {
                // Only InvalidDataException is caught; any other decode failure propagates.
                try { image = LoggerDataImage.Decode(data); }
                catch (InvalidDataException ex) { dataError = ex.Message; }
            }
            // The message carries the data decode error when there was one, and otherwise "no
            // header", which is also the case for a header-only image whose header failed.
            if (!headerOk && image == null)
                throw new ReadoutFormatException("Not a logger readout: " + (dataError ?? "no header"));
            return Build(header, data, headerOk ? properties : null, image, headerOnly: data.Length == 0);
        }

        internal static ReadoutData Build(byte[] header, byte[] data, Dictionary<string, PropertyValue> properties, LoggerDataImage image, bool headerOnly = false)
        {
            var r = new ReadoutData
            {
                HeaderBytes = header ?? new byte[0],
                DataBytes = data ?? new byte[0],
                Properties = properties ?? new Dictionary<string, PropertyValue>(),
                DataValid = image != null
            };
            // No properties gives HDR_CORRUPT, properties with LoggingInterval give HDR_VALID, and
            // any others give HDR_MFG. The next two checks can override this.
            r.HeaderState = properties == null ? HEADER_STATE.HDR_CORRUPT
                : properties.ContainsKey(PropertyNames.LoggingInterval) ? HEADER_STATE.HDR_VALID : HEADER_STATE.HDR_MFG;
            // A good header with data bytes that failed to decode becomes DATA_ERROR.
            if (properties != null && r.DataBytes.Length > 0 && image == null)
                r.HeaderState = HEADER_STATE.DATA_ERROR;
            // Never reached from Parse: empty data there sets headerOnly, and undecodable data has
            // already set DATA_ERROR. It applies when a caller passes no data bytes and leaves
            // headerOnly false.
            if (!headerOnly && properties != null && image == null && r.HeaderState == HEADER_STATE.HDR_VALID && r.Get(PropertyNames.StartTime) != null)
                r.HeaderState = HEADER_STATE.LAUNCHED_NO_DATA;

            r.SerialNumber = r.Get(PropertyNames.SerialNumber)?.AsString ?? string.Empty;
            r.ModelNumber = r.Get(PropertyNames.ModelNumber)?.AsInteger16 ?? 0;
            var model = DeviceModels.Get(r.ModelNumber);
            // An unknown model falls back to its number as text, for example "0" when the header
            // has no model number.
            r.ModelName = model?.Name ?? r.ModelNumber.ToString();
            r.StartTimeZoneId = r.Get(PropertyNames.StartTZString)?.AsString ?? string.Empty;
            // Values from the image win over the header. With neither, the interval is
            // TimeSpan.Zero and StartTime is DateTime.MinValue.
            r.LoggingInterval = image?.Interval ?? r.Get(PropertyNames.LoggingInterval)?.AsTimeSpan ?? TimeSpan.Zero;
            r.StartTime = image?.StartTime ?? r.Get(PropertyNames.StartTime)?.AsDateTime ?? DateTime.MinValue;

            // Sensor IDs come from the image, else from the model's channels, else none, which
            // leaves Channels empty.
            var sids = image?.ChannelSids ?? model?.Channels.Select(c => c.SID).ToList() ?? new List<byte>();
            for (int i = 0; i < sids.Count; i++)
            {
                var name = DeviceModel.ChannelName(i + 1);
                // A missing Enabled flag counts as off, and an alarm that is off is stored as
                // null.
                bool On(string limit) => r.Get($"{name}.Sensor.Alarm.{limit}.Enabled")?.AsBoolean ?? false;
                r.Channels.Add(new ReadoutChannel
                {
                    Ordinal = i + 1,
                    Name = name,
                    Sensor = DeviceSensors.BySID(sids[i]),
                    HighAlarm = On("High") ? r.Get($"{name}.Sensor.Alarm.High.Value")?.AsDouble : null,
                    LowAlarm = On("Low") ? r.Get($"{name}.Sensor.Alarm.Low.Value")?.AsDouble : null
                });
            }
            // Without a data image the readout holds header details and channels only.
            if (image == null)
                return r;

            // Channels are numbered from 1 and NaN samples are skipped, so a sample time can have
            // fewer readings than there are channels.
            for (int s = 0; s < image.Samples.Count; s++)
                for (int c = 0; c < image.ChannelSids.Count; c++)
                    if (!double.IsNaN(image.Samples[s][c]))
                        r.Readings.Add(new ReadoutReading { Time = image.TimeOf(s), Channel = c + 1, Value = image.Samples[s][c] });
            // Sorted by time so that each clear is matched against trips that came before it.
            r.Events.AddRange(image.Events.OrderBy(e => e.Time));
            foreach (var e in r.Events)
            {
                var code = (int)e.Code;
                // Codes from Chan1AlarmTripped to Chan4AlarmCleared are alarms. An even offset
                // from Chan1AlarmTripped means tripped and an odd one means cleared, so tripped
                // and cleared must alternate in that order.
                if (code >= (int)TelnotroResources.EventNameChan1AlarmTripped && code <= (int)TelnotroResources.EventNameChan4AlarmCleared)
                {
                    var tripped = (code - (int)TelnotroResources.EventNameChan1AlarmTripped) % 2 == 0;
                    if (tripped)
                        r.Alarms.Add(new ReadoutAlarm { Channel = e.Channel, Tripped = e.Time, Value = e.Value });
                    else
                    {
                        // A clear closes the latest open alarm on the event's channel; a clear
                        // with no open trip is ignored.
                        var open = r.Alarms.LastOrDefault(a => a.Channel == e.Channel && a.Cleared == null);
                        if (open != null) open.Cleared = e.Time;
                    }
                }
                else if (e.Code == TelnotroResources.EventNameUserEvent)
                    r.UserEvents.Add(new ReadoutUserEvent { Time = e.Time, EventType = (CXUserEventType)(int)e.Value });
            }
            return r;
        }
    }
}
