using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using LorraVex.Devices.Properties;
using LorraVex.Utilities;
using LorraVex.Utilities.Unit;

namespace LorraVex.Sensors
{
    public enum SENSOR_TYPEID
    {
        NODATA = 0,
        SENSORTYPEID_TEMPERATURE = 1,
        SENSORTYPEID_RH = 2,
        SENSORTYPEID_BATTERY = 3
    }

    /// <summary>
    /// One kind of sensor a logger can carry, identified by its sensor id (SID). Readings are kept
    /// in SI units; the US conversion goes through Unit.
    /// </summary>
    public class DeviceSensor
    {
        public DeviceSensor(byte sid, string name, string measurementType, SENSOR_TYPEID sensorType, IUnit unit, double minimum, double maximum)
        {
            SID = sid;
            Name = name;
            MeasurementType = measurementType;
            SensorType = sensorType;
            Unit = unit;
            Minimum = minimum;
            Maximum = maximum;
        }

        public byte SID { get; }
        public string Name { get; }
        /// <summary>The measurement name, spelled as MeasurementType's members ("Temperature", "RH").</summary>
        public string MeasurementType { get; }
        public SENSOR_TYPEID SensorType { get; }
        public IUnit Unit { get; }
        public double Minimum { get; }
        public double Maximum { get; }
        public string SIUnits => Unit.SIUnit;
        public string USUnits => Unit.USUnit;

        public double ConvertToUSUnits(double siValue) => Unit.ToUS(siValue);

        public double ConvertToSIUnits(double usValue) => Unit.ToSI(usValue);
    }

    /// <summary>
    /// The sensors the SDK knows, by SID.
    /// </summary>
    public static class DeviceSensors
    {
        public static readonly DeviceSensor InternalTemperature = new DeviceSensor(1, "Temperature", "Temperature", SENSOR_TYPEID.SENSORTYPEID_TEMPERATURE, LinearUnit.Temperature, -30, 70);
        public static readonly DeviceSensor ProbeTemperature = new DeviceSensor(2, "Temperature (probe)", "Temperature", SENSOR_TYPEID.SENSORTYPEID_TEMPERATURE, LinearUnit.Temperature, -200, 50);
        public static readonly DeviceSensor RelativeHumidity = new DeviceSensor(3, "RH", "RH", SENSOR_TYPEID.SENSORTYPEID_RH, LinearUnit.RelativeHumidity, 0, 100);

        public static IReadOnlyList<DeviceSensor> All { get; } = new[] { InternalTemperature, ProbeTemperature, RelativeHumidity };

        public static DeviceSensor BySID(byte sid) => All.FirstOrDefault(s => s.SID == sid);

        /// <summary>
        /// Formats a reading with a .NET numeric format; NaN (no reading) gives an empty string.
        /// </summary>
        public static string FormatReading(double value, string format)
        {
            if (double.IsNaN(value))
                return string.Empty;
            return value.ToString(format, CultureInfo.CurrentCulture);
        }
    }

    /// <summary>
    /// The properties of one channel: its ordinal (1-based), its sensor type, the selected sensor
    /// (SID) and the sensor itself.
    /// </summary>
    public class SensorProperties
    {
        public SensorProperties(string channelName, int ordinal, DeviceSensor sensor)
        {
            ChannelName = channelName;
            DeviceSensor = sensor;
            PropSensorOrdinal = new PropertyValue(TAG_TYPEID.TAGTYPEID_INT4, ordinal);
            PropSensorType = new PropertyValue(TAG_TYPEID.TAGTYPEID_INT4, (int)sensor.SensorType);
            PropSelected = new PropertyValue(TAG_TYPEID.TAGTYPEID_UINT1, sensor.SID);
            PropMeasurementType = new PropertyValue(TAG_TYPEID.TAGTYPEID_ASCIIZ, sensor.MeasurementType);
        }

        public string ChannelName { get; }
        public DeviceSensor DeviceSensor { get; }
        public PropertyValue PropSensorOrdinal { get; }
        public PropertyValue PropSensorType { get; }
        public PropertyValue PropSelected { get; }
        public PropertyValue PropMeasurementType { get; }

        /// <summary>The last reading in SI units, NaN while none has been taken.</summary>
        public double CurrentReading { get; internal set; } = double.NaN;

        /// <summary>Whether the high / low alarm is on, as the device's header has it (false when it has none).</summary>
        public PropertyValue AlarmHighEnabled { get; internal set; } = new PropertyValue(false);
        public PropertyValue AlarmLowEnabled { get; internal set; } = new PropertyValue(false);

        /// <summary>The high / low alarm limit in SI units as the header has it; null when it has none.</summary>
        public PropertyValue AlarmHighRealValue { get; internal set; }
        public PropertyValue AlarmLowRealValue { get; internal set; }
    }

    /// <summary>
    /// Per-sensor definitions: measurement and alarm ranges, looked up by SID.
    /// </summary>
    public class SensorDefProperties
    {
        public class SensorRange
        {
            public double Low { get; set; }
            public double High { get; set; }
            public double AlarmLow { get; set; }
            public double AlarmHigh { get; set; }
        }

        public class SensorInfo
        {
            public byte SID { get; set; }
            public string MeasurementType { get; set; }
            public DeviceSensor DeviceSensor { get; set; }
            public List<SensorRange> SensorRanges { get; set; } = new List<SensorRange>();
        }

        public static SensorDefProperties Instance { get; } = new SensorDefProperties();

        readonly Dictionary<byte, SensorInfo> _infos;

        SensorDefProperties()
        {
            _infos = DeviceSensors.All.ToDictionary(s => s.SID, s => new SensorInfo
            {
                SID = s.SID,
                MeasurementType = s.MeasurementType,
                DeviceSensor = s,
                SensorRanges = { new SensorRange { Low = s.Minimum, High = s.Maximum, AlarmLow = s.Minimum, AlarmHigh = s.Maximum } }
            });
        }

        public SensorInfo GetSensorInfoBySID(byte sid) => _infos.TryGetValue(sid, out var info) ? info : null;
    }

    /// <summary>
    /// One current reading of a channel, as the logger reports it while connected.
    /// </summary>
    public class SensorReading
    {
        public SensorReading(int channel, DeviceSensor sensor, double value, DateTime time)
        {
            Channel = channel;
            Sensor = sensor;
            Value = value;
            Time = time;
        }

        public int Channel { get; }
        public DeviceSensor Sensor { get; }
        public SENSOR_TYPEID Type => Sensor.SensorType;
        /// <summary>SI units.</summary>
        public double Value { get; }
        public DateTime Time { get; }
    }
}
