/*
 * Builds the device page's footer: a padded stack whose visibility, device-count text and
 * gateway-note visibility bind by property name to the inherited binding context, plus a
 * translated gateway message.
 */
namespace InTempX.Pages
{
    using Helpers;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    public partial class DevicesPage : ContentPage
    {
        private static View CreateFooterView()
        {
            var footer = new StackLayout
            {
                Margin = new Thickness(5d)
            };
            // Hiding the stack also hides both labels, whatever their own bindings say.
            footer.SetBinding(VisualElement.IsVisibleProperty, "IsFooterVisible");

            var deviceCountLabel = new Label();
            deviceCountLabel.SetBinding(Label.TextProperty, "FooterDeviceCount");
            footer.Children.Add(deviceCountLabel);

            var gatewayInformationLabel = new Label();
            gatewayInformationLabel.SetBinding(VisualElement.IsVisibleProperty, "IsGatewayInformationVisible");
            var translation = new TranslateExtension
            {
                Text = "MessageGatewayVisibilityInformation"
            };
            // The translation is looked up once, at creation, so this label keeps that text
            // afterwards.
            gatewayInformationLabel.Text = (string)translation.ProvideValue(null);
            footer.Children.Add(gatewayInformationLabel);

            return footer;
        }
    }
}
