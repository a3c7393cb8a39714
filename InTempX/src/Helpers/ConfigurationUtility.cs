/*
 * Turns a logger profile, the signed-in cloud account, app preferences and an optional shipment
 * into a map of device property names to typed PropertyValue entries used to configure a logger.
 * GetConfigurationProperties is the main entry point: it builds each group of settings (interval,
 * description, start, stop, alarms, daily checks, display units, audible alarms, cloud
 * identifiers) through private helpers and merges each group into one dictionary with
 * AddOrReplace, recording analytics events along the way. GetOverrideStartConfigurationProperties
 * builds a much smaller map for a start override, and IsAlaramRangesValid checks alarm limits
 * against sensor ranges before a configuration is built. Most choices branch on the device family,
 * taken either from the profile or from the device model number.
 */
using InTempX.Models;
using InTempX.ViewModels.ConfigProfiles;
using OnsetApp.Interface;
using LorraVex;
using LorraVex.Cloud.InTemp;
using LorraVex.Devices.Properties;
using LorraVex.Sensors;
using LorraVex.Utilities;
using LorraVex.Utilities.Unit;
using System;
using System.Collections.Generic;
using System.Linq;

namespace InTempX.Helpers
{
    public static class ConfigurationUtility
    {
        /// <summary>
        /// Builds four entries only: a fixed StartType code, the device's current LaunchCount read
        /// back and lowered by one (a count of 5 is written as 4), the account's InTempConnect
        /// flag, and the default passkey. The passkey is sent only when the preference is enabled
        /// and the stored passkey is not blank; otherwise an empty string is sent.
        /// </summary>
        public static Dictionary<string, PropertyValue> GetOverrideStartConfigurationProperties(LorraVex.Devices.Device device)
        {
            // The cast assumes the cloud manager's current account is an InTempAccount; any other
            // account type makes the cast throw.
            var currentAccount = (InTempAccount)NorsaFen.Current.CloudManager.InTemp.Account;

            var configProperties = new Dictionary<string, PropertyValue>
            {
                { "StartType", new PropertyValue(TAG_TYPEID.TAGTYPEID_INT1, 6) },
                { "LaunchCount", new PropertyValue(device.GetProperty("LaunchCount").GetPropertyValue().AsInteger32 - 1) },
                { "IsInTempConnectUser", new PropertyValue(currentAccount.IsInTempConnectUser) },
                { "DefaultPasskey", new PropertyValue(AppPreferences.IsDefaultPasskeyEnabled && !string.IsNullOrWhiteSpace(AppPreferences.DefaultPasskeyForStandAloneUser) ? AppPreferences.DefaultPasskeyForStandAloneUser : String.Empty)},
            };

            return configProperties;
        }

