using OnsetApp.BL.Helpers;
using LorraVex.Cloud.InTemp;
using LorraVex.Devices.Properties;
using System.Collections.Generic;
using System.Linq;
using InTempX.Messages;
using InTempX.Models;

namespace InTempX.ViewModels.AddLoggerProfilesViewModels
{
    /// <summary>
    /// Toggle row for the audible alarm of temperature or humidity, shown only while a high or low
    /// limit of that kind is enabled.
    /// </summary>
    public class AudibleAlarmViewCellViewModel : BaseAddProfileViewModel
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="AudibleAlarmViewCellViewModel"/> class.
        /// </summary>
        /// <param name="config">Config.</param>
        /// <param name="propertyEntry">Property entry.</param>
        public AudibleAlarmViewCellViewModel(Dictionary<string, object> config, List<PropertyEntry> propertyEntry) : base(config, propertyEntry)
        {
            //To get the current audio alarm.
            var profile = GetProfileModel();
            // With no profile, Value stays false and visibility is not worked out until the first
            // settings message arrives.
            if (profile != null)
            {
                var fieldName = Config["FieldName"].ToString();
                AlarmConfigurations alarm = null;
                if (fieldName == "TempAudibleAlarm")
                {
                    alarm = profile.DeviceAlarmConfigs.FirstOrDefault(c => c.Type == MeasurementType.Temperature);
                }
                else if (fieldName == "RhAudibleAlarm")
                {
                    alarm = profile.DeviceAlarmConfigs.FirstOrDefault(c => c.Type == MeasurementType.RH);
                }

                // If no config of this type exists, the audible toggle keeps its default of off.
                if (alarm != null)
                {
                    Value = alarm.IsAudibleAlarmEnabled;
                }

                //Toggle visibility on Config load
                ToggleVisibility();
            }

            //Toggle visibility on Alarm Setting Toggle Value change
            OnsetApplication.AppMessenger.Subscribe<SettingValueChangedMessage>(HandleSettingValueChanged);
        }

        #endregion

        #region Messenger handlers

        /// <summary>
        /// Handles the setting value changed.
        /// </summary>
        /// <param name="obj">Object.</param>
        private void HandleSettingValueChanged(SettingValueChangedMessage obj)
        {
            // Every settings change message is handled, whatever field it names; the state is read
            // back from the page view model.
            ToggleVisibility();
        }

        /// <summary>
        /// Handles the visibility of AudibleAlarmes only shows if any one alarms enabled
        /// </summary>
        private void ToggleVisibility()
        {
            var deviceFamily = GetDeviceFamily();
            // Any other device family leaves visibility unchanged, so the row stays hidden from
            // its default.
            switch (deviceFamily)
            {
                // Temperature-only devices show the row whenever either temperature limit is on,
                // whichever field this row has.
                case DeviceFamily.CX400:
                    var isTemperatureHighAlarmEnabled = IsTempHighAlarmEnabled();
                    var isTemperatureLowAlarmEnabled = IsTempLowAlarmEnabled();
                    IsAlarmSettingVisible = isTemperatureHighAlarmEnabled || isTemperatureLowAlarmEnabled;
                    break;
                case DeviceFamily.CX450:
                    var fieldName = Config["FieldName"].ToString();
                    if (fieldName == "TempAudibleAlarm")
                    {
                        IsAlarmSettingVisible = IsTempHighAlarmEnabled() || IsTempLowAlarmEnabled();
                    }
                    else if (fieldName == "RhAudibleAlarm")
                    {
                        IsAlarmSettingVisible = IsRhHighAlarmEnabled() || IsRhLowAlarmEnabled();
                    }
                    break;
            }
        }

        #endregion

        #region Override methods

        /// <summary>
        /// Takedown this instance.
        /// </summary>
        public override void Takedown()
        {
            base.Takedown();
            // Unsubscribing keeps the messenger from holding this row and calling it after the
            // form is torn down.
            OnsetApplication.AppMessenger.Unsubscribe<SettingValueChangedMessage>(HandleSettingValueChanged);
        }

        #endregion

        #region Public properties
        private bool _isAlarmSettingVisible = false;
        /// <summary>
        /// Gets or sets if the alarm setting visible.
        /// </summary>
        public bool IsAlarmSettingVisible
        {
            set => SetProperty(ref _isAlarmSettingVisible, value);
            get => _isAlarmSettingVisible;
        }

        private bool _value;
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        public bool Value
        {
            set => SetProperty(ref _value, value);
            get => _value;
        }

        #endregion
    }
}
