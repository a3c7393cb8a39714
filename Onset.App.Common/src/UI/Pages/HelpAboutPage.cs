/*
 * Lays out the About screen in code, binding every text and command by name to HelpAboutViewModel
 * and taking styles and colours as dynamic resources. A Close toolbar item and two link rows built
 * by LinkRow hand taps to the view model's commands.
 */
using OnsetApp.UI.Resources;
using OnsetApp.UI.ViewModels;
using Xamarin.Forms;

namespace OnsetApp.UI.Pages
{
    /// <summary>
    /// The About screen (bound to a HelpAboutViewModel): logo, name and version, then the support
    /// and supported-devices links.
    /// </summary>
    public class HelpAboutPage : ContentPage
    {
        public HelpAboutPage()
        {
            this.SetBinding(TitleProperty, nameof(HelpAboutViewModel.Title));
            SetDynamicResource(BackgroundColorProperty, "BackgroundColor1");
            var close = new ToolbarItem { Text = AppResources.ButtonClose, AutomationId = "CloseButton" };
            // MenuItem here resolves to Xamarin.Forms.MenuItem; the model class of the same name
            // in OnsetApp.UI.Models is not imported by this file.
            close.SetBinding(MenuItem.CommandProperty, nameof(HelpAboutViewModel.CloseCommand));
            ToolbarItems.Add(close);

            var logo = new Image { HeightRequest = 96, WidthRequest = 96, HorizontalOptions = LayoutOptions.Center };
            logo.SetBinding(Image.SourceProperty, nameof(HelpAboutViewModel.AppLogo));
            var name = new Label { HorizontalTextAlignment = TextAlignment.Center, FontAttributes = FontAttributes.Bold, AutomationId = "AppName" };
            name.SetBinding(Label.TextProperty, nameof(HelpAboutViewModel.AppName));
            name.SetDynamicResource(Label.StyleProperty, "LabelConfigurationCellTitle");
            var version = new Label { HorizontalTextAlignment = TextAlignment.Center, AutomationId = "AppVersion" };
            // stringFormat puts the localized word for version before the value, so a Version of
            // 1.2 shows as that word, a space and 1.2.
            version.SetBinding(Label.TextProperty, nameof(HelpAboutViewModel.Version), stringFormat: AppResources.Version + " {0}");
            version.SetDynamicResource(Label.StyleProperty, "EntryTagLabelStyle");

            // The first link row binds its text to ApplicationSupportTitle; the second passes no
            // text path and shows fixed AppResources text instead.
            Content = new ScrollView
            {
                Content = new StackLayout
                {
                    Padding = new Thickness(20),
                    Spacing = 10,
                    Children =
                    {
                        logo, name, version,
                        LinkRow(nameof(HelpAboutViewModel.ApplicationSupportTitle), nameof(HelpAboutViewModel.OnlineSupportCommand), "OnlineSupport"),
                        LinkRow(null, nameof(HelpAboutViewModel.SupportedDevicesCommand), "SupportedDevices", AppResources.TitleSupportedDevices)
                    }
                }
            };
        }

        /// <summary>
        /// The fixed text is kept only when textPath is null, since otherwise the binding replaces
        /// it. The tap command is bound by path and resolves against the binding context the label
        /// inherits, which is the page's view model.
        /// </summary>
        private static View LinkRow(string textPath, string commandPath, string automationId, string text = null)
        {
            var label = new Label { Text = text, AutomationId = automationId, Padding = new Thickness(0, 12) };
            if (textPath != null)
                label.SetBinding(Label.TextProperty, textPath);
            label.SetDynamicResource(Label.StyleProperty, "LabelButtonStyle");
            var tap = new TapGestureRecognizer();
            tap.SetBinding(TapGestureRecognizer.CommandProperty, commandPath);
            label.GestureRecognizers.Add(tap);
            return label;
        }
    }
}
