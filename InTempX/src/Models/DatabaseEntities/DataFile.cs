/*
 * Maps a downloaded data file record: upload bookkeeping, time range, readout details and links to
 * its account, deployment and stored binary. The deployment is found through DeploymentId. The
 * binary is found through the DataFileId key on DataFileBinary, because DataFileBinaryId here
 * carries no foreign-key attribute.
 */
namespace InTempX.Models.DatabaseEntities
{
    using SQLite;
    using SQLiteNetExtensions.Attributes;

    [Table("ZDATAFILE")]
    public class DataFile : BaseEntity
    {
        /// <summary>
        /// Nullable, so a data file may be stored without any account.
        /// </summary>
        [Column("ZACCOUNTID")]
        [ForeignKey(typeof(Account))]
        public long? AccountId { get; set; }

        [Column("ZCURRENTUNIT")]
        public int CurrentUnit { get; set; }

        [Column("ZZALROTIAREPORTTYPE")]
        public int ReportType { get; set; }

        [Column("ZISALARMTRIPPED")]
        public bool IsAlarmTripped { get; set; }

        [Column("ZISCREATESTOPEVENTDUETOPOWERRESET")]
        public bool IsStopEventCreatedDueToPowerReset { get; set; }

        [Column("ZISFAVORITE")]
        public bool IsFavorite { get; set; }

        [Column("ZISHEADERCORRUPT")]
        public bool IsHeaderCorrupt { get; set; }

        [Column("ZISIGNOREDATAPUSH")]
        public bool IgnoreDataPush { get; set; }

        [Column("ZPUSHENABLED")]
        public bool IsPushEnabled { get; set; }

        [Column("ZUPLOADSTATE")]
        public int UploadState { get; set; }

        [Column("ZUPLOADSTATUS")]
        public int UploadStatus { get; set; }

        [Column("ZUPLOADTRYCOUNT")]
        public int UploadRetryCount { get; set; }

        [Column("ZDATAFILEBINARY")]
        public long DataFileBinaryId { get; set; }

        [Column("ZDEPLOYMENT")]
        [ForeignKey(typeof(Deployment))]
        public long DeploymentId { get; set; }

        [Column("ZDOWNLOADUSER")]
        public long DownloadUserId { get; set; }

        [Column("ZGROUP")]
        public long GroupId { get; set; }

        [Column("ZENDDATERANGE")]
        public long EndDateTime { get; set; }

        [Column("ZREADOUTTIME")]
        public long ReadoutDateTime { get; set; }

        [Column("ZSTARTDATERANGE")]
        public long StartDateTime { get; set; }

        /// <summary>
        /// The only nullable timestamp in this class, so unlike the others it can be left as null
        /// in the table.
        /// </summary>
        [Column("ZUPLOADTIME")]
        public long? UploadDateTime { get; set; }

        [Column("ZCURRENTTIMEZONENAME")]
        public string CurrentTimeZone { get; set; }

        [Column("ZREADOUTTIMEZONE")]
        public string ReadOutTimeZone { get; set; }

        /// <summary>
        /// Defaults to an empty string, so a new instance has no null serial number before one is
        /// set.
        /// </summary>
        [Column("ZSERIALNUMBER")]
        public string SerialNumber { get; set; } = string.Empty;

        // Relations
        [OneToOne(CascadeOperations = CascadeOperation.All)]
        public DataFileBinary DataFileBinary { get; set; }

        /// <summary>
        /// Reads and inserts cascade to the deployment, but deletes do not, since a many-to-one
        /// deployment can be shared by several files. The DataFileBinary above uses
        /// CascadeOperation.All, so deleting a file with children also deletes its binary row.
        /// </summary>
        [ManyToOne(CascadeOperations = CascadeOperation.CascadeRead | CascadeOperation.CascadeInsert)]
        public Deployment Deployment { get; set; }
    }
}
