/*
 * Maps a ZPRIVILEGE row, identified by PrivilegeId and Key, that is linked many-to-many to account
 * roles.
 */
using System.Collections.Generic;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace InTempX.Models.DatabaseEntities
{
    [Table("ZPRIVILEGE")]
    public class Privilege : BaseEntity
    {
        [Column("ZISACTIVE")]
        public bool IsActive { get; set; }

        [Column("ZPRIVILEGEID")]
        public long PrivilegeId { get; set; }

        [Column("ZLASTUPDATED")]
        public long LastUpdated { get; set; }

        [Column("ZPRIVILEGEDESCRIPTION")]
        public string Description { get; set; }

        [Column("ZPRIVILEGEKEY")]
        public string Key { get; set; }

        /// <summary>
        /// Joined through the AccountRolePrivileges table. It has no initializer, so it stays null
        /// until relationships are read or it is assigned.
        /// </summary>
        [ManyToMany(typeof(AccountRolePrivileges), CascadeOperations = CascadeOperation.CascadeRead | CascadeOperation.CascadeInsert)]
        public List<AccountRole> AccountRoles { get; set; }
    }
}
