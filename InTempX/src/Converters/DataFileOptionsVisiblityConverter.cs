/*
 * Decides whether each action for a data file is shown, using the option name passed as the
 * converter parameter. Corrupt files hide the xlsx, PDF and VFC options, while the delete and hobo
 * options ignore corruption.
 */
using InTempX.Helpers;
using InTempX.Models;
using InTempX.Resources;
using System;
using System.Globalization;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace InTempX.Converters
{
    public class DataFileOptionsVisiblityConverter : IValueConverter
    {
        #region IValueConverter implementation

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null item shows every option.
            if (value == null)
                return true;

            var dataFileInfo = value as DataFileInfo;
            bool isDataFileCorrupted = dataFileInfo.IsCorrupt;
            var optionType = parameter as string;

            switch (optionType)
            {

                case "delete":
                    return dataFileInfo.IsDeleteReportEnabled;

                case "xlsx":
                   // xlsx and pdf are written differently but give the same result: false when the
                   // file is corrupt, otherwise the preview-and-share permission.
                   return !isDataFileCorrupted ? dataFileInfo.HasPreviewAndShareReportPermission : false;

                case "pdf":
                    return isDataFileCorrupted ? false : dataFileInfo.HasPreviewAndShareReportPermission;

                case "hobo":
                    return  dataFileInfo.HasPreviewAndShareReportPermission;
                case "vfc":
                    // VFC needs an intact file, the permission and the app preference to all be
                    // true.
                    return  !isDataFileCorrupted && dataFileInfo.HasPreviewAndShareReportPermission ? AppPreferences.EnableVfcReport : false;

                // Unknown or null option names stay visible.
                default:
                    return true;
            }
          
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion IValueConverter implementation
    }
}
