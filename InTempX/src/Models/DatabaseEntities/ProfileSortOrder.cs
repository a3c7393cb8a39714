/*
 * Maps a row that stores a profile's SortIndex per user and account, plus flags marking gateway,
 * user-defined, new and active profiles.
 */
using SQLite;

namespace InTempX.Models.DatabaseEntities
{
    /// <summary>
    /// Unlike the other entities, the table and column names here carry no Z prefix.
    /// </summary>
    [Table("ProfileSortOrder")]
    public class ProfileSortOrder : BaseEntity
    {
        [Column("SORTINDEX")]
        public int SortIndex { get; set; }

        /// <summary>
        /// The ids are plain columns with no ForeignKey attribute, so no relationship is loaded
        /// with this row.
        /// </summary>
        [Column("USERID")]
        public long UserId { get; set; }

        [Column("ACCOUNTID")]
        public long AccountId { get; set; }

        [Column("WEBCONFIGID")]
        public long WebConfigId { get; set; }

        [Column("PROFILEID")]
        public long ProfileId { get; set; }

        [Column("ISGATEWAYPROFILE")]
        public bool IsGatewayProfile { get; set; }

        [Column("ISACTIVE")]
        public bool IsActive { get; set; }

        [Column("ISUSERDEFINEDPROFILE")]
        public bool IsUserDefinedProfile { get; set; }

        [Column("ISNEWPROFILE")]
        public bool IsNewProfile { get; set; }
    }
}
