/*
 * Maps one alarm setting of a device configuration profile for a measurement type: limits, trip
 * actions, samples before tripping and the audible alarm flag. Rows join their profile's
 * AlarmConfigurations list through DeviceConfigProfileId.
 */
namespace InTempX.Models.DatabaseEntities
{
    using SQLite;
    using SQLiteNetExtensions.Attributes;

    [Table("ZDEVICEALARMCONFIG")]
    public class DeviceAlarmConfig : BaseEntity
    {
        /// <summary>
        /// Trip actions come in a general form and separate high and low forms, each nullable so
        /// any of them can be absent. The sample counts below follow the same three-way pattern.
        /// </summary>
        [Column("ZALARMHIGHTRIPACTIONRAW")]
        public int? HighAlarmTripAction { get; set; }

        [Column("ZALARMLOWTRIPACTIONRAW")]
        public int? LowAlarmTripAction { get; set; }

        [Column("ZALARMTRIPACTIONRAW")]
        public int? AlarmTripAction { get; set; }

        [Column("ZISAUDIBLEALARMENABLED")]
        public bool IsAudibleAlarmEnabled { get; set; }

        [Column("ZISENABLED")]
        public bool IsActive { get; set; }

        [Column("ZNUMSAMPLESBEFOREALARMTRIP")]
        public long? NumberOfSamplesBeforeAlarmTrip { get; set; }

        [Column("ZNUMSAMPLESBEFOREHIGHALARMTRIP")]
        public long? NumberOfSamplesBeforeHighAlarmTrip { get; set; }

        [Column("ZNUMSAMPLESBEFORELOWALARMTRIP")]
        public long? NumberOfSamplesBeforeLowAlarmTrip { get; set; }

        [Column("ZDEVICECONFIGPROFILE")]
        [ForeignKey(typeof(DeviceConfigurationProfile))]
        public long DeviceConfigProfileId { get; set; }

        [Column("ZHIGHALARMLIMITSIVALUE")]
        public double? HighAlarmLimit { get; set; }

        [Column("ZLOWALARMLIMITSIVALUE")]
        public double? LowAlarmLimit { get; set; }

        [Column("ZMEASUREMENTTYPE")]
        public string MeasurementType { get; set; }
    }
}
