/*
 * Upload states; WAITING is 0, so it is the default for an unset field.
 */
namespace InTempX.Messages
{
    public enum ITXUploadStatus
    {
        UPLOAD_STATE_WAITING,
        UPLOAD_STATE_UPLOADING,
        UPLOAD_STATE_ERROR_RETRY_YES,
        UPLOAD_STATE_ERROR_RETRY_NO,
        UPLOAD_STATE_FINISHED,
        UPLOAD_STATE_AUTHENTICATION_ERROR,
        UPLOAD_STATE_NOT_ITC_USER
    }
}
