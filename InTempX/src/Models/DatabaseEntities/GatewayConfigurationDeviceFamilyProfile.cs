/*
 * Maps one row of ZGATEWAYCONFIGURATIONFAMILYPROFILE through SQLite-net attributes, holding the
 * per-device-family flags and settings of a gateway configuration. Each row points to its parent
 * through GatewayConfigurationProfileId, which SQLiteNetExtensions uses to fill the parent's
 * FamilyProfiles list.
 */
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace InTempX.Models.DatabaseEntities
{
    [Table("ZGATEWAYCONFIGURATIONFAMILYPROFILE")]
    public class GatewayConfigurationDeviceFamilyProfile : BaseEntity
    {
        /// <summary>
        /// Kept as the raw int value rather than as an enum type.
        /// </summary>
        [Column("ZDEVICEFAMILYRAW")]
        public int DeviceFamily { get; set; }

        [Column("ZIMMEDIATENOTSEEN")]
        public bool ImmediateNotSeen { get; set; }

        [Column("ZIMMEDIATESENSORALARM")]
        public bool ImmediateSensorAlarm { get; set; }

        [Column("ZIMMEDIATESTOPPED")]
        public bool ImmediateStopped { get; set; }

        [Column("ZIMMEDIATELOWBATTERYALARM")]
        public bool ImmediateLowBatteryAlarm { get; set; } = false;

        /// <summary>
        /// Named IsActive in code but stored in the ZISENABLED column, so queries on IsActive use
        /// that column.
        /// </summary>
        [Column("ZISENABLED")]
        public bool IsActive { get; set; }

        [Column("ZWEBCONFIGID")]
        public long WebConfigId { get; set; }

        [Column("ZGATEWAYCONFIGURATIONPROFILE")]
        [ForeignKey(typeof(GatewayConfigurationProfile))]
        public long GatewayConfigurationProfileId { get; set; }

        [Column("ZWEBCONFIGLASTUPDATED")]
        public long LastUpdated { get; set; }

        [Column("ZCONNECTIONACTION")]
        public string ConnectionAction { get; set; }

        [Column("ZSEENINCREMENT")]
        public string SeenIncrement { get; set; }
    }
}
