/*
 * Hosts the device list screen: the constructor takes a view model as its binding context, and
 * each time the page appears it tells that view model through OnPageAppearing.
 */
using InTempX.ViewModels;
using OnsetApp.UI.ViewModels;
using OnsetApp.UI.ViewModels.Devices;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace InTempX.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DevicesPage : ContentPage
    {
        public DevicesPage(ViewModelBase viewModel)
        {
            // Any view model that is not a DevicesViewModel leaves the binding context null.
            this.BindingContext = viewModel as DevicesViewModel;
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();            
            (BindingContext as DevicesViewModel).OnPageAppearing();
        }        
    }
}
