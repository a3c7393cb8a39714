/*
 * Backs a single-choice list popup. OnAppearing records the option whose check is visible as both
 * the current and the previous selection. Tapping an item selects it and, when no Save button is
 * shown, saves at once. Saving closes the popup first when HidePopup is set, then hands the
 * selection to NotifySelectedItemCommand, which the opener must assign. Cancel puts the check
 * marks back on the previous selection, navigates back and clears the selection.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using OnsetApp.BL.Helpers;
using OnsetApp.UI.Models.Options;
using OnsetApp.UI.ViewModels;
using OnsetApp.UI.Utilities;

namespace InTempX.ViewModels
{
    public class OptionSelectionPopupViewModel : BaseViewModel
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
        /// The selection captured in OnAppearing; Cancel uses it to restore check marks after the
        /// user changed them.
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

        public OptionSelectionPopupViewModel()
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
            // If Options is null, both selections become null. If several options show a check,
            // the first one in list order wins.
            prevSelectedItem = SelectedOption = Options?.FirstOrDefault(c => c.IsCheckVisible);
        }
        private void HandleCancelCommand(object obj)
        {
            // Options must be non-null here. Every check is cleared, then each option whose Option
            // equals the remembered one is checked again, so duplicates of that value all end up
            // checked.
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
            // null and the following save does nothing.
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
