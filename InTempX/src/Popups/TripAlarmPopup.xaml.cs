/*
 * A popup that takes its option items, a preselected time span and count pair, and a selection
 * command from its constructor. It hands them to its view model once a binding context arrives,
 * then builds the interval factors while a loading flag is raised. It tears the view model down
 * when the popup disappears.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using OnsetApp.UI.Models.Options;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace InTempX.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]

    public partial class TripAlarmPopup
    {
        private ObservableCollection<IOptionItem> _sampleTypes;

        private ICommand _itemSelectedCommand;

        private (TimeSpan, int) _selectedValues;

        public TripAlarmPopup(object parameter)
        {
            InitializeComponent();

            // The parameter must be exactly this three-part tuple, or the cast throws
            // InvalidCastException.
            var values = ((ObservableCollection<IOptionItem>, (TimeSpan, int), ICommand))parameter;

            _sampleTypes = values.Item1;

            _itemSelectedCommand = values.Item3;

            _selectedValues = values.Item2;
            
            // Android gets a Label resource and other platforms get a Picker. If a resource has
            // another type, the as cast leaves Content null.
            if (Device.RuntimePlatform == Device.Android)
            {
                this.PickerContainer.Content = Resources["androidCollectionLabel"] as Label;
            }
            else
            {
                this.PickerContainer.Content = Resources["iOSPickler"] as Picker;
            }

        }

        protected override async void OnBindingContextChanged()
        {
            var viewModel = BindingContext as ViewModels.Popups.TripAlarmPopupViewModel;

            // A null or unrelated context skips all setup.
            if (viewModel == null)
            {
                base.OnBindingContextChanged();
                return;
            }

            viewModel.NotifySelectedItemCommand = _itemSelectedCommand;

            viewModel.Options = _sampleTypes;

            viewModel.IsLoading = true;

            if (Device.RuntimePlatform == Device.Android)
            {
                // Only on Android, IsLoading stays true for an extra 500 ms before the factors are
                // generated.
                await Task.Delay(500);
            }

            await viewModel.GenerateLoggingIntervalFactors(_selectedValues);

            viewModel.IsLoading = false;

            // Because of the awaits above, the base call on this path runs only after generation
            // finishes.
            base.OnBindingContextChanged();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // TakeDown runs only if the context is still this view model type.
            if (!(BindingContext is ViewModels.Popups.TripAlarmPopupViewModel viewModel)) return;

            viewModel.TakeDown();
        }
    }
}
