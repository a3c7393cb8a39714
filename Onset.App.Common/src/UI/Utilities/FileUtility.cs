using System;
using System.IO;
using System.Linq;
using LorraVex.Devices;

namespace OnsetApp.UI.Utilities
{
    public static class FileUtility
    {
        public static string GetHoboFileName(IDevice device, DateTime time)
        {
            return GetHoboFileName(device, time, null, null, null);
        }

        public static string GetHoboFileName(IDevice device, DateTime time, TimeZoneInfo timeZone, TimeZoneInfo dataTimeZone)
        {
            return GetHoboFileName(device, time, null, timeZone, dataTimeZone);
        }

        /// <summary>
        /// A file name for a readout of the device: its serial number, its name when it has one, the
        /// time and the offset of the data's time zone (characters a file name can't hold left out).
        /// </summary>
        public static string GetHoboFileName(IDevice device, DateTime time, string deviceName, TimeZoneInfo timeZone, TimeZoneInfo dataTimeZone)
        {
            var name = device.SerialNumber;
            if (!string.IsNullOrWhiteSpace(deviceName) && deviceName != device.SerialNumber)
                name += " " + deviceName.Trim();
            name += " " + time.ToString("yyyy-MM-dd HH_mm_ss");
            var zone = dataTimeZone ?? timeZone;
            if (zone != null)
            {
                var offset = zone.GetUtcOffset(time);
                name += $" GMT{(offset < TimeSpan.Zero ? "-" : "+")}{offset:hh\\_mm}";
            }
            var invalid = Path.GetInvalidFileNameChars();
            return new string(name.Select(c => invalid.Contains(c) ? '_' : c).ToArray());
        }

        /// <summary>
        /// The name (a path or a bare name, without extension) when no file of that name exists yet
        /// (with any extension), else the name with the first free " (n)" after it.
        /// </summary>
        public static string GetVersionedFileNameIfExist(string fileNameWithoutExtension)
        {
            var candidate = fileNameWithoutExtension;
            for (var version = 1; Exists(candidate); version++)
                candidate = $"{fileNameWithoutExtension} ({version})";
            return candidate;
        }

        private static bool Exists(string nameWithoutExtension)
        {
            var folder = Path.GetDirectoryName(nameWithoutExtension);
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder)) return File.Exists(nameWithoutExtension);
            var name = Path.GetFileName(nameWithoutExtension);
            return Directory.EnumerateFiles(folder).Any(f => Path.GetFileNameWithoutExtension(f) == name || Path.GetFileName(f) == name);
        }
    }
}
