/*
 * Assigns an AccountRole to an AccountUser join row rather than to a User directly. It declares no
 * relation properties, so both ids must be set by hand before insert.
 */
namespace InTempX.Models.DatabaseEntities
{
    using SQLite;
    using SQLiteNetExtensions.Attributes;

    [Table("ZACCOUNTUSERROLE")]
    public class AccountUserRole : BaseEntity
    {
        [Column("ZISACTIVE")]
        public bool IsActive { get; set; }

        [Column("ZLASTUPDATED")]
        public long LastUpdated { get; set; }

        [ForeignKey(typeof(AccountRole))]
        [Column("ZACCOUNTROLE")]
        public long AccountRoleId { get; set; }

        [ForeignKey(typeof(AccountUser))]
        [Column("ZACCOUNTUSER")]
        public long AccountUserId { get; set; }
    }
}
