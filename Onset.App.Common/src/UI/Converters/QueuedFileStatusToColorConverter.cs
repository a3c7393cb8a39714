using System;
using System.Globalization;
using Xamarin.Forms;

namespace OnsetApp.UI.Converters
{
    /// <summary>
    /// Colours the status of a file queued for upload by its name: failed ones red, finished ones
    /// green, those still waiting orange.
    /// </summary>
    public class QueuedFileStatusToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var status = value?.ToString()?.ToUpperInvariant() ?? string.Empty;
            if (status.Contains("ERROR") || status.Contains("FAIL"))
                return Color.Red;
            if (status.Contains("FINISHED") || status.Contains("SUCCESS") || status.Contains("UPLOADED"))
                return Color.Green;
            return Color.Orange;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
