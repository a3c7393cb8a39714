using System;

namespace OnsetApp.UI.Utilities
{
    public static class DateHelpers
    {
        /// <summary>
        /// The time in the target time zone of a time read in the source time zone (zone ids).
        /// </summary>
        public static DateTime ConvertFromSourceToTarget(DateTime time, string sourceTimeZoneId, string targetTimeZoneId)
        {
            var source = TimeZoneInfo.FindSystemTimeZoneById(sourceTimeZoneId);
            var target = TimeZoneInfo.FindSystemTimeZoneById(targetTimeZoneId);
            return TimeZoneInfo.ConvertTime(DateTime.SpecifyKind(time, DateTimeKind.Unspecified), source, target);
        }
    }
}
