/*
 * Stacks a date picker and a time picker and keeps them in step with the bindable
 * SelectedDateTime. A user change runs OnPickersChanged, which joins the date and the time, clamps
 * the result and writes SelectedDateTime. That property's change handler writes both pickers back.
 * The _isUpdating flag keeps those writes from re-entering OnPickersChanged.
 */
using System;
using Xamarin.Forms;

namespace OnsetApp.UI.Controls.Components
{
    /// <summary>
    /// Picks a date and a time of day. SelectedDateTime follows both pickers, both ways; a value picked
    /// is kept between MinimumDateTime and MaximumDateTime, and on the minimum's day the time is not
    /// earlier than MinimumTime.
    /// </summary>
    public class OnsetDateTimePicker : ContentView
    {
        /// <summary>
        /// Its default, DateTime.Now, is read once when the class is initialized, so every unbound
        /// picker starts at that same moment.
        /// </summary>
        public static readonly BindableProperty SelectedDateTimeProperty = BindableProperty.Create(nameof(SelectedDateTime), typeof(DateTime), typeof(OnsetDateTimePicker), DateTime.Now, BindingMode.TwoWay, propertyChanged: OnSelectedDateTimeChanged);
        public static readonly BindableProperty MinimumDateTimeProperty = BindableProperty.Create(nameof(MinimumDateTime), typeof(DateTime), typeof(OnsetDateTimePicker), DateTime.MinValue);
        public static readonly BindableProperty MaximumDateTimeProperty = BindableProperty.Create(nameof(MaximumDateTime), typeof(DateTime), typeof(OnsetDateTimePicker), DateTime.MaxValue);
        public static readonly BindableProperty MinimumTimeProperty = BindableProperty.Create(nameof(MinimumTime), typeof(TimeSpan), typeof(OnsetDateTimePicker), TimeSpan.Zero);

        private readonly DatePicker _datePicker;
        private readonly TimePicker _timePicker;
        /// <summary>
        /// True only while UpdatePickers writes the pickers, so the events those writes raise are
        /// ignored.
        /// </summary>
        private bool _isUpdating;

        public DateTime SelectedDateTime { get => (DateTime)GetValue(SelectedDateTimeProperty); set => SetValue(SelectedDateTimeProperty, value); }
        public DateTime MinimumDateTime { get => (DateTime)GetValue(MinimumDateTimeProperty); set => SetValue(MinimumDateTimeProperty, value); }
        public DateTime MaximumDateTime { get => (DateTime)GetValue(MaximumDateTimeProperty); set => SetValue(MaximumDateTimeProperty, value); }
        public TimeSpan MinimumTime { get => (TimeSpan)GetValue(MinimumTimeProperty); set => SetValue(MinimumTimeProperty, value); }

        public OnsetDateTimePicker()
        {
            _datePicker = new DatePicker { AutomationId = "DatePicker" };
            _timePicker = new TimePicker { AutomationId = "TimePicker" };
            _datePicker.DateSelected += (sender, e) => OnPickersChanged();
            _timePicker.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == TimePicker.TimeProperty.PropertyName)
                    OnPickersChanged();
            };
            Content = new StackLayout { Spacing = 10, Children = { _datePicker, _timePicker } };
            // Shows the default SelectedDateTime before any binding sets a value.
            UpdatePickers();
        }

        private void OnPickersChanged()
        {
            if (_isUpdating)
                return;
            var dateTime = _datePicker.Date.Date + _timePicker.Time;
            // The lower bound is the later of MinimumDateTime and MinimumTime on the minimum's
            // day: a minimum of day D 08:30 with MinimumTime 09:00 gives D 09:00, while
            // MinimumTime 06:00 leaves D 08:30.
            var minimum = MinimumDateTime.Date + MinimumTime > MinimumDateTime ? MinimumDateTime.Date + MinimumTime : MinimumDateTime;
            if (dateTime < minimum)
                dateTime = minimum;
            if (dateTime > MaximumDateTime)
                dateTime = MaximumDateTime;
            SelectedDateTime = dateTime;
            // Writes the pickers back even when SelectedDateTime kept its value, since no change
            // callback runs then; without this a clamped value would not show.
            UpdatePickers();
        }

        private void UpdatePickers()
        {
            _isUpdating = true;
            _datePicker.Date = SelectedDateTime.Date;
            _timePicker.Time = SelectedDateTime.TimeOfDay;
            _isUpdating = false;
        }

        /// <summary>
        /// A value set through the binding is shown as given; only changes made in the pickers are
        /// clamped.
        /// </summary>
        private static void OnSelectedDateTimeChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((OnsetDateTimePicker)bindable).UpdatePickers();
        }
    }
}
