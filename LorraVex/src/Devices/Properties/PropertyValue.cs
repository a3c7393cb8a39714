/*
 * Holds a property value together with the tag that says how it is stored. The tag is either given
 * or taken from the CLR type. Normalise reduces each tag group to one stored type (long, double,
 * string, UTC DateTime, TimeSpan, bool or byte[]), so the private Integer and Real readers handle
 * only a few types. The As* accessors narrow those readings with unchecked casts, so values out of
 * range wrap instead of throwing.
 */
using System;
using System.Globalization;
using LorraVex.Sensors;

namespace LorraVex.Devices.Properties
{
    /// <summary>
    /// The type tags of header properties. The tag decides how a value is stored in the logger's
    /// header and how it is read back.
    /// </summary>
    public enum TAG_TYPEID : byte
    {
        TAGTYPEID_NULL = 0,
        TAGTYPEID_BOOL4 = 1,
        TAGTYPEID_INT1 = 2,
        TAGTYPEID_UINT1 = 3,
        TAGTYPEID_INT2 = 4,
        TAGTYPEID_UINT2 = 5,
        TAGTYPEID_INT4 = 6,
        TAGTYPEID_UINT4 = 7,
        TAGTYPEID_INT8 = 8,
        TAGTYPEID_UINT8 = 9,
        TAGTYPEID_FLOAT4 = 10,
        TAGTYPEID_DOUBLE8 = 11,
        TAGTYPEID_ASCIIZ = 12,
        TAGTYPEID_DATETIME = 13,
        TAGTYPEID_TIMESPAN = 14,
        TAGTYPEID_BYTES = 15
    }

    /// <summary>
    /// A typed property value. The tag is kept with the value so that the header writer stores
    /// it with the width the logger expects; the As* accessors convert on read.
    /// </summary>
    public class PropertyValue
    {
        /// <summary>
        /// The tag as given; it is never re-derived from the stored value.
        /// </summary>
        public TAG_TYPEID TypeId { get; }

        public object Value { get; }

        /// <summary>
        /// Takes the tag from the CLR type of the value.
        /// </summary>
        public PropertyValue(object value) : this(TagOf(value), value) { }

        /// <summary>
        /// Normalise can throw here when the value does not fit the tag. For example, the string
        /// "abc" with TAGTYPEID_INT4 makes Convert.ToInt64 throw FormatException.
        /// </summary>
        public PropertyValue(TAG_TYPEID typeId, object value)
        {
            TypeId = typeId;
            Value = Normalise(typeId, value);
        }

        /// <summary>
        /// Types that are not listed, such as decimal, throw ArgumentException. An enum matches
        /// only the final Enum case.
        /// </summary>
        static TAG_TYPEID TagOf(object value)
        {
            switch (value)
            {
                case null: return TAG_TYPEID.TAGTYPEID_NULL;
                case bool _: return TAG_TYPEID.TAGTYPEID_BOOL4;
                case sbyte _: return TAG_TYPEID.TAGTYPEID_INT1;
                case byte _: return TAG_TYPEID.TAGTYPEID_UINT1;
                case short _: return TAG_TYPEID.TAGTYPEID_INT2;
                case ushort _: return TAG_TYPEID.TAGTYPEID_UINT2;
                case int _: return TAG_TYPEID.TAGTYPEID_INT4;
                case uint _: return TAG_TYPEID.TAGTYPEID_UINT4;
                case long _: return TAG_TYPEID.TAGTYPEID_INT8;
                case ulong _: return TAG_TYPEID.TAGTYPEID_UINT8;
                case float _: return TAG_TYPEID.TAGTYPEID_FLOAT4;
                case double _: return TAG_TYPEID.TAGTYPEID_DOUBLE8;
                case string _: return TAG_TYPEID.TAGTYPEID_ASCIIZ;
                case DateTime _: return TAG_TYPEID.TAGTYPEID_DATETIME;
                case DateTimeOffset _: return TAG_TYPEID.TAGTYPEID_DATETIME;
                case TimeSpan _: return TAG_TYPEID.TAGTYPEID_TIMESPAN;
                case byte[] _: return TAG_TYPEID.TAGTYPEID_BYTES;
                // Normalise then stores the enum as its underlying number through Convert.ToInt64.
                case Enum _: return TAG_TYPEID.TAGTYPEID_INT4;
                default: throw new ArgumentException($"No property tag for {value.GetType().Name}");
            }
        }

