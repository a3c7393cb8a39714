/*
 * Maps a ZTRIPINFOFIELDLIST row, a named list identified by ListId whose entries are
 * TripInfoFieldListValue rows.
 */
using System.Collections.Generic;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace InTempX.Models.DatabaseEntities
{
    [Table("ZTRIPINFOFIELDLIST")]
    public class TripInfoFieldList : BaseEntity
    {
        [Column("ZISACTIVE")]
        public bool IsActive { get; set; }

        [Column("ZLISTID")]
        public long ListId { get; set; }

        [Column("ZWEBLASTUPDATED")]
        public long LastUpdated { get; set; }

        [Column("ZLISTNAME")]
        public string ListName { get; set; }

        /// <summary>
        /// Initialized empty and cascading on insert, read and delete, so a recursive delete of a
        /// list also removes its values.
        /// </summary>
        [OneToMany(CascadeOperations = CascadeOperation.CascadeInsert | CascadeOperation.CascadeDelete | CascadeOperation.CascadeRead)]
        public List<TripInfoFieldListValue> ListValues { get; set; } = new List<TripInfoFieldListValue>();
    }
}
