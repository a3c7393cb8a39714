using InTempX.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace InTempX.ViewCells.ConfigProfiles
{
#if false // repeat: ConfigProfilesContentViewCell.xaml.cs carries this attribute
    [XamlCompilation(XamlCompilationOptions.Compile)]
#endif
    public partial class ConfigProfilesContentViewCell : ContentView
    {
#if false // repeat: ConfigProfilesContentViewCell.xaml.cs holds this constructor
        public ConfigProfilesContentViewCell()
        {
            InitializeComponent();
        }
#endif

        private View CreateDateSelectionItemView()
        {
            // Fixed icon column, value column taking the remaining width, and the action column
            // sized to its content.
            var grid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(35) },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Auto }
                },
                ColumnSpacing = 10,
                HorizontalOptions = LayoutOptions.Fill,
                RowSpacing = 0,
                VerticalOptions = LayoutOptions.Center
            };

            var iconLabel = new Label
            {
                Style = (Style)LookupResource("IconStyle"),
                VerticalOptions = LayoutOptions.Center
            };
            iconLabel.SetBinding(Label.TextProperty, "Icon");
            // Colour and text are both bound to Icon, so the converter picks the colour from the
            // icon value rather than from a separate property.
            iconLabel.SetBinding(Label.TextColorProperty, new Binding("Icon", converter: (IValueConverter)LookupResource("IconColorConverter")));
            Grid.SetColumn(iconLabel, 0);
            grid.Children.Add(iconLabel);

            var valueLabel = new Label
            {
                AutomationId = "SelectedDate",
                LineBreakMode = LineBreakMode.WordWrap,
                Style = (Style)LookupResource("PropertyTextStyle"),
                VerticalOptions = LayoutOptions.Center
            };
            valueLabel.SetBinding(Label.TextProperty, "Value");
            Grid.SetColumn(valueLabel, 1);
            grid.Children.Add(valueLabel);

            var selectDateButton = new StackLayout
            {
                AutomationId = "SelectDateButton",
                HorizontalOptions = LayoutOptions.End,
                Orientation = StackOrientation.Horizontal,
                Spacing = 1,
                VerticalOptions = LayoutOptions.Center
            };
            selectDateButton.SetBinding(VisualElement.IsEnabledProperty, "IsEditable");
            // Visibility follows IsConfigurable and enablement follows IsEditable, so the action
            // can be shown yet inert when the setting is configurable but not editable.
            selectDateButton.SetBinding(VisualElement.IsVisibleProperty, "IsConfigurable");
            Grid.SetColumn(selectDateButton, 2);

            // A StackLayout has no Command of its own, so the tap recognizer carries the row's
            // SelectDateCommand; a disabled StackLayout does not pass taps to it.
            var tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, "SelectDateCommand");
            selectDateButton.GestureRecognizers.Add(tapGestureRecognizer);

            var selectDateLabel = new Label
            {
                HorizontalOptions = LayoutOptions.End,
                Style = (Style)LookupResource("PropertyTextStyle"),
                Text = (string)new TranslateExtension { Text = "SelectDateLabel" }.ProvideValue(null),
                VerticalOptions = LayoutOptions.Center
            };
            selectDateButton.Children.Add(selectDateLabel);

            var forwardArrowLabel = new Label
            {
                HorizontalOptions = LayoutOptions.End,
                Style = (Style)LookupResource("IconStyle"),
                Text = "\uE98B",
                VerticalOptions = LayoutOptions.Center
            };
            // Dynamic resource, so the arrow colour follows later changes to ActionBGColor instead
            // of being read once.
            forwardArrowLabel.SetDynamicResource(Label.TextColorProperty, "ActionBGColor");
            selectDateButton.Children.Add(forwardArrowLabel);

            grid.Children.Add(selectDateButton);
            return grid;
        }

        /// <summary>
        /// Looks up the view's own resources first, then the application's, so a key defined
        /// locally overrides the app-wide one. Returns null when neither has the key, so the casts
        /// at the call sites yield a null Style or converter rather than throwing.
        /// </summary>
        private object LookupResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return value;
            }

            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
            {
                return value;
            }

            return null;
        }
    }
}