        /// <summary>
        /// Groups are merged in a fixed order, each through AddOrReplace, and the cloud identifiers
        /// are merged last. The shipment is optional: with no shipment the display units come only
        /// from the app preference and CloudConfigID is set to -1.
        /// </summary>
        public static Dictionary<string, PropertyValue> GetConfigurationProperties(LorraVex.Devices.Device device,
            ProfileModel loggerProfile,
            string deviceName,
            long userId,
            long accountId,
            string configWebUrl,
            ShipmentInfoModel shipment = null)
        {
            var configProperties = new Dictionary<string, PropertyValue>();

            //Log interval
            var logIntervalProperty = new KeyValuePair<string, PropertyValue>
                                      (
                                        "LoggingInterval",
                                        new PropertyValue(TAG_TYPEID.TAGTYPEID_UINT4, int.Parse(TimeSpan.FromSeconds(loggerProfile.LoggingIntervalInSeconds).TotalSeconds.ToString()))
                                      );

            // The interval goes through TimeSpan and back to seconds, then through a string parse,
            // so a profile interval of 60 seconds is written as the integer 60 under a UINT4 tag.
            AppUtilityMethods.AddOrReplace(configProperties, logIntervalProperty.Key, logIntervalProperty.Value);

            // Analytics only; the recorded value is the raw interval in seconds, as text.
            AppUtilityMethods.RecordEvent("Logging_Interval", device, new Dictionary<string, string>
                {
                    { "Logging_Interval", loggerProfile.LoggingIntervalInSeconds.ToString() },
                });

			//Device Desc
            if (!string.IsNullOrEmpty(deviceName))
            {
                var deviceDescProperty = new KeyValuePair<string, PropertyValue>
                                         (
                                            "Description",
                                            new PropertyValue(TAG_TYPEID.TAGTYPEID_ASCIIZ, deviceName)
                                         );

                // A null or empty name adds no Description entry at all, so the config map carries
                // no value for it.
                AppUtilityMethods.AddOrReplace(configProperties, deviceDescProperty.Key, deviceDescProperty.Value);
            }

            //InTempConnect
            var currentAccount = (InTempAccount)NorsaFen.Current.CloudManager.InTemp.Account;

            AppUtilityMethods.AddOrReplace(configProperties, "IsInTempConnectUser", new PropertyValue(currentAccount.IsInTempConnectUser));

            // Default Passkey
            AppUtilityMethods.AddOrReplace(configProperties, "DefaultPasskey", new PropertyValue(AppPreferences.IsDefaultPasskeyEnabled && !string.IsNullOrWhiteSpace(AppPreferences.DefaultPasskeyForStandAloneUser) ? AppPreferences.DefaultPasskeyForStandAloneUser : String.Empty));

			//Start
            var startProperties = GetStartProperties(device, loggerProfile);

            // Only the keys that GetStartProperties produced for the chosen start option are
            // merged, so the StartType.AfterDelay or StartType.DateTime entries are present just
            // for the options that need them.
            foreach (var key in startProperties.Keys)
                AppUtilityMethods.AddOrReplace(configProperties, key, startProperties[key]);

            AppUtilityMethods.RecordEvent("Start_Option", device, new Dictionary<string, string>
                {
                    { "Start_Option_Type", GetLoggerStartType(loggerProfile.StartLoggingOption) },
                });

            //Stop
            var stopProperty = new KeyValuePair<string, PropertyValue>
                                    (
                                        "StopType.ButtonOption",
                                        new PropertyValue(TAG_TYPEID.TAGTYPEID_BOOL4, loggerProfile.IsStopOnButtonPush)
                                    );

            // The button-stop flag is always written, true or false, while the analytics event
            // below is recorded only when it is true.
            AppUtilityMethods.AddOrReplace(configProperties, stopProperty.Key, stopProperty.Value);

            if (loggerProfile.IsStopOnButtonPush)
            {
                AppUtilityMethods.RecordEvent("Stop_Option", device, new Dictionary<string, string>
                {
                    { "Stop_Option_Type", "Stop When Button Pressed" },
                });
            }

            //Alarm Configurations
            var alarmConfigurations = GetAlarmConfigurations(device, loggerProfile);

            // Alarm entries are keyed per sensor channel, and the map is empty when the device has
            // no sensor readings or the profile has no alarm configs.
            foreach (var id in alarmConfigurations.Keys)
                AppUtilityMethods.AddOrReplace(configProperties, id, alarmConfigurations[id]);

            // Daily check entries are added only when the profile itself is marked CX400; other
            // checks in this class test the device model number instead.
            if (loggerProfile.DeviceFamily == DeviceFamily.CX400)
            {
                var propertyList = GetPropertyList(loggerProfile);
                foreach (var id in propertyList.Keys)
                    AppUtilityMethods.AddOrReplace(configProperties, id, propertyList[id]);
            }

            //Display Units
            var displayMetric = GetDisplayMetricProperties(device, shipment);
            AppUtilityMethods.AddOrReplace(configProperties, displayMetric.Key, displayMetric.Value);

            // Produces at least the AudibleAlarms flag, and per-channel audible flags for CX450
            // devices.
            var audibleAlarms = GetAudibleAlarmsProperties(device, loggerProfile);
            foreach (var id in audibleAlarms.Keys)
                AppUtilityMethods.AddOrReplace(configProperties, id, audibleAlarms[id]);

            var audioAlarm = GetAudioAlarmProperties(device, loggerProfile);
            AppUtilityMethods.AddOrReplace(configProperties, audioAlarm.Key, audioAlarm.Value);

            //Access to the configProperties via the InTempConnect API.
            var inTempConfigProperties = GetInTempCloudProperties(shipment, device, userId, currentAccount, accountId, loggerProfile, configWebUrl);
            foreach (var id in inTempConfigProperties.Keys)
                AppUtilityMethods.AddOrReplace(configProperties, id, inTempConfigProperties[id]);

            return configProperties;
        }

