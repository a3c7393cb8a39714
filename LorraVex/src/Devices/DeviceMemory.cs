using System.Linq;
using LorraVex.Devices.Readout;
using LorraVex.Platform.Binaryor;

namespace LorraVex.Devices
{
    /// <summary>
    /// The device's memory as the SDK last read it: the header region (read at connect and
    /// after each configuration) and the last readout.
    /// </summary>
    public class DeviceMemory
    {
        byte[] _header = new byte[0];

        /// <summary>The last readout, null before one.</summary>
        public ReadoutData Readout { get; internal set; }

        public bool IsHeaderAvailable => Readout != null ? Readout.HeaderBytes.Length > 0 && Readout.Properties.Count > 0 : _header.Length > 0;

        public bool IsDataAvailable => Readout != null && Readout.HasData;

        internal void SetHeader(byte[] header) => _header = header ?? new byte[0];

        /// <summary>The current header region (4096 bytes).</summary>
        public byte[] GetHeaderData() => _header.ToArray();

        /// <summary>
        /// The last readout's memory image (header region and logged data); before a readout,
        /// the header region alone.
        /// </summary>
        public byte[] GetHeaderAndDeviceData() => Readout?.MemoryImage ?? GetHeaderData();

        /// <summary>The logged data of the last readout.</summary>
        public byte[] GetDeviceData() => Readout?.DataBytes ?? new byte[0];

        internal static bool IsHeaderRegion(byte[] data) => data != null && data.Length == HeaderCodec.HeaderRegionSize;
    }
}
