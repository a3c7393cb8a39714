using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using LorraVex.Devices.Factories.MARS;
using LorraVex.Devices.Properties;
using LorraVex.Platform.Binaryor;

namespace LorraVex.Utilities
{
    using Device = LorraVex.Devices.Device;

    public static class UtilityMethods
    {
        /// <summary>The model's name ("CX450"), or the number as text for a model the SDK does not know.</summary>
        public static string ModelNameFromNumber(short modelNumber) => DeviceModels.Get(modelNumber)?.Name ?? modelNumber.ToString(CultureInfo.InvariantCulture);

        /// <summary>
        /// Converts a wall-clock time from one time zone to another (ids as the platform's time
        /// zone service knows them).
        /// </summary>
        public static DateTime ConvertFromSourceToTarget(DateTime dateTime, string sourceTimeZoneId, string targetTimeZoneId)
        {
            var zones = NorsaFen.Current.TryGetInstance<ITimeZoneService>();
            TimeZoneInfo Zone(string id) => zones?.GetTimeZoneInfoById(id) ?? Find(id);
            var source = Zone(sourceTimeZoneId);
            var target = Zone(targetTimeZoneId);
            var unspecified = DateTime.SpecifyKind(dateTime, DateTimeKind.Unspecified);
            if (source.IsInvalidTime(unspecified))
                unspecified = unspecified.AddHours(1);
            return TimeZoneInfo.ConvertTime(unspecified, source, target);
        }

        static TimeZoneInfo Find(string id)
        {
            try { return string.IsNullOrEmpty(id) ? TimeZoneInfo.Local : TimeZoneInfo.FindSystemTimeZoneById(id); }
            catch (Exception ex) when (ex is TimeZoneNotFoundException || ex is InvalidTimeZoneException) { return TimeZoneInfo.Local; }
        }

        /// <summary>Degrees Celsius to Fahrenheit, to two decimals.</summary>
        public static double ConvertToUsPrecision(double celsius) => Math.Round(celsius * 1.8 + 32, 2);

        /// <summary>
        /// An interval as text: "1 hour 30 minutes" (longNames) or "1h 30m"; with allUnits every
        /// non-zero unit is shown, else only the largest.
        /// </summary>
        public static string FormatSamplingInterval(long seconds, bool allUnits, bool longNames)
        {
            var parts = new List<string>();
            var units = new (long size, string one, string many, string brief)[]
            {
                (86400, "day", "days", "d"), (3600, "hour", "hours", "h"), (60, "minute", "minutes", "m"), (1, "second", "seconds", "s")
            };
            var rest = Math.Max(0, seconds);
            foreach (var (size, one, many, brief) in units)
            {
                var count = rest / size;
                rest %= size;
                if (count == 0)
                    continue;
                parts.Add(longNames ? $"{count} {(count == 1 ? one : many)}" : $"{count}{brief}");
                if (!allUnits)
                    break;
            }
            if (parts.Count == 0)
                parts.Add(longNames ? "0 seconds" : "0s");
            return string.Join(" ", parts);
        }

        /// <summary>
        /// The passkey of a logger under a cloud account: six digits made from the logger's serial
        /// number and the account's passkey, so every app signed in to the account opens it.
        /// </summary>
        public static string GenerateInTempPassKey(string serialNumber, int accountPasskey)
        {
            var crc = Crc32.Compute(Encoding.ASCII.GetBytes($"{serialNumber}:{accountPasskey}"));
            return (crc % 1000000).ToString("D6", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The first channel entry of a device that measures the given measurement type
        /// ("Temperature", "RH"); null when it has none.
        /// </summary>
        public static PropertyEntry GetAlarmSensorPropertiesForCX(Device device, string measurementType) =>
            device?.GetSensorPropertiesOrdered().FirstOrDefault(c =>
                string.Equals(c.GetSensorProperties()?.DeviceSensor.MeasurementType, measurementType, StringComparison.OrdinalIgnoreCase));
    }
}
