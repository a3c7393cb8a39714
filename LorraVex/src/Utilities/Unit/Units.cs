using System;

namespace LorraVex.Utilities.Unit
{
    /// <summary>
    /// The unit system readings are shown in. The value 0 is the US (imperial) system, as the
    /// unit preference stores it.
    /// </summary>
    public enum UnitSystem
    {
        ImpUnits = 0,
        SIUnits = 1
    }

    /// <summary>
    /// A unit with a linear conversion from SI to US: us = si * Scale + Offset.
    /// </summary>
    public class LinearUnit : IUnit
    {
        readonly double _scale;
        readonly double _offset;

        public LinearUnit(string name, string siUnit, string usUnit, double scale, double offset, string displayPattern, float low, float high)
        {
            UnitName = name;
            SIUnit = siUnit;
            USUnit = usUnit;
            LCDSIUnit = siUnit;
            LCDUSUnit = usUnit;
            _scale = scale;
            _offset = offset;
            DisplayPattern = displayPattern;
            LowConversionFactor = low;
            HighConversionFactor = high;
        }

        public string UnitName { get; }
        public string SIUnit { get; }
        public string USUnit { get; }
        public string LCDSIUnit { get; }
        public string LCDUSUnit { get; }
        public string DisplayPattern { get; }
        public float LowConversionFactor { get; }
        public float HighConversionFactor { get; }

        public double ToUS(double inputValue) => inputValue * _scale + _offset;

        public double ToSI(double inputValue) => (inputValue - _offset) / _scale;

        public static readonly LinearUnit Temperature = new LinearUnit("Temperature", "°C", "°F", 1.8, 32, "0.00", -40, 125);
        public static readonly LinearUnit RelativeHumidity = new LinearUnit("RH", "%", "%", 1, 0, "0.00", 0, 100);
        public static readonly LinearUnit Battery = new LinearUnit("Battery", "V", "V", 1, 0, "0.000", 0, 4);
    }
}
