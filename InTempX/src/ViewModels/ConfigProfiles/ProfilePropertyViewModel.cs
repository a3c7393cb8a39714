/*
 * Represents one profile property row: an icon, a display value, and editable and configurable
 * flags. For the "OnDateTime" property, a date can be picked. SelectDateCommand opens a modal
 * date-time popup and gives it DateSelectedCommand. Calling that command sets SelectedDate, which
 * rewrites Value.
 */
using InTempX.Helpers;
using InTempX.Resources;
using InTempX.ViewModels.Popups;
using static OnsetApp.UI.Services.NavigationService;
using OnsetApp.UI.Utilities;
using OnsetApp.UI.ViewModels;
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace InTempX.ViewModels.ConfigProfiles
{
    public class ProfilePropertyViewModel : BaseViewModel
    {
        private string _value;
        private bool _isEditable;
        private DateTime? _selectedDate;

        public ICommand SelectDateCommand { get; }
        public ICommand DateSelectedCommand { get; }
        public string PropertyName { get; }
        public string Icon { get; }
        public string Value { get => _value; set => SetProperty(ref _value, value); }
        public bool IsEditable { get => _isEditable; set => SetProperty(ref _isEditable, value); }
        public bool IsConfigurable { get; }
        /// <summary>
        /// Each set also rewrites Value. A null date gives the plain StarOnDateTime text. A date is
        /// formatted as dd-MMM-yyyy HH:mm:ss and inserted into StarOnDateTimeWithValue.
        /// </summary>
        public DateTime? SelectedDate
        {
            get => _selectedDate; set
            {
                SetProperty(ref _selectedDate, value);
                Value = _selectedDate != null ? string.Format(AppResources.StarOnDateTimeWithValue, _selectedDate?.ToString("dd-MMM-yyyy HH:mm:ss")) : AppResources.StarOnDateTime;
            }
        }

        public ProfilePropertyViewModel(string icon, string value, bool isConfigurable = false, bool isEditable = true, string propName = "", DateTime? selectedDate = null)
        {
            Icon = icon;
            Value = value;
            PropertyName = propName;
            IsEditable = isEditable;
            IsConfigurable = isConfigurable;
            // Only the "OnDateTime" property is seeded with a date. For any other property, the
            // value passed in stays the display text.
            if (selectedDate.HasValue && propName == "OnDateTime")
                SelectedDate = selectedDate;
            SelectDateCommand = new AsyncCommand(HandleSelectDateCommand);
            DateSelectedCommand = new Command(HandleDateSelectedCommand);
        }

        private async Task HandleSelectDateCommand()
        {
            // The minimum date is the start of today plus this fixed span, so it does not depend
            // on the current time of day.
            TimeSpan timeSpan = TimeSpan.FromSeconds(16761600);
            DateTime minimumDateTime = DateTime.Now.Date.AddMilliseconds(timeSpan.TotalMilliseconds);

            // With no date chosen yet, the popup opens at the top-of-hour value computed from the
            // current time.
            var selectedDate = SelectedDate != null ? SelectedDate.Value : AppUtilityMethods.GetTopOfTheHourDateTime(DateTime.Now);

            await NavigationService.NavigateToAsync<DateTimeSelectionPopupViewModel>((
                AppResources.LoggerStartDateLabel, DateSelectedCommand,
                DateTime.Now, new TimeSpan(), minimumDateTime, selectedDate),
                DisplayType.Modal);
        }

        private void HandleDateSelectedCommand(object obj)
        {
            // The popup must pass a boxed DateTime; any other object makes this cast throw.
            SelectedDate = (DateTime)obj;
        }
    }
}
