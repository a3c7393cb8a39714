using System;
using System.Globalization;
using LorraVex.Devices.States;
using Xamarin.Forms;

namespace OnsetApp.UI.Converters.NetworkConverters
{
    /// <summary>
    /// A cloud for a gateway whose network connection is stable, a warning sign for any other status.
    /// </summary>
    public class NetworkStatusToCloudIconConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is GATEWAY_NETWORK_STATUS status && status == GATEWAY_NETWORK_STATUS.STABLE ? "\u2601" : "\u26A0";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
