/*
 * Runs the page for adding or copying a logger profile. The constructor unpacks a device family, a
 * profile and a copy flag. When an AddLoggerProfilesPageViewModel arrives as binding context,
 * those values are copied onto it and the screen is rendered once. Helpers map configuration keys
 * to view cell types, pick the layout for a settings group, and build the temperature alarm header
 * from the group's min and max values, which are also stored on the view model. The toolbar save
 * button and the back button hand off to the view model and the dialog service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using InTempX.Helpers;
using InTempX.Models;
using InTempX.Resources;
using InTempX.ViewModels;
using InTempX.ViewCells.AddLoggerProfiles;
using OnsetApp.UI.ViewModels;
using OnsetApp.UI.Utilities.DynamicUI;
using LorraVex.Cloud.InTemp;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.CommunityToolkit.UI.Views;
using OnsetApp.UI.Controls.Components;

namespace InTempX.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddLoggerProfilesPage : ContentPage
    {
        private readonly DeviceFamily _deviceFamily;
        private readonly ProfileModel _profileModel;
        private readonly bool _isCopyMode;
        private AddLoggerProfilesPageViewModel _viewModel;
        /// <summary>
        /// Set after the first render so that later binding context changes do not render the
        /// screen again.
        /// </summary>
        private bool _isViewLoaded;

        public AddLoggerProfilesPage(object parameter)
        {
            InitializeComponent();
            // The parameter must be a boxed (DeviceFamily, ProfileModel, bool) tuple. Any other
            // type throws InvalidCastException, and null throws NullReferenceException when
            // unboxed.
            var (deviceFamily, profileModel, isCopyMode) = ((DeviceFamily, ProfileModel, bool))parameter;
            _deviceFamily = deviceFamily;
            _profileModel = profileModel;
            _isCopyMode = isCopyMode;
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            _viewModel = BindingContext as AddLoggerProfilesPageViewModel;

            // Any other binding context type leaves _viewModel null and skips all setup.
            if (_viewModel == null)
                return;

            // These values are reassigned on every change that brings a matching view model, even
            // after the first render.
            _viewModel.DeviceFamily = _deviceFamily;
            _viewModel.ProfileModel = _profileModel;
            _viewModel.IsCopyMode = _isCopyMode;

            if (_isViewLoaded)
                return;

            RenderConnectedScreenDetails();
            _isViewLoaded = true;
        }

        private void SetViewCellMappingsForUIFactory()
        {
            // HighAlarm and LowAlarm both map to AlarmViewCell.
            var viewCellMapping = new Dictionary<string, Type>
            {
                { "ConfigurationName", typeof(NameViewCell) },
                { "LoggingInterval", typeof(LoggingIntervalViewCell) },
                { "StartOption", typeof(StartOptionViewCell) },
                { "StopOnButtonPush", typeof(StopOnButtonPushViewCell) },
                { "HighAlarm", typeof(AlarmViewCell) },
                { "LowAlarm", typeof(AlarmViewCell) },
                { "TripAlarm", typeof(TripAlarmViewCell) },
                { "AudibleAlarm", typeof(AudibleAlarmViewCell) }
            };

            UIFactory.SetViewCellMappings(viewCellMapping, true);
        }

        /// <summary>
        /// Returns null for unknown keys. The alarm keys also have side effects: they set the
        /// temperature header text or make the RH frame visible.
        /// </summary>
        private Xamarin.Forms.Layout<View> GetLayoutByKey(string key, List<object> configurableItems)
        {
            switch (key)
            {
                case "GeneralSettings":
                    return GeneralSettings;
                case "TempAlarmSettings":
                    AlarmSettingHeader.Text = GetAlarmSettingMinMaxValues(configurableItems, LorraVex.Cloud.InTemp.MeasurementType.Temperature);
                    return AlarmSettings;
                case "RHAlarmSettings":
                    RHAlarmFrame.IsVisible = true;
                    return RHAlarmSettings;
                default:
                    return null;
            }
        }

        private string GetAlarmSettingMinMaxValues(List<object> configurableItems, LorraVex.Cloud.InTemp.MeasurementType measurementType)
        {
            // Only the first item is read. If it is not a dictionary or lacks either key, the view
            // model limits stay untouched and the header is empty.
            if (configurableItems.FirstOrDefault() is Dictionary<string, object> configurableItem && configurableItem.ContainsKey("MaxValue") && configurableItem.ContainsKey("MinValue"))
            {
                // Values are converted through their string form, so a non-numeric entry throws
                // FormatException.
                var maxValue = Convert.ToDouble(configurableItem["MaxValue"].ToString());
                var deviceMaxAlarmValue = AppUtilityMethods.GetTemperatureValueToUsUnit(maxValue);
                _viewModel.deviceMaxAlarmValue = deviceMaxAlarmValue;
                var minValue = Convert.ToDouble(configurableItem["MinValue"].ToString());
                var deviceMinAlarmValue = AppUtilityMethods.GetTemperatureValueToUsUnit(minValue);
                _viewModel.deviceMinAlarmValue = deviceMinAlarmValue;
                // The "#0.00" format keeps two decimals, so 5 becomes "5.00" and 0.456 becomes
                // "0.46".
                if (measurementType == LorraVex.Cloud.InTemp.MeasurementType.Temperature)
                    return String.Format(AppResources.LabelTemperatureAlarmSettingMinMax, AppUtilityMethods.GetTemperatureValueToUsUnit(minValue).ToString("#0.00"), AppUtilityMethods.GetTemperatureValueToUsUnit(maxValue).ToString("#0.00"));
                else
                    return String.Format(AppResources.LabelRhAlarmSettingMinMax, AppUtilityMethods.GetTemperatureValueInSIUnit(minValue).ToString("#0.00"), AppUtilityMethods.GetTemperatureValueInSIUnit(maxValue).ToString("#0.00"));
            }
            else
                return String.Empty;
        }

        private BoxView GetLineSeperator()
        {
            var boxViewLine = new BoxView();
            boxViewLine.SetDynamicResource(StyleProperty, "SeperatorStyle");
            return boxViewLine;
        }

        void TelnotroBindableToolbarItem_Clicked(object sender, EventArgs e)
        {
            _viewModel.SaveCommand.Execute(null);
        }

        protected override bool OnBackButtonPressed()
        {
            // Open dialogs are hidden before the default back handling runs.
            BaseViewModel.DialogService.HideAll();
            return base.OnBackButtonPressed();
        }
    }
}
