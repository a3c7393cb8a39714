/*
 * Turns a DeviceStatus into display text through EnumDisplayText, both as a static helper for code
 * and as a one-way binding converter.
 */
using System;
using System.Globalization;
using LorraVex.Devices.States;
using Xamarin.Forms;

namespace OnsetApp.UI.Converters.DeviceStatusConverters
{
    /// <summary>
    /// The text shown for a device status (library string "DeviceStatus_" + member).
    /// </summary>
    public class DeviceStatusToDisplayValueConverter : IValueConverter
    {
        public static string Convert(DeviceStatus status)
        {
            return EnumDisplayText.Get("DeviceStatus_", status);
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any value that is not a DeviceStatus, null included, shows as an empty string.
            return value is DeviceStatus status ? Convert(status) : string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
