/*
 * Maps an ITXUploadStatus to a display colour for one-way bindings. The value is unboxed directly,
 * so null or a value of another type throws. ConvertBack always throws.
 */
using System;
using System.Globalization;
using InTempX.Messages;
using Xamarin.Forms;

namespace InTempX.Converters
{
    public class ITXUploadStatusToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            ITXUploadStatus uploadStatus = (ITXUploadStatus)value;
            switch (uploadStatus)
            {
                case ITXUploadStatus.UPLOAD_STATE_FINISHED:
                    return Color.Green;
                case ITXUploadStatus.UPLOAD_STATE_WAITING:
                case ITXUploadStatus.UPLOAD_STATE_ERROR_RETRY_YES:
                    return Color.Orange;
                case ITXUploadStatus.UPLOAD_STATE_ERROR_RETRY_NO:
                    return Color.Red;
                // UPLOADING, AUTHENTICATION_ERROR and NOT_ITC_USER have no case of their own and
                // land here, sharing orange with WAITING and ERROR_RETRY_YES.
                default:
                    return Color.Orange;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
