/*
 * Maps a row of ZGATEWAYCONFIGURATIONPROFILE, a named and sortable gateway configuration tied to
 * an Account through AccountId. Its device family profiles are read and inserted along with it
 * through the cascade flags on FamilyProfiles.
 */
using System.Collections.Generic;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace InTempX.Models.DatabaseEntities
{
    [Table("ZGATEWAYCONFIGURATIONPROFILE")]
    public class GatewayConfigurationProfile : BaseEntity
    {
        [Column("ZISENABLED")]
        public bool IsActive { get; set; }

        [Column("ZSORTINDEX")]
        public int SortIndex { get; set; }

        [Column("ZWEBCONFIGID")]
        public long WebConfigId { get; set; }

        [Column("ZACCOUNT")]
        [ForeignKey(typeof(Account))]
        public long AccountId { get; set; }

        [Column("ZWEBCONFIGLASTUPDATED")]
        public long LastUpdated { get; set; }

        [Column("ZCONFIGURATIONNAME")]
        public string Name { get; set; }

        /// <summary>
        /// Starts as an empty list, so callers can add children before a cascading insert without a
        /// null check; delete is not among the cascades.
        /// </summary>
        [OneToMany(CascadeOperations = CascadeOperation.CascadeRead | CascadeOperation.CascadeInsert)]
        public List<GatewayConfigurationDeviceFamilyProfile> FamilyProfiles { get; set; }
            = new List<GatewayConfigurationDeviceFamilyProfile>();

    }
}
