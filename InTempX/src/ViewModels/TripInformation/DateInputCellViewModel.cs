/*
 * Input cell for a date-and-time trip field. Tapping the cell opens a date-time popup, and the
 * popup's chosen DateTime comes back through ItemSelectedCommand into Value, which also refreshes
 * the placeholder and IsValueEntered.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using InTempX.Helpers;
using InTempX.Models.DatabaseEntities;
using InTempX.Resources;
using OnsetApp.UI.Models;
using OnsetApp.UI.Services;
using OnsetApp.UI.Utilities;
using Xamarin.Essentials;

namespace InTempX.ViewModels.TripInformation
{
    public class DateInputCellViewModel : BaseInputCellViewModel
    {
        //Commands
        public ICommand ViewCellTapped { get; set; }

        public ICommand ItemSelectedCommand { get; set; }

        private DateTime? _value;
        private string _placeholderText;

        public DateTime? Value
        {
            get => _value;
            set
            {
                // The placeholder is recomputed only on a real change, before the value is stored;
                // null shows the no-date label, otherwise the text shows a two-digit day,
                // three-letter month, four-digit year and 24-hour time.
                if (_value != value)
                    PlaceholderText = value == null ? AppResources.NoDateSelectedLabel : value.Value.ToString("dd-MMM-yyyy HH:mm:ss");

                SetProperty(ref _value, value);
            }
        }

        public string PlaceholderText
        {
            get => _placeholderText;
            set => SetProperty(ref _placeholderText, value);
        }

        public DateInputCellViewModel(TripInfoFieldDefinition tripInfoFieldDefinition) : base(tripInfoFieldDefinition)
        {
            ViewCellTapped = new AsyncCommand(HandleViewCellTapped);
            ItemSelectedCommand = new Command(HandleItemSelectedCommand);
            PlaceholderText = AppResources.NoDateSelectedLabel;
        }

        private void HandleItemSelectedCommand(object obj)
        {
            // The callback argument is unboxed directly to DateTime.
            Value = (DateTime)obj;
            if (!Value.HasValue)
                IsValueEntered = false;
            else
                IsValueEntered = true;
        }

        private async Task HandleViewCellTapped()
        {
            // With no value yet, the popup starts from the current time passed through
            // GetTopOfTheHourDateTime.
            var selectedDateTime = Value.HasValue ? Value.Value : DateTime.Now.GetTopOfTheHourDateTime();
            // The tuple holds, in this order, the field key, the callback command, default
            // DateTime and TimeSpan values, DateTime.MaxValue and the starting date.
            await NavigationService.NavigateToAsync<DateTimeSelectionPopupViewModel>((Key, ItemSelectedCommand, default(DateTime), default(TimeSpan), DateTime.MaxValue, selectedDateTime));
        }
    }

}
