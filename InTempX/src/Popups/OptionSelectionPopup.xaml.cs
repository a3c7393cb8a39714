/*
 * Shows a popup listing selectable options. The constructor copies its settings out of the
 * OptionPopupInfo passed as its parameter. Once an OptionSelectionPopupViewModel becomes the
 * binding context, those settings are pushed into it. The option list is bound to the control only
 * after an optional delay, and IsLoading stays true during that wait.
 */
using OnsetApp.UI.Models.Options;
using InTempX.ViewModels;
using OnsetApp.UI.Popups;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace InTempX.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OptionSelectionPopup : BasePopupPage
    {
        /// <summary>
        /// Stays true from when the view model is filled until the options binding is set on the
        /// control.
        /// </summary>
        public static readonly BindableProperty IsLoadingProperty =
               BindableProperty.Create("IsLoading", typeof(bool), typeof(OptionSelectionPopup),
                   defaultValue: false, defaultBindingMode: BindingMode.OneWay);

        private readonly ObservableCollection<IOptionItem> _options;
        private readonly string _fieldName;
        private readonly string _fieldDescription;
        private readonly ICommand _itemSelectedCommand;
        private readonly bool _hidePopup;
        private readonly bool _isSaveButtonVisible;
        private readonly string _emptyMessage;
        private readonly bool _useCollectionView;
        readonly int _delayInRenderingInMs = 0; 
        public OptionSelectionPopup(object parameter)
        {
            InitializeComponent();
            // The parameter must be an OptionPopupInfo; any other value, including null, makes the
            // constructor throw.
            var optionPopupInfo = (Models.OptionPopupInfo)parameter;
            _options = optionPopupInfo.Options;
            _fieldName = optionPopupInfo.PopupTitle;
            _itemSelectedCommand = optionPopupInfo.CallBackCommand;
            _fieldDescription = optionPopupInfo.PopupDescription;
            _hidePopup = optionPopupInfo.HidePopupOnSave;
            _delayInRenderingInMs = optionPopupInfo.DelayInRenderingTheOptionsInMs;
            _emptyMessage = optionPopupInfo.EmptyMessage;
            _useCollectionView = optionPopupInfo.UseCollectionView;
            // A HeightRequest of -1 makes the container fill the available height. Any other value
            // is used as a fixed height request, so 400 requests a height of 400.
            if (optionPopupInfo.HeightRequest == -1)
                rootContainer.VerticalOptions = LayoutOptions.FillAndExpand;
            else
                rootContainer.HeightRequest = optionPopupInfo.HeightRequest;
            _isSaveButtonVisible = optionPopupInfo.IsSaveButtonVisible;
        }

        protected async override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // Runs on each binding context change, but only an OptionSelectionPopupViewModel
            // context gets the stored settings.
            if (!(BindingContext is OptionSelectionPopupViewModel viewModel)) return;

            IsLoading = true;
            viewModel.Options = _options;
            viewModel.Title = _fieldName;
            viewModel.Description = _fieldDescription;
            viewModel.NotifySelectedItemCommand = _itemSelectedCommand;
            viewModel.HidePopup = _hidePopup;
            viewModel.IsSaveButtonVisible = _isSaveButtonVisible;
            viewModel.EmptyMessage = _emptyMessage;
            viewModel.UseCollectionView = _useCollectionView;
            // With a delay of 0 the await completes at once, so the binding is set without
            // waiting.
            await System.Threading.Tasks.Task.Delay(_delayInRenderingInMs);
            optionSelectControl.SetBinding(OnsetApp.UI.Controls.Components.OnsetOptionSelect.OptionsProperty, new
                    Binding() { Source = viewModel, Path = nameof(viewModel.Options) });
            IsLoading = false;
        }

        public bool IsLoading
        {
            get => (bool)GetValue(IsLoadingProperty);
            set => SetValue(IsLoadingProperty, value);
        }
    }
}
