/*
 * Popup page whose XAML bindings read from the device-info view model passed to its constructor,
 * which becomes the page's binding context.
 */
#nullable disable
using InTempX.ViewModels.Devices;
using OnsetApp.UI.Popups;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace InTempX.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PassKeyPopup : BasePopupPage
    {
        public PassKeyPopup(ITXDevicesInfoViewModel deviceInfoViewModel)
        {
            InitializeComponent();
            BindingContext = deviceInfoViewModel;
        }
    }
}
