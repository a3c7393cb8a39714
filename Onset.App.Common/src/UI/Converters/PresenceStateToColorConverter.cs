using System;
using System.Globalization;
using LorraVex.Devices;
using Xamarin.Forms;

namespace OnsetApp.UI.Converters
{
    /// <summary>
    /// Colours a device tile by how recently the device was heard: a device gone or stale is greyed,
    /// one whose button was pushed stands out, any other has the plain tile colour. The colours come
    /// from the loaded theme, so a new theme needs a new conversion.
    /// </summary>
    public class PresenceStateToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var key = "PresenceNormalColor";
            if (value is PresenseState state)
            {
                if (state == PresenseState.GONE || state == PresenseState.STALE)
                    key = "PresenceStaleColor";
                else if (state == PresenseState.BUTTON_PUSHED)
                    key = "PresencePickMeColor";
            }

            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out var color) && color is Color)
                return color;
            return Color.Default;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
