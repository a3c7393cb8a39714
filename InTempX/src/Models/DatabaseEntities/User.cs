/*
 * Maps a ZUSER row holding a user's profile details, login state and environment, linked
 * many-to-many to accounts through the AccountUser table.
 */
using System.Collections.Generic;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace InTempX.Models.DatabaseEntities
{
    [Table("ZUSER")]
    public class User : BaseEntity
    {
        [Column("ZINTEMPCONNECTUSERID")]
        public long InTempConnectUserId { get; set; }

        /// <summary>
        /// Named IsActive in code but stored in the ZISENABLED column.
        /// </summary>
        [Column("ZISENABLED")]
        public bool IsActive { get; set; }

        [Column("ZISINTEMPCONNECTUSER")]
        public bool IsInTempConnectUser { get; set; }

        [Column("ZISKEEPMELOGGEDIN")]
        public bool KeepMeLoggedIn { get; set; }

        /// <summary>
        /// Stored as a long; this class does not convert it to a date.
        /// </summary>
        [Column("ZLASTLOGINDATE")]
        public long LastLoginDate { get; set; }

        [Column("ZLASTUPDATEDDATE")]
        public long LastUpdateDate { get; set; }

        [Column("ZCOMPANY")]
        public string Company { get; set; }

        [Column("ZEMAILADDRESS")]
        public string EmailAddress { get; set; }

        [Column("ZFIRSTNAME")]
        public string FirstName { get; set; }

        [Column("ZLASTNAME")]
        public string LastName { get; set; }

        [Column("ZNOTES")]
        public string Notes { get; set; }

        [Column("ZPASSWORD")]
        public string Password { get; set; }

        /// <summary>
        /// The image bytes are stored directly in the row as a blob.
        /// </summary>
        [Column("ZPROFILEIMAGE")]
        public byte[] ProfileImage { get; set; }

        [Column("ZENVIRONMENT")]
        public int Environment { get; set; }

        [Column("ZNEEDSPASSWORDCHANGE")]
        public bool NeedPasswordChange { get; set; } = false;

        /// <summary>
        /// Starts empty and cascades only on insert, so a recursive read does not follow into the
        /// accounts.
        /// </summary>
        [ManyToMany(typeof(AccountUser), CascadeOperations = CascadeOperation.CascadeInsert)]
        public List<Account> Accounts { get; set; } = new List<Account>();
    }
}
