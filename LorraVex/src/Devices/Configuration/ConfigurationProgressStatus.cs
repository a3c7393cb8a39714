using System;
using LorraVex.Cloud;
using LorraVex.Common;
using LorraVex.Devices.Logging;
using LorraVex.Devices.States;

namespace LorraVex.Devices.Configuration
{
    /// <summary>
    /// Progress message raised during device or gateway configuration. Which fields carry meaning
    /// depends on ProgressState, ProgressError and IsNetworkConfiguration, as the field comments
    /// describe.
    /// </summary>
    public class ConfigurationProgressStatus : LorraVexMessege
    {
        public IDevice TelnotroDevice { get; set; }

        #region Enums
        /// <summary>
        /// DETERMINISTIC means ProgressPercentage is valid. NONDETERMINISTIC means only the state
        /// is known.
        /// </summary>
        public enum PROGRESS_STATE
        {
            STARTED,
            DETERMINISTIC,
            NONDETERMINISTIC,
            FINISHED,
            ERROR,
            CANCELLED
        };
        /// <summary>
        /// These values are not numbered explicitly, so their integers follow declaration order.
        /// Add new members at the end, or stored or compared integer values will shift.
        /// </summary>
        public enum CONFIGURE_STATUS
        {
            STARTED,
            CANCELLED,
            PROCESSING_PROPERTIES,
            CONSTRUCTING_HEADER,
            HEADER_CONSTRUCTION_FAILED,
            SENDING_COMMANDS,
            COMMAND_FAILED,
            COMMAND_COMPLETE,
            CONFIGURATION_COMPLETED,
            CONFIGURATION_FAILED,
            UNKNOWN_ERROR,
            WRITING_HEADER,
            CONNECTING_TO_WIFI,
            WAITING_FOR_NETWORK,
            WIFI_WAITING_FOR_IP_ADDRESS,
            CONFIGURING_ETHERNET,
            CONFIGURING_WIFI,
            CONFIGURING_NAME,
            CONFIGURING_HOBOLINK_ACCOUNT,
            CONFIGURING_INTEMPCONNECT_ACCOUNT,
            UPLOADING_CONFIGURATION_TO_HOBOLINK,
            HOBOLINK_ACCOUNT_NOT_CONFIGIRED_ERROR,
            INTEMPCONNECT_ACCOUNT_NOT_CONFIGIRED_ERROR,
            HOBOLINK_SERVER_ERROR,
            CONFIGURING_TIMEZONE,
            FINAlISING_CONFIGURATION,
            CONFIGURING_LOCATION,
            CONFIGURING_WEBCONFIGID,
            CONFIGURING_DHCP,
            CONFIGURING_IPADDRESS,
            CONFIGURING_ROUTERADDRESS,
            CONFIGURING_SUBNETMASK,
            CONFIGURING_DNSSERVER,
            CONFIGURING_WIFISSID,
            CONFIGURING_WIFIPASSWORD,
            APPLYING_ETHERNETCONFIG,
            APPLYING_WIFICONFIG,
            GET_CURRENT_WIFI_CONFIG,
            GET_CURRENT_ETHERNET_CONFIG,
            CHECK_WIFICONNECTION,
            CHECK_WIFIIPADDRESS,
            VERIFYING_WIFICONNECTION,
            VERIFYING_ETHERNETCONNECTION,
            ETHERNETCONNECTION_VERIFICATION_COMPLETED,
            WIFICONNECTION_VERIFICATION_COMPLETED
        };
        public enum PROGRESS_ERROR
        {
            NONE,
            COMMAND_FAILED,
            EXCEPTIONCAUGHT
        };
        /// <summary>
        /// This is a bit set, so several conditions can hold at once. Test them with HasFlag or a
        /// mask, not with equality.
        /// </summary>
        [Flags]
        public enum GATEWAY_NETWORK_CONFIGURATION_STATUS
        {
            /// <summary>
            /// The timeout bit is listed first but is the highest bit used, 0x0800.
            /// </summary>
            NETWORK_CONNECTION_TIME_OUT = 0b_0000_1000_0000_0000,
            ETHERNET_CONNECTED = 0b_0000_0000_0000_0001,
            ETHERNET_NOT_CONNECTED = 0b_0000_0000_0000_0010,
            CONFIGURING_WIFI = 0b_0000_0000_0000_0100,
            WIFI_INVALID_CREDENTIALS = 0b_0000_0000_0000_1000,
            WIFI_IP_ASSIGNED = 0b_0000_0000_0001_0000,
            WIFI_IP_ADDRESS_NOT_OBTAINED = 0b_0000_0000_0010_0000,
            WIFI_NOT_CONNECTED = 0b_0000_0000_0100_0000,
            WIFI_CONNECTED = 0b_0000_0000_1000_0000,
            WIFI_INVALID_PASSWORD = 0b_0000_0001_0000_0000,
            UNKNOWN = 0b_0000_0010_0000_0000,
            CONFIGURATION_FAILED = 0b_0000_0100_0000_0000,
            /// <summary>
            /// NETWORK_CONNECTED combines two bits (0x80 | 0x01 = 0x81). HasFlag(NETWORK_CONNECTED)
            /// is true only when both WiFi and Ethernet are set; to mean "either", test each bit
            /// separately.
            /// </summary>
            NETWORK_CONNECTED = WIFI_CONNECTED | ETHERNET_CONNECTED
        }      
        #endregion

        public PROGRESS_STATE ProgressState { get; set; }           //Progress state indicating the progress
        public CONFIGURE_STATUS ConfigureState { get; set; }        //Indicating the device configure process progress
        public GATEWAY_NETWORK_CONFIGURATION_STATUS GatewayNetworkStatus { get; set; }        //Indicating the gateway network configure process progress
        public float ProgressPercentage { get; set; }               //Current operation completion percentage, used only if the progressState is DETERMINISTIC
        public PROGRESS_ERROR ProgressError { get; set; }           //If the progress status is ERROR, indicates what error occured
        public string CommandName { get; set; }                     //If the progress error is COMMAND_FAILED, indicates which command failed
        public string ExceptionMessage { get; set; }                //If the progress error is EXCEPTIONCAUGHT, the text of the exception
                                                                    //that was caught.
        public bool IsNetworkConfiguration { get; set; }                //Status message for network config if set tue
        
        public bool IsNetworkTest { get; set; }                         //Status message for network test if set tue
        public GATEWAY_NETWORK_TYPE NetworkConfigurationType { get; set; }//If IsNetworkConfiguration is set to true then this holds the network type(wifi or ethernet) for which this status message is raised
        public ConfigurationProgressStatus() : base() {}
    }
}
