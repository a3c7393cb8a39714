using System;
using System.Collections.Generic;
using System.Linq;

namespace OnsetApp.Helpers
{
    /// <summary>
    /// Names of the phone's time zones, for the time zone setting and the reports.
    /// </summary>
    public static class TimeZoneNamesHelper
    {
        /// <summary>
        /// Every time zone by its id, with its display name (with the UTC offset when asked).
        /// The names are those of the phone's language (the language code is taken as a hint).
        /// </summary>
        public static Dictionary<string, string> GetTimeZoneNamesByLanguageNames(string languageCode, bool withUtcOffset)
        {
            return TimeZoneInfo.GetSystemTimeZones()
                .GroupBy(zone => zone.Id)
                .ToDictionary(group => group.Key, group =>
                {
                    var zone = group.First();
                    var name = string.IsNullOrEmpty(zone.DisplayName) ? zone.Id : zone.DisplayName;
                    if (!withUtcOffset || name.StartsWith("(UTC")) return name;
                    var offset = zone.BaseUtcOffset;
                    return $"(UTC{(offset < TimeSpan.Zero ? "-" : "+")}{offset:hh\\:mm}) {name}";
                });
        }

        /// <summary>
        /// The zone's name for standard or daylight saving time; the id when the zone is unknown.
        /// </summary>
        public static string GetTimezoneStandardName(string timeZoneId, bool isDaylightSaving)
        {
            try
            {
                var zone = TimeZoneInfo.FindSystemTimeZoneById(timeZoneId);
                return isDaylightSaving ? zone.DaylightName : zone.StandardName;
            }
            catch (TimeZoneNotFoundException)
            {
                return timeZoneId;
            }
        }
    }
}
