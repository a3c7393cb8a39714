/*
 * Backs a single-choice list popup with a search box. AllOptions holds the full list and Options
 * the shown subset. Each SearchText change rebuilds Options from AllOptions by a case-insensitive
 * substring match on OptionKey. OnAppearing records the checked option as both the current and the
 * previous selection. A tap selects an item and saves at once when no Save button is shown. Saving
 * closes the popup first when HidePopup is set, then passes the selection to
 * NotifySelectedItemCommand, which the opener must assign. Cancel restores the previous check
 * marks, navigates back and clears the selection.
 */
using System;
using System.Windows.Input;
using OnsetApp.UI.Models.Options;
using OnsetApp.UI.Utilities;
using OnsetApp.UI.ViewModels;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace InTempX.ViewModels
{
    public class OptionSelectionWithSearchPopupViewModel : BaseViewModel
    {
        #region properties
        public ICommand SaveCommand { get; set; }
        public ICommand CancelCommand { get; set; }
        public ICommand ItemSelectedCommand { get; set; }
        public ICommand NotifySelectedItemCommand { get; set; }

        string _title;
        public string Title
        {
            get { return _title; }
            set { SetProperty(ref _title, value); }
        }
        string _description;
        public string Description
        {
            get { return _description; }
            set { SetProperty(ref _description, value); }
        }
        private string _serachText;
        public string SearchText
        {
            get => _serachText;
            set
            {
                SetProperty(ref _serachText, value);
                // The filter runs after the field is stored. Both AllOptions and the new text must
                // be non-null at that point, because the filter dereferences each of them.
                FilterOptionsAsPerSearchText(_serachText);
            }
        }

        private void FilterOptionsAsPerSearchText(string searchText)
        {
            // Both sides are lowercased, so the search "Temp" matches the key "temperature", and
            // an empty search keeps every option. Options receives a new collection each time,
            // while the items themselves are the same objects held in AllOptions.
            Options = new ObservableCollection<IOptionItem>(AllOptions.Where(x => x.OptionKey.ToLower().Contains(searchText.ToLower())));
        }

        ObservableCollection<IOptionItem> _allOptions;
        public ObservableCollection<IOptionItem> AllOptions
        {
            get { return _allOptions; }
            set { SetProperty(ref _allOptions, value); }
        }
        ObservableCollection<IOptionItem> _options;
        public ObservableCollection<IOptionItem> Options
        {
            get { return _options; }
            set { SetProperty(ref _options, value); }
        }
        IOptionItem _selectedOption;
        public IOptionItem SelectedOption
        {
            get { return _selectedOption; }
            set { SetProperty(ref _selectedOption, value); }
        }
        bool _hidePopup = false;
        /// <summary>
        /// Set this to false if you don't want to close the popup after selecting an item from the list
        /// </summary>
        public bool HidePopup
        {
            get { return _hidePopup; }
            set { SetProperty(ref _hidePopup, value); }
        }
        bool _isSaveButtonVisible;
        public bool IsSaveButtonVisible
        {
            get { return _isSaveButtonVisible; }
            set { SetProperty(ref _isSaveButtonVisible, value); }
        }
        string _emptyMessage;
        public string EmptyMessage
        {
            get
            {
                return _emptyMessage;
            }
            set
            {
                SetProperty(ref _emptyMessage, value);
            }
        }
        /// <summary>
        /// The selection captured in OnAppearing; Cancel uses it to restore check marks.
        /// </summary>
        IOptionItem prevSelectedItem;

        bool _useCollectionView;
        public bool UseCollectionView
        {
            get
            {
                return _useCollectionView;
            }
            set
            {
                SetProperty(ref _useCollectionView, value);
            }
        }
        #endregion

        #region constructor

        public OptionSelectionWithSearchPopupViewModel()
        {
            SaveCommand = new Command(HandleSaveCommand);
            CancelCommand = new Command(HandleCancelCommand);
            ItemSelectedCommand = new Command(HandleItemSelectedCommand);
        }

        #endregion
        #region methods
        public override void OnAppearing()
        {
            base.OnAppearing();
            // Checks are read from the shown Options, not from AllOptions. If several options are
            // checked, the first one in list order wins; if Options is null, both selections
            // become null.
            prevSelectedItem = SelectedOption = Options?.FirstOrDefault(c => c.IsCheckVisible);
        }
        private void HandleCancelCommand(object obj)
        {
            // Only the currently filtered Options are reset, so options hidden by the search keep
            // their check state. Options must be non-null here.
            foreach (var option in Options)
            {
                option.IsCheckVisible = false;
                if (prevSelectedItem != null && option.Option == prevSelectedItem.Option)
                    option.IsCheckVisible = true;
            }

            NavigationService.NavigateBack();
            // The selection is cleared after navigating back, so a Save without a fresh pick does
            // nothing.
            SelectedOption = null;
        }

        private void HandleItemSelectedCommand(object obj)
        {
            // The as-cast targets the concrete OptionItem, so any other IOptionItem type yields
            // null and the save that follows does nothing.
            SelectedOption = obj as OptionItem;
            // With no Save button shown, the tap itself commits the choice.
            if (!IsSaveButtonVisible)
                ExecuteSaveAction();
        }

        private void HandleSaveCommand(object obj)
        {
            ExecuteSaveAction();
        }

        private async Task ExecuteSaveAction()
        {
            if (SelectedOption != null)
            {
                // HidePopup defaults to false, so by default the popup stays open and only the
                // notify command runs.
                if (HidePopup)
                    await NavigationService.NavigateBack();
                // When HidePopup is true, the command receives the selection only after the popup
                // has closed.
                NotifySelectedItemCommand.Execute(SelectedOption);
            }
        }
        #endregion
    }
}
