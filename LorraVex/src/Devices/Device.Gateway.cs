/*
 * These are the gateway network operations on Device. GetNetworkSettings sends NETGET and turns
 * the returned property list into GatewayNetworkSettings. ConfigureNetwork publishes a fixed
 * series of progress steps, then sends NETCONFIG and reports the network status bits in the
 * answer. Its percentages are published before the command goes out, so they show order, not real
 * progress. Both methods run their command through ExecuteCommand with the caller's token.
 */
using System.Threading;
using System.Threading.Tasks;
using LorraVex.Commands.DeviceCommands;
using LorraVex.Common;
using LorraVex.Devices.Configuration;
using LorraVex.Devices.States;
using static LorraVex.Devices.Configuration.ConfigurationProgressStatus;

namespace LorraVex.Devices
{
    public partial class Device
    {
        /// <summary>
        /// Reads the gateway's network settings for a network type (its saved ones when it uses
        /// that type, else that type's defaults); null when it does not answer. Publishes
        /// GET_CURRENT_WIFI_CONFIG or GET_CURRENT_ETHERNET_CONFIG while it reads.
        /// </summary>
        public async Task<GatewayNetworkSettings> GetNetworkSettings(GATEWAY_NETWORK_TYPE networkType, CancellationToken token)
        {
            // This one event is published before the command is sent; no finishing event follows,
            // whether or not the read succeeds.
            NorsaFen.Current.Publish(new ConfigurationProgressStatus
            {
                TelnotroDevice = this,
                ProgressState = PROGRESS_STATE.NONDETERMINISTIC,
                ConfigureState = networkType == GATEWAY_NETWORK_TYPE.WIFI ? CONFIGURE_STATUS.GET_CURRENT_WIFI_CONFIG : CONFIGURE_STATUS.GET_CURRENT_ETHERNET_CONFIG,
                NetworkConfigurationType = networkType,
                Status = STATUS_CODES.OperationUpdates,
                SubStatus = STATUS_CODES.OperationUpdates
            });
            var get = new CommandNETGET(NorsaFen.Current.Logger);
            var response = await ExecuteCommand(get, token);
            // Any status other than OK, not only no answer, returns null.
            if (response.CommandStatus != STATUS_CODES.STATUS_OK)
                return null;
            var saved = GatewayNetworkSettings.FromProperties(get.Settings);
            // Asking for WIFI while the gateway's saved type is Ethernet gives a new settings
            // object with only NetworkType set to WIFI. An empty property list gives the same.
            return saved.NetworkType == networkType && get.Settings.Count > 0 ? saved : new GatewayNetworkSettings { NetworkType = networkType };
        }

