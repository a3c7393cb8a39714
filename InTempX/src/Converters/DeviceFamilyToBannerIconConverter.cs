/*
 * Turns a device family value into the glyph string shown as a banner icon, with one fallback
 * glyph for every other value. Converting back always yields null.
 */
using LorraVex.Cloud.InTemp;
using System;
using System.Globalization;
using Xamarin.Forms;

namespace InTempX.Converters
{
    /// <summary>
    /// Maps a device family to its banner glyph; unknown families get a fallback glyph.
    /// </summary>
    public class DeviceFamilyToBannerIconConverter : IValueConverter
    {


        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Each case matches only a boxed DeviceFamily of that exact value, so a null, another
            // family, or a value of a different type falls to the default glyph.
            switch (value)
            { 
                case DeviceFamily.CX400:
                    return "\U0000E9A3";
                case DeviceFamily.CX450:
                    return "\U0000E9A4";
                case DeviceFamily.CX500:
                    return "\U0000E9A5";
                case DeviceFamily.CX600:
                    return "\U0000E9A6";
                case DeviceFamily.CX700:
                    return "\U0000E9A7";
                default:
                    return "\U0000F129";
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }

    }
}
