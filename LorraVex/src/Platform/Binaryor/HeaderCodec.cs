/*
 * Builds and parses the tagged-property header block. Encode serializes each non-null property
 * into a payload, then wraps it with the signature, version, count, payload length and a Crc32
 * checksum, and can pad the result to the fixed header region. Decode checks those framing fields
 * in order before walking the payload entries, and TryDecode turns the InvalidDataException that
 * Decode raises for bad framing or content into false. EncodeValue and DecodeValue are a per-tag
 * pair, so a tag added to one has to be added to the other.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using LorraVex.Devices.Properties;

namespace LorraVex.Platform.Binaryor
{
    /// <summary>
    /// The logger's header: a list of tagged properties written from address 0 of the logger's
    /// memory. Layout (little-endian): "LVHD", u16 version, u16 count, u32 payload length, the
    /// payload (per property: u8 name length, ASCII name, u8 tag, u16 value length, value), then
    /// a CRC-32 of the payload. The rest of the header region is 0xFF.
    /// The same encoding carries the status block a logger answers with.
    /// </summary>
    public static class HeaderCodec
    {
        /// <summary>
        /// Size of the region Encode pads to when padToRegion is set; a longer header is rejected
        /// rather than cut.
        /// </summary>
        public const int HeaderRegionSize = 4096;
        /// <summary>
        /// Decode accepts only this exact version, so a header carrying any other version fails
        /// TryDecode.
        /// </summary>
        const ushort Version = 1;
        static readonly byte[] Magic = Encoding.ASCII.GetBytes("LVHD");

        /// <summary>
        /// Properties with a null value are skipped and not counted, so count matches the entries
        /// actually written. Example: an empty list gives 16 bytes (4 signature, 2 version, 2
        /// count, 4 length of 0, 4 CRC), the smallest input Decode accepts.
        /// </summary>
        public static byte[] Encode(IEnumerable<KeyValuePair<string, PropertyValue>> properties, bool padToRegion = false)
        {
            var payload = new MemoryStream();
            var pw = new BinaryWriter(payload, Encoding.UTF8);
            ushort count = 0;
            foreach (var kv in properties)
            {
                if (kv.Value == null)
                    continue;
                // The name length is stored in one byte, hence the 255 limit; characters outside
                // ASCII become '?' under ASCII encoding.
                var name = Encoding.ASCII.GetBytes(kv.Key);
                if (name.Length > 255)
                    throw new ArgumentException($"Property name too long: {kv.Key}");
                var value = EncodeValue(kv.Value);
                // Entry layout example: name "A" with an INT4 value takes 1 + 1 + 1 + 2 + 4 = 9
                // bytes.
                pw.Write((byte)name.Length);
                pw.Write(name);
                pw.Write((byte)kv.Value.TypeId);
                pw.Write((ushort)value.Length);
                pw.Write(value);
                count++;
            }
            // Flushed before ToArray so any bytes still buffered in the writer reach the payload.
            pw.Flush();
            var body = payload.ToArray();

            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            w.Write(Magic);
            w.Write(Version);
            w.Write(count);
            w.Write((uint)body.Length);
            w.Write(body);
            // The CRC covers only the payload, not the signature, version, count or length before
            // it.
            w.Write(Crc32.Compute(body));
            w.Flush();
            var bytes = ms.ToArray();
            if (!padToRegion)
                return bytes;
            if (bytes.Length > HeaderRegionSize)
                throw new InvalidOperationException("The header does not fit the logger's header region.");
            var region = new byte[HeaderRegionSize];
            // The fill runs before the copy, so only the bytes past the encoded header keep the
            // fill value.
            for (int i = 0; i < region.Length; i++) region[i] = 0xFF;
            Array.Copy(bytes, region, bytes.Length);
            return region;
        }

        /// <summary>
        /// Reads a header; false when the bytes are not a whole, unaltered header.
        /// </summary>
        public static bool TryDecode(byte[] data, out Dictionary<string, PropertyValue> properties)
        {
            // properties stays null on false. Only InvalidDataException is caught: Decode converts
            // a short read into one, and DecodeValue raises one for an unknown tag.
            properties = null;
            try
            {
                properties = Decode(data);
                return true;
            }
            catch (InvalidDataException)
            {
                return false;
            }
        }

        public static Dictionary<string, PropertyValue> Decode(byte[] data)
        {
            // 16 bytes is the framing of an empty header: 12 bytes before the payload and 4 bytes
            // of CRC after it.
            if (data == null || data.Length < 16)
                throw new InvalidDataException("No header.");
            try
            {
                var r = new BinaryReader(new MemoryStream(data));
                var magic = r.ReadBytes(4);
                if (magic[0] != Magic[0] || magic[1] != Magic[1] || magic[2] != Magic[2] || magic[3] != Magic[3])
                    throw new InvalidDataException("Header signature missing.");
                var version = r.ReadUInt16();
                if (version != Version)
                    throw new InvalidDataException($"Header version {version} unknown.");
                var count = r.ReadUInt16();
                var length = r.ReadUInt32();
                // The payload must fit between the 12 leading bytes and the trailing CRC; because
                // length is then at most data.Length - 16, the cast to int below stays in range.
                if (length > data.Length - 16)
                    throw new InvalidDataException("Header length out of range.");
                var body = r.ReadBytes((int)length);
                // Bytes after the CRC, such as the 0xFF padding of a whole region, are never read,
                // so a padded region decodes the same as the bare header.
                var crc = r.ReadUInt32();
                if (crc != Crc32.Compute(body))
                    throw new InvalidDataException("Header checksum mismatch.");

                var result = new Dictionary<string, PropertyValue>();
                var br = new BinaryReader(new MemoryStream(body), Encoding.UTF8);
                // count comes from the header and is not checked against the payload size. Too
                // many entries end in EndOfStreamException, reported as truncated, while leftover
                // payload bytes are ignored. A repeated name keeps its last value.
                for (int i = 0; i < count; i++)
                {
                    var name = Encoding.ASCII.GetString(br.ReadBytes(br.ReadByte()));
                    var tag = (TAG_TYPEID)br.ReadByte();
                    var value = br.ReadBytes(br.ReadUInt16());
                    result[name] = DecodeValue(tag, value);
                }
                return result;
            }
            catch (EndOfStreamException ex)
            {
                throw new InvalidDataException("Header truncated.", ex);
            }
        }

        /// <summary>
        /// Writes the value in the fixed little-endian width of its tag; the NULL tag writes
        /// nothing, which gives a zero-length value.
        /// </summary>
        static byte[] EncodeValue(PropertyValue v)
        {
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms, Encoding.UTF8);
            switch (v.TypeId)
            {
                case TAG_TYPEID.TAGTYPEID_NULL: break;
                // Booleans are written as a 4-byte int, 1 or 0, and DecodeValue treats any
                // non-zero value as true.
                case TAG_TYPEID.TAGTYPEID_BOOL4: w.Write(v.AsBoolean ? 1 : 0); break;
                case TAG_TYPEID.TAGTYPEID_INT1: w.Write(v.AsInteger8); break;
                case TAG_TYPEID.TAGTYPEID_UINT1: w.Write(v.AsUnsignedInteger8); break;
                case TAG_TYPEID.TAGTYPEID_INT2: w.Write(v.AsInteger16); break;
                case TAG_TYPEID.TAGTYPEID_UINT2: w.Write(v.AsUnsignedInteger16); break;
                case TAG_TYPEID.TAGTYPEID_INT4: w.Write(v.AsInteger32); break;
                case TAG_TYPEID.TAGTYPEID_UINT4: w.Write(v.AsUnsignedInteger32); break;
                case TAG_TYPEID.TAGTYPEID_INT8:
                case TAG_TYPEID.TAGTYPEID_UINT8: w.Write(v.AsInteger64); break;
                case TAG_TYPEID.TAGTYPEID_FLOAT4: w.Write(v.AsFloat); break;
                case TAG_TYPEID.TAGTYPEID_DOUBLE8: w.Write(v.AsDouble); break;
                // Strings are UTF-8 with a trailing zero byte, which DecodeValue drops by position
                // rather than by searching for it.
                case TAG_TYPEID.TAGTYPEID_ASCIIZ: w.Write(Encoding.UTF8.GetBytes(v.AsString)); w.Write((byte)0); break;
                // Stored as Unix milliseconds, so anything finer than a millisecond is lost; a
                // DateTime of Local or Unspecified kind is taken as local time by the
                // DateTimeOffset constructor, and decoding returns UTC.
                case TAG_TYPEID.TAGTYPEID_DATETIME: w.Write(new DateTimeOffset(v.AsDateTime).ToUnixTimeMilliseconds()); break;
                // Stored as total seconds in a double.
                case TAG_TYPEID.TAGTYPEID_TIMESPAN: w.Write(v.AsTimeSpan.TotalSeconds); break;
                case TAG_TYPEID.TAGTYPEID_BYTES: w.Write(v.AsBytes); break;
                default: throw new ArgumentException($"Unknown tag {v.TypeId}");
            }
            w.Flush();
            return ms.ToArray();
        }

        /// <summary>
        /// Fixed-width tags read only their width from the start of the value, so any extra bytes
        /// in an entry are ignored.
        /// </summary>
        static PropertyValue DecodeValue(TAG_TYPEID tag, byte[] bytes)
        {
            var r = new BinaryReader(new MemoryStream(bytes), Encoding.UTF8);
            switch (tag)
            {
                case TAG_TYPEID.TAGTYPEID_NULL: return new PropertyValue(tag, null);
                case TAG_TYPEID.TAGTYPEID_BOOL4: return new PropertyValue(tag, r.ReadInt32() != 0);
                case TAG_TYPEID.TAGTYPEID_INT1: return new PropertyValue(tag, r.ReadSByte());
                case TAG_TYPEID.TAGTYPEID_UINT1: return new PropertyValue(tag, r.ReadByte());
                case TAG_TYPEID.TAGTYPEID_INT2: return new PropertyValue(tag, r.ReadInt16());
                case TAG_TYPEID.TAGTYPEID_UINT2: return new PropertyValue(tag, r.ReadUInt16());
                case TAG_TYPEID.TAGTYPEID_INT4: return new PropertyValue(tag, r.ReadInt32());
                case TAG_TYPEID.TAGTYPEID_UINT4: return new PropertyValue(tag, r.ReadUInt32());
                case TAG_TYPEID.TAGTYPEID_INT8:
                case TAG_TYPEID.TAGTYPEID_UINT8: return new PropertyValue(tag, r.ReadInt64());
                case TAG_TYPEID.TAGTYPEID_FLOAT4: return new PropertyValue(tag, r.ReadSingle());
                case TAG_TYPEID.TAGTYPEID_DOUBLE8: return new PropertyValue(tag, r.ReadDouble());
                case TAG_TYPEID.TAGTYPEID_ASCIIZ:
                    // Drops the last byte, the terminator; Math.Max keeps an empty value from
                    // giving a negative count.
                    return new PropertyValue(tag, Encoding.UTF8.GetString(bytes, 0, Math.Max(0, bytes.Length - 1)));
                case TAG_TYPEID.TAGTYPEID_DATETIME: return new PropertyValue(tag, DateTimeOffset.FromUnixTimeMilliseconds(r.ReadInt64()).UtcDateTime);
                case TAG_TYPEID.TAGTYPEID_TIMESPAN: return new PropertyValue(tag, TimeSpan.FromSeconds(r.ReadDouble()));
                // The entry's byte array itself becomes the value.
                case TAG_TYPEID.TAGTYPEID_BYTES: return new PropertyValue(tag, bytes);
                // An unknown tag fails the whole header rather than skipping the entry.
                default: throw new InvalidDataException($"Unknown property tag {(int)tag}.");
            }
        }
    }

    /// <summary>
    /// CRC-32 (IEEE 802.3, reflected, polynomial 0xEDB88320).
    /// </summary>
    public static class Crc32
    {
        /// <summary>
        /// Built once, on first use of the class; entry i is the CRC step for byte value i after
        /// eight shift rounds.
        /// </summary>
        static readonly uint[] Table = BuildTable();

        static uint[] BuildTable()
        {
            var table = new uint[256];
            for (uint i = 0; i < 256; i++)
            {
                uint c = i;
                for (int k = 0; k < 8; k++)
                    c = (c & 1) != 0 ? 0xEDB88320u ^ (c >> 1) : c >> 1;
                table[i] = c;
            }
            return table;
        }

        public static uint Compute(byte[] data)
        {
            // Starts at all ones and is inverted at the end, so an empty array gives 0.
            uint crc = 0xFFFFFFFFu;
            foreach (var b in data)
                crc = Table[(crc ^ b) & 0xFF] ^ (crc >> 8);
            return ~crc;
        }
    }
}
