/*
 * Holds a data file's raw bytes as a blob plus a parsed file path. DataFileId is the key that
 * DataFile.DataFileBinary is resolved through.
 */
namespace InTempX.Models.DatabaseEntities
{
    using SQLite;
    using SQLiteNetExtensions.Attributes;

    [Table("ZDATAFILEBINARY")]
    public class DataFileBinary : BaseEntity
    {
        [Column("ZDATAFILE")]
        [ForeignKey(typeof(DataFile))]
        public long DataFileId { get; set; }

        [Column("ZPARSEDFILEPATH")]
        public string ParsedFilePath { get; set; }

        [Column("ZDATAFILEBYTES")]
        public byte[] DataFileBytes { get; set; }
    }
}
