/*
 * Maps a ZTRIPINFOFIELDDEFINITIONDEVICEFAMILY row that links one raw device family int to its
 * TripInfoFieldDefinition through the foreign key.
 */
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace InTempX.Models.DatabaseEntities
{
    [Table("ZTRIPINFOFIELDDEFINITIONDEVICEFAMILY")]
    public class TripInfoFieldDefinitionDeviceFamily : BaseEntity
    {
        [Column("ZDEVICEFAMILYRAW")]
        public int DeviceFamily { get; set; }

        [Column("ZTRIPINFOFIELDDEFINITION")]
        [ForeignKey(typeof(TripInfoFieldDefinition))]
        public long TripInfoFieldDefinitionId { get; set; }
    }
}
