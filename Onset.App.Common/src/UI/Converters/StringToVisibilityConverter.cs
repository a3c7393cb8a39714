using System;
using System.Globalization;
using Xamarin.Forms;

namespace OnsetApp.UI.Converters
{
    /// <summary>
    /// Shows a view only when its text is not empty.
    /// </summary>
    public class StringToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !string.IsNullOrEmpty(value as string);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
