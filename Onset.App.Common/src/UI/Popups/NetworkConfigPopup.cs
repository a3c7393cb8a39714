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
    /// NetworkConfigViewModel, is the navigation parameter): the network's own rows first, then
    /// DHCP or the fixed address, with Cancel, Test and Save.
    /// </summary>
    public abstract class NetworkConfigPopup : BasePopupPage
    {
        private readonly StackLayout _rows;

        protected NetworkConfigPopup()
        {
            var title = new OnsetTitle { MinimumHeightRequest = 70 };
            title.SetBinding(OnsetTitle.TextProperty, nameof(BaseViewModel.Title));

            var dhcpSwitch = new Switch { AutomationId = "DhcpSwitch" };
            dhcpSwitch.SetBinding(Switch.IsToggledProperty, nameof(NetworkConfigViewModel.UseDhcp), BindingMode.TwoWay);
            var dhcpLabel = new Label { Text = AppResources.LabelUseDhcp, VerticalTextAlignment = TextAlignment.Center, HorizontalOptions = LayoutOptions.FillAndExpand };
            dhcpLabel.SetDynamicResource(VisualElement.StyleProperty, "EntryTagLabelStyle");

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
            fixedAddress.SetBinding(IsVisibleProperty, nameof(NetworkConfigViewModel.UseDhcp), converter: new Converters.NegateBooleanConverter());

            _rows = new StackLayout { Padding = new Thickness(20, 10), Spacing = 10 };
            foreach (var row in NetworkRows())
                _rows.Children.Add(row);
            _rows.Children.Add(new StackLayout { Orientation = StackOrientation.Horizontal, Children = { dhcpLabel, dhcpSwitch } });
            _rows.Children.Add(fixedAddress);

            Content = PopupLayout.Card(title, new ScrollView { Content = _rows },
                PopupLayout.CancelButton(AppResources.ButtonNameCancel, "CancelButton", nameof(NetworkConfigViewModel.CancelCommand)),
                PopupLayout.CancelButton(AppResources.ButtonTestConnection, "TestButton", nameof(NetworkConfigViewModel.TestConnectionCommand)),
                PopupLayout.ActionButton(AppResources.ButtonNameSave, "SaveButton", nameof(NetworkConfigViewModel.SaveCommand)));
        }

        /// <summary>The rows of the network's own settings, above the address settings.</summary>
        protected abstract View[] NetworkRows();

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            if (BindingContext is NetworkConfigViewModel viewModel)
                viewModel.CloseRequested = async () =>
                {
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
            base.OnDisappearing();
            (BindingContext as NetworkConfigViewModel)?.Takedown();
        }
    }

    /// <summary>A gateway's Wi-Fi settings: network name and password, then the address settings.</summary>
    public class WiFiConfigPopup : NetworkConfigPopup
    {
        protected override View[] NetworkRows()
        {
            return new[]
            {
                PopupLayout.LabelledEntry(AppResources.LabelSsid, nameof(WiFiConfigViewModel.Ssid), "SsidEntry"),
                PopupLayout.LabelledEntry(AppResources.LabelPassword, nameof(WiFiConfigViewModel.Password), "WifiPasswordEntry", isPassword: true)
            };
        }
    }

    /// <summary>A gateway's Ethernet settings: the address settings only.</summary>
    public class EthernetConfigPopup : NetworkConfigPopup
    {
        protected override View[] NetworkRows()
        {
            return new View[0];
        }
    }
}
