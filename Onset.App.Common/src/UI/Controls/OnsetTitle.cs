/*
 * Builds a three-column header grid: a bold, centred title with a description label beneath it,
 * between two tappable labels that act as side buttons. Every visible setting is a bindable
 * property of this control, bound into the inner views with the control itself as the binding
 * source. Consumers therefore set properties on the control and never touch its children. Colours
 * and the title font size come from dynamic resources, so they follow resource changes at run
 * time. Each side button is a label with a tap recogniser whose command is bound to
 * LeftButtonCommand or RightButtonCommand.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace OnsetApp.UI.Controls.Components
{
    /// <summary>
    /// The header row of the app's pages and popups: a title with an optional description under it,
    /// and a tappable text/glyph button on each side.
    /// </summary>
    public class OnsetTitle : ContentView
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(OnsetTitle), string.Empty);
        public static readonly BindableProperty DescriptionProperty = BindableProperty.Create(nameof(Description), typeof(string), typeof(OnsetTitle), string.Empty);
        /// <summary>
        /// Both side buttons start hidden, so a page has to turn on each one it wants.
        /// </summary>
        public static readonly BindableProperty IsLeftButtonVisibleProperty = BindableProperty.Create(nameof(IsLeftButtonVisible), typeof(bool), typeof(OnsetTitle), false);
        public static readonly BindableProperty IsRightButtonVisibleProperty = BindableProperty.Create(nameof(IsRightButtonVisible), typeof(bool), typeof(OnsetTitle), false);
        public static readonly BindableProperty LeftButtonCommandProperty = BindableProperty.Create(nameof(LeftButtonCommand), typeof(ICommand), typeof(OnsetTitle));
        public static readonly BindableProperty RightButtonCommandProperty = BindableProperty.Create(nameof(RightButtonCommand), typeof(ICommand), typeof(OnsetTitle));
        /// <summary>
        /// The text the side label shows, a glyph or a word. Its size follows the matching
        /// ImageFontSize property, not the title font.
        /// </summary>
        public static readonly BindableProperty LeftButtonImageProperty = BindableProperty.Create(nameof(LeftButtonImage), typeof(string), typeof(OnsetTitle), string.Empty);
        public static readonly BindableProperty RightButtonImageProperty = BindableProperty.Create(nameof(RightButtonImage), typeof(string), typeof(OnsetTitle), string.Empty);
        public static readonly BindableProperty LeftButtonImageFontSizeProperty = BindableProperty.Create(nameof(LeftButtonImageFontSize), typeof(double), typeof(OnsetTitle), 15d);
        public static readonly BindableProperty RightButtonImageFontSizeProperty = BindableProperty.Create(nameof(RightButtonImageFontSize), typeof(double), typeof(OnsetTitle), 15d);
        /// <summary>
        /// Width requested for each side label. The side columns are Auto-sized, so this width
        /// decides how much room each side takes from the title column.
        /// </summary>
        public static readonly BindableProperty LeftButtonWidthProperty = BindableProperty.Create(nameof(LeftButtonWidth), typeof(double), typeof(OnsetTitle), 40d);
        public static readonly BindableProperty RightButtonWidthProperty = BindableProperty.Create(nameof(RightButtonWidth), typeof(double), typeof(OnsetTitle), 40d);

        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
        public string Description { get => (string)GetValue(DescriptionProperty); set => SetValue(DescriptionProperty, value); }
        public bool IsLeftButtonVisible { get => (bool)GetValue(IsLeftButtonVisibleProperty); set => SetValue(IsLeftButtonVisibleProperty, value); }
        public bool IsRightButtonVisible { get => (bool)GetValue(IsRightButtonVisibleProperty); set => SetValue(IsRightButtonVisibleProperty, value); }
        public ICommand LeftButtonCommand { get => (ICommand)GetValue(LeftButtonCommandProperty); set => SetValue(LeftButtonCommandProperty, value); }
        public ICommand RightButtonCommand { get => (ICommand)GetValue(RightButtonCommandProperty); set => SetValue(RightButtonCommandProperty, value); }
        public string LeftButtonImage { get => (string)GetValue(LeftButtonImageProperty); set => SetValue(LeftButtonImageProperty, value); }
        public string RightButtonImage { get => (string)GetValue(RightButtonImageProperty); set => SetValue(RightButtonImageProperty, value); }
        public double LeftButtonImageFontSize { get => (double)GetValue(LeftButtonImageFontSizeProperty); set => SetValue(LeftButtonImageFontSizeProperty, value); }
        public double RightButtonImageFontSize { get => (double)GetValue(RightButtonImageFontSizeProperty); set => SetValue(RightButtonImageFontSizeProperty, value); }
        public double LeftButtonWidth { get => (double)GetValue(LeftButtonWidthProperty); set => SetValue(LeftButtonWidthProperty, value); }
        public double RightButtonWidth { get => (double)GetValue(RightButtonWidthProperty); set => SetValue(RightButtonWidthProperty, value); }

        public OnsetTitle()
        {
            // The AutomationIds here and on the side buttons give UI automation fixed names for
            // each part of the header.
            var titleLabel = new Label { FontAttributes = FontAttributes.Bold, HorizontalTextAlignment = TextAlignment.Center, AutomationId = "TitleText" };
            titleLabel.SetBinding(Label.TextProperty, new Binding(nameof(Text), source: this));
            // Dynamic resources are looked up by key in the resource dictionaries and re-applied
            // when the entry for that key changes.
            titleLabel.SetDynamicResource(Label.TextColorProperty, "ColorTitleText");
            titleLabel.SetDynamicResource(Label.FontSizeProperty, "FontSizeTitle");

            var descriptionLabel = new Label { HorizontalTextAlignment = TextAlignment.Center, AutomationId = "TitleDescription" };
            descriptionLabel.SetBinding(Label.TextProperty, new Binding(nameof(Description), source: this));
            // Visibility comes from the same Description string through
            // StringToVisibilityConverter, so the text and its visibility change together.
            descriptionLabel.SetBinding(IsVisibleProperty, new Binding(nameof(Description), source: this, converter: new Converters.StringToVisibilityConverter()));
            descriptionLabel.SetDynamicResource(Label.TextColorProperty, "ColorValueText");

            var centre = new StackLayout { Spacing = 2, VerticalOptions = LayoutOptions.Center, Children = { titleLabel, descriptionLabel } };
            // Column 1 is the star column, so the title block takes all the width the Auto-sized
            // side columns leave.
            Grid.SetColumn(centre, 1);

            // Placement comes from the Grid.SetColumn calls, not from the order of Children. The
            // side buttons set their own columns in CreateButton.
            var grid = new Grid
            {
                Padding = new Thickness(10, 5),
                ColumnSpacing = 5,
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Auto }
                },
                Children = { centre, CreateButton(true), CreateButton(false) }
            };
            grid.SetDynamicResource(BackgroundColorProperty, "PopupBackgroundColor");
            Content = grid;
        }

        /// <summary>
        /// A side button: its text is the glyph or word given, and a tap runs the side's command.
        /// </summary>
        private View CreateButton(bool isLeft)
        {
            var button = new Label
            {
                AutomationId = isLeft ? "TitleLeftButton" : "TitleRightButton",
                HorizontalTextAlignment = isLeft ? TextAlignment.Start : TextAlignment.End,
                VerticalTextAlignment = TextAlignment.Center
            };
            // Each binding picks the left or right property by name, so one method builds both
            // sides. All bindings use this control as source, not the BindingContext, so they work
            // whatever context the page sets.
            button.SetBinding(Label.TextProperty, new Binding(isLeft ? nameof(LeftButtonImage) : nameof(RightButtonImage), source: this));
            button.SetBinding(Label.FontSizeProperty, new Binding(isLeft ? nameof(LeftButtonImageFontSize) : nameof(RightButtonImageFontSize), source: this));
            button.SetBinding(WidthRequestProperty, new Binding(isLeft ? nameof(LeftButtonWidth) : nameof(RightButtonWidth), source: this));
            button.SetBinding(IsVisibleProperty, new Binding(isLeft ? nameof(IsLeftButtonVisible) : nameof(IsRightButtonVisible), source: this));
            button.SetDynamicResource(Label.TextColorProperty, "ActionBGColor");
            var tap = new TapGestureRecognizer();
            // With no command bound, a tap on the label does nothing.
            tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(isLeft ? nameof(LeftButtonCommand) : nameof(RightButtonCommand), source: this));
            button.GestureRecognizers.Add(tap);
            // Left goes to column 0 and right to column 2, on either side of the title in column
            // 1.
            Grid.SetColumn(button, isLeft ? 0 : 2);
            return button;
        }
    }
}
