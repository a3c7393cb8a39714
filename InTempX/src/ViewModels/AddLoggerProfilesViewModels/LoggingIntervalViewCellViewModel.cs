using OnsetApp.BL.Helpers;
using OnsetApp.UI.Utilities;
using LorraVex.Cloud.InTemp;
using LorraVex.Devices.Properties;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using InTempX.Constants;
using InTempX.Helpers;
using InTempX.Models;
using InTempX.Resources;
using InTempX.ViewModels.Popups;

namespace InTempX.ViewModels.AddLoggerProfilesViewModels
{
    /// <summary>
    /// Logging interval view cell view model.
    /// </summary>
    public class LoggingIntervalViewCellViewModel : BaseAddProfileViewModel
    {
        #region Private variables

        private TimeSpan _value;
        private string _placeholderText;

        #endregion

        #region Public properties

        /// <summary>
        /// Gets or sets the logging interval tapped.
        /// </summary>
        /// <value>The logging interval tapped.</value>
        public ICommand LoggingIntervalTapped { get; set; }

        /// <summary>
        /// Gets or sets the item selected command.
        /// </summary>
        /// <value>The item selected command.</value>
        public ICommand ItemSelectedCommand { get; set; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public TimeSpan Value
        {
            get => _value;
            set => SetProperty(ref _value, value);
        }

        /// <summary>
        /// Gets or sets the placeholder text.
        /// </summary>
        /// <value>The placeholder text.</value>
        public string PlaceholderText
        {
            get => _placeholderText;
            set => SetProperty(ref _placeholderText, value);
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="LoggingIntervalViewCellViewModel"/> class.
        /// </summary>
        /// <param name="config">Config.</param>
        /// <param name="propertyEntry">Property entry.</param>
        public LoggingIntervalViewCellViewModel(Dictionary<string, object> config, List<PropertyEntry> propertyEntry) : base(config, propertyEntry)
        {
            // Default fixed logging interval is 5 minutes. Internal only, not seen in the specs, but just in case this property is null. Don't want the app crashing.
            var profile = GetProfileModel();
            // LoggingIntervalInSeconds becomes a TimeSpan, for example 600 gives ten minutes.
            if (profile != null)
                Value = TimeSpan.FromSeconds(profile.LoggingIntervalInSeconds);
            else
                Value = TimeSpan.FromSeconds(AppConstants.DefaultLoggingInterval);

            LoggingIntervalTapped = new AsyncCommand(OnLoggingIntervalTapped);
            ItemSelectedCommand = new Command(HandleItemSelectedCommand);
            // The interval is shown in whole seconds; any fractional part is dropped.
            PlaceholderText = AppUtilityMethods.GetFormatedLoggingInterval((long)Value.TotalSeconds);
        }

        #endregion

        #region Command handlers


        /// <summary>
        /// Handles the item selected command.
        /// </summary>
        /// <param name="obj">Object.</param>
        private void HandleItemSelectedCommand(object obj)
        {
            // The popup must send a TimeSpan here; any other type throws on the cast.
            var timeSpan = (TimeSpan)obj;
            // The label is updated before Value so both show the same chosen interval.
            PlaceholderText = AppUtilityMethods.GetFormatedLoggingInterval((long)timeSpan.TotalSeconds);
            Value = timeSpan;
        }

        /// <summary>
        /// Called when logging interval tapped.
        /// </summary>
        /// <returns>The logging interval tapped.</returns>
        private async Task OnLoggingIntervalTapped()
        {
            // Passes the title, the callback command and the current interval so the popup opens
            // on the value now set.
            await NavigationService.NavigateToAsync<TimeIntervalPopupViewModel>((AppResources.LabelLoggingInterval, ItemSelectedCommand,Value));
        }

        #endregion
    }
}