        /// <summary>
        /// Saves the gateway's network settings (or with testOnly only tries them). Steps and
        /// the outcome are published as ConfigurationProgressStatus with IsNetworkConfiguration
        /// (save) or IsNetworkTest set; the outcome carries GatewayNetworkStatus
        /// (LastNetworkStatus keeps it). True when the gateway got onto the network.
        /// </summary>
        public async Task<bool> ConfigureNetwork(GatewayNetworkSettings settings, bool testOnly, CancellationToken token)
        {
            // IsNetworkConfiguration and IsNetworkTest are always opposite, both taken from
            // testOnly. Messege carries the step's name.
            void Step(PROGRESS_STATE state, CONFIGURE_STATUS step, float percentage, GATEWAY_NETWORK_CONFIGURATION_STATUS network, STATUS_CODES status) =>
                NorsaFen.Current.Publish(new ConfigurationProgressStatus
                {
                    TelnotroDevice = this,
                    ProgressState = state,
                    ConfigureState = step,
                    ProgressPercentage = percentage,
                    IsNetworkConfiguration = !testOnly,
                    IsNetworkTest = testOnly,
                    NetworkConfigurationType = settings.NetworkType,
                    GatewayNetworkStatus = network,
                    Status = status,
                    SubStatus = status,
                    Messege = step.ToString()
                });

            var wifi = settings.NetworkType == GATEWAY_NETWORK_TYPE.WIFI;
            // The start is published with no network status bits set.
            Step(PROGRESS_STATE.STARTED, CONFIGURE_STATUS.STARTED, 0, 0, STATUS_CODES.OperationStarted);
            if (wifi)
            {
                // The three WiFi steps, at 10, 20 and 30 percent, are published together, before
                // anything is sent.
                Step(PROGRESS_STATE.NONDETERMINISTIC, CONFIGURE_STATUS.CONFIGURING_WIFI, 10, GATEWAY_NETWORK_CONFIGURATION_STATUS.CONFIGURING_WIFI, STATUS_CODES.OperationUpdates);
                Step(PROGRESS_STATE.NONDETERMINISTIC, CONFIGURE_STATUS.CONFIGURING_WIFISSID, 20, GATEWAY_NETWORK_CONFIGURATION_STATUS.CONFIGURING_WIFI, STATUS_CODES.OperationUpdates);
                Step(PROGRESS_STATE.NONDETERMINISTIC, CONFIGURE_STATUS.CONFIGURING_WIFIPASSWORD, 30, GATEWAY_NETWORK_CONFIGURATION_STATUS.CONFIGURING_WIFI, STATUS_CODES.OperationUpdates);
            }
            else
            {
                // Ethernet publishes at 10 and 20 percent; static addressing adds steps at 25 to
                // 40, while DHCP goes straight from 20 to 60.
                Step(PROGRESS_STATE.NONDETERMINISTIC, CONFIGURE_STATUS.CONFIGURING_ETHERNET, 10, 0, STATUS_CODES.OperationUpdates);
                Step(PROGRESS_STATE.NONDETERMINISTIC, CONFIGURE_STATUS.CONFIGURING_DHCP, 20, 0, STATUS_CODES.OperationUpdates);
                if (!settings.UseDhcp)
                {
                    Step(PROGRESS_STATE.NONDETERMINISTIC, CONFIGURE_STATUS.CONFIGURING_IPADDRESS, 25, 0, STATUS_CODES.OperationUpdates);
                    Step(PROGRESS_STATE.NONDETERMINISTIC, CONFIGURE_STATUS.CONFIGURING_SUBNETMASK, 30, 0, STATUS_CODES.OperationUpdates);
                    Step(PROGRESS_STATE.NONDETERMINISTIC, CONFIGURE_STATUS.CONFIGURING_ROUTERADDRESS, 35, 0, STATUS_CODES.OperationUpdates);
                    Step(PROGRESS_STATE.NONDETERMINISTIC, CONFIGURE_STATUS.CONFIGURING_DNSSERVER, 40, 0, STATUS_CODES.OperationUpdates);
                }
            }
            // The applying step (60) and the verifying step (80) come before NETCONFIG is sent, so
            // a failure is published right after an 80 percent step.
            Step(PROGRESS_STATE.NONDETERMINISTIC, wifi ? CONFIGURE_STATUS.APPLYING_WIFICONFIG : CONFIGURE_STATUS.APPLYING_ETHERNETCONFIG, 60, 0, STATUS_CODES.OperationUpdates);
            Step(PROGRESS_STATE.NONDETERMINISTIC, wifi ? CONFIGURE_STATUS.VERIFYING_WIFICONNECTION : CONFIGURE_STATUS.VERIFYING_ETHERNETCONNECTION, 80, 0, STATUS_CODES.OperationUpdates);

            // The settings are turned into a property list and encoded by HeaderCodec inside the
            // command's constructor.
            var command = new CommandNETCONFIG(NorsaFen.Current.Logger, settings.ToProperties(), testOnly);
            var response = await ExecuteCommand(command, token);
            if (response.CommandStatus != STATUS_CODES.STATUS_OK)
            {
                // LastNetworkStatus is set before the error step is published. That step goes out
                // at 0 percent and carries the command's own status code.
                LastNetworkStatus = GATEWAY_NETWORK_CONFIGURATION_STATUS.CONFIGURATION_FAILED;
                Step(PROGRESS_STATE.ERROR, CONFIGURE_STATUS.CONFIGURATION_FAILED, 0, LastNetworkStatus, response.CommandStatus);
                return false;
            }
            // The device status is refreshed before the finished step is published.
            await RefreshStatus(token);
            Step(PROGRESS_STATE.FINISHED,
                wifi ? CONFIGURE_STATUS.WIFICONNECTION_VERIFICATION_COMPLETED : CONFIGURE_STATUS.ETHERNETCONNECTION_VERIFICATION_COMPLETED,
                100, command.NetworkStatus, STATUS_CODES.STATUS_OK);
            // This is set after the finished step goes out, so a listener handling that step still
            // reads the old value here; the new bits are in its GatewayNetworkStatus.
            LastNetworkStatus = command.NetworkStatus;
            // Either connected bit counts, whichever type was configured. A WiFi test that answers
            // only ETHERNET_CONNECTED still returns true.
            return (command.NetworkStatus & (GATEWAY_NETWORK_CONFIGURATION_STATUS.WIFI_CONNECTED | GATEWAY_NETWORK_CONFIGURATION_STATUS.ETHERNET_CONNECTED)) != 0;
        }

        /// <summary>The outcome of the last ConfigureNetwork.</summary>
        public GATEWAY_NETWORK_CONFIGURATION_STATUS LastNetworkStatus { get; private set; }
    }
}