        /// <summary>
        /// AccountID, ConfiguringWebServiceURL and ConfigurationID depend on whether the account is
        /// an InTempConnect user: such users send the given account id, the given web URL and the
        /// profile's WebConfigId; others send -1, an empty URL and the profile's local Id.
        /// </summary>
        private static Dictionary<string, PropertyValue> GetInTempCloudProperties(ShipmentInfoModel shipment, LorraVex.Devices.Device device, long userId, InTempAccount currentAccount, long accountId, ProfileModel loggerProfile, string configWebUrl)
        {
            var retVal = new Dictionary<string, PropertyValue>
            {
                { "UserID", new PropertyValue(TAG_TYPEID.TAGTYPEID_UINT8, userId) },
                { "AccountID", new PropertyValue(TAG_TYPEID.TAGTYPEID_UINT8, currentAccount.IsInTempConnectUser ? accountId : -1) },
                { "ConfiguringWebServiceURL", new PropertyValue(TAG_TYPEID.TAGTYPEID_ASCIIZ, currentAccount.IsInTempConnectUser ? configWebUrl : String.Empty) },
                { "ConfigurationID", new PropertyValue(TAG_TYPEID.TAGTYPEID_UINT8, currentAccount.IsInTempConnectUser ? loggerProfile.WebConfigId : loggerProfile.Id) },
                { "IncludeLocationInEvents", new PropertyValue(TAG_TYPEID.TAGTYPEID_BOOL4, loggerProfile.IncludeLocationInEvents) }
            };

            // Hysteresis entries are added only for the CX500, CX450, CX600 and CX700 families,
            // determined from the device model number.
            if ((AppUtilityMethods.GetDeviceFamily(device.ModelNumber) == DeviceFamily.CX500 ||
                   AppUtilityMethods.GetDeviceFamily(device.ModelNumber) == DeviceFamily.CX450 ||
                   AppUtilityMethods.GetDeviceFamily(device.ModelNumber) == DeviceFamily.CX600) ||
                AppUtilityMethods.GetDeviceFamily(device.ModelNumber) == DeviceFamily.CX700)
            {
                // Only the first alarm config is read, so the profile must hold at least one;
                // First throws InvalidOperationException on an empty list.
                var alarmProfile = loggerProfile.DeviceAlarmConfigs.First();
                // Written as 1 when the low trip action is anything other than Consecutive and as
                // 0 when it is Consecutive; the high side below follows the same rule.
                AppUtilityMethods.AddOrReplace(retVal, "AlarmHysteresisLow", new PropertyValue(TAG_TYPEID.TAGTYPEID_INT1, alarmProfile.AlarmLowTripAction != AlarmTripAction.Consecutive ? 1 : 0));
                AppUtilityMethods.AddOrReplace(retVal, "AlarmHysteresisHigh", new PropertyValue(TAG_TYPEID.TAGTYPEID_INT1, alarmProfile.AlarmHighTripAction != AlarmTripAction.Consecutive ? 1 : 0));
            }
            if(shipment!= null)
            {
                // The shipment's logger configs are matched by comparing the serial number as a
                // string with the device's serial number.
                var cloudConfig = shipment.CloudLoggerConfigs.FirstOrDefault(x => x.SerialNumber.ToString() == device.SerialNumber);
                // When the shipment has no config for this serial number, no CloudConfigID entry
                // is produced at all, unlike the no-shipment case, which writes -1.
                if(cloudConfig != null)
                  AppUtilityMethods.AddOrReplace(retVal, "CloudConfigID", new PropertyValue(TAG_TYPEID.TAGTYPEID_UINT8, cloudConfig.Id));
            }
            else
            {
                AppUtilityMethods.AddOrReplace(retVal, "CloudConfigID", new PropertyValue(TAG_TYPEID.TAGTYPEID_UINT8, -1));
            }
            return retVal;
        }

