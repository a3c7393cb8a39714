/*
 * Sets up a popup for configuring several loggers at once. The constructor unpacks a tuple
 * parameter, creates profile and trip-info view models and adds their view cells to the layout.
 * When the binding context changes, the same view models, the device list and the reset command
 * are handed to the popup's view model. Profiles are then loaded on a background task for the
 * first device's family, and bulk configure is enabled only if at least one profile comes back.
 */
using InTempX.Helpers;
using InTempX.Resx;
using InTempX.ViewCells.ConfigProfiles;
using InTempX.ViewCells.TripInformation;
using InTempX.ViewModels.BulkConfigure;
using InTempX.ViewModels.ConfigProfiles;
using InTempX.ViewModels.TripInformation;
using OnsetApp.BL.Interfaces;
using OnsetApp.UI.Popups;
using LorraVex.Cloud.InTemp;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace InTempX.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BulkConfigureLoggersPopup : BasePopupPage
    {
        List<IDeviceInfo> _devicesList;
        ConfigProfilesContentViewModel _profileViewModel;
        TripInfoContentViewCellViewModel _tripInfoViewModel;
        ICommand _resetBulkConfigureFlowCommand;

        public BulkConfigureLoggersPopup(object parameters)
        {
            InitializeComponent();
            (List<IDeviceInfo> DevicesList, ICommand ResetBulkConfigureFlowCommand) = ((List<IDeviceInfo> DevicesList, ICommand ResetBulkConfigureFlowCommand))parameters;
            _devicesList = DevicesList;
            _resetBulkConfigureFlowCommand = ResetBulkConfigureFlowCommand;

            // The family is taken from the first device only, and the trip-info cell is built for
            // it; an empty list makes this line throw.
            var deviceFamily = _devicesList.FirstOrDefault().Device.ModelNumber.GetDeviceFamily();
            _profileViewModel = new ConfigProfilesContentViewModel();
            BulkConfigView.Children.Add(new ConfigProfilesContentViewCell(_profileViewModel));

            _tripInfoViewModel = new TripInfoContentViewCellViewModel();
            TripInfoView.Children.Add(new TripInfoContentViewCell((_tripInfoViewModel, deviceFamily)));
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            var viewModel = BindingContext as BulkConfigureLoggersPopupViewModel;
            viewModel.DevicesList = _devicesList;
            viewModel.TripInfoViewModel = _tripInfoViewModel;
            viewModel.ResetBulkConfigureFlowCommand = _resetBulkConfigureFlowCommand;
            // Profile loading runs on a background task, so ProfilesViewModel and
            // IsBulkConfigureEnabled are set only after UpdateProfiles completes.
            Task.Run(async () =>
            {
                var deviceFamily = _devicesList.FirstOrDefault().Device.ModelNumber.GetDeviceFamily();
                await _profileViewModel.UpdateProfiles(string.Empty, deviceFamily);
                viewModel.ProfilesViewModel = _profileViewModel;
                viewModel.IsBulkConfigureEnabled = _profileViewModel.ProfileList.Count > 0;
            });
        }
    }
}
