/*
 * Produces the header text for a profile list grouped by a boolean key: the enabled-profiles label
 * for true and the disabled-profiles label for false.
 */
using InTempX.Resources;
using Syncfusion.ListView.XForms;
using Xamarin.Forms;
using System;
using System.Globalization;
using Syncfusion.DataSource.Extensions;
using InTempX.Models;


namespace InTempX.Converters
{
    public class EnableDisableHeaderTextConverter : IValueConverter
    {
        #region IValueConverter implementation
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return null;
            // The group key is unboxed as bool, so the list must be grouped by a boolean property.
            object key = (value as Syncfusion.DataSource.Extensions.GroupResult).Key;
            // The label texts are returned only when the parameter is a Label. Any other parameter
            // yields an empty string, and a null value yields null.
            if (parameter is Label && (bool)key == true)
                return AppResources.LabelEnabledProfiles;
            else if (parameter is Label && (bool)key == false)
                return AppResources.LabelDisabledProfiles;
            else
                return string.Empty;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
        #endregion
    }
}
