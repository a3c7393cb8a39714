/*
 * Popup that unpacks a device family and a download-and-restart flag from its constructor argument
 * and hosts a trip information view cell built from both.
 */
using InTempX.ViewCells.TripInformation;
using InTempX.ViewModels.TripInformation;
using OnsetApp.UI.Popups;
using LorraVex.Cloud.InTemp;
using Xamarin.Forms.Xaml;

namespace InTempX.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TripInformationPopup : BasePopupPage
    {
        private readonly DeviceFamily _deviceFamily;
        private readonly bool _isDownloadAndRestartFlow;
        public TripInformationPopup(object parameters)
        {
            InitializeComponent();
            (DeviceFamily device, bool isDownloadAndRestartFlow) = ((DeviceFamily device, bool isDownloadAndRestartFlow))parameters;
            _deviceFamily = device;
            _isDownloadAndRestartFlow = isDownloadAndRestartFlow;
            var viewModel = new TripInfoContentViewCellViewModel();
            viewModel.IsDownloadAndRestartFlow = _isDownloadAndRestartFlow;
            // The cell takes the view model and device family as one tuple.
            TripInfoView.Children.Add(new TripInfoContentViewCell((viewModel, _deviceFamily)));
        }
    }
}
