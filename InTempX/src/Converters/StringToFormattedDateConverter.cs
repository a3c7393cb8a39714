/*
 * Reformats a date-like binding value using ITXDateFormat. DateTime.TryParse reads the text with
 * the current culture, and the culture argument is not used. Null and text that cannot be parsed
 * are returned unchanged. ConvertBack always throws.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace InTempX.Converters
{
    public class StringToFormattedDateConverter : IValueConverter
    {
        public static readonly string ITXDateFormat = "dd-MMM-yyyy HH:mm:ss";
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return value;
            }
            if (DateTime.TryParse(value.ToString(), out var retDateValue))
            {
                return retDateValue.ToString(ITXDateFormat);
            }
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
