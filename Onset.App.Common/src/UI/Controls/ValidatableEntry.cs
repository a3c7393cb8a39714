/*
 * Pairs an OnsetEntry with an error label and ties both to a ValidatableObject<string> given as
 * Context. Most entry settings are forwarded from this control's own bindable properties. The
 * entry text, and the error label's text and visibility, are bound to the Context object itself
 * instead. OnContextChanged rebuilds those bindings each time Context changes. An edit writes back
 * to the object's Value through a two-way binding, then validation runs, and the label shows the
 * first message of Errors while IsValid is false.
 */
using System.Windows.Input;
using OnsetApp.UI.Controls.Components;
using OnsetApp.UI.Converters;
using Xamarin.Forms;

namespace OnsetApp.UI.Validation.Controls
{
    /// <summary>
    /// An entry for a ValidatableObject&lt;string&gt; (Context): the text is the object's Value, each edit
    /// validates it, and its first error shows under the entry in ErrorStyle.
    /// </summary>
    public class ValidatableEntry : ContentView
    {
        /// <summary>
        /// TwoWay, so the control and a bound view model refer to the same ValidatableObject
        /// instance.
        /// </summary>
        public static readonly BindableProperty ContextProperty = BindableProperty.Create(nameof(Context), typeof(ValidatableObject<string>), typeof(ValidatableEntry), null, BindingMode.TwoWay, propertyChanged: OnContextChanged);
        public static readonly BindableProperty EntryAutomationIdProperty = BindableProperty.Create(nameof(EntryAutomationId), typeof(string), typeof(ValidatableEntry));
        public static readonly BindableProperty ErrorStyleProperty = BindableProperty.Create(nameof(ErrorStyle), typeof(Style), typeof(ValidatableEntry));
        public static readonly BindableProperty PlaceholderValueProperty = BindableProperty.Create(nameof(PlaceholderValue), typeof(string), typeof(ValidatableEntry), string.Empty);
        public static readonly BindableProperty KeyboardTypeProperty = BindableProperty.Create(nameof(KeyboardType), typeof(Keyboard), typeof(ValidatableEntry), Keyboard.Default);
        public static readonly BindableProperty IsPasswordProperty = BindableProperty.Create(nameof(IsPassword), typeof(bool), typeof(ValidatableEntry), false);
        public static readonly BindableProperty CompletedCommandProperty = BindableProperty.Create(nameof(CompletedCommand), typeof(ICommand), typeof(ValidatableEntry));

        private readonly OnsetEntry _entry;
        private readonly Label _errorLabel;

        public ValidatableObject<string> Context { get => (ValidatableObject<string>)GetValue(ContextProperty); set => SetValue(ContextProperty, value); }
        public string EntryAutomationId { get => (string)GetValue(EntryAutomationIdProperty); set => SetValue(EntryAutomationIdProperty, value); }
        public Style ErrorStyle { get => (Style)GetValue(ErrorStyleProperty); set => SetValue(ErrorStyleProperty, value); }
        public string PlaceholderValue { get => (string)GetValue(PlaceholderValueProperty); set => SetValue(PlaceholderValueProperty, value); }
        public Keyboard KeyboardType { get => (Keyboard)GetValue(KeyboardTypeProperty); set => SetValue(KeyboardTypeProperty, value); }
        public bool IsPassword { get => (bool)GetValue(IsPasswordProperty); set => SetValue(IsPasswordProperty, value); }
        public ICommand CompletedCommand { get => (ICommand)GetValue(CompletedCommandProperty); set => SetValue(CompletedCommandProperty, value); }

        public ValidatableEntry()
        {
            _entry = new OnsetEntry();
            // Forwarded by binding rather than copied once, so values given after construction
            // still reach the inner entry.
            _entry.SetBinding(AutomationIdProperty, new Binding(nameof(EntryAutomationId), source: this));
            _entry.SetBinding(Entry.PlaceholderProperty, new Binding(nameof(PlaceholderValue), source: this));
            _entry.SetBinding(InputView.KeyboardProperty, new Binding(nameof(KeyboardType), source: this));
            _entry.SetBinding(Entry.IsPasswordProperty, new Binding(nameof(IsPassword), source: this));
            _entry.SetBinding(Entry.ReturnCommandProperty, new Binding(nameof(CompletedCommand), source: this));
            // Each change of the text validates it, except the first value the binding brings in.
            _entry.TextChanged += (sender, e) =>
            {
                // Validation runs after the TextChanged event, by which point the two-way Text
                // binding has already pushed the new text into Context.Value.
                if (e.OldTextValue != null)
                    Context?.Validate();
            };

            _errorLabel = new Label();
            // The error style is bound rather than set once, so a style given after construction
            // still applies.
            _errorLabel.SetBinding(StyleProperty, new Binding(nameof(ErrorStyle), source: this));

            Content = new StackLayout { Spacing = 2, Children = { _entry, _errorLabel } };
        }

        private static void OnContextChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = (ValidatableEntry)bindable;
            var context = newValue as ValidatableObject<string>;
            // SetBinding replaces any earlier binding on the same property, so a new Context
            // detaches the entry and the label from the previous object.
            control._entry.SetBinding(Entry.TextProperty, new Binding(nameof(ValidatableObject<string>.Value), BindingMode.TwoWay, source: context));
            control._errorLabel.SetBinding(Label.TextProperty, new Binding(nameof(ValidatableObject<string>.Errors), source: context, converter: new FirstValidationErrorConverter()));
            // NegateBooleanConverter makes the label visible only while IsValid is false.
            // FirstValidationErrorConverter shows the first entry of Errors, or no text when the
            // list is empty.
            control._errorLabel.SetBinding(IsVisibleProperty, new Binding(nameof(ValidatableObject<string>.IsValid), source: context, converter: new NegateBooleanConverter()));
        }
    }
}