        /// <summary>
        /// Builds the CX400 daily check pair: CheckBoxEnabled is true whenever the count is
        /// non-zero, so a profile with 2 checks gives true and 2, and a profile with 0 gives false
        /// and 0.
        /// </summary>
        private static Dictionary<string, PropertyValue> GetPropertyList(ProfileModel loggerProfile)
        {
            var dailyChecks = new Dictionary<string, PropertyValue>
            {
                { "CheckBoxEnabled", new PropertyValue(TAG_TYPEID.TAGTYPEID_BOOL4, ((int)loggerProfile.NumDailyChecks) != 0) },
                { "NumDailyChecks", new PropertyValue(TAG_TYPEID.TAGTYPEID_UINT4, (int)loggerProfile.NumDailyChecks) }
            };
            return dailyChecks;
        }

        /// <summary>
        /// Returns the single low-battery chirp flag taken straight from the profile; the device
        /// argument is not read.
        /// </summary>
        private static KeyValuePair<string, PropertyValue> GetAudioAlarmProperties(LorraVex.Devices.Device device, ProfileModel loggerProfile)
        {
            var lowBatteryChirp = new KeyValuePair<string, PropertyValue>
                                   (
                                        "IsLowBatteryAudibleAlarmEnabled",
                                        new PropertyValue(TAG_TYPEID.TAGTYPEID_BOOL4,loggerProfile.IsLowBatteryAudibleAlarmEnabled)
                                    );
            return lowBatteryChirp;
        }

        private static KeyValuePair<string, PropertyValue> GetDisplayMetricProperties(LorraVex.Devices.Device device, ShipmentInfoModel shipment)
        {
            // The default comes from the app's unit preference: true when it is set to SI units,
            // false otherwise.
            var displayMetric = new KeyValuePair<string, PropertyValue>
            (
                "DisplayMetric",
                new PropertyValue(TAG_TYPEID.TAGTYPEID_BOOL4, OnsetApp.UI.Utilities.Preferences.Units == UnitSystem.SIUnits)
            );
            // For CX400 loggers in a shipment, a matching cloud logger config replaces that
            // default, and only a UnitsPreference of exactly "SI" yields true. Without a matching
            // config the app preference stays in force.
            if (shipment != null && AppUtilityMethods.GetDeviceFamily(device.ModelNumber) == DeviceFamily.CX400)
            { 
                var config = shipment.CloudLoggerConfigs.FirstOrDefault(x => x.SerialNumber.ToString() == device.SerialNumber);
                if (config != null)
                    displayMetric = new KeyValuePair<string, PropertyValue>
                         (
                             "DisplayMetric",
                             new PropertyValue(TAG_TYPEID.TAGTYPEID_BOOL4, config.UnitsPreference == "SI")
                         );
            }
                       
            return displayMetric;

        }

