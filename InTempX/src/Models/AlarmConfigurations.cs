/*
 * Holds one measurement type's alarm settings as a fixed snapshot. The constructor stores each
 * value as given, and private setters stop later changes. Limits, trip actions and sample counts
 * are nullable, so each can be left unset. A combined trip action and sample count sit beside
 * separate high and low ones.
 */
using System;
using LorraVex.Cloud.InTemp;

namespace InTempX.Models
{
    public class AlarmConfigurations
    {
        public string Title { get; private set; }

        public MeasurementType Type { get; private set; }

        public string Unit { get; private set; }

        public double? HighAlarmLimitSi { get; private set; }

        public double? LowAlarmLimitSi { get; private set; }

        /// <summary>
        /// Filled independently of the high and low actions, so any mix of set and null values can
        /// be held.
        /// </summary>
        public AlarmTripAction? AlarmTripAction { get; private set; }

        public AlarmTripAction? AlarmHighTripAction { get; private set; }

        public AlarmTripAction? AlarmLowTripAction { get; private set; }

        public long? NumSamplesBeforeAlarmTrip { get; private set; }

        public long? NumSamplesBeforeHighAlarmTrip { get; private set; }

        public long? NumSamplesBeforeLowAlarmTrip { get; private set; }

        public bool IsAudibleAlarmEnabled { get; private set; }

        /// <summary>
        /// Copies every argument straight into its property with no checks, so nulls, a low limit
        /// above the high limit, or negative counts are kept unchanged.
        /// </summary>
        public AlarmConfigurations(MeasurementType measurementType, string title, string unit, double? highAlarmLimitSi,
            double? lowAlarmLimitSi, AlarmTripAction? alarmTripAction, AlarmTripAction? alarmHighTripAction,
            AlarmTripAction? alarmLowTripAction, long? numSamplesBeforeAlarmTrip, long? numSamplesBeforeHighAlarmTrip,
            long? numSamplesBeforeLowAlarmTrip, bool isAudibleAlarmEnabled)
        {
            this.Type = measurementType;
            this.Title = title;
            this.Unit = unit;
            this.HighAlarmLimitSi = highAlarmLimitSi;
            this.LowAlarmLimitSi = lowAlarmLimitSi;
            this.AlarmTripAction = alarmTripAction;
            this.AlarmLowTripAction = alarmLowTripAction;
            this.AlarmHighTripAction = alarmHighTripAction;
            this.NumSamplesBeforeAlarmTrip = numSamplesBeforeAlarmTrip;
            this.NumSamplesBeforeHighAlarmTrip = numSamplesBeforeHighAlarmTrip;
            this.NumSamplesBeforeLowAlarmTrip = numSamplesBeforeLowAlarmTrip;
            this.IsAudibleAlarmEnabled = isAudibleAlarmEnabled;
        }
    }
}
