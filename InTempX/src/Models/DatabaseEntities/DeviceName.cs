/*
 * Maps a name stored for a device serial number, optionally per account. AccountId has no
 * foreign-key attribute, so no relation uses it.
 */
namespace InTempX.Models.DatabaseEntities
{
    using SQLite;
    using SQLiteNetExtensions.Attributes;

    [Table("ZDEVICENAME")]
    public class DeviceName : BaseEntity
    {
        [Column("ZACCOUNT")]
        public long? AccountId { get; set; }

        [Column("ZLASTUPDATED")]
        public long? LastUpdated { get; set; }

        [Column("ZNAME")]
        public string Name { get; set; }

        [Column("ZSERIALNUMBER")]
        public string SerialNumber { get; set; }
    }
}
