// Stand-in for Syncfusion.Buttons.XForms (paid): a radio button as a Xamarin.Forms view; IsChecked
// changing (a tap, or a run setting it) raises StateChanged with the new state.
using System;
using Xamarin.Forms;

namespace Syncfusion.XForms.Buttons
{
    public class StateChangedEventArgs : EventArgs
    {
        public StateChangedEventArgs(bool value)
        {
            Value = value;
        }

        public bool Value { get; }
    }

    public class SfRadioButton : ContentView
    {
        public static readonly BindableProperty IsCheckedProperty = BindableProperty.Create(nameof(IsChecked), typeof(bool), typeof(SfRadioButton), false,
            BindingMode.TwoWay, propertyChanged: (b, o, n) => ((SfRadioButton)b).StateChanged?.Invoke(b, new StateChangedEventArgs((bool)n)));

        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(SfRadioButton), null);

        public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(SfRadioButton), Color.Default);

        public static readonly BindableProperty CheckedColorProperty = BindableProperty.Create(nameof(CheckedColor), typeof(Color), typeof(SfRadioButton), Color.Default);

        public static readonly BindableProperty UncheckedColorProperty = BindableProperty.Create(nameof(UncheckedColor), typeof(Color), typeof(SfRadioButton), Color.Default);

        public event EventHandler<StateChangedEventArgs> StateChanged;

        public bool IsChecked { get => (bool)GetValue(IsCheckedProperty); set => SetValue(IsCheckedProperty, value); }
        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
        public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
        public Color CheckedColor { get => (Color)GetValue(CheckedColorProperty); set => SetValue(CheckedColorProperty, value); }
        public Color UncheckedColor { get => (Color)GetValue(UncheckedColorProperty); set => SetValue(UncheckedColorProperty, value); }
    }
}
