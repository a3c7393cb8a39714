/*
 * Maps one named role of an account, tied to it by AccountId. Its privileges are held through the
 * Z_2PRIVILEGES join table and its user assignments in AccountUserRole rows.
 */
namespace InTempX.Models.DatabaseEntities
{
    using System.Collections.Generic;
    using SQLite;
    using SQLiteNetExtensions.Attributes;

    [Table("ZACCOUNTROLE")]
    public class AccountRole : BaseEntity
    {
        [Column("ZISACTIVE")]
        public bool IsActive { get; set; }

        [Column("ZROLEID")]
        public long RoleId { get; set; }

        [Column("ZLASTUPDATED")]
        public long LastUpdated { get; set; }

        [Column("ZROLENAME")]
        public string Role { get; set; }

        /// <summary>
        /// Both Account.Roles and the Account reference below are resolved from this foreign key,
        /// so it must hold the owning account's Id.
        /// </summary>
        [ForeignKey(typeof(Account))]
        [Column("ZACCOUNT")]
        public long AccountId { get; set; }

        // Relations
        [ManyToOne]
        public Account Account { get; set; }

        [ManyToMany(typeof(AccountRolePrivileges), CascadeOperations = CascadeOperation.CascadeRead | CascadeOperation.CascadeInsert)]
        public List<Privilege> Privileges { get; set; } = new List<Privilege>();

        [OneToMany(CascadeOperations = CascadeOperation.CascadeRead)]
        public List<AccountUserRole> UserRoleMapping { get; set; } = new List<AccountUserRole>();
    }
}
