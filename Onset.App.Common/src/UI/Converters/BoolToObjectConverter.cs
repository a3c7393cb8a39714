/*
 * Maps a bool to either of two values of any type and back, as OnsetTabView does to switch its
 * menu row's scroll bar between Default and Never.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Xamarin.Forms;

namespace OnsetApp.UI.Converters
{
    /// <summary>
    /// Gives SuccessObject for true and FailureObject for anything else; back, SuccessObject is true.
    /// </summary>
    public class BoolToObjectConverter<T> : IValueConverter
    {
        public T SuccessObject { get; set; }

        public T FailureObject { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool b && b ? SuccessObject : FailureObject;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Uses T's default equality, so a value of another type, or null, maps back to false
            // even when SuccessObject is null; if both objects are equal, FailureObject maps back
            // to true.
            return value is T t && EqualityComparer<T>.Default.Equals(t, SuccessObject);
        }
    }
}
