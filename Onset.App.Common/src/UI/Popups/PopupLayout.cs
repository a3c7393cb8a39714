/*
 * Helpers that build the popups' shared parts in code. Card stacks a title, content and a row of
 * buttons in a centred, rounded frame. The button helpers make buttons whose Command binds by path
 * to the binding context, and LabelledEntry puts a caption over a two-way bound entry. Styles,
 * spacing and the background come from dynamic resources, so they follow resource changes at run
 * time.
 */
using OnsetApp.UI.Controls.Components;
using Xamarin.Forms;

namespace OnsetApp.UI.Popups
{
    /// <summary>
    /// The frame the library's popups share: a card in the middle of the screen with a title row,
    /// the popup's content and a row of buttons at the bottom.
    /// </summary>
    internal static class PopupLayout
    {
        public static View Card(OnsetTitle title, View content, params Button[] buttons)
        {
            var buttonRow = new StackLayout { Orientation = StackOrientation.Horizontal, Margin = new Thickness(10, 15, 10, 10) };
            buttonRow.SetDynamicResource(StackLayout.SpacingProperty, "ButtonSpacing");
            // Every button fills and expands, so the buttons split the row's width evenly. With no
            // buttons, the row is empty but keeps its margin.
            foreach (var button in buttons)
            {
                button.HorizontalOptions = LayoutOptions.FillAndExpand;
                buttonRow.Children.Add(button);
            }

            // The frame has zero padding, and the inner stack has no spacing, so the title,
            // content and button row sit flush and space themselves.
            var card = new Frame
            {
                Margin = new Thickness(20),
                Padding = new Thickness(0),
                CornerRadius = 10,
                HasShadow = false,
                VerticalOptions = LayoutOptions.Center,
                Content = new StackLayout { Spacing = 0, Children = { title, content, buttonRow } }
            };
            card.SetDynamicResource(VisualElement.BackgroundColorProperty, "PopupBackgroundColor");
            return card;
        }

        public static Button ActionButton(string text, string automationId, string commandPath)
        {
            var button = new Button { Text = text, AutomationId = automationId };
            // The binding names no source, so it resolves against the binding context, which the
            // button inherits from the popup.
            button.SetBinding(Button.CommandProperty, commandPath);
            button.SetDynamicResource(VisualElement.StyleProperty, "ActionButtonStyle");
            return button;
        }

        public static Button CancelButton(string text, string automationId, string commandPath)
        {
            var button = new Button { Text = text, AutomationId = automationId };
            button.SetBinding(Button.CommandProperty, commandPath);
            button.SetDynamicResource(VisualElement.StyleProperty, "CancelButtonStyle");
            return button;
        }

        /// <summary>A caption over an entry bound to the given path.</summary>
        public static View LabelledEntry(string caption, string path, string automationId, bool isPassword = false, Keyboard keyboard = null)
        {
            var label = new Label { Text = caption };
            label.SetDynamicResource(VisualElement.StyleProperty, "EntryTagLabelStyle");
            // A null keyboard falls back to the default keyboard.
            var entry = new OnsetEntry { AutomationId = automationId, IsPassword = isPassword, Keyboard = keyboard ?? Keyboard.Default, CornerRadius = 5 };
            entry.SetBinding(Entry.TextProperty, path, BindingMode.TwoWay);
            return new StackLayout { Spacing = 2, Children = { label, entry } };
        }
    }
}
