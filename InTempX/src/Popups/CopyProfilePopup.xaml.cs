/*
 * Shows a popup for copying a profile: the constructor takes a profile and a selection command,
 * and these are handed to the popup's view model once its binding context is set. The text entry
 * is cleared whenever the popup disappears.
 */
using System.Windows.Input;
using OnsetApp.UI.Controls.Components;
using OnsetApp.UI.Popups;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using InTempX.Models;
using InTempX.ViewModels.Popups;

namespace InTempX.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CopyProfilePopup : BasePopupPage
    {
        private readonly ProfileModel _profileModel;
        private readonly ICommand _itemSelectedCommand;

        public CopyProfilePopup(object parameter)
        {
            InitializeComponent();
            (_profileModel, _itemSelectedCommand) = ((ProfileModel, ICommand))parameter;
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // The binding context must be a CopyProfilePopupViewModel.
            var bindingContext = BindingContext as CopyProfilePopupViewModel;
            bindingContext.profileModel = _profileModel;
            bindingContext.NotifySelectedItemCommand = _itemSelectedCommand;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            CopyProfileEntry.Text = string.Empty;
        }
    }
}
