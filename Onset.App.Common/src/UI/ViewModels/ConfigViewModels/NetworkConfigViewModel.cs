using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using LorraVex.Devices;
using LorraVex.Devices.Properties;
using LorraVex.Devices.States;
using OnsetApp.BL.Helpers;
using OnsetApp.BL.Messages;
using OnsetApp.UI.Resources;
using Xamarin.Forms;

namespace OnsetApp.UI.ViewModels.ConfigViewModels
{
    /// <summary>
    /// A connected gateway's network settings as its settings popup edits them (the Ethernet address
    /// settings here: DHCP, or a fixed address with subnet mask, router and DNS server). Test tries
    /// the settings, Save writes them to the gateway; the gateway's progress shows in the
    /// configuration dialog that the device details screen runs.
    /// </summary>
    public abstract class NetworkConfigViewModel : ConfigViewCellViewModel
    {
        private bool _useDhcp = true;
        private string _ipAddress = string.Empty;
        private string _subnetMask = string.Empty;
        private string _routerAddress = string.Empty;
        private string _dnsServer = string.Empty;
        private bool _isLoaded;

        protected NetworkConfigViewModel(Dictionary<string, object> config, List<PropertyEntry> propertyEntry) : base(config, propertyEntry)
        {
            TestConnectionCommand = new Command(async () => await ApplySettings(true), () => IsSaveEnabled);
            SaveCommand = new Command(async () => await ApplySettings(false), () => IsSaveEnabled);
            CancelCommand = new Command(async () => await NavigationService.NavigateBack());
        }

        public abstract GATEWAY_NETWORK_TYPE NetworkType { get; }

        public bool UseDhcp { get => _useDhcp; set => SetSetting(ref _useDhcp, value); }
        public string IpAddress { get => _ipAddress; set => SetSetting(ref _ipAddress, value); }
        public string SubnetMask { get => _subnetMask; set => SetSetting(ref _subnetMask, value); }
        public string RouterAddress { get => _routerAddress; set => SetSetting(ref _routerAddress, value); }
        public string DnsServer { get => _dnsServer; set => SetSetting(ref _dnsServer, value); }

        /// <summary>
        /// The settings can be sent: a fixed address needs all four addresses (DHCP needs none).
        /// </summary>
        public virtual bool IsSaveEnabled => UseDhcp || (IsIpAddress(IpAddress) && IsIpAddress(SubnetMask) && IsIpAddress(RouterAddress) && IsIpAddress(DnsServer));

        public ICommand TestConnectionCommand { get; }

        public ICommand SaveCommand { get; }

        public ICommand CancelCommand { get; }

        /// <summary>Asks the popup showing these settings to close (after a successful save).</summary>
        public Action CloseRequested { get; set; }

        protected LorraVex.Devices.Device ConnectedGateway => OnsetApplication.Session.ConnectedDevice?.Device as LorraVex.Devices.Device;

        /// <summary>
        /// Reads the gateway's current settings once, when the popup first shows.
        /// </summary>
        public async Task LoadSettings()
        {
            var gateway = ConnectedGateway;
            if (_isLoaded || gateway == null)
                return;
            _isLoaded = true;
            try
            {
                var settings = await gateway.GetNetworkSettings(NetworkType, CancellationToken.None);
                if (settings != null)
                    ReadSettings(settings);
            }
            catch (Exception ex)
            {
                ApplicationLogger._LogError(this, ex.Message, ex.ToString(), nameof(LoadSettings));
            }
        }

        protected virtual void ReadSettings(GatewayNetworkSettings settings)
        {
            UseDhcp = settings.UseDhcp;
            IpAddress = settings.IpAddress ?? string.Empty;
            SubnetMask = settings.SubnetMask ?? string.Empty;
            RouterAddress = settings.RouterAddress ?? string.Empty;
            DnsServer = settings.DnsServer ?? string.Empty;
        }

        protected virtual GatewayNetworkSettings WriteSettings()
        {
            return new GatewayNetworkSettings
            {
                NetworkType = NetworkType,
                UseDhcp = UseDhcp,
                IpAddress = UseDhcp ? string.Empty : IpAddress.Trim(),
                SubnetMask = UseDhcp ? string.Empty : SubnetMask.Trim(),
                RouterAddress = UseDhcp ? string.Empty : RouterAddress.Trim(),
                DnsServer = UseDhcp ? string.Empty : DnsServer.Trim()
            };
        }

        /// <summary>The text of the progress dialog while the settings are sent.</summary>
        protected abstract string ConfiguringMessage { get; }

        /// <summary>
        /// Sends the settings to the gateway (a test, or a save). The dialog opened here is handed to
        /// the device details screen, which shows the gateway's progress and the outcome in it.
        /// </summary>
        private async Task ApplySettings(bool testOnly)
        {
            var gateway = ConnectedGateway;
            if (gateway == null || !IsSaveEnabled)
                return;

            var dialogId = await DialogService.ShowInderminate(AppResources.TitleGateway, ConfiguringMessage, AppResources.MessageTapToCancel);
            OnsetApplication.AppMessenger.Publish(new GatewayNetworkSettingConfigurationStarted { Id = dialogId });
            try
            {
                var applied = await gateway.ConfigureNetwork(WriteSettings(), testOnly, CancellationToken.None);
                if (applied && !testOnly)
                    CloseRequested?.Invoke();
            }
            catch (Exception ex)
            {
                ApplicationLogger._LogError(this, ex.Message, ex.ToString(), nameof(ApplySettings));
                await DialogService.Hide();
                await DialogService.ShowMessage(AppResources.TitleGateway, AppResources.ErrorGatewayConfigurationFailed, string.Empty, AppResources.ButtonNameOk);
            }
        }

        protected void SetSetting<T>(ref T field, T value, [System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            if (!SetProperty(ref field, value, propertyName))
                return;
            OnPropertyChanged(nameof(IsSaveEnabled));
            ((Command)TestConnectionCommand)?.ChangeCanExecute();
            ((Command)SaveCommand)?.ChangeCanExecute();
        }

        private static bool IsIpAddress(string text)
        {
            var parts = (text ?? string.Empty).Trim().Split('.');
            if (parts.Length != 4)
                return false;
            foreach (var part in parts)
            {
                if (!byte.TryParse(part, out _))
                    return false;
            }
            return true;
        }
    }
}
