using SQLite;
using SQLiteNetExtensions.Attributes;

namespace InTempX.Models.DatabaseEntities
{
    /// <summary>
    /// Holds only a group name beyond the base entity fields.
    /// </summary>
    [Table("ZGROUP")]
    public class Group : BaseEntity
    {
        [Column("ZGROUPNAME")]
        public string GroupName { get; set; }
    }
}
