/*
 * Input cell for a trip field whose value is chosen from a list. The constructor turns the
 * definition's active list values into ValueList and into popup options, and tapping the cell
 * opens an option popup with those options. The popup returns the chosen option through
 * ItemSelectedCommand into Value, and the placeholder then shows either the chosen text or the
 * no-value label.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using InTempX.Models;
using InTempX.Models.DatabaseEntities;
using InTempX.Resources;
using OnsetApp.UI.Models;
using OnsetApp.UI.Models.Options;
using OnsetApp.UI.Services;
using OnsetApp.UI.Utilities;

namespace InTempX.ViewModels.TripInformation
{
    public class ListInputCellViewModel : BaseInputCellViewModel
    {
        //Fields
        private string _value;
        private string _placeholderText;

        //Commands
        public ICommand ViewCellTapped { get; set; }

        public ICommand ItemSelectedCommand { get; set; }

        public string Value
        {
            get => _value;
            set
            {
                // Only a real change updates the placeholder, and a null value falls back to the
                // no-value label.
                if (_value != value)
                    PlaceholderText = value ?? AppResources.NoValueSelectedLabel;

                SetProperty(ref _value, value);
            }
        }

        private ObservableCollection<string> _valueList;

        public ObservableCollection<string> ValueList
        {
            get => _valueList;
            set => SetProperty(ref _valueList, value);
        }

        public string PlaceholderText
        {
            get => _placeholderText;
            set => SetProperty(ref _placeholderText, value);
        }

        /// <summary>
        /// Filled once in the constructor from ValueList, so replacing ValueList later does not
        /// change the options the popup shows.
        /// </summary>
        private ObservableCollection<IOptionItem> _options = new ObservableCollection<IOptionItem>();

        public ListInputCellViewModel(TripInfoFieldDefinition tripInfoFieldDefinition) : base(tripInfoFieldDefinition)
        {
            //Commands
            ViewCellTapped = new AsyncCommand(HandleViewCellTapped);
            ItemSelectedCommand = new Command(HandleItemSelected);

            //Initialize
            PlaceholderText = AppResources.NoValueSelectedLabel;

            // Inactive list values are dropped and the remaining strings keep their source order.
            ValueList = new ObservableCollection<string>(tripInfoFieldDefinition.TripInfoFieldList.ListValues.Where(x => x.IsActive).Select(x => x.StringValue).ToList());

            //if not required then add an 'NoValue' option.
            if (!tripInfoFieldDefinition.IsRequired)
                _options.Add(new OptionItem
                {
                    Option = AppResources.SelectValueLabel,
                    OptionKey = "NullValue",
                    Value = null,
                    IsExclusive = true
                });

            //Populate options collection for popup.
            foreach (var valueInfo in ValueList)
            {
                // Each active value becomes an exclusive option whose key, label and value are the
                // string itself, added after the empty option that only non-required fields get.
                _options.Add(new OptionItem
                {
                    Option = valueInfo,
                    OptionKey = valueInfo,
                    Value = valueInfo,
                    IsExclusive = true
                });
            }
        }

        private void HandleItemSelected(object selectedItem)
        {
            // A null selection leaves Value and IsValueEntered unchanged.
            if (selectedItem == null)
                return;

            // The empty option carries a null Value, so choosing it clears Value and marks the
            // field as not entered; any other option's value becomes its string.
            Value = (selectedItem as IOptionItem).Value?.ToString();
            if (Value == null)
                IsValueEntered = false;
            else
                IsValueEntered = true;
        }

        private async Task HandleViewCellTapped()
        {
            // The popup gets the same option collection on every tap and sends the pick back
            // through ItemSelectedCommand to HandleItemSelected.
            var optionPopupInfo = new OptionPopupInfo
            {
                Options = _options,
                PopupTitle = Key,
                CallBackCommand = ItemSelectedCommand,
                HidePopupOnSave = true,
                IsSaveButtonVisible = true
            };

            await NavigationService.NavigateToAsync<OptionSelectionPopupViewModel>(optionPopupInfo);
        }
    }
}
