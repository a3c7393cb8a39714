/*
 * Base for mapped rows. Id is the auto-increment Z_PK primary key, and SQLite fills it in on
 * insert.
 */
namespace InTempX.Models.DatabaseEntities
{
    using SQLite;

    public class BaseEntity
    {
        [PrimaryKey]
        [AutoIncrement]
        [Column("Z_PK")]
        public long Id { get; set; }

        [Column("Z_ENT")]
        public int Ent { get; set; }

        [Column("Z_OPT")]
        public int Opt { get; set; }
    }
}
