using System.Collections.Generic;
using LorraVex.Devices.Properties;
using LorraVex.Devices.States;
using OnsetApp.UI.Resources;

namespace OnsetApp.UI.ViewModels.ConfigViewModels
{
    /// <summary>
    /// A gateway's Ethernet settings: DHCP, or a fixed address with subnet mask, router and DNS server.
    /// </summary>
    public class EthernetConfigViewModel : NetworkConfigViewModel
    {
        public EthernetConfigViewModel(Dictionary<string, object> config, List<PropertyEntry> propertyEntry) : base(config, propertyEntry)
        {
            Title = AppResources.TitleEthernetSettings;
        }

        public override GATEWAY_NETWORK_TYPE NetworkType => GATEWAY_NETWORK_TYPE.Ethernet;

        protected override string ConfiguringMessage => AppResources.MessageConfiguringEthernet;
    }
}
