using System;
using System.Collections.Generic;
using System.Globalization;
using LorraVex.Devices.States;
using Xamarin.Forms;

namespace InTempX.Converters
{
    /// <summary>
    /// Maps a gateway network status to a colour. Any status missing from the table shows Orange.
    /// </summary>
    public class NetworkStatusToColorConverter : IValueConverter
    {
        public NetworkStatusToColorConverter()
        {

        }

        /// <summary>
        /// Public instance field, so each converter instance has its own table that callers may
        /// change. UNSTABLE is shown red, the same as INVALID_AUTH and
        /// NO_INTERNET.
        /// </summary>
        public Dictionary<GATEWAY_NETWORK_STATUS, Color> NetworkStatusDictionary = new Dictionary<GATEWAY_NETWORK_STATUS, Color>
        {
            {GATEWAY_NETWORK_STATUS.INVALID_AUTH,Color.Red},
            {GATEWAY_NETWORK_STATUS.STABLE,Color.Green},
            {GATEWAY_NETWORK_STATUS.NO_INTERNET,Color.Red},
            {GATEWAY_NETWORK_STATUS.UNSTABLE,Color.Red},
        };


        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var status = (GATEWAY_NETWORK_STATUS) value;

            Color color = Color.Orange;
            // TryGetValue writes default(Color) on a miss, so this check is what keeps Orange as
            // the fallback.
            if (NetworkStatusDictionary.ContainsKey(status))
            {
                NetworkStatusDictionary.TryGetValue(status, out color);
            }

            return color;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (0);
        }
    }
}
