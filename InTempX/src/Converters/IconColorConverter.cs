/*
 * Picks a display color for an icon string. Three specific values give green, two give gray and
 * null gives black. Everything else takes the DefaultIconColor application resource.
 */
using InTempX.Helpers;
using InTempX.Utilities;
using System;
using System.Globalization;
using Xamarin.Forms;

namespace InTempX.Converters
{
    public class IconColorConverter: IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return Color.Black;
            switch(value.ToString()){
       
                case "\uE990":
                case "\uE995":
                case "\uE963":
                    return Color.Green;
                case "\uE962":
                case "\uE98C":
                    return Color.Gray;
                
            }
            // The resource must exist and hold a Color for this cast to succeed.
            return (Color)Application.Current.Resources["DefaultIconColor"];
        }


        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }

        /// <summary>
        /// Lets code outside bindings reuse the same mapping. The null type, parameter and culture
        /// are not read by Convert.
        /// </summary>
        public static Color ConvertToColor(object iconName)
        {
           return (Color)new IconColorConverter().Convert(iconName, null,null, null);
        }
    }
}
