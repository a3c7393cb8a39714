/*
 * Builds the alarm text that a settings cell shows for one sensor by reading alarm properties from
 * the connected device. UpdateValues takes a property-name prefix from the first PropertyEntry and
 * finds the sensor whose ordinal matches Config["Ordinal"]. It then reads the high and low enable
 * flags, thresholds, raise times and cumulative flags stored under that prefix. Thresholds are
 * formatted in US or SI units according to Preferences.Units and combined into the bound strings.
 * CX400 and CX450 devices each get one extra row, and any exception is logged rather than
 * rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OnsetApp.BL.Dummies;
using OnsetApp.BL.Helpers;
using OnsetApp.BL.Messages;
using OnsetApp.UI.Interfaces;
using OnsetApp.UI.Utilities;
using LorraVex;
using LorraVex.Cloud.InTemp;
using LorraVex.Devices;
using LorraVex.Devices.Factories.MARS;
using LorraVex.Devices.Properties;
using LorraVex.Sensors;
using InTempX.Helpers;
using InTempX.Resources;

namespace InTempX.ViewModels.ConfigViewModels
{
    /// <summary>
    /// The string properties stay null until UpdateValues first runs, because they are assigned
    /// nowhere else.
    /// </summary>
    public class AlarmInfoViewCellViewModel : AppBaseConfigViewCellViewModel
    {
        private bool _isAlarmEnabled;
        private string _lowAlarmValue;
        private string _highAlarmValue;
        private string _audibleAlarmValue;
        private string _raiseAlarmAfterValue;

        public bool IsAlarmEnabled
        {
            get { return _isAlarmEnabled; }
            set { SetProperty(ref _isAlarmEnabled, value); }
        }
        public string LowAlarmValue
        {
            get { return _lowAlarmValue; }
            set { SetProperty(ref _lowAlarmValue, value); }
        }

        public string HighAlarmValue
        {
            get { return _highAlarmValue; }
            set { SetProperty(ref _highAlarmValue, value); }
        }
        /// <summary>
        /// Both visibility flags start false and are changed only for CX400 and CX450 devices, so
        /// other families show neither row.
        /// </summary>
        private bool _isAudibleAlarmVisibile = false;

        public bool IsAudibleAlarmVisibile
        {
            get { return _isAudibleAlarmVisibile; }
            set { SetProperty(ref _isAudibleAlarmVisibile, value); }
        }
        private bool _isRaiseAlarmAfterVisibile = false;

        public bool IsRaiseAlarmAfterVisibile
        {
            get { return _isRaiseAlarmAfterVisibile; }
            set { SetProperty(ref _isRaiseAlarmAfterVisibile, value); }
        }

        public string AudibleAlarmValue
        {
            get { return _audibleAlarmValue; }
            set { SetProperty(ref _audibleAlarmValue, value); }
        }

        public string RaiseAlarmAfterValue
        {
            get { return _raiseAlarmAfterValue; }
            set { SetProperty(ref _raiseAlarmAfterValue, value); }
        }


        /// <summary>
        /// Does no work of its own; the displayed values are filled in when UpdateValues is called.
        /// </summary>
        public AlarmInfoViewCellViewModel(Dictionary<string, object> config,
            List<PropertyEntry> propertyEntry) : base(config, propertyEntry)
        {
        }

        public override void UpdateValues(DeviceConfigurationValuesUpdatedMessage message = null)
        {
            try
            {
                // The base update runs first and sets ConfigurationName from the DisplayName
                // resource key on the first call.
                base.UpdateValues(message);

                Device connectedDevice = OnsetApplication.Session.ConnectedDevice.Device as Device;

                // With no property entries there is no prefix to build property paths from, so the
                // cell is left unchanged.
                if (PropertyEntry == null || !PropertyEntry.Any())
                    return;
                // The first entry's PropertyName becomes the prefix of every per-sensor path
                // below; for example, a prefix P gives "P.Sensor.Alarm.High.Enabled".
                string familyType = PropertyEntry.FirstOrDefault()?.PropertyName;

                if (string.IsNullOrEmpty(familyType))
                    return;

                string familyName = familyType;
                var deviceFamily = AppUtilityMethods.GetDeviceFamily(connectedDevice.ModelNumber);

                // Picks the sensor whose ordinal equals Config["Ordinal"]. First throws when no
                // sensor matches and int.Parse throws on a non-numeric ordinal, and both cases end
                // in the catch below before any alarm text is set.
                SensorProperties sensorProperty = connectedDevice.GetSensorPropertiesOrdered()
                   .First(s => s.GetUpdatedSensorProperties()
                       .PropSensorOrdinal.AsInteger32 == int.Parse(Config["Ordinal"].ToString())).GetUpdatedSensorProperties();
                byte sensorId = sensorProperty.DeviceSensor.SID;

                // The sensor info found by SID supplies the US and SI unit labels that are printed
                // next to the thresholds.
                SensorDefProperties.SensorInfo sensorInfo = DeviceService.ConnectedDevice.GetSensorInfoBySID(sensorId);

                //Alarm Enabled property
                PropertyEntry highAlarmEnabledProp = connectedDevice.GetProperty($"{familyName}.Sensor.Alarm.High.Enabled");
                PropertyEntry lowAlarmEnabledProp = connectedDevice.GetProperty($"{familyName}.Sensor.Alarm.Low.Enabled");

                //Alarm value properties  
                PropertyEntry highAlarmValueProp = connectedDevice.GetProperty($"{familyName}.Sensor.Alarm.High.Value");
                PropertyEntry lowAlarmValueProp = connectedDevice.GetProperty($"{familyName}.Sensor.Alarm.Low.Value");

                //AlarmRaiseSamples properties
                PropertyEntry alarmRaiseTimeCumulativeVHighProp = connectedDevice.GetProperty($"{familyName}.Sensor.Alarm.High.HighRaiseTimeCumulative");
                PropertyEntry alarmRaisetimeCumulativeLowProp = connectedDevice.GetProperty($"{familyName}.Sensor.Alarm.Low.LowRaiseTimeCumulative");

                //Audible Alarm Properties
                PropertyEntry audibleAlarmprop = connectedDevice.GetProperty("AudibleAlarms");

                //Get  Alarm Raise Time
                PropertyEntry alarmRaiseTimeHighProp = connectedDevice.GetProperty($"{familyName}.Sensor.Alarm.High.RaiseTime");
                // A missing RaiseTime property gives a null TimeSpan, which is later counted as
                // zero seconds.
                TimeSpan? alarmRaiseTimeHigh = alarmRaiseTimeHighProp?.GetPropertyValue().AsTimeSpan;
                PropertyEntry alarmRaiseTimeLowProp = connectedDevice.GetProperty($"{familyName}.Sensor.Alarm.Low.RaiseTime");
                TimeSpan? alarmRaiseTimeLow = alarmRaiseTimeLowProp?.GetPropertyValue().AsTimeSpan;

                // Vaue of Alarm
                var lowThreshold = lowAlarmValueProp != null ? lowAlarmValueProp.GetPropertyValue().AsFloat : 0;
                // A missing value property yields a threshold of 0, and a missing enable property
                // reads as disabled.
                var highThreshold = highAlarmValueProp != null ? highAlarmValueProp.GetPropertyValue().AsFloat : 0;

                //Alarm Enabled
                var isHighAlarmEnabled = highAlarmEnabledProp != null && highAlarmEnabledProp.GetPropertyValue().AsBoolean;
                var isLowAlarmEnabled = lowAlarmEnabledProp != null && lowAlarmEnabledProp.GetPropertyValue().AsBoolean;

                //AlarmRaiseTime seconds value
                var _highAlarmTime = alarmRaiseTimeHigh.HasValue ? alarmRaiseTimeHigh.Value.TotalSeconds : 0;
                // Raise times become seconds here. A value of zero selects the plain above or
                // below label instead of the raise-time wording used further down.
                var alarmRaiseTimeLowValue = alarmRaiseTimeLow.HasValue ? alarmRaiseTimeLow.Value.TotalSeconds : 0;

                //AlarmCumlative  or Consecutive
                bool isHighAlarmCumulative = alarmRaiseTimeCumulativeVHighProp != null && alarmRaiseTimeCumulativeVHighProp.GetPropertyValue().AsInteger8 == 0;
                // A stored value of 0 reads as cumulative, while any other value or a missing
                // property reads as consecutive.
                bool isLowAlarmCumulative = alarmRaisetimeCumulativeLowProp != null && alarmRaisetimeCumulativeLowProp.GetPropertyValue().AsInteger8 == 0;
                // A device without "AudibleAlarms" reads as having no audible alarm.
                bool isAudibleAlarm = audibleAlarmprop != null && audibleAlarmprop.GetPropertyValue().AsBoolean;

                //Sample raise time
                PropertyEntry alarmRaiseTimeProp = connectedDevice.GetProperty($"{familyName}.Sensor.Alarm.RaiseTime");
                TimeSpan? alarmRaiseTime = alarmRaiseTimeProp?.GetPropertyValue().AsTimeSpan;
                PropertyEntry alarmRaiseTimeCumulativeProp = connectedDevice.GetProperty($"{familyName}.Sensor.Alarm.RaiseTimeCumulative");
                // A missing sensor-level property is treated as 1, so it reads as consecutive, the
                // same result as a missing per-level property.
                var alarmRaiseTimeCumulative = (alarmRaiseTimeCumulativeProp == null ? 1 : alarmRaiseTimeCumulativeProp.GetPropertyValue().AsInteger8) == 0;
                double alarmRaiseTimeValue = alarmRaiseTime.HasValue ? alarmRaiseTime.Value.TotalSeconds : 0;

                //Unit of Thershold 
                var unit = (Preferences.Units == 0 ? sensorInfo.DeviceSensor.USUnits : sensorInfo.DeviceSensor.SIUnits);

                //formatting of value
                var formateForValue = "##0.##";

                // Preferences.Units of 0 means US units, so the stored threshold is converted and
                // formatted through the sensor; otherwise the stored value is printed directly.
                // With "##0.##", 25.456 prints as "25.46" and 5 prints as "5".
                var lowThresholdString = (Preferences.Units == 0 ? DeviceSensors.FormatReading(sensorProperty.DeviceSensor.ConvertToUSUnits(lowThreshold), formateForValue) : lowThreshold.ToString(formateForValue));
                var highThresholdString = (Preferences.Units == 0 ? DeviceSensors.FormatReading(sensorProperty.DeviceSensor.ConvertToUSUnits(highThreshold), formateForValue) : highThreshold.ToString(formateForValue));

                // The cell counts as enabled when either level is enabled.
                IsAlarmEnabled = isHighAlarmEnabled || isLowAlarmEnabled;

                if (isHighAlarmEnabled)
                {
                    // CX400 shows only the threshold and unit here; its raise time appears in the
                    // RaiseAlarmAfterValue row set in the switch below.
                    if (deviceFamily == DeviceFamily.CX400)
                    {
                        HighAlarmValue = $"{highThresholdString} {unit}";
                    }
                    else
                    {
                        // A high raise time of 0 gives the plain above-threshold label. Otherwise
                        // the text adds the raise time as an interval plus the cumulative or
                        // consecutive label; for example, a 5-minute raise time passes 300 seconds
                        // to GetFormatedLoggingInterval.
                        HighAlarmValue = _highAlarmTime == 0 ? String.Format(AppResources.LabelHighAlarmAbove, $"{highThresholdString} {unit}") : String.Format(AppResources.SampleAboveHighAlarmTrips, AppUtilityMethods.GetFormatedLoggingInterval((long)_highAlarmTime), isHighAlarmCumulative ? AppResources.LabelCumulative : AppResources.LabelConsecutive, $"{highThresholdString} {unit}");
                    }
                }
                else
                {
                    HighAlarmValue = AppResources.LabelNone;
                }
                
                if (isLowAlarmEnabled)
                {
                    if (deviceFamily == DeviceFamily.CX400)
                    {
                        LowAlarmValue = $"{lowThresholdString} {unit}";
                    }
                    else
                    {
                        // Mirrors the high-alarm text, using the below-threshold resources and the
                        // low level's raise time and cumulative flag.
                        LowAlarmValue = alarmRaiseTimeLowValue == 0 ? String.Format(AppResources.LabelLowAlarmBelow, $"{lowThresholdString} {unit}") : String.Format(AppResources.SampleBelowLowAlarmTrips, AppUtilityMethods.GetFormatedLoggingInterval((long)alarmRaiseTimeLowValue), isLowAlarmCumulative ? AppResources.LabelCumulative : AppResources.LabelConsecutive, $"{lowThresholdString} {unit}");
                    }
                }
                else
                {
                    LowAlarmValue = AppResources.LabelNone;
                }

                // Other device families leave both visibility flags and their row values as they
                // were.
                switch (deviceFamily)
                {
                    case DeviceFamily.CX400:
                        IsRaiseAlarmAfterVisibile = true;
                        IsAudibleAlarmVisibile = false;
                        // This row uses the sensor-level raise time and cumulative flag, not the
                        // per-level ones read above.
                        RaiseAlarmAfterValue = String.Format(AppResources.SamplesAlarmTrips, AppUtilityMethods.GetFormatedLoggingInterval((long)alarmRaiseTimeValue), alarmRaiseTimeCumulative ? AppResources.LabelCumulative : AppResources.LabelConsecutive);
                        break;
                    case DeviceFamily.CX450:
                        IsRaiseAlarmAfterVisibile = false;
                        IsAudibleAlarmVisibile = true;
                        AudibleAlarmValue = isAudibleAlarm ? AppResources.LabelYes : AppResources.LabelNo;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged: properties assigned before the failure keep their new
                // values and the rest keep their old ones.
                ApplicationLogger._LogError(this, ex.Message, "", "UpdateValues");
            }
        }
    }
}
