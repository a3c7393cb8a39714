/*
 * Maps one user event of a type code at a time and place, tagged with the user's email in the
 * ZUSERNAME column. Deployment is a plain id with no foreign-key attribute.
 */
namespace InTempX.Models.DatabaseEntities
{
    using SQLite;
    using SQLiteNetExtensions.Attributes;

    [Table("ZFRIDGECHECKUSEREVENT")]
    public class FridgeCheckUserEvent : BaseEntity
    {
        [Column("ZEVENTTYPE")]
        public int EventType { get; set; }

        [Column("ZDEPLOYMENT")]
        public long Deployment { get; set; }

        [Column("ZEVENTTIME")]
        public long EventTime { get; set; }

        [Column("ZLATITUDE")]
        public float Latitude { get; set; }

        [Column("ZLONGITUDE")]
        public float Longitude { get; set; }

        [Column("ZUSERNAME")]
        public string UserEmailAddress { get; set; }
    }
}
