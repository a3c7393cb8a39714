/*
 * Join table row with no key of its own: each row pairs one AccountRole Id with one Privilege Id
 * for AccountRole.Privileges.
 */
namespace InTempX.Models.DatabaseEntities
{
    using SQLite;
    using SQLiteNetExtensions.Attributes;

    [Table("Z_2PRIVILEGES")]
    public class AccountRolePrivileges
    {
        [Column("Z_2ACCOUNTROLES")]
        [ForeignKey(typeof(AccountRole))]
        public long AccountRoleId { get; set; }

        [Column("Z_20PRIVILEGES")]
        [ForeignKey(typeof(Privilege))]
        public long PrivilegeId { get; set; }
    }
}