        /// <summary>
        /// StartType is always written; at most one extra entry is added, depending on the start
        /// option and, for button-after-delay, on the profile's device family.
        /// </summary>
        private static Dictionary<string, PropertyValue> GetStartProperties(LorraVex.Devices.Device device, ProfileModel loggerProfile)
        {
            var startProperties = new Dictionary<string, PropertyValue>();

            //Start options, same for all device families.
            var startProperty = new KeyValuePair<string, PropertyValue>
                                     (
                                         "StartType",
                                          new PropertyValue(TAG_TYPEID.TAGTYPEID_INT1, (int)loggerProfile.StartLoggingOption)
                                     ); 

            AppUtilityMethods.AddOrReplace(startProperties, startProperty.Key, startProperty.Value);

            // An after-delay start with no delay value still writes StartType but no
            // StartType.AfterDelay entry.
            if (loggerProfile.StartLoggingOption == StartLoggingOption.START_AFTER_DELAY)
            {
                if (loggerProfile.DelayToStartLoggingInSeconds.HasValue)
                    AppUtilityMethods.AddOrReplace(startProperties, "StartType.AfterDelay", 
                        new PropertyValue(TAG_TYPEID.TAGTYPEID_UINT4, (int)loggerProfile.DelayToStartLoggingInSeconds.Value)); 
            }
            else if ((loggerProfile.DeviceFamily == DeviceFamily.CX500 || loggerProfile.DeviceFamily == DeviceFamily.CX600 || loggerProfile.DeviceFamily == DeviceFamily.CX700) && loggerProfile.StartLoggingOption == StartLoggingOption.START_ON_BUTTON_AFTER_DELAY)
            {
                if (loggerProfile.DelayToStartLoggingInSeconds.HasValue)
                    AppUtilityMethods.AddOrReplace(startProperties, "StartType.AfterDelay",
                        new PropertyValue(TAG_TYPEID.TAGTYPEID_UINT4, (int)loggerProfile.DelayToStartLoggingInSeconds.Value));
            }
            else if (loggerProfile.StartLoggingOption == StartLoggingOption.START_AT_DATE)
            {
                // Fallback used when no configurable property carries a selected date: the current
                // time in UTC.
                var dateTimeToUse = DateTime.Now.ToUniversalTime();

                // The start date is taken from the first configurable entry of the profile's
                // property list, whatever that entry is.
                var startAtDateTimeProperty = loggerProfile.PropertyList.FirstOrDefault(x => x.IsConfigurable);
                if (startAtDateTimeProperty?.SelectedDate != null)
                {
                    // The selected date is converted to UTC before it is written, as is the
                    // fallback above, so both paths hand the device a UTC time.
                    dateTimeToUse = startAtDateTimeProperty.SelectedDate.Value.ToUniversalTime();
                }
                AppUtilityMethods.AddOrReplace(startProperties, "StartType.DateTime",
                    new PropertyValue(TAG_TYPEID.TAGTYPEID_DATETIME, dateTimeToUse));
            }

            return startProperties;
        }

