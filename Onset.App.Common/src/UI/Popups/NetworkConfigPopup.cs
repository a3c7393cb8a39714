/*
 * Builds the popups that edit a gateway's network settings. The base class lays out a bound title,
 * the rows a subclass supplies, and Cancel, Test and Save buttons bound to NetworkConfigViewModel
 * commands. When the binding context becomes such a view model, the page gives it a CloseRequested
 * action that removes the page from the popup stack. The settings load on appearing and Takedown
 * runs on disappearing. The Wi-Fi subclass supplies name and password entries; the Ethernet
 * subclass supplies a DHCP switch and fixed-address entries that show only while DHCP is off.
 */
using System.Linq;
using OnsetApp.UI.Controls.Components;
using OnsetApp.UI.Resources;
using OnsetApp.UI.ViewModels;
using OnsetApp.UI.ViewModels.ConfigViewModels;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace OnsetApp.UI.Popups
{
    /// <summary>
    /// The popup that edits a gateway's network settings (its binding context, a
    /// NetworkConfigViewModel, is the navigation parameter): the network's rows, with Cancel, Test
    /// and Save.
    /// </summary>
    public abstract class NetworkConfigPopup : BasePopupPage
    {
        protected NetworkConfigPopup()
        {
            var title = new OnsetTitle { MinimumHeightRequest = 70 };
            title.SetBinding(OnsetTitle.TextProperty, nameof(BaseViewModel.Title));

            var rows = new StackLayout { Padding = new Thickness(20, 10), Spacing = 10 };
            // NetworkRows is a virtual call made from the base constructor, so it runs before any
            // subclass constructor body. The subclasses shown here build their rows without
            // touching their own fields.
            foreach (var row in NetworkRows())
                rows.Children.Add(row);

            // Test uses the cancel style, so only Save carries the action style.
            Content = PopupLayout.Card(title, new ScrollView { Content = rows },
                PopupLayout.CancelButton(AppResources.ButtonNameCancel, "CancelButton", nameof(NetworkConfigViewModel.CancelCommand)),
                PopupLayout.CancelButton(AppResources.ButtonTestConnection, "TestButton", nameof(NetworkConfigViewModel.TestConnectionCommand)),
                PopupLayout.ActionButton(AppResources.ButtonNameSave, "SaveButton", nameof(NetworkConfigViewModel.SaveCommand)));
        }

        /// <summary>The rows of the network's settings.</summary>
        protected abstract View[] NetworkRows();

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            if (BindingContext is NetworkConfigViewModel viewModel)
                viewModel.CloseRequested = async () =>
                {
                    // The view model asks and the page closes itself. The stack check stops a
                    // repeated request, or one arriving after the page is already gone, from
                    // removing it a second time.
                    if (PopupNavigation.Instance.PopupStack.Contains(this))
                        await PopupNavigation.Instance.RemovePageAsync(this);
                };
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            if (BindingContext is NetworkConfigViewModel viewModel)
                await viewModel.LoadSettings();
        }

        protected override void OnDisappearing()
        {
            // Each appearance loads the settings and each disappearance tears them down, so a
            // popup shown twice goes through both steps twice.
            base.OnDisappearing();
            (BindingContext as NetworkConfigViewModel)?.Takedown();
        }
    }

    /// <summary>A gateway's Wi-Fi settings: the network's name and password.</summary>
    public class WiFiConfigPopup : NetworkConfigPopup
    {
        protected override View[] NetworkRows()
        {
            // These entries bind by property name against a WiFiConfigViewModel context. The
            // password entry masks its text.
            return new[]
            {
                PopupLayout.LabelledEntry(AppResources.LabelSsid, nameof(WiFiConfigViewModel.Ssid), "SsidEntry"),
                PopupLayout.LabelledEntry(AppResources.LabelPassword, nameof(WiFiConfigViewModel.Password), "WifiPasswordEntry", isPassword: true)
            };
        }
    }

    /// <summary>A gateway's Ethernet settings: DHCP, or the fixed address.</summary>
    public class EthernetConfigPopup : NetworkConfigPopup
    {
        protected override View[] NetworkRows()
        {
            var dhcpSwitch = new Switch { AutomationId = "DhcpSwitch" };
            // The binding is two-way, so flipping the switch writes UseDhcp back to the view
            // model.
            dhcpSwitch.SetBinding(Switch.IsToggledProperty, nameof(NetworkConfigViewModel.UseDhcp), BindingMode.TwoWay);
            var dhcpLabel = new Label { Text = AppResources.LabelUseDhcp, VerticalTextAlignment = TextAlignment.Center, HorizontalOptions = LayoutOptions.FillAndExpand };
            dhcpLabel.SetDynamicResource(StyleProperty, "EntryTagLabelStyle");

            var fixedAddress = new StackLayout
            {
                Children =
                {
                    PopupLayout.LabelledEntry(AppResources.LabelIpAddress, nameof(NetworkConfigViewModel.IpAddress), "IpAddressEntry", keyboard: Keyboard.Numeric),
                    PopupLayout.LabelledEntry(AppResources.LabelSubnetMask, nameof(NetworkConfigViewModel.SubnetMask), "SubnetMaskEntry", keyboard: Keyboard.Numeric),
                    PopupLayout.LabelledEntry(AppResources.LabelRouterAddress, nameof(NetworkConfigViewModel.RouterAddress), "RouterAddressEntry", keyboard: Keyboard.Numeric),
                    PopupLayout.LabelledEntry(AppResources.LabelDnsServer, nameof(NetworkConfigViewModel.DnsServer), "DnsServerEntry", keyboard: Keyboard.Numeric)
                }
            };
            // The negating converter shows the four fixed-address entries only while UseDhcp is
            // false; turning the switch on hides all four.
            fixedAddress.SetBinding(IsVisibleProperty, nameof(NetworkConfigViewModel.UseDhcp), converter: new Converters.NegateBooleanConverter());

            // The first row puts the caption left of the switch, with the label taking up the
            // spare width.
            return new View[] { new StackLayout { Orientation = StackOrientation.Horizontal, Children = { dhcpLabel, dhcpSwitch } }, fixedAddress };
        }
    }
}
