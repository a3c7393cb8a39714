/*
 * Join row linking an account to a user, active by default. Its own Id is what
 * AccountUserRole.AccountUserId refers to.
 */
namespace InTempX.Models.DatabaseEntities
{
    using SQLite;
    using SQLiteNetExtensions.Attributes;

    [Table("ZACCOUNTUSER")]
    public class AccountUser : BaseEntity
    {
        [Column("ZISACTIVE")]
        public bool IsActive { get; set; } = true;

        [Column("ZACCOUNT")]
        [ForeignKey(typeof(Account))]
        public long AccountId { get; set; }

        [Column("ZUSER")]
        [ForeignKey(typeof(User))]
        public long UserId { get; set; }
    }
}