        //Alarm Configurations
        private static Dictionary<string, PropertyValue> GetAlarmConfigurations(LorraVex.Devices.Device device, ProfileModel loggerProfile)
        {
            // Returns an empty map when either side is missing, so a device without sensor
            // readings gets no alarm entries even if the profile defines limits.
            if (device.SensorReadings == null || !device.SensorReadings.Any() || loggerProfile.DeviceAlarmConfigs == null || !loggerProfile.DeviceAlarmConfigs.Any())
            {
                return  new Dictionary<string, PropertyValue>();
            }

            var configProperties = new Dictionary<string, PropertyValue>();

            // A stopped device also gets LoggingMode.AlarmMode set to true, ahead of the
            // per-channel entries.
            if(device.Status == LorraVex.Devices.States.DeviceStatus.STOPPED)
                AppUtilityMethods.AddOrReplace(configProperties, "LoggingMode.AlarmMode", new PropertyValue(true));

            foreach (var alarmConfig in loggerProfile.DeviceAlarmConfigs)
            {
                // Battery configs are skipped here, as in IsAlaramRangesValid.
                if (alarmConfig.Type == MeasurementType.Battery)
                {
                    continue;
                }

                // Sensors are matched by comparing the sensor's MeasurementType string with the
                // name of the alarm config's type; configs with no matching sensor or no sensor
                // information are skipped without error.
                var sensor = device.SensorReadings.FirstOrDefault(c => c.Sensor.MeasurementType == alarmConfig.Type.ToString());
                if (sensor == null)
                {
                    continue;
                }
                var deviceSensorInfo = AppUtilityMethods.GetSensorInformation(device.ModelNumber, device.SensorReadings, sensor.Type);

                if (deviceSensorInfo == null)
                {
                    continue;
                }

                // Both Enabled flags are always written for a matched channel, each set from
                // whether that limit has a value, so a profile with only a high limit sends
                // High.Enabled true and Low.Enabled false.
                AppUtilityMethods.AddOrReplace(configProperties, deviceSensorInfo.ChannelName + ".Sensor.Alarm.High.Enabled", new PropertyValue(TAG_TYPEID.TAGTYPEID_BOOL4, alarmConfig.HighAlarmLimitSi.HasValue));
                AppUtilityMethods.AddOrReplace(configProperties, deviceSensorInfo.ChannelName + ".Sensor.Alarm.Low.Enabled", new PropertyValue(TAG_TYPEID.TAGTYPEID_BOOL4, alarmConfig.LowAlarmLimitSi.HasValue));
                // Limit values are written only when present and are cast to float before being
                // stored under a DOUBLE8 tag.
                if (alarmConfig.HighAlarmLimitSi.HasValue)
                    AppUtilityMethods.AddOrReplace(configProperties, deviceSensorInfo.ChannelName + ".Sensor.Alarm.High.Value", new PropertyValue(TAG_TYPEID.TAGTYPEID_DOUBLE8, (float)alarmConfig.HighAlarmLimitSi.Value));
                if (alarmConfig.LowAlarmLimitSi.HasValue)
                    AppUtilityMethods.AddOrReplace(configProperties, deviceSensorInfo.ChannelName + ".Sensor.Alarm.Low.Value", new PropertyValue(TAG_TYPEID.TAGTYPEID_DOUBLE8, (float)alarmConfig.LowAlarmLimitSi.Value));

                // For CX400 devices with a single sample count, one shared RaiseTime is sent; in
                // every other case separate High and Low raise times are sent, each only when its
                // own count has a value.
                if (alarmConfig.NumSamplesBeforeAlarmTrip.HasValue && AppUtilityMethods.GetDeviceFamily(device.ModelNumber) == DeviceFamily.CX400)
                {
                    AppUtilityMethods.AddOrReplace(configProperties, deviceSensorInfo.ChannelName + ".Sensor.Alarm.RaiseTime", new PropertyValue(TAG_TYPEID.TAGTYPEID_UINT4, GetCalcRaiseTimeSeconds(alarmConfig.NumSamplesBeforeAlarmTrip.Value, loggerProfile.LoggingIntervalInSeconds)));
                }
                else
                {
                    if(alarmConfig.NumSamplesBeforeHighAlarmTrip.HasValue)
                        AppUtilityMethods.AddOrReplace(configProperties, deviceSensorInfo.ChannelName + ".Sensor.Alarm.High.RaiseTime", new PropertyValue(TAG_TYPEID.TAGTYPEID_UINT4, GetCalcRaiseTimeSeconds(alarmConfig.NumSamplesBeforeHighAlarmTrip.Value, loggerProfile.LoggingIntervalInSeconds)));
                    if(alarmConfig.NumSamplesBeforeLowAlarmTrip.HasValue)
                        AppUtilityMethods.AddOrReplace(configProperties, deviceSensorInfo.ChannelName + ".Sensor.Alarm.Low.RaiseTime", new PropertyValue(TAG_TYPEID.TAGTYPEID_UINT4, GetCalcRaiseTimeSeconds(alarmConfig.NumSamplesBeforeLowAlarmTrip.Value, loggerProfile.LoggingIntervalInSeconds)));

                }

                // The trip action follows the same split: one shared RaiseTimeCumulative for CX400
                // when a single action is set, or separate high and low cumulative flags, each
                // sent as its enum value cast to sbyte.
                if (alarmConfig.AlarmTripAction.HasValue && AppUtilityMethods.GetDeviceFamily(device.ModelNumber) == DeviceFamily.CX400)
                {
                    AppUtilityMethods.AddOrReplace(configProperties, deviceSensorInfo.ChannelName + ".Sensor.Alarm.RaiseTimeCumulative", new PropertyValue(TAG_TYPEID.TAGTYPEID_INT1, (sbyte)alarmConfig.AlarmTripAction.Value));
                }
                else
                {
                    if (alarmConfig.AlarmHighTripAction.HasValue)
                        AppUtilityMethods.AddOrReplace(configProperties, deviceSensorInfo.ChannelName + ".Sensor.Alarm.High.HighRaiseTimeCumulative", new PropertyValue(TAG_TYPEID.TAGTYPEID_INT1, (sbyte)alarmConfig.AlarmHighTripAction.Value));
                    if (alarmConfig.AlarmLowTripAction.HasValue)
                        AppUtilityMethods.AddOrReplace(configProperties, deviceSensorInfo.ChannelName + ".Sensor.Alarm.Low.LowRaiseTimeCumulative", new PropertyValue(TAG_TYPEID.TAGTYPEID_INT1, (sbyte)alarmConfig.AlarmLowTripAction.Value));
                }
            }

            return configProperties;
        }

