using System;
using LorraVex.Utilities.Unit;

namespace OnsetApp.UI.Utilities
{
    /// <summary>
    /// The units the app shows, stored as the SDK's unit system number: 0 English (°F, the SDK's
    /// ImpUnits), 1 SI (°C). It compares and converts with that number and with UnitSystem, as the
    /// app and the SDK use both.
    /// </summary>
    public readonly struct Units : IEquatable<Units>
    {
        public static readonly Units English = new Units(0);

        public static readonly Units SI = new Units(1);

        private readonly int _value;

        private Units(int value)
        {
            _value = value;
        }

        public static implicit operator Units(int value) => new Units(value);

        public static implicit operator int(Units units) => units._value;

        public static implicit operator UnitSystem(Units units) => (UnitSystem)units._value;

        public static bool operator ==(Units left, Units right) => left._value == right._value;

        public static bool operator !=(Units left, Units right) => left._value != right._value;

        public static bool operator ==(Units left, int right) => left._value == right;

        public static bool operator !=(Units left, int right) => left._value != right;

        public static bool operator ==(Units left, UnitSystem right) => left._value == (int)right;

        public static bool operator !=(Units left, UnitSystem right) => left._value != (int)right;

        public bool Equals(Units other) => _value == other._value;

        public override bool Equals(object obj) => obj is Units other && Equals(other);

        public override int GetHashCode() => _value;

        public override string ToString() => _value == 1 ? nameof(SI) : nameof(English);
    }
}
