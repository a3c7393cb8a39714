/*
 * Reports an upload status for one entity, identified by EntityId and UploadType; all three values
 * are set once in the constructor and are read-only afterwards.
 */
using OnsetApp.BL.Bulk.WorkItems;
using OnsetApp.BL.Messages;

namespace InTempX.Messages
{
    public class CloudUploadMessage : OnsetAppMessage
    {
        public CloudUploadMessage(long entityId, ITXUploadStatus iTXUploadStatus, UploadType uploadType)
        {
            this.EntityId = entityId;
            this.ITXUploadStatus = iTXUploadStatus;
            this.UploadType = uploadType;
        }

        public long EntityId { get; }
        public ITXUploadStatus ITXUploadStatus { get; }
        public UploadType UploadType { get; }
    }
}
