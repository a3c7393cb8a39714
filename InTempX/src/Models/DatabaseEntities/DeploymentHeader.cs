/*
 * Stores a deployment's binary header as a blob. DeploymentId is the key that
 * Deployment.DeploymentHeader is resolved through.
 */
namespace InTempX.Models.DatabaseEntities
{
    using SQLite;
    using SQLiteNetExtensions.Attributes;

    [Table("ZDEPLOYMENTHEADER")]
    public class DeploymentHeader : BaseEntity
    {
        [Column("ZDEPLOYMENT")]
        [ForeignKey(typeof(Deployment))]
        public long DeploymentId { get; set; }

        [Column("ZBINARYHEADER")]
        public byte[] Header { get; set; }
    }
}
