/*
 * One-way converter for display: a boxed enum goes with a fixed prefix to EnumDisplayText.Get, and
 * anything else, null included, becomes an empty string.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace OnsetApp.UI.Converters.NetworkConverters
{
    /// <summary>
    /// Names a gateway's network status (library string "NetworkStatus_" + member).
    /// </summary>
    public class NetworkStatusToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any Enum passes this test, not only the gateway status type.
            return value is Enum status ? EnumDisplayText.Get("NetworkStatus_", status) : string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
