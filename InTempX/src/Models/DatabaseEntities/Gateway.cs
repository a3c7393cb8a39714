/*
 * Maps a gateway device: lock state, last network and signal readings, firmware, name, passkey and
 * timestamps. It declares no relation properties. Its foreign keys to GatewayConfigurationProfile
 * and Product therefore matter only to relations declared on those types.
 */
namespace InTempX.Models.DatabaseEntities
{
    using SQLite;
    using SQLiteNetExtensions.Attributes;

    [Table("ZGATEWAY")]
    public class Gateway : BaseEntity
    {
        [Column("ZGATEWAYCONFIGID")]
        [ForeignKey(typeof(GatewayConfigurationProfile))]
        public long GatewayConfigId { get; set; }

        [Column("ZISLOCKED")]
        public bool IsLocked { get; set; }

        [Column("ZLASTNETWORKSTATUS")]
        public int LastNetworkStatus { get; set; }

        /// <summary>
        /// Uses the same column name that DeviceInfo maps to LastSignalStrength.
        /// </summary>
        [Column("ZLASTSIGNALSTRENGTHSCALED")]
        public int LastSignalStrengthScaled { get; set; }

        [Column("ZMANUFACTURERCODE")]
        public int ManufacturerCode { get; set; }

        [Column("ZPRODUCT")]
        [ForeignKey(typeof(Product))]
        public long ProductId { get; set; }

        [Column("ZLASTCONNECTIONTIME")]
        public long? LastConnectionTime { get; set; }

        /// <summary>
        /// Unlike LastConnectionTime above and DeviceInfo.LastTimeSeen, this timestamp is not
        /// nullable.
        /// </summary>
        [Column("ZLASTTIMESEEN")]
        public long LastTimeSeen { get; set; }

        [Column("ZFIRMWAREVERSION")]
        public string FirmwareVersion { get; set; }

        [Column("ZLASTSTATUS")]
        public string LastStatus { get; set; }

        [Column("ZNAME")]
        public string Name { get; set; }

        [Column("ZPASSKEY")]
        public string Passkey { get; set; }

        [Column("ZSERIALNUMBER")]
        public string SerialNumber { get; set; }
    }
}
