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
        /// Delete does not cascade, so deleting an event leaves its linked Deployment row in place,
        /// since other rows may refer to it.
        /// </summary>
        [OneToOne(CascadeOperations = CascadeOperation.CascadeInsert | CascadeOperation.CascadeRead)]
        public Deployment Deployment { get; set; }
    }
}
