/*
 * Maps an ITXUploadStatus to one of four glyph strings for one-way bindings. Unlike the colour
 * converter, UPLOADING has its own glyph. The value is unboxed directly, so null or another type
 * throws. ConvertBack always throws.
 */
using System;
using System.Globalization;
using InTempX.Messages;
using Xamarin.Forms;

namespace InTempX.Converters
{
    class ITXUploadStatusToIconConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            ITXUploadStatus uploadStatus = (ITXUploadStatus)value;
            switch (uploadStatus)
            {
                case ITXUploadStatus.UPLOAD_STATE_FINISHED:
                    return "\ue9c0";
                case ITXUploadStatus.UPLOAD_STATE_WAITING:
                case ITXUploadStatus.UPLOAD_STATE_ERROR_RETRY_YES:
                    return "\ue9be";
                case ITXUploadStatus.UPLOAD_STATE_UPLOADING:
                    return "\ue9bd";
                case ITXUploadStatus.UPLOAD_STATE_ERROR_RETRY_NO:
                    return "\ue9bf";
                // AUTHENTICATION_ERROR and NOT_ITC_USER fall through to here and show the same
                // glyph as WAITING.
                default:
                    return "\ue9be";
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
