/*
 * Shows a radio-style mark as one text glyph in a label, and keeps the glyph and its colour in
 * step with IsChecked and the two colour properties. The tap handler only ever sets IsChecked to
 * true. All three property-changed callbacks go through UpdateMark, which picks the filled or
 * empty glyph and its colour together.
 */
using Xamarin.Forms;

namespace OnsetApp.UI.Controls.Components
{
    /// <summary>
    /// A round check mark drawn as a glyph: a tap checks it (a radio button is not unchecked by its
    /// own tap).
    /// </summary>
    public class OnsetRadioButton : ContentView
    {
        /// <summary>
        /// TwoWay, so a tap that sets IsChecked flows back to a bound source. Unchecking can only
        /// come from code or a binding setting false, because the tap never clears it.
        /// </summary>
        public static readonly BindableProperty IsCheckedProperty = BindableProperty.Create(nameof(IsChecked), typeof(bool), typeof(OnsetRadioButton), false, BindingMode.TwoWay, propertyChanged: OnIsCheckedChanged);
        public static readonly BindableProperty CheckedColorProperty = BindableProperty.Create(nameof(CheckedColor), typeof(Color), typeof(OnsetRadioButton), Color.Default, propertyChanged: OnColorChanged);
        public static readonly BindableProperty UnCheckedColorProperty = BindableProperty.Create(nameof(UnCheckedColor), typeof(Color), typeof(OnsetRadioButton), Color.Default, propertyChanged: OnColorChanged);

        private readonly Label _mark;

        public bool IsChecked { get => (bool)GetValue(IsCheckedProperty); set => SetValue(IsCheckedProperty, value); }
        public Color CheckedColor { get => (Color)GetValue(CheckedColorProperty); set => SetValue(CheckedColorProperty, value); }
        public Color UnCheckedColor { get => (Color)GetValue(UnCheckedColorProperty); set => SetValue(UnCheckedColorProperty, value); }

        public OnsetRadioButton()
        {
            _mark = new Label { FontSize = 22, HorizontalTextAlignment = TextAlignment.Center, VerticalTextAlignment = TextAlignment.Center };
            var tap = new TapGestureRecognizer();
            tap.Tapped += (sender, e) => IsChecked = true;
            GestureRecognizers.Add(tap);
            Content = _mark;
            // Needed here because property-changed callbacks do not run for the default values.
            // Without this call the label would start with no glyph at all.
            UpdateMark();
        }

        private static void OnIsCheckedChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((OnsetRadioButton)bindable).UpdateMark();
        }

        private static void OnColorChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((OnsetRadioButton)bindable).UpdateMark();
        }

        private void UpdateMark()
        {
            _mark.Text = IsChecked ? "\u25C9" : "\u25CB";
            // With both colours left at Color.Default, the label keeps the platform's default text
            // colour in either state.
            _mark.TextColor = IsChecked ? CheckedColor : UnCheckedColor;
        }
    }
}
