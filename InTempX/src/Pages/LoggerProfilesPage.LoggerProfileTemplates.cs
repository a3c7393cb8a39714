/*
 * Builds, in code, the two row templates for the profiles list: a tappable tile for each logger
 * profile and a label-plus-separator header for each group. Each template's factory builds a new
 * view tree every time the list asks for a row. Font sizes and converters come from a lookup that
 * checks the page's resources before the application's.
 */
using InTempX.Views;
using Xamarin.Forms;

namespace InTempX.Pages
{
    public partial class LoggerProfilesPage : ContentPage
    {
        private DataTemplate CreateLoggerProfileItemTemplate()
        {
            return new DataTemplate(() =>
            {
                var tapGesture = new TapGestureRecognizer();
                // The command path is read from Self's BindingContext rather than the row item's,
                // while the parameter "." passes the tapped item itself.
                tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.EditLoggerProfileCommand", source: Self));
                tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));

                var profileTile = new ProfileTileView
                {
                    SfListviewReference = loggerProfilesListView,
                    VerticalOptions = LayoutOptions.Fill
                };

                var layout = new StackLayout();
                layout.GestureRecognizers.Add(tapGesture);
                layout.Children.Add(profileTile);
                return layout;
            });
        }

        private DataTemplate CreateProfileGroupHeaderTemplate()
        {
            return new DataTemplate(() =>
            {
                var headerLabel = new Label
                {
                    StyleId = "HeaderLable",
                    Margin = new Thickness(20, 0),
                    FontSize = (double)FindStaticResource("FontSizeSmall")
                };
                // The converter gets the whole group object and the label itself as its parameter.
                headerLabel.SetBinding(Label.TextProperty, new Binding(".",
                    converter: (IValueConverter)FindStaticResource("TemplateConverter"),
                    converterParameter: headerLabel));

                var separator = new BoxView();
                separator.SetDynamicResource(VisualElement.StyleProperty, "SeperatorStyle");

                var layout = new StackLayout
                {
                    Margin = new Thickness(0, 15, 0, 0),
                    HorizontalOptions = LayoutOptions.Fill,
                    Spacing = 10
                };
                layout.Children.Add(headerLabel);
                layout.Children.Add(separator);
                return layout;
            });
        }

        /// <summary>
        /// A key found in the page's resources wins; otherwise the application-wide dictionary is
        /// indexed, which throws for an unknown key.
        /// </summary>
        private object FindStaticResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return Application.Current.Resources[key];
        }
    }
}
