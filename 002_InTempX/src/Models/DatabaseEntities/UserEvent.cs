using SQLite;
using SQLiteNetExtensions.Attributes;

namespace InTempX.Models.DatabaseEntities
{
    /// <summary>
    /// Records a user action on a deployment, with time and location.
    /// </summary>
    [Table("ZFRIDGECHECKUSEREVENT")]
    public class UserEvent : BaseEntity
    {
        [Column("ZEVENTTYPE")]
        public int EventType { get; set; }

        /// <summary>
        /// Required by the OneToOne below to load the deployment.
        /// </summary>
        [Column("ZDEPLOYMENT")]
        [ForeignKey(typeof(Deployment))]
        public long DeploymentId { get; set; }

        [Column("ZEVENTTIME")]
        public long EventTime { get; set; }

        [Column("ZLATITUDE")]
        public double Latitude { get; set; }

        [Column("ZLONGITUDE")]
        public double Longitude { get; set; }

        [Column("ZUSERNAME")]
        public string Username { get; set; }

        /// <summary>
        /// Delete cascades, so deleting an event also deletes its linked Deployment row, even if
        /// other rows refer to it.
        /// </summary>
        [OneToOne(CascadeOperations = CascadeOperation.CascadeInsert | CascadeOperation.CascadeDelete | CascadeOperation.CascadeRead)]
        public Deployment Deployment { get; set; }
    }
}
