/*
 * Progress reporting for readout uploads. It defines the stages of an upload, the kind of upload
 * source, and a message that carries the current stage plus total and current record counts.
 */
using LorraVex.Common;

namespace LorraVex.Cloud.Upload
{
    public enum ReadoutUploadStatus
    {
        Parsing,
        UploadingConfiguration,
        Filtering,
        Zipping,
        GeneratingRequest,
        Uploading,
        RefreshingToken
    }
    public enum UPLOAD_TYPE
    {
        HOBOconnect,
        MXGateway,
        Unknown
    }
    public class ReadoutUploadStatusMessage : LorraVexMessege
    {
        public long TotalRecords;
        public long CurrentRecordSet;
        public ReadoutUploadStatus ReadoutUploadStatus;
        public ReadoutUploadStatusMessage() : base() {}
    }
}
