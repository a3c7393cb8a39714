using OnsetApp.BL.Helpers;
using OnsetApp.UI.Ioc;
using OnsetApp.UI.Utilities;
using LorraVex.Cloud.InTemp;
using LorraVex.Devices.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using InTempX.Helpers;
using InTempX.Messages;
using InTempX.Models;
using InTempX.Resources;

namespace InTempX.ViewModels.AddLoggerProfilesViewModels
{
    /// <summary>
    /// Alarm view cell view model.
    /// </summary>
    public class AlarmViewCellViewModel : BaseAddProfileViewModel
    {
        #region Private variables

        /// <summary>
        /// Pairs the enabled flag with the limit text so one bound property carries both;
        /// AlarmValue and IsAlarmEnabled each rebuild it on every set.
        /// </summary>
        private (bool IsAlarmEnabled, string AlarmLimit) _value;
        private string _alarmValue;
        private string _unit;
        private bool _isAlarmEnabled;
        private string _highLowAlarmText;

        #endregion

        #region Public properties

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public (bool IsAlarmEnabled, string AlarmLimit) Value
        {
            get => _value;
            set => SetProperty(ref _value, value);
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public string AlarmValue
        {
            get => _alarmValue;
            set
            {
                SetProperty(ref _alarmValue, value);
                // Uses the current flag, so setting the limit before the flag leaves Value holding
                // the old flag until IsAlarmEnabled is set.
                Value = (this.IsAlarmEnabled, value);
            }
        }

        /// <summary>
        /// Gets or sets the unit.
        /// </summary>
        /// <value>The unit.</value>
        public string Unit
        {
            get => _unit;
            set => SetProperty(ref _unit, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="AlarmViewCellViewModel"/> is alarm enabled.
        /// </summary>
        /// <value><c>true</c> if is alarm enabled; otherwise, <c>false</c>.</value>
        public bool IsAlarmEnabled
        {
            get => _isAlarmEnabled;
            set
            {
                // Value is rebuilt before the no-change check, so it picks up the latest
                // AlarmValue even when the flag itself stays the same.
                Value = (value, AlarmValue);
                if (_isAlarmEnabled == value)
                {
                    // No change.
                    return;
                }

                SetProperty(ref _isAlarmEnabled, value);

                // Only a real change publishes the message; audible alarm rows listen for it to
                // show or hide themselves.
                OnsetApplication.AppMessenger.Publish(new SettingValueChangedMessage(Config["FieldName"].ToString(), value));
            }
        }

        /// <summary>
        /// Gets or sets the high low alarm text.
        /// high low Alarm formatted text 
        /// </summary>
        /// <value>The high low alarm text.</value>
        public string HighLowAlarmText
        {
            get => _highLowAlarmText;
            set => SetProperty(ref _highLowAlarmText, value);
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="AlarmViewCellViewModel"/> class.
        /// </summary>
        /// <param name="config">Config.</param>
        /// <param name="propertyEntry">Property entry.</param>
        public AlarmViewCellViewModel(Dictionary<string, object> config, List<PropertyEntry> propertyEntry) : base(config, propertyEntry)
        {
            // FieldName picks which of the four limits this row edits: TempHighAlarm,
            // TempLowAlarm, RhHighAlarm or RhLowAlarm.
            var fieldName = Config["FieldName"].ToString();
            var profile = GetProfileModel();
            var temperatureAlaram = GetTemperatureAlarmConfiguration(profile);
            var rhAlarm = GetRHAlarmConfiguration(profile);

            // With no profile, no matching config or no stored limit, the flag stays false and
            // AlarmValue stays null; only Unit is set.
            if (fieldName == "TempHighAlarm" || fieldName == "TempLowAlarm")
            {
                // Limits are stored in SI form; a stored limit is what marks the alarm as on, so
                // the flag is always true inside this branch.
                if (temperatureAlaram != null && temperatureAlaram.HighAlarmLimitSi.HasValue && fieldName == "TempHighAlarm")
                {
                    IsAlarmEnabled = temperatureAlaram.HighAlarmLimitSi.HasValue;
                    if (IsAlarmEnabled)
                        AlarmValue = temperatureAlaram.HighAlarmLimitSi.HasValue == true ? GetTemperatureValueAsPerCurrentUnit(temperatureAlaram.HighAlarmLimitSi.Value).ToString() : string.Empty;
                }
                else if (temperatureAlaram != null && temperatureAlaram.LowAlarmLimitSi.HasValue && fieldName == "TempLowAlarm")
                {
                    IsAlarmEnabled = temperatureAlaram.LowAlarmLimitSi.HasValue;
                    if (IsAlarmEnabled)
                        AlarmValue = temperatureAlaram.LowAlarmLimitSi.HasValue == true ? GetTemperatureValueAsPerCurrentUnit(temperatureAlaram.LowAlarmLimitSi.Value).ToString() : string.Empty;
                }

                // Unit text follows the user preference so it matches the converted limit shown
                // above.
                Unit = (Preferences.Units == Units.English) ? AppResources.UnitFahrenheit : AppResources.UnitCelsius;
            }
            else if (fieldName == "RhHighAlarm" || fieldName == "RhLowAlarm")
            {
                // Humidity limits are shown as stored, without unit conversion or rounding.
                if (rhAlarm != null && rhAlarm.HighAlarmLimitSi.HasValue && fieldName == "RhHighAlarm")
                {
                    IsAlarmEnabled = rhAlarm.HighAlarmLimitSi.HasValue;
                    if (IsAlarmEnabled)
                        AlarmValue = rhAlarm.HighAlarmLimitSi.HasValue == true ? rhAlarm.HighAlarmLimitSi.Value.ToString() : string.Empty;
                }
                else if (rhAlarm != null && rhAlarm.LowAlarmLimitSi.HasValue && fieldName == "RhLowAlarm")
                {
                    IsAlarmEnabled = rhAlarm.LowAlarmLimitSi.HasValue;
                    if (IsAlarmEnabled)
                        AlarmValue = rhAlarm.LowAlarmLimitSi.HasValue == true ? rhAlarm.LowAlarmLimitSi.Value.ToString() : string.Empty;
                }

                Unit = AppResources.UnitPercent;
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Gets the temperature alarm configuration.
        /// </summary>
        /// <returns>The temperature alarm configuration.</returns>
        /// <param name="profileModel">Profile model.</param>
        private AlarmConfigurations GetTemperatureAlarmConfiguration(ProfileModel profileModel)
        {
            // A null profile yields null, which the constructor reads as no alarm configured.
            if (profileModel != null)
            {
                // Takes the first temperature entry; later duplicates of the same type are
                // ignored.
                return profileModel.DeviceAlarmConfigs.FirstOrDefault(c => c.Type == MeasurementType.Temperature);
            }

            return null;
        }

        /// <summary>
        /// Gets the RH alarm configuration.
        /// </summary>
        /// <returns>The RH alarm configuration.</returns>
        /// <param name="profileModel">Profile model.</param>
        private AlarmConfigurations GetRHAlarmConfiguration(ProfileModel profileModel)
        {
            if (profileModel != null)
            {
                return profileModel.DeviceAlarmConfigs.FirstOrDefault(c => c.Type == MeasurementType.RH);
            }

            return null;
        }

        /// <summary>
        /// Gets the temperature value as per current unit.
        /// </summary>
        /// <returns>The temperature value as per current unit.</returns>
        /// <param name="siTemperature">Si temperature.</param>
        private double GetTemperatureValueAsPerCurrentUnit(double siTemperature)
        {
            // Rounds to two places after conversion, so 25.0 °C shows as 77 in Fahrenheit.
            if (Preferences.Units == Units.English)
            {
                return Math.Round(AppUtilityMethods.GetTemperatureValueToUsUnit(siTemperature), 2);
            }
            else
            {
                return Math.Round(siTemperature, 2);
            }
        }

        #endregion
    }
}
