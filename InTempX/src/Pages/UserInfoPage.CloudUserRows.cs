using InTempX.Helpers;
using InTempX.ViewModels;
using OnsetApp.UI.Utilities;
using OnsetApp.UI.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace InTempX.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UserInfoPage : ContentPage
    {
#if false // repeat: UserInfoPage.xaml.cs holds the constructor (it builds the page and binds it to its view model)
        readonly UserInfoViewModel _vm = null;
        public UserInfoPage()
        {
            InitializeComponent();
            BindingContext = _vm = new UserInfoViewModel();
            // The view model is given the page so it can reach the current view.
            _vm.CurrentView = this;
        }
#endif

        /// <summary>
        /// Rows are built in code: a grid holding the key and value labels, plus a separator, in a
        /// vertical stack with no spacing.
        /// </summary>
        DataTemplate CreateInfoItemTemplate()
        {
            return new DataTemplate(() =>
            {
                var itemLayout = new StackLayout { Spacing = 0 };
                itemLayout.SetBinding(Element.AutomationIdProperty, "InfoKey");

                var tap = new TapGestureRecognizer();
                // The command is looked up through the page's BindingContext, not the row's,
                // because each row's context is its item; the row's InfoKey is passed as the
                // parameter.
                tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.TapCommand", source: this));
                tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, "InfoKey");
                itemLayout.GestureRecognizers.Add(tap);

                var grid = new Grid
                {
                    Padding = new Thickness(20, 12),
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = GridLength.Auto },
                        new ColumnDefinition { Width = GridLength.Star }
                    }
                };

                var keyLabel = new Label
                {
                    Style = FindResource<Style>("LabelStyle"),
                    VerticalTextAlignment = TextAlignment.Center
                };
                Grid.SetColumn(keyLabel, 0);
                keyLabel.SetBinding(Label.TextProperty, "InfoKey");
                grid.Children.Add(keyLabel);

                var valueLabel = new Label
                {
                    Margin = new Thickness(5, 0, 0, 0),
                    HorizontalOptions = LayoutOptions.EndAndExpand,
                    Style = FindResource<Style>("ValueLabelStyle")
                };
                Grid.SetColumn(valueLabel, 1);
                valueLabel.SetBinding(Element.AutomationIdProperty, "AutomationId");
                valueLabel.SetBinding(Label.TextProperty, "InfoValue");
                grid.Children.Add(valueLabel);

                itemLayout.Children.Add(grid);

                var separator = new BoxView { Margin = new Thickness(20, 0, 0, 0) };
                // The separator is hidden on the last row by inverting IsLastItem through the
                // "Invert" converter.
                separator.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLastItem", converter: FindResource<IValueConverter>("Invert")));
                // A dynamic resource, so the separator restyles if the "SeperatorStyle" resource
                // is replaced at runtime.
                separator.SetDynamicResource(VisualElement.StyleProperty, "SeperatorStyle");
                itemLayout.Children.Add(separator);

                return itemLayout;
            });
        }

        /// <summary>
        /// Searches the page's own resources first, then the application's; returns null when the
        /// key is absent in both or the value is not a T.
        /// </summary>
        T FindResource<T>(string key) where T : class
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value as T;
            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                return value as T;
            return null;
        }
    }
}
