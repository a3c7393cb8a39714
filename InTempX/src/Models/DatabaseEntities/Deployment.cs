/*
 * Maps one logging deployment of a device: who started it, when and where, upload bookkeeping,
 * notes and a photo path. The Device reference is resolved through the DeviceInfo foreign key. The
 * header is resolved through DeploymentHeader.DeploymentId, because DeploymentHeaderId here has no
 * foreign-key attribute.
 */
namespace InTempX.Models.DatabaseEntities
{
    using SQLite;
    using SQLiteNetExtensions.Attributes;

    [Table("ZDEPLOYMENT")]
    public class Deployment : BaseEntity
    {
        [Column("ZDEPLOYMENTNUMBER")]
        public int DeploymentNumber { get; set; }

        [Column("ZISCURRENTDEPLOYMENT")]
        public bool IsCurrentDeployment { get; set; }

        [Column("ZISIGNOREDDATAPUSH")]
        public bool IsIgnoredDataPush { get; set; }

        [Column("ZUPLOADSTATE")]
        public int UploadState { get; set; }

        [Column("ZUPLOADSTATUS")]
        public int UploadStatus { get; set; }

        [Column("ZUPLOADTRYCOUNT")]
        public int UploadTryCount { get; set; }

        [Column("ZDEPLOYMENTHEADER")]
        public long DeploymentHeaderId { get; set; }

        /// <summary>
        /// Foreign key for the Device reference below. Despite its name, it holds the id of the
        /// DeviceInfo row, not the object.
        /// </summary>
        [Column("ZDEVICE")]
        [ForeignKey(typeof(DeviceInfo))]
        public long DeviceInfo { get; set; }

        [Column("ZSTARTEDBYUSER")]
        public long StartedByUser { get; set; }

        [Column("ZDEPLOYMENTSTARTEDDATE")]
        public long DeploymentStartDate { get; set; }

        [Column("ZLOCATIONLATITUDE")]
        public float Latitude { get; set; }

        [Column("ZLOCATIONLONGITUDE")]
        public float Longitude { get; set; }

        [Column("ZUPLOADTIME")]
        public long UploadTime { get; set; }

        [Column("ZDEPLOYMENTDESCRIPTION")]
        public string DeploymentDescription { get; set; }

        [Column("ZDEPLOYMENTPHOTOPATH")]
        public string PhotoPath { get; set; }

        [Column("ZSTARTEDBYEMAIL")]
        public string StartedByEmail { get; set; }

        [Column("ZUSERNOTES")]
        public string UserNotes { get; set; }

        [ManyToOne(CascadeOperations = CascadeOperation.CascadeRead | CascadeOperation.CascadeInsert)]
        public DeviceInfo Device { get; set; }

        /// <summary>
        /// Cascades all operations, so deleting a deployment with children also deletes its header.
        /// The device above is only read and inserted in cascade.
        /// </summary>
        [OneToOne(CascadeOperations = CascadeOperation.All)]
        public DeploymentHeader DeploymentHeader { get; set; }
    }
}
