using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using LorraVex.Common;
using LorraVex.Platform.Binaryor;

namespace LorraVex.Devices.Logging
{
    /// <summary>
    /// One event the logger recorded: start, stop, button, alarm trip or clear, user event.
    /// Code is the event's name key; for a user event Value is the CXUserEventType.
    /// </summary>
    public class LoggerEvent
    {
        public TelnotroResources Code { get; set; }
        public DateTime Time { get; set; }
        /// <summary>1-based channel for alarm events, 0 otherwise.</summary>
        public int Channel { get; set; }
        public double Value { get; set; }
    }

    /// <summary>
    /// The logged data as it sits in the logger's memory after the header region (address 4096
    /// on): the samples at the logging interval from StartTime, one value per channel (SI units,
    /// NaN for no value), then the events.
    /// Layout (little-endian): "LVDT", u8 version, u8 channel count, the channel SIDs, i64 start
    /// (Unix ms), u32 interval (s), u32 sample count, sample values as i32 thousandths
    /// (int.MinValue for none), u32 event count, events (u16 code, i64 Unix ms, u8 channel, i32
    /// value thousandths), CRC-32 of everything before it.
    /// </summary>
    public class LoggerDataImage
    {
        public const int DataAddress = HeaderCodec.HeaderRegionSize;
        const byte Version = 1;
        static readonly byte[] Magic = Encoding.ASCII.GetBytes("LVDT");

        public DateTime StartTime { get; set; }
        public TimeSpan Interval { get; set; }
        public List<byte> ChannelSids { get; set; } = new List<byte>();
        public List<double[]> Samples { get; set; } = new List<double[]>();
        public List<LoggerEvent> Events { get; set; } = new List<LoggerEvent>();

        public byte[] Encode()
        {
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            w.Write(Magic);
            w.Write(Version);
            w.Write((byte)ChannelSids.Count);
            foreach (var sid in ChannelSids) w.Write(sid);
            w.Write(new DateTimeOffset(DateTime.SpecifyKind(StartTime, DateTimeKind.Utc)).ToUnixTimeMilliseconds());
            w.Write((uint)Interval.TotalSeconds);
            w.Write((uint)Samples.Count);
            foreach (var sample in Samples)
                for (int c = 0; c < ChannelSids.Count; c++)
                    w.Write(ToThousandths(c < sample.Length ? sample[c] : double.NaN));
            w.Write((uint)Events.Count);
            foreach (var e in Events)
            {
                w.Write((ushort)e.Code);
                w.Write(new DateTimeOffset(DateTime.SpecifyKind(e.Time, DateTimeKind.Utc)).ToUnixTimeMilliseconds());
                w.Write((byte)e.Channel);
                w.Write(ToThousandths(e.Value));
            }
            w.Flush();
            var body = ms.ToArray();
            w.Write(Crc32.Compute(body));
            w.Flush();
            return ms.ToArray();
        }

        public static LoggerDataImage Decode(byte[] data)
        {
            if (data == null || data.Length < 28)
                throw new InvalidDataException("No logged data.");
            try
            {
                var r = new BinaryReader(new MemoryStream(data));
                if (!r.ReadBytes(4).SequenceEqual(Magic))
                    throw new InvalidDataException("Data signature missing.");
                if (r.ReadByte() != Version)
                    throw new InvalidDataException("Data version unknown.");
                var image = new LoggerDataImage();
                int channels = r.ReadByte();
                for (int c = 0; c < channels; c++) image.ChannelSids.Add(r.ReadByte());
                image.StartTime = DateTimeOffset.FromUnixTimeMilliseconds(r.ReadInt64()).UtcDateTime;
                image.Interval = TimeSpan.FromSeconds(r.ReadUInt32());
                var samples = r.ReadUInt32();
                if ((long)samples * channels * 4 > data.Length)
                    throw new InvalidDataException("Sample count out of range.");
                for (int i = 0; i < samples; i++)
                {
                    var values = new double[channels];
                    for (int c = 0; c < channels; c++) values[c] = FromThousandths(r.ReadInt32());
                    image.Samples.Add(values);
                }
                var events = r.ReadUInt32();
                if ((long)events * 15 > data.Length)
                    throw new InvalidDataException("Event count out of range.");
                for (int i = 0; i < events; i++)
                {
                    image.Events.Add(new LoggerEvent
                    {
                        Code = (TelnotroResources)r.ReadUInt16(),
                        Time = DateTimeOffset.FromUnixTimeMilliseconds(r.ReadInt64()).UtcDateTime,
                        Channel = r.ReadByte(),
                        Value = FromThousandths(r.ReadInt32())
                    });
                }
                var length = (int)r.BaseStream.Position;
                var crc = r.ReadUInt32();
                if (crc != Crc32.Compute(data.Take(length).ToArray()))
                    throw new InvalidDataException("Data checksum mismatch.");
                return image;
            }
            catch (EndOfStreamException ex)
            {
                throw new InvalidDataException("Logged data truncated.", ex);
            }
        }

        /// <summary>Time of sample i.</summary>
        public DateTime TimeOf(int index) => StartTime + TimeSpan.FromTicks(Interval.Ticks * index);

        static int ToThousandths(double value) => double.IsNaN(value) ? int.MinValue : (int)Math.Round(value * 1000.0);

        static double FromThousandths(int value) => value == int.MinValue ? double.NaN : value / 1000.0;
    }
}
