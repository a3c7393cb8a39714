/*
 * Lets the user pick a TimeSpan on four Picker wheels: 0–365 days, 0–23 hours, 0–59 minutes and
 * 0–59 seconds. It keeps the bindable Time and the wheels in step in both directions. A wheel
 * change is built into a TimeSpan, clamped to MinimumTime and MaximumTime, and written to Time. A
 * change to Time from either side resets the wheels through UpdateWheels. The _isUpdating flag
 * stops the SelectedIndexChanged events that UpdateWheels itself raises from feeding back into
 * OnWheelChanged.
 */
using System;
using System.Linq;
using Xamarin.Forms;

namespace OnsetApp.UI.Controls.Components
{
    /// <summary>
    /// Picks a length of time as days, hours, minutes and seconds (days and seconds can be hidden).
    /// Time follows the wheels both ways; a time picked on the wheels is kept between MinimumTime and
    /// MaximumTime.
    /// </summary>
    public class OnsetTimePicker : ContentView
    {
        public static readonly BindableProperty TimeProperty = BindableProperty.Create(nameof(Time), typeof(TimeSpan), typeof(OnsetTimePicker), TimeSpan.Zero, BindingMode.TwoWay, propertyChanged: OnTimeChanged);
        /// <summary>
        /// Defaults to MaxValue, so with no limit set only the wheels' own ranges bound the time.
        /// </summary>
        public static readonly BindableProperty MaximumTimeProperty = BindableProperty.Create(nameof(MaximumTime), typeof(TimeSpan), typeof(OnsetTimePicker), TimeSpan.MaxValue);
        public static readonly BindableProperty MinimumTimeProperty = BindableProperty.Create(nameof(MinimumTime), typeof(TimeSpan), typeof(OnsetTimePicker), TimeSpan.Zero);
        public static readonly BindableProperty IsDaysVisibleProperty = BindableProperty.Create(nameof(IsDaysVisible), typeof(bool), typeof(OnsetTimePicker), true);
        public static readonly BindableProperty IsSecondsVisibleProperty = BindableProperty.Create(nameof(IsSecondsVisible), typeof(bool), typeof(OnsetTimePicker), true);

        private readonly Picker _days;
        private readonly Picker _hours;
        private readonly Picker _minutes;
        private readonly Picker _seconds;
        private bool _isUpdating;

        public TimeSpan Time { get => (TimeSpan)GetValue(TimeProperty); set => SetValue(TimeProperty, value); }
        public TimeSpan MaximumTime { get => (TimeSpan)GetValue(MaximumTimeProperty); set => SetValue(MaximumTimeProperty, value); }
        public TimeSpan MinimumTime { get => (TimeSpan)GetValue(MinimumTimeProperty); set => SetValue(MinimumTimeProperty, value); }
        public bool IsDaysVisible { get => (bool)GetValue(IsDaysVisibleProperty); set => SetValue(IsDaysVisibleProperty, value); }
        public bool IsSecondsVisible { get => (bool)GetValue(IsSecondsVisibleProperty); set => SetValue(IsSecondsVisibleProperty, value); }

        public OnsetTimePicker()
        {
            // 366 entries give days 0 to 365. A longer Time is shown as 365 on this wheel, as
            // UpdateWheels clips the index.
            _days = CreateWheel("DaysPicker", 366, "d");
            _hours = CreateWheel("HoursPicker", 24, "h");
            _minutes = CreateWheel("MinutesPicker", 60, "m");
            _seconds = CreateWheel("SecondsPicker", 60, "s");
            _days.SetBinding(IsVisibleProperty, new Binding(nameof(IsDaysVisible), source: this));
            _seconds.SetBinding(IsVisibleProperty, new Binding(nameof(IsSecondsVisible), source: this));

            Content = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.Center,
                Children = { _days, _hours, _minutes, _seconds }
            };
            UpdateWheels();
        }

        private Picker CreateWheel(string automationId, int count, string unit)
        {
            var picker = new Picker { AutomationId = automationId, WidthRequest = 70 };
            // Each item's index equals its value, so SelectedIndex is read and written as the
            // number itself. For example, index 7 on the hours wheel is "7 h".
            foreach (var value in Enumerable.Range(0, count))
                picker.Items.Add($"{value} {unit}");
            picker.SelectedIndexChanged += (sender, e) => OnWheelChanged();
            return picker;
        }

        private void OnWheelChanged()
        {
            if (_isUpdating)
                return;
            // A wheel with no selection reports -1, which is read as 0. Example: wheels at 1 d, 2
            // h, 30 m, 0 s give 1.02:30:00, which is then clamped.
            var time = new TimeSpan(Math.Max(_days.SelectedIndex, 0), Math.Max(_hours.SelectedIndex, 0), Math.Max(_minutes.SelectedIndex, 0), Math.Max(_seconds.SelectedIndex, 0));
            if (time > MaximumTime)
                time = MaximumTime;
            if (time < MinimumTime)
                time = MinimumTime;
            // Setting Time runs OnTimeChanged, and so UpdateWheels, only when the value differs
            // from the current one. A time clamped back to the value Time already had raises
            // nothing, so the explicit call below is still needed.
            Time = time;
            // A time moved into the limits differs from the wheels, so they are set back to it.
            UpdateWheels();
        }

        private void UpdateWheels()
        {
            // Set before the wheels move, so each SelectedIndexChanged they raise returns at once.
            // Otherwise OnWheelChanged would rebuild and clamp a half-updated time.
            _isUpdating = true;
            var time = Time;
            // Math.Min keeps the index inside the 366 items, so 400 days shows as 365 d. For a
            // non-negative time, the hours, minutes and seconds fall within their wheels' ranges
            // and index directly.
            _days.SelectedIndex = Math.Min(time.Days, _days.Items.Count - 1);
            _hours.SelectedIndex = time.Hours;
            _minutes.SelectedIndex = time.Minutes;
            _seconds.SelectedIndex = time.Seconds;
            _isUpdating = false;
        }

        private static void OnTimeChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((OnsetTimePicker)bindable).UpdateWheels();
        }
    }
}
