/*
 * Backs one trip-alarm row in the add-profile settings, holding a pair of trip time and trip
 * action. The constructor reads the saved action and sample count for the temperature alarm,
 * builds one option per AlarmTripAction value and checks the saved one. Tapping the row opens
 * TripAlarmPopupViewModel with the options, the current value and ItemSelectedCommand. The popup
 * calls that command back, which stores the new pair, rewrites the placeholder and navigates back.
 * A settings-changed message subscription, removed in Takedown, recomputes whether the row is
 * shown.
 */
using InTempX.Messages;
using LorraVex.Cloud.InTemp;
using LorraVex.Utilities;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using InTempX.ViewModels.ConfigViewModels;
using InTempX.Models;
using OnsetApp.BL.Helpers;
using OnsetApp.UI.Utilities;
using InTempX.ViewModels.Popups;
using OnsetApp.UI.Models.Options;
using LorraVex;

namespace InTempX.ViewModels.AddLoggerProfilesViewModels
{
    public class TripAlarmViewCellViewModel : BaseAddProfileViewModel
    {
        #region Private Fileds
        private IOptionItem _selectedStartOption;
        private bool _isAlarmSettingVisible;
        /// <summary>
        /// Starts as a zero time span with the action's default enum value, and keeps that when no
        /// profile exists.
        /// </summary>
        private (TimeSpan, int) _value = (new TimeSpan(), (int)default(AlarmTripAction));
        private ObservableCollection<IOptionItem> _sampleType;
        private string _placeholderText;
        #endregion

        #region Public Fields
        public (TimeSpan Value, int AlarmType) Value
        {
            get
            {
                return _value;
            }
            set
            {
                SetProperty(ref _value, value);
            }
        }

        public bool IsAlarmSettingVisible
        {
            get
            {
                return _isAlarmSettingVisible;
            }

            set
            {
                SetProperty(ref _isAlarmSettingVisible, value);
            }
        }

        public ObservableCollection<IOptionItem> SampleType
        {
            get
            {
                return _sampleType;
            }

            set
            {
                SetProperty(ref _sampleType, value);
            }
        }

        public string PlaceholderText
        {
            get
            {
                return _placeholderText;
            }
            set
            {
                SetProperty(ref _placeholderText, value);
            }
        }

        #endregion