        /// <summary>
        /// AudibleAlarms is set from whether any alarm config in the profile has its audible alarm
        /// enabled; that one flag drives both the CX450 per-channel entries and the analytics
        /// event.
        /// </summary>
        private static Dictionary<string, PropertyValue> GetAudibleAlarmsProperties(LorraVex.Devices.Device device, ProfileModel loggerProfile)
        {
            // Any throws ArgumentNullException if the profile has no alarm config list, unlike
            // GetAlarmConfigurations, which treats a null list as empty.
            var isAudibleAlarmEnabled = loggerProfile.DeviceAlarmConfigs.Any(x => x.IsAudibleAlarmEnabled);
            var retDictionary = new Dictionary<string, PropertyValue>();

            if (isAudibleAlarmEnabled && AppUtilityMethods.GetDeviceFamily(device.ModelNumber) == DeviceFamily.CX450)
            {
                // For CX450 devices the channel names come from the device definition for the
                // model number, found by sensor type, rather than from the device's live sensor
                // readings.
                var sensorDetails = DeviceDefProperties.Instance.DeviceSensorDetails(device.ModelNumber.ToString());

                var rhChannelName = sensorDetails.FirstOrDefault(x => x.GetSensorProperties().PropSensorType.AsSensorTypeID == SENSOR_TYPEID.SENSORTYPEID_RH).PropertyName;
                // Each channel's flag is taken from the matching profile config, so the RH and
                // Temperature configs can differ even though AudibleAlarms is a single flag; First
                // throws if the profile lacks either type.
                AppUtilityMethods.AddOrReplace(retDictionary, rhChannelName + ".Sensor.Alarm.AudibleAlarm", new PropertyValue(loggerProfile.DeviceAlarmConfigs.First(x => x.Type == MeasurementType.RH).IsAudibleAlarmEnabled));

                var tempChannelName = sensorDetails.FirstOrDefault(x => x.GetSensorProperties().PropSensorType.AsSensorTypeID == SENSOR_TYPEID.SENSORTYPEID_TEMPERATURE).PropertyName;
                AppUtilityMethods.AddOrReplace(retDictionary, tempChannelName + ".Sensor.Alarm.AudibleAlarm", new PropertyValue(loggerProfile.DeviceAlarmConfigs.First(x => x.Type == MeasurementType.Temperature).IsAudibleAlarmEnabled));
            }

            // The event is recorded whenever no config has an audible alarm, for every device
            // family.
            if (!isAudibleAlarmEnabled)
            {
                AppUtilityMethods.RecordEvent("Clear_Alarm_Chirp", device, new Dictionary<string, string>
                {
                    { "Chirp_Options", "10080" },
                });
            }

            AppUtilityMethods.AddOrReplace(retDictionary, "AudibleAlarms", new PropertyValue(TAG_TYPEID.TAGTYPEID_BOOL4, isAudibleAlarmEnabled));

            return retDictionary;

        }

