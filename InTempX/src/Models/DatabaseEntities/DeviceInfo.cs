/*
 * Maps a known logger device: display flags, last battery, signal and status readings, sensor and
 * firmware details, a passkey and a backup header blob. It declares no relations of its own.
 * Deployment rows point at it through their DeviceInfo key.
 */
namespace InTempX.Models.DatabaseEntities
{
    using SQLite;
    using SQLiteNetExtensions.Attributes;

    [Table("ZDEVICE")]
    public class DeviceInfo : BaseEntity
    {
        [Column("ZISFAVORITE")]
        public bool IsFavorite { get; set; }

        [Column("ZISLOCKED")]
        public bool IsLocked { get; set; }

        [Column("ZISSHOWINUI")]
        public bool IsShownOnUI { get; set; }

        /// <summary>
        /// Battery level is kept in several forms: a raw integer here, and the percentage, real
        /// value and its units as strings below.
        /// </summary>
        [Column("ZLASTBATTERYLEVELRAW")]
        public int LastBatteryLevelRaw { get; set; }

        [Column("ZLASTSIGNALSTRENGTHSCALED")]
        public int LastSignalStrength { get; set; }

        [Column("ZMANUFACTURERCODE")]
        public int ManufacturerCode { get; set; }

        /// <summary>
        /// GroupId is nullable and ProductId below is not, and neither carries a foreign-key
        /// attribute, so no relation is resolved from them.
        /// </summary>
        [Column("ZGROUP")]
        public long? GroupId { get; set; }

        [Column("ZPRODUCT")]
        public long ProductId { get; set; }

        /// <summary>
        /// These device times are nullable longs, so each can be stored as null when unset.
        /// </summary>
        [Column("ZLASTCONNECTIONTIME")]
        public long? LastConnectionTime { get; set; }

        [Column("ZLASTTIMESEEN")]
        public long? LastTimeSeen { get; set; }

        [Column("ZSENSORCALIBRATIONDATE")]
        public long? SensorCalibrationDate { get; set; }

        [Column("ZFIRMWAREVERSION")]
        public string FirmwareVersion { get; set; }

        [Column("ZLASTBATTERYLEVELPERCENT")]
        public string LastBatteryLevelPercentage { get; set; }

        [Column("ZLASTBATTERYLEVELREAL")]
        public string LastBatteryLevelReal { get; set; }

        [Column("ZLASTBATTERYLEVELREALUNITS")]
        public string LastBatteryLevelRealUnits { get; set; }

        [Column("ZLASTSTATUS")]
        public string LastStatus { get; set; }

        [Column("ZPASSKEY")]
        public string Passkey { get; set; }

        [Column("ZSENSORFIRMWAREVERSION")]
        public string SensorFirmwareVersion { get; set; }

        [Column("ZSENSORMODELNUMBER")]
        public string SensorModelNumber { get; set; }

        [Column("ZSENSORRANGE")]
        public string SensorRange { get; set; }

        [Column("ZSENSORSERIALNUMBER")]
        public string SensorSerialNumber { get; set; }

        [Column("ZSERIALNUMBER")]
        public string SerialNumber { get; set; }

        [Column("ZBACKUPHEADER")]
        public byte[] BackUpHeader { get; set; }
    }
}