        #region Command properties
        public ICommand TripAlarmAfterViewCellTapped { get; set; }
        public ICommand ItemSelectedCommand { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// Config must contain "FieldName" for CX450 to CX700 devices, because the dictionary
        /// indexer throws when the key is absent.
        /// </summary>
        public TripAlarmViewCellViewModel(Dictionary<string, object> config, List<LorraVex.Devices.Properties.PropertyEntry> propertyEntry) : base(config, propertyEntry)
        {
            TripAlarmAfterViewCellTapped = new AsyncCommand(HandleTripAlarmAfterViewCellCommand);
            ItemSelectedCommand = new Command(HandleItemSelected);
            SampleType = new ObservableCollection<IOptionItem>();
            AlarmTripAction? alarmTripAction = default;
            long numberOfSamples = 0;

            var profile = GetProfileModel();
            if (profile != null)
            {
                var deviceAlarmConfig = profile.DeviceAlarmConfigs.FirstOrDefault(a => a.Type == MeasurementType.Temperature);
                var deviceFamily = GetDeviceFamily();
                alarmTripAction = GetAlarmTripAction(deviceAlarmConfig, deviceFamily);
                numberOfSamples = GetNumberOfSamples(deviceAlarmConfig, deviceFamily);
            }
            // Enum.GetValues returns the values in ascending order of their underlying numbers, so
            // the options list follows that order.
            var sampleType = Enum.GetValues(typeof(AlarmTripAction)) as AlarmTripAction[];

            foreach (var sample in sampleType)
            {
                // Each option's label comes from a resource named "Label" plus the enum member
                // name, and that label is also used as its key.
                var option = GetResource($"Label{sample}");

                var optionItem = new OptionItem
                {
                    Option = option,
                    OptionKey = option,
                    Value = (int)sample
                };
                if (profile != null && alarmTripAction.HasValue)
                {
                    if (sample == alarmTripAction.Value)
                    {
                        _selectedStartOption = optionItem;
                        // Trip time counts the intervals between samples, hence samples minus one:
                        // 5 samples at a 60-second interval give 4 × 60 = 240 seconds. A count of
                        // zero or less gives a zero time span.
                        Value = (numberOfSamples <= 0 ? new TimeSpan() : TimeSpan.FromSeconds((profile.LoggingIntervalInSeconds * (numberOfSamples - 1))), (int)sample);
                        ToggleVisibility();
                    }
                }

                // Only when there is no profile is the default action pre-checked.
                if (_selectedStartOption == null && sample == default(AlarmTripAction) && profile == null)
                {
                    optionItem.IsCheckVisible = true;
                    PlaceholderText = option;
                }
                else if (_selectedStartOption != null && !SampleType.Any(a => a.IsCheckVisible))
                {
                    optionItem.IsCheckVisible = optionItem.Value == _selectedStartOption.Value;
                    PlaceholderText = option;
                }

                SampleType.Add(optionItem);
            }
            // Runs after the loop and replaces any label-only placeholder set above with the
            // "<time> of <action> samples" text.
            UpdatePlaceHolder(Value.Item1, (AlarmTripAction)Value.Item2);
            // The subscription stays active until Takedown removes it.
            OnsetApplication.AppMessenger.Subscribe<SettingValueChangedMessage>(HandleSettingValueChanged);
        }

        private void HandleSettingValueChanged(SettingValueChangedMessage obj)
        {
            ToggleVisibility();
        }

        /// <summary>
        /// For CX400 the row is shown if either the high or the low temperature alarm is on. The
        /// newer families follow the alarm named by this row's field. Any other family leaves the
        /// visibility unchanged.
        /// </summary>
        private void ToggleVisibility()
        {
            var deviceFamily = GetDeviceFamily();
            switch (deviceFamily)
            {
                case DeviceFamily.CX400:
                    IsAlarmSettingVisible = IsTempHighAlarmEnabled() || IsTempLowAlarmEnabled();
                    break;
                case DeviceFamily.CX450:
                case DeviceFamily.CX500:
                case DeviceFamily.CX600:
                case DeviceFamily.CX700:
                    var fieldName = Config["FieldName"].ToString();
                    if (fieldName == "HighTripInfo")
                    {
                        IsAlarmSettingVisible = IsTempHighAlarmEnabled();
                    }
                    else if (fieldName == "LowTripInfo")
                    {
                        IsAlarmSettingVisible = IsTempLowAlarmEnabled();
                    }
                    break;
            }
        }

        private void UpdatePlaceHolder(TimeSpan selectedTimeInterval, AlarmTripAction alarmTripAction)
        {
            // The action is printed by its enum member name, not by its localized label.
            PlaceholderText = $"{UtilityMethods.FormatSamplingInterval((long)selectedTimeInterval.TotalSeconds, true, true)} of {alarmTripAction} samples";
        }

        private void HandleItemSelected(object selectedItem)
        {
            // The popup hands back a pair of option items: the first holds a TimeSpan, and the
            // second holds the action as an int.
            var data = ((IOptionItem, IOptionItem))selectedItem;
            var selectedTimeInterval = (TimeSpan)data.Item1.Value;
            // Value holds the action as an int, so ToString gives digits, and Enum.Parse accepts a
            // numeric string as well as a name.
            var selectedAlarmTrip = (AlarmTripAction)Enum.Parse(typeof(AlarmTripAction), data.Item2.Value.ToString());
            Value = (selectedTimeInterval, (int)selectedAlarmTrip);
            UpdatePlaceHolder(selectedTimeInterval, selectedAlarmTrip);
            NavigationService.NavigateBack();
        }

        private async Task HandleTripAlarmAfterViewCellCommand()
        {
            // Passing ItemSelectedCommand lets the popup report its choice back to
            // HandleItemSelected on this instance.
            var parameter = (SampleType, Value, ItemSelectedCommand);
            await NavigationService.NavigateToAsync<TripAlarmPopupViewModel>(parameter);
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Falls back to Cumulative when the family or field name doesn't match or the stored
        /// action is null.
        /// </summary>
        private AlarmTripAction GetAlarmTripAction(AlarmConfigurations deviceAlarmConfig, DeviceFamily deviceFamily)
        {
            string fieldName;
            switch (deviceFamily)
            {
                case DeviceFamily.CX400:
                    return deviceAlarmConfig.AlarmTripAction ?? AlarmTripAction.Cumulative;
                case DeviceFamily.CX450:
                case DeviceFamily.CX500:
                case DeviceFamily.CX600:
                case DeviceFamily.CX700:
                    fieldName = Config["FieldName"].ToString();
                    if (fieldName == "HighTripInfo" && deviceAlarmConfig.AlarmHighTripAction.HasValue)
                    {
                        return deviceAlarmConfig.AlarmHighTripAction.Value;
                    }
                    else if (fieldName == "LowTripInfo" && deviceAlarmConfig.AlarmLowTripAction.HasValue)
                    {
                        return deviceAlarmConfig.AlarmLowTripAction.Value;
                    }
                    break;
            }

            return AlarmTripAction.Cumulative;
        }

        /// <summary>
        /// A result of 0 makes the constructor store a zero trip time.
        /// </summary>
        private long GetNumberOfSamples(AlarmConfigurations alarmTripAction, DeviceFamily deviceFamily)
        {
            string fieldName;
            switch (deviceFamily)
            {
                case DeviceFamily.CX400:
                    return alarmTripAction.NumSamplesBeforeAlarmTrip ?? 0;
                case DeviceFamily.CX450:
                case DeviceFamily.CX500:
                case DeviceFamily.CX600:
                case DeviceFamily.CX700:
                    fieldName = Config["FieldName"].ToString();
                    if (fieldName == "HighTripInfo" && alarmTripAction.NumSamplesBeforeHighAlarmTrip.HasValue)
                    {
                        return alarmTripAction.NumSamplesBeforeHighAlarmTrip.Value;
                    }
                    else if (fieldName == "LowTripInfo" && alarmTripAction.NumSamplesBeforeLowAlarmTrip.HasValue)
                    {
                        return alarmTripAction.NumSamplesBeforeLowAlarmTrip.Value;
                    }
                    break;
            }

            return 0;
        }

        /// <summary>
        /// Removes the message subscription, so that the messenger no longer calls this view model
        /// once the view is taken down.
        /// </summary>
        public override void Takedown()
        {
            base.Takedown();
            OnsetApplication.AppMessenger.Unsubscribe<SettingValueChangedMessage>(HandleSettingValueChanged);
        }
        #endregion
    }
}
