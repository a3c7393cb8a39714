/*
 * Configures a searchable option-selection popup from an OptionPopupInfo parameter and hands that
 * configuration to its view model. The constructor copies the popup settings into readonly fields
 * and sizes the root container. Once an OptionSelectionWithSearchPopupViewModel becomes the
 * binding context, those fields are pushed into it. After a configurable delay, the option control
 * is bound to the view model's Options, with IsLoading true for the whole span.
 */
using System.Windows.Input;
using InTempX.Models;
using InTempX.ViewModels;
using OnsetApp.UI.Controls.Components;
using OnsetApp.UI.Models.Options;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace InTempX.Popups;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class OptionSelectionWithSearchPopup : OnsetApp.UI.Popups.BasePopupPage
{
    private readonly ObservableCollection<IOptionItem>? _options;
    private readonly int _delayInRenderingInMs = 0;
    private readonly string _fieldName;
    private readonly string _fieldDescription;
    private readonly ICommand? _itemSelectedCommand;
    private readonly bool _hidePopup;
    private readonly bool _isSaveButtonVisible;
    private readonly string _emptyMessage;
    private readonly bool _useCollectionView;

    public OptionSelectionWithSearchPopup(object parameter)
    {
        InitializeComponent();

        // Any parameter that is not an OptionPopupInfo makes this cast throw, so the popup cannot
        // be built without one.
        var optionPopupInfo = (OptionPopupInfo)parameter;
        _options = optionPopupInfo.Options;
        _fieldName = optionPopupInfo.PopupTitle;
        _itemSelectedCommand = optionPopupInfo.CallBackCommand;
        _fieldDescription = optionPopupInfo.PopupDescription;
        _hidePopup = optionPopupInfo.HidePopupOnSave;
        _delayInRenderingInMs = optionPopupInfo.DelayInRenderingTheOptionsInMs;
        _emptyMessage = optionPopupInfo.EmptyMessage;
        _useCollectionView = optionPopupInfo.UseCollectionView;
        // A height of -1 makes the container fill the popup; any other value, including 0, is
        // applied as a fixed height.
        if (optionPopupInfo.HeightRequest == -1)
            rootContainer.VerticalOptions = LayoutOptions.FillAndExpand;
        else
            rootContainer.HeightRequest = optionPopupInfo.HeightRequest;

        _isSaveButtonVisible = optionPopupInfo.IsSaveButtonVisible;
    }

    public static readonly BindableProperty IsLoadingProperty =
        BindableProperty.Create(propertyName: nameof(IsLoading),
            returnType: typeof(bool),
            declaringType: typeof(OptionSelectionWithSearchPopup),
            defaultValue: false,
            defaultBindingMode: BindingMode.TwoWay);

    public bool IsLoading
    {
        get => (bool)GetValue(IsLoadingProperty);
        set => SetValue(IsLoadingProperty, value);
    }

    protected override async void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();
        // Any other binding context, including null, leaves the fields unused and IsLoading
        // unchanged.
        if (BindingContext is not OptionSelectionWithSearchPopupViewModel viewModel)
            return;

        IsLoading = true;
        // Options and AllOptions start as the same collection, with the search text cleared.
        viewModel.Options = _options;
        viewModel.AllOptions = _options;
        viewModel.SearchText = string.Empty;
        viewModel.Title = _fieldName;
        viewModel.Description = _fieldDescription;
        viewModel.NotifySelectedItemCommand = _itemSelectedCommand;
        viewModel.HidePopup = _hidePopup;
        viewModel.IsSaveButtonVisible = _isSaveButtonVisible;
        viewModel.EmptyMessage = _emptyMessage;
        viewModel.UseCollectionView = _useCollectionView;

        // Task.Delay(0) completes at once, so a zero delay binds without yielding; a positive
        // delay lets the popup appear while IsLoading is true.
        await Task.Delay(_delayInRenderingInMs);

        // A binding rather than a one-time value lets later replacements of viewModel.Options
        // reach the control, provided the view model raises property change.
        optionSelectControl.SetBinding(OnsetOptionSelect.OptionsProperty, new Binding
        {
            Source = viewModel,
            Path = nameof(viewModel.Options)
        });

        IsLoading = false;
    }
}