        /// <summary>
        /// Returns (true, empty string) when every non-battery config is within range, including
        /// when the list is empty; it stops at the first limit that is out of range and returns
        /// false with a formatted message.
        /// </summary>
        public static (bool, string) IsAlaramRangesValid(LorraVex.Devices.Device device, List<AlarmConfigurations> deviceAlarmConfigs)
        {
            foreach (var alarmConfig in deviceAlarmConfigs)
            {
                if (alarmConfig.Type == MeasurementType.Battery)
                    continue;

                var alarmSensorProperty = UtilityMethods.GetAlarmSensorPropertiesForCX(device, alarmConfig.Type.ToString());
                // The sensor information is looked up by the sensor id held in the sensor
                // property's selected value.
                var sensorInfo = NorsaFen.Current.GetSensorInfoBySID(alarmSensorProperty.GetUpdatedSensorProperties().PropSelected.AsUnsignedInteger8);
                // Bounds come from the first sensor range; with no ranges both default to 0.0, so
                // any negative low limit or positive high limit then fails.
                var minAlarmRangeValue = sensorInfo.SensorRanges.Count() > 0 ? sensorInfo.SensorRanges.First().AlarmLow : default;
                var maxAlarmRangeValue = sensorInfo.SensorRanges.Count() > 0 ? sensorInfo.SensorRanges.First().AlarmHigh : default;

                // CX600 and CX700 devices replace the sensor's bounds with fixed ones: 50 to -90
                // for CX600 and 50 to -200 for CX700. A CX700 low limit of -210, for example,
                // fails with -200 in the message.
                if (AppUtilityMethods.GetDeviceFamily(device.ModelNumber) == DeviceFamily.CX600)
                {
                    maxAlarmRangeValue = 50.0;
                    minAlarmRangeValue = -90.0;
                }
                else if (AppUtilityMethods.GetDeviceFamily(device.ModelNumber) == DeviceFamily.CX700)
                {
                    maxAlarmRangeValue = 50.0;
                    minAlarmRangeValue = -200.0;

                }

                var highAlarmLimitSiHasValue = alarmConfig.HighAlarmLimitSi.HasValue;
                var lowAlarmLimitSiHasValue = alarmConfig.LowAlarmLimitSi.HasValue;

                if (lowAlarmLimitSiHasValue)
                {
                    var lowAlarmValue = alarmConfig.LowAlarmLimitSi.Value;

                    // Limits are compared in SI; the bound is converted to US units only for the
                    // message shown when the user prefers Imperial units, and the unit label
                    // follows the same preference.
                    if (lowAlarmValue < minAlarmRangeValue)
                    {
                        minAlarmRangeValue = OnsetApp.UI.Utilities.Preferences.Units == UnitSystem.ImpUnits ? sensorInfo.DeviceSensor.ConvertToUSUnits(minAlarmRangeValue) : minAlarmRangeValue;
                        return (false, string.Format(InTempX.Resources.AppResources.ErrorAlarmValueIsLessThanAllowed, sensorInfo.MeasurementType, minAlarmRangeValue,
                            OnsetApp.UI.Utilities.Preferences.Units == UnitSystem.ImpUnits ? sensorInfo.DeviceSensor.Unit.USUnit : sensorInfo.DeviceSensor.Unit.SIUnit));
                    }
                }

                if (highAlarmLimitSiHasValue)
                {

                    var highAlarmValue = alarmConfig.HighAlarmLimitSi.Value;

                    // The high limit is checked only when the low check has passed, so a config
                    // breaking both bounds reports only the low one.
                    if (highAlarmValue > maxAlarmRangeValue)
                    {
                        maxAlarmRangeValue = OnsetApp.UI.Utilities.Preferences.Units == UnitSystem.ImpUnits ? sensorInfo.DeviceSensor.ConvertToUSUnits(maxAlarmRangeValue) : maxAlarmRangeValue;
                        return (false, string.Format(InTempX.Resources.AppResources.ErrorAlarmValueIsGreaterThanAllowed, sensorInfo.MeasurementType, maxAlarmRangeValue,
                            OnsetApp.UI.Utilities.Preferences.Units == UnitSystem.ImpUnits ? sensorInfo.DeviceSensor.Unit.USUnit : sensorInfo.DeviceSensor.Unit.SIUnit));
                    }
                }
            }

            return (true, string.Empty);
        }

        /// <summary>
        /// Maps a start option to the label recorded in analytics events; an option not listed
        /// gives an empty string rather than an error.
        /// </summary>
        static string GetLoggerStartType(StartLoggingOption startLoggingOption)
        {
            switch (startLoggingOption)
            {
                case StartLoggingOption.START_NOW:
                    return "Start Now";
                case StartLoggingOption.START_ON_INTERVAL:
                    return "Start On Interval";
                case StartLoggingOption.START_ON_BUTTON:
                    return "Start On Button";
                case StartLoggingOption.START_AFTER_DELAY:
                    return "Start After Time";
                case StartLoggingOption.START_AT_DATE:
                    return "Start at Date";
                case StartLoggingOption.START_ON_BUTTON_AFTER_DELAY:
                    return "Start on Button After Time";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Raise time is one interval fewer than the sample count times the interval: 3 samples at
        /// 60 seconds give (3 - 1) * 60 = 120 seconds, and a single sample gives 0.
        /// </summary>
        private static int GetCalcRaiseTimeSeconds(long numberOfSamples, long loggingInterval)
        {
            // The product is computed in long arithmetic and then cast to int.
            int delta = (int)((numberOfSamples-1) * loggingInterval);
            return delta;
        }
    }
}
