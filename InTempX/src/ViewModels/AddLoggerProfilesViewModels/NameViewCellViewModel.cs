using OnsetApp.BL.Helpers;
using LorraVex.Devices.Properties;
using System.Collections.Generic;

namespace InTempX.ViewModels.AddLoggerProfilesViewModels
{
    /// <summary>
    /// Name view cell view model.
    /// </summary>
    public class NameViewCellViewModel : BaseAddProfileViewModel
    {
        #region Private variable
        private string _value;

        #endregion

        #region Public properties

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public string Value
        {
            get => _value;
            set => SetProperty(ref _value, value);
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="NameViewCellViewModel"/> class.
        /// </summary>
        /// <param name="config">Config.</param>
        /// <param name="propertyEntry">Property entry.</param>
        public NameViewCellViewModel(Dictionary<string, object> config, List<PropertyEntry> propertyEntry) : base(config, propertyEntry)
        {
            // A new profile leaves the name null.
            var profile = GetProfileModel();
            if (profile != null)
                Value = profile.Title;
        }

        #endregion
    }
}
