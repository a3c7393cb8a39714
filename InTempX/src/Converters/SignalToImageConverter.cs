using System;
using System.Globalization;
using Xamarin.Forms;

namespace InTempX.Converters
{
    public class SignalToImageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            double signalStrenth = System.Convert.ToDouble(value);
            string img = "\ue988";
            // Any value of 20 or below, including every negative value, takes the first band.
            if (signalStrenth <= 20)
                img = "\ue986";
            else if (signalStrenth <= 40)
                img = "\ue985";
            else if (signalStrenth <= 60)
                img = "\ue984";
            else if (signalStrenth <= 80)
                img = "\ue983";
            else if (signalStrenth > 80)
                img = "\ue982";
            else
                img = "\ue982";
            
            return img;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (0);
        }

        /// <summary>
        /// Wraps the instance converter for code outside bindings. For example, an rssi of 45
        /// passes 40 but not 60, so it gets the middle glyph.
        /// </summary>
        public static string Convert(short rssi)
        {
            return (string)new SignalToImageConverter().Convert(rssi, null, null, null);
        }
    }
}
