/*
 * Builds the devices page's controls in code and stacks them top to bottom: search bar, filter and
 * order-by labels, scanning indicator, device list, configure button and count footer. Each
 * control takes its text, visibility and commands from binding paths on the page's binding
 * context.
 */
using InTempX.Helpers;
using LightInject;
using OnsetApp.UI.Interfaces;
using OnsetApp.BL.Messages;
using OnsetApp.UI.Utilities;
using Syncfusion.ListView.XForms;
using Xamarin.Forms;

namespace InTempX.Pages
{
    /// <summary>
    /// The devices page's content, built in code as its parts are (no XAML holds it): the search
    /// and the filter and order-by choices, the list of found devices drawn with the theme's device
    /// template (IDeviceTemplateProvider), the bulk configure footer (BulkConfigureFooterTemplate, of
    /// DevicesPage.BulkConfigureFooter.cs), the button that takes the ticked loggers to bulk configuration
    /// and the device count footer (CreateFooterView, DevicesPage.DeviceCountFooter.cs).
    /// </summary>
    public partial class DevicesPage : ContentPage
    {
        private SfListView devicesListView;

        private void InitializeComponent()
        {
            this.SetBinding(TitleProperty, "Title");
            SetDynamicResource(BackgroundColorProperty, "BackgroundColor1");

            var refresh = new ToolbarItem { AutomationId = "RefreshButton", Text = Translate("ButtonRefresh") };
            refresh.SetBinding(MenuItem.CommandProperty, "RefreshCommand");
            ToolbarItems.Add(refresh);

            var search = new SearchBar { AutomationId = "DeviceSearch" };
            search.SetBinding(SearchBar.TextProperty, "SearchText");
            search.SetBinding(SearchBar.PlaceholderProperty, "PlaceHolderText");
            search.SetBinding(SearchBar.SearchCommandProperty, "SearchCommand");

            var choices = new StackLayout { Orientation = StackOrientation.Horizontal, Padding = new Thickness(10, 0) };
            choices.SetBinding(IsVisibleProperty, "IsFilterOptionVisible");
            choices.Children.Add(Choice("FilterText", "ShowFilterCommand", "FilterButton", LayoutOptions.StartAndExpand));
            choices.Children.Add(Choice("OrderByText", "ShowOrderByCommand", "OrderByButton", LayoutOptions.End));

            var scanning = new ActivityIndicator { AutomationId = "ScanningIndicator", HorizontalOptions = LayoutOptions.Center };
            scanning.SetBinding(ActivityIndicator.IsRunningProperty, "IsScanningAnimationVisible");
            scanning.SetBinding(IsVisibleProperty, "IsScanningAnimationVisible");

            var templates = Bootstrapper.Container.GetInstance<IDeviceTemplateProvider>();
            devicesListView = new SfListView
            {
                AutomationId = "DevicesList",
                AutoFitMode = AutoFitMode.DynamicHeight,
                ItemTemplate = Preferences.CurrentTheme == Theme.Dark ? templates.DarkTemplate : templates.LightTemplate,
                FooterTemplate = new DataTemplate(new BulkConfigureFooterTemplate { parentValues = new object[] { this } }.LoadDataTemplate),
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            devicesListView.SetBinding(SfListView.ItemsSourceProperty, "FilteredDevices");
            devicesListView.SetBinding(IsVisibleProperty, "ShouldShowDevicesList");

            var configure = new Button { AutomationId = "BtnProcessBulkConfigure", Margin = new Thickness(10, 5) };
            configure.SetDynamicResource(StyleProperty, "ActionButtonStyle");
            configure.SetBinding(Button.TextProperty, "MessageConfigureLoggers");
            configure.SetBinding(Button.CommandProperty, "ProcessBulkConfigureCommand");
            configure.SetBinding(IsVisibleProperty, "IsBulkConfigureInProcess");

            var root = new StackLayout { Spacing = 0 };
            root.Children.Add(search);
            root.Children.Add(choices);
            root.Children.Add(scanning);
            root.Children.Add(devicesListView);
            root.Children.Add(configure);
            root.Children.Add(CreateFooterView());
            Content = root;
        }

        /// <summary>
        /// Makes a label act as a button: tapping it runs the command bound at commandPath.
        /// </summary>
        private static Label Choice(string textPath, string commandPath, string automationId, LayoutOptions options)
        {
            var label = new Label { AutomationId = automationId, HorizontalOptions = options, Padding = new Thickness(0, 8) };
            label.SetDynamicResource(Label.TextColorProperty, "ActionBGColor");
            label.SetBinding(Label.TextProperty, textPath);
            var tap = new TapGestureRecognizer();
            tap.SetBinding(TapGestureRecognizer.CommandProperty, commandPath);
            label.GestureRecognizers.Add(tap);
            return label;
        }

        private static string Translate(string key)
        {
            // Resolves a resource key through TranslateExtension from code, passing no service
            // provider.
            return (string)new TranslateExtension { Text = key }.ProvideValue(null);
        }

        private sealed partial class BulkConfigureFooterTemplate
        {
            internal object[] parentValues;
        }
    }
}
