/*
 * Edits a gateway's Wi-Fi network name and password through the flow of NetworkConfigViewModel.
 * LoadSettings asks the gateway for its WIFI settings and fills Ssid and Password through
 * ReadSettings. Test or Save sends what WriteSettings builds, but only while IsSaveEnabled holds.
 */
using System.Collections.Generic;
using LorraVex.Devices;
using LorraVex.Devices.Properties;
using LorraVex.Devices.States;
using OnsetApp.UI.Resources;

namespace OnsetApp.UI.ViewModels.ConfigViewModels
{
    /// <summary>
    /// A gateway's Wi-Fi settings: the network's name and password.
    /// </summary>
    public class WiFiConfigViewModel : NetworkConfigViewModel
    {
        private string _ssid = string.Empty;
        private string _password = string.Empty;

        public WiFiConfigViewModel(Dictionary<string, object> config, List<PropertyEntry> propertyEntry) : base(config, propertyEntry)
        {
            Title = AppResources.TitleWifiSettings;
        }

        public override GATEWAY_NETWORK_TYPE NetworkType => GATEWAY_NETWORK_TYPE.WIFI;

        public string Ssid { get => _ssid; set => SetSetting(ref _ssid, value); }

        public string Password { get => _password; set => SetSetting(ref _password, value); }

        /// <summary>
        /// Replaces the base's address check: a name that is not blank is enough, so settings with
        /// an empty password can still be sent.
        /// </summary>
        public override bool IsSaveEnabled => !string.IsNullOrWhiteSpace(Ssid);

        protected override string ConfiguringMessage => AppResources.MessageConfiguringWifiNetwork;

        protected override void ReadSettings(GatewayNetworkSettings settings)
        {
            Ssid = settings.Ssid ?? string.Empty;
            Password = settings.Password ?? string.Empty;
        }

        protected override GatewayNetworkSettings WriteSettings()
        {
            // Only the network name is trimmed; the password is sent as typed, spaces included.
            return new GatewayNetworkSettings { NetworkType = NetworkType, Ssid = Ssid.Trim(), Password = Password };
        }
    }
}
