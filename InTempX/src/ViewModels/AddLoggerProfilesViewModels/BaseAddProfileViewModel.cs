using System.Collections.Generic;
using LightInject;
using OnsetApp.BL.Helpers;
using OnsetApp.UI.Utilities;
using LorraVex.Cloud.InTemp;
using LorraVex.Devices.Properties;
using System;
using InTempX.Models;
using InTempX.ViewModels.ConfigViewModels;

namespace InTempX.ViewModels.AddLoggerProfilesViewModels
{
    /// <summary>
    /// Base add profile view model.
    /// </summary>
    public class BaseAddProfileViewModel : AppBaseConfigViewCellViewModel
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseAddProfileViewModel"/> class.
        /// </summary>
        /// <param name="config">Config.</param>
        /// <param name="propertyEntry">Property entry.</param>
        public BaseAddProfileViewModel(Dictionary<string, object> config, List<PropertyEntry> propertyEntry) : base(config, propertyEntry)
        {
        }

        #endregion

        #region Helper methods

        /// <summary>
        /// Gets the type of the device.
        /// </summary>
        /// <returns>The device type.</returns>
        protected DeviceFamily GetDeviceFamily() => (DeviceFamily)Enum.Parse(typeof(DeviceFamily), Config["DeviceFamily"].ToString());

        /// <summary>
        /// Gets whether temperature upper alarm limit is enabled.
        /// </summary>
        /// <returns><c>true</c> if this instance is temp high alarm enabled; otherwise , <c>false</c>.</returns>
        protected bool IsTempHighAlarmEnabled()
        {
            // Each call resolves the page view model from the container and asks it, so the answer
            // reflects the form's current state.
            var addLoggerViewModel = Bootstrapper.Container.GetInstance<AddLoggerProfilesPageViewModel>();
            // The first argument picks high (true) or low (false); Item1 is the enabled flag.
            return addLoggerViewModel.GetAlarmInfo(true).Item1;
        }

        /// <summary>
        /// Gets whether temperature lower alarm limit is enabled.
        /// </summary>
        /// <returns><c>true</c> if this instance is temp low alarm enabled; otherwise, <c>false</c>.</returns>
        protected bool IsTempLowAlarmEnabled()
        {
            var addLoggerViewModel = Bootstrapper.Container.GetInstance<AddLoggerProfilesPageViewModel>();
            return addLoggerViewModel.GetAlarmInfo(false).Item1;
        }

        /// <summary>
        /// Gets whether relative humidity upper alarm limit is enabled.
        /// </summary>
        /// <returns><c>true</c> if this instance is rh high alarm enabled; otherwise , <c>false</c>.</returns>
        protected bool IsRhHighAlarmEnabled()
        {
            var addLoggerViewModel = Bootstrapper.Container.GetInstance<AddLoggerProfilesPageViewModel>();
            // The second argument true asks about humidity rather than temperature.
            return addLoggerViewModel.GetAlarmInfo(true, true).Item1;
        }

        /// <summary>
        /// Gets whether relative humidity lower alarm limit is enabled.
        /// </summary>
        /// <returns><c>true</c> if this instance is rh low alarm enabled; otherwise , <c>false</c>.</returns>
        protected bool IsRhLowAlarmEnabled()
        {
            var addLoggerViewModel = Bootstrapper.Container.GetInstance<AddLoggerProfilesPageViewModel>();
            return addLoggerViewModel.GetAlarmInfo(false, true).Item1;
        }

        /// <summary>
        /// Returns the profile being edited, or null when it is a new profile; every row checks for
        /// null.
        /// </summary>
        protected ProfileModel GetProfileModel()
        {
            var addLoggerViewModel = Bootstrapper.Container.GetInstance<AddLoggerProfilesPageViewModel>();
            return addLoggerViewModel.ProfileModel;
        }

        #endregion
    }
}
