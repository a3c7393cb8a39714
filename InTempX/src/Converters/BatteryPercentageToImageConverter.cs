/*
 * Turns a battery percentage into a one-character string for display. The device passed as the
 * binding parameter can override the percentage. USB control takes priority over USB power, and
 * both take priority over the charge level, which is sorted into ten-percent bands. ConvertBack
 * always returns 0.
 */
using LorraVex;
using LorraVex.Devices;
using System;
using System.Globalization;
using Xamarin.Forms;
using Device = LorraVex.Devices.Device;

namespace InTempX.Converters
{
    public class BatteryPercentageToImageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string imageName="";
            var usbPowered = false;
            var usbControlled = false;
            // Without a device parameter both USB flags stay false, so only the percentage
            // decides.
            if(parameter!=null)
            {
                usbPowered = (parameter as Device).GetProperty("USBPowered").GetPropertyValue().AsBoolean;
                usbControlled =(parameter as Device).GetProperty("USBControlled").GetPropertyValue().AsBoolean;
            }
           double percentage = NorsaFen.UseMockBleImplementation ? 50 : System.Convert.ToDouble(value);
            if (usbControlled)
                imageName = ((char)0xE957).ToString();
            else if (usbPowered)
                imageName = ((char)0xE958).ToString();
            else if (percentage <= 10)
                imageName = ((char)0xE977).ToString();
            else if (percentage > 10 && percentage <= 20)
                imageName = ((char)0xE978).ToString();
            else if (percentage > 20 && percentage <= 30)
                imageName = ((char)0xE979).ToString();
            else if (percentage>30 && percentage<=40)
                imageName= ((char)0xE97A).ToString();
            else if (percentage > 40 && percentage <= 50)
                imageName =  ((char)0xE97B).ToString();
            else if (percentage > 50 && percentage <= 60)
                imageName = ((char)0xE97C).ToString();
            else if (percentage > 60 && percentage <= 70)
                imageName = ((char)0xE97D).ToString();
            else if (percentage > 70 && percentage <= 80)
                imageName = ((char)0xE97E).ToString();
            else if (percentage > 80 && percentage <= 90)
                imageName = ((char)0xE97F).ToString();
            else if (percentage > 90 && percentage <= 100)
                imageName = ((char)0xE980).ToString();
            else
                imageName = ((char)0xE980).ToString();
            return imageName;

        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
                return 0;
            
        }
    }
}
