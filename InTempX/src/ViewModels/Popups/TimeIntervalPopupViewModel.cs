/*
 * Backs a popup for picking a time interval between MinimumTime and MaximumTime. These default to
 * one second and 18 hours, with five minutes preselected. Save passes SelectedTime to
 * NotifySelectedItemCommand, which the opener must set, and then closes the popup. Cancel closes
 * it without calling back.
 */
using System;
using System.Windows.Input;
using InTempX.Helpers;
using InTempX.Models;
using OnsetApp.UI.Utilities;
using OnsetApp.UI.ViewModels;

namespace InTempX.ViewModels.Popups
{
    public class TimeIntervalPopupViewModel : BaseViewModel
    {
        public ICommand SaveCommand { get; set; }
        public ICommand CancelCommand { get; set; }
        public ICommand TimeSelectedCommand { get; set; }
        public ICommand NotifySelectedItemCommand { get; set; }

        private string _title;
        public string Title { get => _title; set => SetProperty(ref _title, value); }

        private TimeSpan _minimumTime;
        public TimeSpan MinimumTime { get => _minimumTime; set => SetProperty(ref _minimumTime, value); }

        private TimeSpan _maximumTime;
        public TimeSpan MaximumTime { get => _maximumTime; set => SetProperty(ref _maximumTime, value); }

        private TimeSpan _selectedTime;
        public TimeSpan SelectedTime { get => _selectedTime; set => SetProperty(ref _selectedTime, value); }

        public TimeIntervalPopupViewModel()
        {
            SaveCommand = new Command(HandleSaveCommand);
            CancelCommand = new Command(HandleCancelCommand);
            // Defaults only; the opener can replace the bounds and the starting value after
            // construction.
            MaximumTime = new TimeSpan(18, 0, 0);
            MinimumTime = new TimeSpan(0, 0, 1);
            SelectedTime = new TimeSpan(0, 5, 0);
        }

        private void HandleCancelCommand(object obj)
        {
            // No value is reported back on cancel.
            NavigationService.NavigateBack();
        }
        private void HandleSaveCommand(object obj)
        {
            // The callback receives the TimeSpan before navigation back starts.
            NotifySelectedItemCommand.Execute(SelectedTime);
            NavigationService.NavigateBack();
        }
    }
}
