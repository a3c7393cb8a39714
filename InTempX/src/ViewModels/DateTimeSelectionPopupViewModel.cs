/*
 * Backs a date-and-time picker popup: a bindable title, a selectable date range, a minimum time
 * and the chosen value, with Save and Cancel commands that both navigate back. Save passes
 * SelectedDateTime to ItemSelectedCommand. The constructor never assigns ItemSelectedCommand, so
 * whoever opens the popup must set it before Save runs.
 */
using System;
using System.Windows.Input;
using OnsetApp.BL.Constants;
using OnsetApp.BL.Helpers;
using OnsetApp.UI.Utilities;
using OnsetApp.UI.ViewModels;

namespace InTempX.ViewModels
{
    public class DateTimeSelectionPopupViewModel : BaseViewModel
    {
        #region properties
        public ICommand SaveCommand { get; set; }
        public ICommand CancelCommand { get; set; }
        public ICommand ItemSelectedCommand { get; set; }

        string _title;
        public string Title
        {
            get { return _title; }
            set { SetProperty(ref _title, value); }
        }
        /// <summary>
        /// The earliest pickable date defaults to one year before this view model was created.
        /// MaximumDate has no default and stays DateTime.MinValue unless it is set.
        /// </summary>
        DateTime _minimumDate = DateTime.Now.AddYears(-1);
        public DateTime MinimumDate
        {
            get { return _minimumDate; }
            set { SetProperty(ref _minimumDate, value); }
        }
        DateTime _maximumDate;
        public DateTime MaximumDate
        {
            get { return _maximumDate; }
            set { SetProperty(ref _maximumDate, value); }
        }
        TimeSpan _minimumTime;
        public TimeSpan MinimumTime
        {
            get { return _minimumTime; }
            set { SetProperty(ref _minimumTime, value); }
        }
        DateTime _selectedDateTime;
        public DateTime SelectedDateTime
        {
            get { return _selectedDateTime; }
            set { SetProperty(ref _selectedDateTime, value); }
        }
        #endregion
        public DateTimeSelectionPopupViewModel()
        {
            SaveCommand = new Command(HandleSaveCommand);
            CancelCommand = new Command(HandleCancelCommand);
        }
        #region methods
        private void HandleCancelCommand(object obj)
        {
            NavigationService.NavigateBack();
        }
        private void HandleSaveCommand(object obj)
        {
            // The chosen value is handed to the caller's command before navigating back.
            ItemSelectedCommand.Execute(SelectedDateTime);
            NavigationService.NavigateBack();
        }
        #endregion
    }
}