        /// <summary>
        /// Stores the value in the one CLR type each tag uses: integers as long (UINT8 as a long
        /// too, so -1 keeps meaning "none"), reals as double, dates as UTC DateTime.
        /// </summary>
        static object Normalise(TAG_TYPEID typeId, object value)
        {
            // Null stays null whatever the tag.
            if (value == null)
                return null;
            var inv = CultureInfo.InvariantCulture;
            switch (typeId)
            {
                case TAG_TYPEID.TAGTYPEID_NULL:
                    return null;
                case TAG_TYPEID.TAGTYPEID_BOOL4:
                    // A non-bool value is true when nonzero: 2 gives true and "0" gives false,
                    // while the string "true" makes Convert.ToInt64 throw.
                    return value is bool b ? b : Convert.ToInt64(value, inv) != 0;
                case TAG_TYPEID.TAGTYPEID_INT1:
                case TAG_TYPEID.TAGTYPEID_UINT1:
                case TAG_TYPEID.TAGTYPEID_INT2:
                case TAG_TYPEID.TAGTYPEID_UINT2:
                case TAG_TYPEID.TAGTYPEID_INT4:
                case TAG_TYPEID.TAGTYPEID_UINT4:
                case TAG_TYPEID.TAGTYPEID_INT8:
                case TAG_TYPEID.TAGTYPEID_UINT8:
                    // bool and TimeSpan are handled first; a TimeSpan is truncated to whole
                    // seconds, so 90.7 s becomes 90.
                    if (value is bool bv) return bv ? 1L : 0L;
                    if (value is TimeSpan ts) return (long)ts.TotalSeconds;
                    // Reinterpreting the bits turns ulong.MaxValue into -1, where Convert.ToInt64
                    // would throw OverflowException for anything above long.MaxValue.
                    if (value is ulong ul) return unchecked((long)ul);
                    // Convert.ToInt64 rounds a double to even, so 2.5 gives 2 and 3.5 gives 4.
                    return Convert.ToInt64(value, inv);
                case TAG_TYPEID.TAGTYPEID_FLOAT4:
                case TAG_TYPEID.TAGTYPEID_DOUBLE8:
                    return Convert.ToDouble(value, inv);
                case TAG_TYPEID.TAGTYPEID_ASCIIZ:
                    return Convert.ToString(value, inv);
                case TAG_TYPEID.TAGTYPEID_DATETIME:
                    if (value is DateTimeOffset dto) return dto.UtcDateTime;
                    var dt = Convert.ToDateTime(value, inv);
                    // Unspecified times are taken as already in UTC; local times are converted.
                    return dt.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(dt, DateTimeKind.Utc) : dt.ToUniversalTime();
                case TAG_TYPEID.TAGTYPEID_TIMESPAN:
                    // A number counts as seconds: 90 becomes 00:01:30.
                    return value is TimeSpan t ? t : TimeSpan.FromSeconds(Convert.ToDouble(value, inv));
                case TAG_TYPEID.TAGTYPEID_BYTES:
                    // Throws InvalidCastException when the value is not a byte array.
                    return (byte[])value;
            }
            return value;
        }

        /// <summary>
        /// Reads any stored value as an integer. A double is truncated toward zero here (2.9 gives
        /// 2), unlike the rounding in Normalise. A DateTime gives Unix seconds, and a byte array or
        /// an unparsable string gives 0.
        /// </summary>
        long Integer
        {
            get
            {
                switch (Value)
                {
                    case null: return 0;
                    case long l: return l;
                    case bool b: return b ? 1 : 0;
                    case double d: return (long)d;
                    case TimeSpan t: return (long)t.TotalSeconds;
                    case DateTime dt: return new DateTimeOffset(dt).ToUnixTimeSeconds();
                    case string s: return long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out var v) ? v : 0;
                    default: return 0;
                }
            }
        }

        /// <summary>
        /// Doubles and numeric strings are read directly; everything else goes through Integer.
        /// </summary>
        double Real
        {
            get
            {
                switch (Value)
                {
                    case double d: return d;
                    case string s: return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var v) ? v : 0;
                    default: return Integer;
                }
            }
        }

        /// <summary>
        /// A string is true only for "1" or "true" in any case, so "yes" gives false. Other values
        /// are true when Integer is nonzero.
        /// </summary>
        public bool AsBoolean => Value is string s ? s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) : Integer != 0;
        /// <summary>
        /// The narrowing wraps: a stored 200 gives -56 here, and 300 gives 44 from
        /// AsUnsignedInteger8.
        /// </summary>
        public sbyte AsInteger8 => unchecked((sbyte)Integer);
        public short AsInteger16 => unchecked((short)Integer);
        public int AsInteger32 => unchecked((int)Integer);
        public long AsInteger64 => Integer;
        public byte AsUnsignedInteger8 => unchecked((byte)Integer);
        public ushort AsUnsignedInteger16 => unchecked((ushort)Integer);
        public uint AsUnsignedInteger32 => unchecked((uint)Integer);
        public float AsFloat => (float)Real;
        public double AsDouble => Real;
        /// <summary>
        /// A DateTime is written in the round-trip "o" format; other values use the invariant
        /// culture.
        /// </summary>
        public string AsString => Value is DateTime dt ? dt.ToString("o", CultureInfo.InvariantCulture) : Convert.ToString(Value, CultureInfo.InvariantCulture) ?? string.Empty;
        /// <summary>
        /// Anything other than a byte array gives an empty array.
        /// </summary>
        public byte[] AsBytes => Value as byte[] ?? new byte[0];

        /// <summary>
        /// Dates are kept in UTC; an integer is read as Unix seconds.
        /// </summary>
        public DateTime AsDateTime => Value is DateTime dt ? dt : DateTimeOffset.FromUnixTimeSeconds(Integer).UtcDateTime;

        /// <summary>
        /// Intervals and delays are stored as seconds.
        /// </summary>
        public TimeSpan AsTimeSpan => Value is TimeSpan t ? t : TimeSpan.FromSeconds(Real);

        public SENSOR_TYPEID AsSensorTypeID => (SENSOR_TYPEID)AsInteger32;

        /// <summary>
        /// PropertyEntry.ToString prints this as the part after "=".
        /// </summary>
        public override string ToString() => AsString;
    }
}
