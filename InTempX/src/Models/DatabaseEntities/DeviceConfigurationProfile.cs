/*
 * Maps a device configuration profile owned by an account: logging interval, start and stop
 * options, delay, daily checks, sort order and whether it came from the web. Its alarm settings
 * are DeviceAlarmConfig rows that are read and inserted in cascade with it. The profile itself
 * appears in Account.LoggerConfigurationProfiles through AccountId.
 */
namespace InTempX.Models.DatabaseEntities
{
    using SQLite;
    using SQLiteNetExtensions.Attributes;
    using System.Collections.Generic;

    [Table("ZDEVICECONFIGURATIONPROFILE")]
    public class DeviceConfigurationProfile : BaseEntity
    {
        [Column("ZDELAYSTARTSECONDS")]
        public long? DelayStartSeconds { get; set; }

        /// <summary>
        /// Stored as a raw integer, not as a typed value.
        /// </summary>
        [Column("ZDEVICEFAMILYRAW")]
        public int DeviceFamily { get; set; }

        [Column("ZINCLUDELOCATIONINEVENTS")]
        public bool IncludeLocationInEvents { get; set; }

        /// <summary>
        /// Mapped to the ZISENABLED column, as IsActive is in DeviceAlarmConfig.
        /// </summary>
        [Column("ZISENABLED")]
        public bool IsActive { get; set; }

        /// <summary>
        /// The explicit false equals the default for bool, so leaving it out would change nothing.
        /// </summary>
        [Column("ZISLOWBATTERYALARMENABLED")]
        public bool IsLowBatteryAudibleAlarmEnabled { get; set; } = false;

        [Column("ZISUSERDEFINEDCONFIG")]
        public bool IsUserDefinedConfig { get; set; }

        [Column("ZISWEBCONFIG")]
        public bool IsWebConfig { get; set; }

        [Column("ZLOGGINGINTERVALSECS")]
        public long LoggingIntervalSeconds { get; set; }

        [Column("ZNUMDAILYCHECKS")]
        public int? NumberOfDailyChecks { get; set; }

        [Column("ZSORTINDEX")]
        public int? SortIndex { get; set; }

        [Column("ZSTARTLOGGINGOPTIONRAW")]
        public int StartLoggingOption { get; set; }

        [Column("ZSTOPWITHBUTTON")]
        public bool IsStopWithButtonPush { get; set; }

        [Column("ZWEBCONFIGID")]
        public long? WebConfigId { get; set; }

        [ForeignKey(typeof(Account))]
        [Column("ZACCOUNT")]
        public long AccountId { get; set; }

        [Column("ZWEBCONFIGLASTUPDATED")]
        public long? WebConfigLastUpdated { get; set; }

        [Column("ZCONFIGURATIONNAME")]
        public string ConfigurationName { get; set; }

        [OneToMany(CascadeOperations = CascadeOperation.CascadeRead | CascadeOperation.CascadeInsert)]
        public List<DeviceAlarmConfig> AlarmConfigurations { get; set; } =
            new List<DeviceAlarmConfig>();
    }
}
