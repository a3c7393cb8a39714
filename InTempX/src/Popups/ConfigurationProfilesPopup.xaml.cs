/*
 * Shows the configuration profiles of the connected device in a popup. The constructor takes the
 * device from the session and starts loading its profiles into a content view model, using the
 * device's serial number, device family and shipment. It then adds a view cell built on that
 * model. When a binding context arrives, the page view model gets the same device and content
 * model, so the page and the cell share one profile state.
 */
using InTempX.Models.Devices;
using LorraVex.Devices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using InTempX.ViewCells.ConfigProfiles;

using InTempX.Helpers;
using OnsetApp.BL.Helpers;
using OnsetApp.UI.Popups;
using InTempX.Models.User;
using System.Threading.Tasks;
using InTempX.ViewModels.ConfigProfiles;
using OnsetApp.UI.Utilities;
using OnsetApp.BL.Interfaces;
using InTempX.ViewModels.Devices;
using OnsetApp.UI.Pages;

namespace InTempX.Popups
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ConfigurationProfilesPopup : BasePopupPage
	{
        /// <summary>
        /// The view cell and the page view model both use this one instance.
        /// </summary>
        ConfigProfilesContentViewModel _configProfilesContentViewModel;
        LorraVex.Devices.Device _device;

		public ConfigurationProfilesPopup()
		{
			InitializeComponent ();
            // A device must be connected and its Device must be an LorraVex Device; otherwise
            // _device is null and the next call throws.
            _device = OnsetApplication.Session.ConnectedDevice.Device as LorraVex.Devices.Device;
            _configProfilesContentViewModel = new ConfigProfilesContentViewModel();
            // The returned task is not awaited, so profiles may finish loading after the
            // constructor returns. The connected device must also be an ITXDevicesInfoViewModel to
            // supply Shipment.
            _configProfilesContentViewModel.UpdateProfiles(_device.SerialNumber, _device.ModelNumber.GetDeviceFamily(), (OnsetApplication.Session.ConnectedDevice as ITXDevicesInfoViewModel).Shipment).ConfigureAwait(false);
            ConfigView.Children.Add(new ConfigProfilesContentViewCell(_configProfilesContentViewModel));
		}

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // The binding context must be a ConfigurationProfilesPageViewModel, because any other
            // type gives null and the next line throws.
            var viewModel = (BindingContext as ConfigurationProfilesPageViewModel);
            viewModel.ConnectedDevice = _device;
            viewModel.ContextViewModel = _configProfilesContentViewModel;
        }
    }
}
