/*
 * Maps one trip information field value recorded for a deployment, keyed by field id and field
 * number. Deployment declares no list for these rows, so they must be queried by DeploymentId.
 */
namespace InTempX.Models.DatabaseEntities
{
    using SQLite;
    using SQLiteNetExtensions.Attributes;
    using System;

    [Table("ZDEPLOYMENTTRIPINFORMATION")]
    public class DeploymentTripInformation : BaseEntity
    {
        [Column("ZFIELDID")]
        public long FieldId { get; set; }

        [Column("ZFIELDNUM")]
        public long FieldNumber { get; set; }

        [Column("ZDEPLOYMENT")]
        [ForeignKey(typeof(Deployment))]
        public long DeploymentId { get; set; }

        /// <summary>
        /// A separate nullable slot for a date, kept alongside the text Value.
        /// </summary>
        [Column("ZDATEVALUE")]
        public long? DateValue { get; set; }

        [Column("ZFIELDNAME")]
        public string FieldName { get; set; }

        [Column("ZSTRINGVALUE")]
        public string Value { get; set; }

        [Column("ZVALUETYPE")]
        public string ValueType { get; set; }
    }
}
