using OnsetApp.BL.Helpers;
using LorraVex.Devices.Properties;
using System.Collections.Generic;
using OnsetApp.UI.Ioc;
using OnsetApp.UI.Utilities;

namespace InTempX.ViewModels.AddLoggerProfilesViewModels
{
    /// <summary>
    /// Stop on button push view cell view model.
    /// </summary>
    public class StopOnButtonPushViewCellViewModel : BaseAddProfileViewModel
    {
        #region Private variables

        private bool _value;
        private bool _isSeparatorVisible;
        #endregion

        #region Public properties

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public bool Value
        {
            get => _value;
            set => SetProperty(ref _value, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="StopOnButtonPushViewCellViewModel" /> is seperator visible.
        /// </summary>
        /// <value><c>true</c> if is seperator visible; otherwise, <c>false</c>.</value>
        public bool IsSeparatorVisible
        {
            get => _isSeparatorVisible;
            set => SetProperty(ref _isSeparatorVisible, value);
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the InTempX.ViewModels.AddLoggerProfilesViewModels.StopOnButtonPushViewCellViewModel.
        /// </summary>
        /// <param name="config">Config.</param>
        /// <param name="propertyEntry">Property entry.</param>
        public StopOnButtonPushViewCellViewModel(Dictionary<string, object> config, List<PropertyEntry> propertyEntry) : base(config, propertyEntry)
        {
            //sets the  the default toggle based on current profile or not
            var profile = GetProfileModel();
            // One class serves both the stop-on-button-push and the low-battery-alarm toggles,
            // chosen by FieldName.
            var fieldName = Config["FieldName"].ToString();
            // A new profile, or any other field name, leaves the toggle off.
            if (profile != null)
            {   
                //Set IsStopOnButtonPush status
                if (fieldName == "StopOnButtonPush")
                {
                    Value = profile.IsStopOnButtonPush;
                }
                //Set  IsLowBatteryAudibleAlarm status
                else if (fieldName == "LowBatteryAlarm")
                {
                    Value = profile.IsLowBatteryAudibleAlarmEnabled;
                }
            }

            // Only the stop-on-button-push row draws a separator.
            IsSeparatorVisible = fieldName == "StopOnButtonPush";
        }

        #endregion
    }
}
