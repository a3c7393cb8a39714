/*
 * Maps a ZTRIPINFOFIELDLISTVALUE row, one string value with its own ValueId and active flag, tied
 * to its list through TripInfoListId.
 */
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace InTempX.Models.DatabaseEntities
{
    [Table("ZTRIPINFOFIELDLISTVALUE")]
    public class TripInfoFieldListValue : BaseEntity
    {
        [Column("ZISACTIVE")]
        public bool IsActive { get; set; }

        [Column("ZVALUEID")]
        public long ValueId { get; set; }

        [Column("ZTRIPINFOFIELDLIST")]
        [ForeignKey(typeof(TripInfoFieldList))]
        public long TripInfoListId { get; set; }

        [Column("ZSTRINGVALUE")]
        public string StringValue { get; set; }
    }
}
