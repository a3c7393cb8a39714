/*
 * Builds the profile view in code as a three-row grid. The first row overlays the logger carousel,
 * the gateway carousel and the empty-profile message, the second holds the start label and the
 * third the previous/next navigation. Parts bind by property name to the inherited binding
 * context.
 */
using System;
using System.ComponentModel;
using InTempX.Converters;
using InTempX.Helpers;
using InTempX.Services;
using OnsetApp.UI.Converters;
using OnsetApp.UI.Utilities;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace InTempX.ViewCells.ConfigProfiles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfigProfilesContentViewCell : ContentView
    {
        private ConfigProfilesContentViewCell Self;
        /// <summary>
        /// Both carousels share row 0 and the ItemPosition binding; IsGateway shows exactly one of
        /// them, so only the visible carousel should drive the position.
        /// </summary>
        private CarouselView loggerConfigProfiles;
        private CarouselView gatewayConfigProfiles;

        public ConfigProfilesContentViewCell()
        {
            this.InitializeComponent();

            // Subscribing needs Self to have been set by InitializeComponent first.
            this.Self.BindingContextChanged += bindingContextChanged;
        }

        private void InitializeComponent()
        {
            this.Self = this;

            var iconColorConverter = new IconColorConverter();
            var inversionConverter = new NegateBooleanConverter();
            var allTrueConverter = new AllTrueMultiConverter();

            this.Resources.Add("IconColorConverter", iconColorConverter);
            this.Resources.Add("InversionConverter", inversionConverter);
            this.Resources.Add("AllTrueConverter", allTrueConverter);

            var iconStyle = new Style(typeof(Label))
            {
                BasedOn = (Style)Application.Current.Resources["InfoAndActionIconStyle"]
            };
            iconStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = new DynamicResource("ActionBGColor") });
            this.Resources.Add("IconStyle", iconStyle);

            var titleTextStyle = new Style(typeof(Label));
            titleTextStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = Application.Current.Resources["FontSizeVeryLarge"] });
            titleTextStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = new DynamicResource("ActionBGColor") });
            this.Resources.Add("TitleTextStyle", titleTextStyle);

            var propertyTextStyle = new Style(typeof(Label));
            propertyTextStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = Application.Current.Resources["FontSizeLarge"] });
            this.Resources.Add("PropertyTextStyle", propertyTextStyle);

            var iconStyleSmall = (Style)Application.Current.Resources["IconStyleSmall"];

            var grid = new Grid
            {
                RowDefinitions = (RowDefinitionCollection)new RowDefinitionCollectionTypeConverter().ConvertFromInvariantString("*, Auto, Auto"),
                RowSpacing = 0d
            };

            this.loggerConfigProfiles = new CarouselView
            {
                Margin = new Thickness(0d),
                HeightRequest = 400d,
                HorizontalScrollBarVisibility = ScrollBarVisibility.Never,
                IsScrollAnimated = true,
                Loop = true
            };
            Grid.SetRow(this.loggerConfigProfiles, 0);
            this.loggerConfigProfiles.SetBinding(CarouselView.CurrentItemProperty, "CurrentItem");
            this.loggerConfigProfiles.SetBinding(CarouselView.IsSwipeEnabledProperty, "AllowConfigProfileScrolling");
            this.loggerConfigProfiles.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsGateway", converter: inversionConverter));
            this.loggerConfigProfiles.SetBinding(ItemsView.ItemsSourceProperty, "ProfileList");
            this.loggerConfigProfiles.SetBinding(CarouselView.PositionProperty, new Binding("ItemPosition", BindingMode.TwoWay));
            this.loggerConfigProfiles.PropertyChanged += this.OnCarouselPropertyChanged;
            this.loggerConfigProfiles.ItemTemplate = new DataTemplate(this.LoadLoggerProfileTemplate);
            grid.Children.Add(this.loggerConfigProfiles);

            this.gatewayConfigProfiles = new CarouselView
            {
                Margin = new Thickness(0d),
                HeightRequest = 500d,
                HorizontalScrollBarVisibility = ScrollBarVisibility.Never,
                IsScrollAnimated = true,
                Loop = true
            };
            Grid.SetRow(this.gatewayConfigProfiles, 0);
            this.gatewayConfigProfiles.SetBinding(CarouselView.CurrentItemProperty, "CurrentGatewayProfileModel");
            this.gatewayConfigProfiles.SetBinding(CarouselView.IsSwipeEnabledProperty, "AllowGatewayProfileScrolling");
            this.gatewayConfigProfiles.SetBinding(VisualElement.IsVisibleProperty, "IsGateway");
            this.gatewayConfigProfiles.SetBinding(ItemsView.ItemsSourceProperty, "GatewayProfileList");
            this.gatewayConfigProfiles.SetBinding(CarouselView.PositionProperty, new Binding("ItemPosition", BindingMode.TwoWay));
            this.gatewayConfigProfiles.PropertyChanged += this.OnCarouselPropertyChanged;
            this.gatewayConfigProfiles.ItemTemplate = new DataTemplate(this.LoadGatewayProfileTemplate);
            grid.Children.Add(this.gatewayConfigProfiles);

            var emptyProfileLabel = new Label
            {
                HorizontalOptions = LayoutOptions.Center,
                Style = propertyTextStyle,
                VerticalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center
            };
            Grid.SetRow(emptyProfileLabel, 0);
            emptyProfileLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsProfilesAvailable", converter: inversionConverter));
            emptyProfileLabel.SetBinding(Label.TextProperty, "EmptyProfileMessage");
            grid.Children.Add(emptyProfileLabel);

            var startLabel = new Label
            {
                Margin = new Thickness(10d),
                AutomationId = "ButtonStart",
                FontAttributes = FontAttributes.Bold,
                HorizontalOptions = LayoutOptions.Center,
                Style = titleTextStyle,
                Text = (string)new TranslateExtension { Text = "MessageStart" }.ProvideValue(null),
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetRow(startLabel, 1);
            startLabel.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsBulkConfigureInProcess", converter: inversionConverter));
            startLabel.SetBinding(VisualElement.IsVisibleProperty, new MultiBinding
            {
                Converter = allTrueConverter,
                Bindings =
                {
                    new Binding("IsBulkConfigureInProcess", converter: inversionConverter),
                    new Binding("IsProfilesAvailable")
                }
            });
            var startTap = new TapGestureRecognizer();
            startTap.SetBinding(BindableObject.BindingContextProperty, new Binding("BindingContext", source: this.Self));
            startTap.SetBinding(TapGestureRecognizer.CommandProperty, "ConfigureStartCommand");
            startLabel.GestureRecognizers.Add(startTap);
            grid.Children.Add(startLabel);

            var navigationLayout = new StackLayout
            {
                Margin = new Thickness(5d, 0d),
                Orientation = StackOrientation.Horizontal
            };
            Grid.SetRow(navigationLayout, 2);
            navigationLayout.SetBinding(VisualElement.IsVisibleProperty, "IsProfilesAvailable");

            var previousLayout = new StackLayout
            {
                Padding = new Thickness(5d),
                Orientation = StackOrientation.Horizontal
            };
            var previousTap = new TapGestureRecognizer();
            previousTap.SetBinding(TapGestureRecognizer.CommandProperty, "PreviousProfileCommand");
            previousLayout.GestureRecognizers.Add(previousTap);
            previousLayout.Children.Add(new Label
            {
                HorizontalOptions = LayoutOptions.Start,
                Style = iconStyleSmall,
                Text = "\uE953",
                WidthRequest = 20d
            });
            previousLayout.Children.Add(new Label
            {
                HorizontalOptions = LayoutOptions.Start,
                Style = propertyTextStyle,
                Text = (string)new TranslateExtension { Text = "LabelPreviousProfile" }.ProvideValue(null),
                VerticalOptions = LayoutOptions.Center
            });
            navigationLayout.Children.Add(previousLayout);

            var configurationNumberLabel = new Label
            {
                Margin = new Thickness(5d),
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Style = propertyTextStyle
            };
            configurationNumberLabel.SetBinding(BindableObject.BindingContextProperty, new Binding("BindingContext", source: this.Self));
            configurationNumberLabel.SetBinding(Label.TextProperty, "ConfigurationNumberText");
            navigationLayout.Children.Add(configurationNumberLabel);

            var nextLayout = new StackLayout
            {
                Padding = new Thickness(5d),
                Orientation = StackOrientation.Horizontal
            };
            var nextTap = new TapGestureRecognizer();
            nextTap.SetBinding(TapGestureRecognizer.CommandProperty, "NextConfigProfileCommand");
            nextLayout.GestureRecognizers.Add(nextTap);
            nextLayout.Children.Add(new Label
            {
                HorizontalOptions = LayoutOptions.End,
                Style = propertyTextStyle,
                Text = (string)new TranslateExtension { Text = "LabelNextProfile" }.ProvideValue(null),
                VerticalOptions = LayoutOptions.Center
            });
            nextLayout.Children.Add(new Label
            {
                HorizontalOptions = LayoutOptions.End,
                Style = iconStyleSmall,
                Text = "\uE95D",
                WidthRequest = 20d
            });
            navigationLayout.Children.Add(nextLayout);

            grid.Children.Add(navigationLayout);

            this.Content = grid;
        }

        private void OnCarouselPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != VisualElement.IsVisibleProperty.PropertyName)
            {
                return;
            }

            var carousel = (CarouselView)sender;
            // A visible carousel writes swipes back to ItemPosition, while a hidden one only
            // follows it, so it cannot move the shared position.
            carousel.SetBinding(CarouselView.PositionProperty, new Binding("ItemPosition", carousel.IsVisible ? BindingMode.TwoWay : BindingMode.OneWay));
        }
    }
}
