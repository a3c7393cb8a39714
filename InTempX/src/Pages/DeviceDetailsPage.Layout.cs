/*
 * Builds the three sections of the device details screen as lists of row dictionaries, which
 * RenderDeviceDetails turns into cells. GetLayout starts from the rows every device shares. It
 * then adds either gateway rows and actions or logger rows and actions, appends the firmware
 * update action in both cases, and replaces every action with a single recovery action when the
 * device is in recovery mode. Row fills the four keys each row carries and then applies any named
 * settings. Action builds an ActionInfo row on top of Row. None and P supply the property-name
 * arrays that rows hold.
 */
using System.Collections.Generic;
using LorraVex.Devices;
using Xamarin.Forms;

namespace InTempX.Pages
{
    /// <summary>
    /// The device's screen layout (the logger component profile that AppConstants names): its
    /// sections, each a list of rows. A row is the configuration its cell and view model read
    /// (Type, DisplayName, FormatValueMethod, HeaderName, Icon, Column, ActionName, Description,
    /// AutomationName) and the device properties it shows (PropertyNames). IconInfo rows name the
    /// icon that IconInfoViewCell draws (Battery, BleSignal, Alarm, NetworkStatus).
    /// </summary>
    public partial class DeviceDetailsPage : ContentPage
    {
        /// <summary>
        /// Each row list is shown in its own order, one cell per row. For example, a gateway ends
        /// up with five actions (configure, network settings, start, stop, firmware update). A
        /// logger outside developer mode ends up with eight: configure, start logging now,
        /// download, daily check, page, set passkey, reset passkey and firmware update.
        /// </summary>
        private static List<KeyValuePair<string, List<Dictionary<string, object>>>> GetLayout(bool isGateway, bool isInRecoveryMode = false)
        {
            // Every device gets these rows: name, serial number, model number and status, then the
            // battery icon in column 0 and the signal icon in column 1. Rows given None read no
            // device property.
            var header = new List<Dictionary<string, object>>
            {
                Row("StaticInfo", "ConfigNameLoggerName", "DeviceName", None, ("FormatValueMethod", "FormatDeviceName"), ("HeaderName", "DeviceName"), ("FontAttribute", "Bold")),
                Row("StaticInfo", "LabelSerialNumber", "SerialNumber", P(PropertyNames.SerialNumber), ("FormatValueMethod", "FormatSerialNumber"), ("FontAttribute", "Bold")),
                Row("StaticInfo", "LabelModelNumber", "ModelNumber", P(PropertyNames.ModelNumber), ("FormatValueMethod", "FormatModelNumber")),
                Row("StaticInfo", "LabelStatus", "Status", None, ("FormatValueMethod", "FormatDeviceStatus")),
                Row("IconInfo", "LabelBattery", "Battery", P(PropertyNames.BatteryPercentage), ("FormatValueMethod", "FormatBatteryPercentage"), ("Icon", "Battery"), ("Column", "0")),
                Row("IconInfo", "LabelSignal", "Signal", None, ("FormatValueMethod", "FormatBleSignal"), ("Icon", "BleSignal"), ("Column", "1"))
            };
            // Firmware version and last-connected time are shared by all devices; the logger
            // branch inserts three rows ahead of them.
            var info = new List<Dictionary<string, object>>
            {
                Row("KeyValueInfo", "ConfigNameFirmwareVersion", "FirmwareVersion", P(PropertyNames.RadioFirmwareVersion), ("FormatValueMethod", "FormatFirmwareVersion"), ("Icon", "FirmwareVersion")),
                Row("KeyValueInfo", "ConfigNameConnectedToLoggerAt", "LastConnected", P(PropertyNames.DeviceTime), ("FormatValueMethod", "FormatLastConnectedTime"))
            };
            // Filled by whichever branch runs, and then replaced outright in recovery mode.
            var actions = new List<Dictionary<string, object>>();
            if (isGateway)
            {
                // The network status icon also takes column 1, alongside the signal icon.
                header.Add(Row("IconInfo", "LabelNetworkStatus", "NetworkStatus", None, ("FormatValueMethod", "FormatGatewayCloudInfo"), ("Icon", "NetworkStatus"), ("Column", "1")));
                header.Add(Row("StaticInfo", "LabelLoggersInRange", "LoggersInRange", P(PropertyNames.LoggersInRange), ("FormatValueMethod", "FormatNumberOfLoggersInRange")));
                // Reuses the LabelStatus display name, but sets InfoType to Error and shows the
                // MessageCode property.
                header.Add(Row("StaticInfo", "LabelStatus", "MessageCode", P(PropertyNames.MessageCode), ("FormatValueMethod", "FormatMessageCode"), ("InfoType", "Error")));
                // A GatewayProfileInfo row is drawn by GatewayProfileViewCell, following the
                // page's UIFactory mappings.
                info.Add(Row("GatewayProfileInfo", "ConfigurationLabel", "GatewayProfile", P(PropertyNames.GatewayConfigId), ("FormatValueMethod", "FormatGatewayProfileInfo")));
                // A gateway is configured with a gateway profile through the same action as a logger
                // (ConfigurationProfilesPageViewModel.ConfigureGateway).
                actions.Add(Action("ConfigureLogger", "ConfigActionNameConfigure", null));
                // Its sub actions: each a resource name, the value ActionInfoViewCellViewModel picks the
                // settings by (0 Wi-Fi, else Ethernet) and the popup key that shows them.
                var networkTypes = new List<object>
                {
                    new Dictionary<string, object> { { "Name", "ConfigSubActionNameWifi" }, { "Value", 0 }, { "DisplayControl", "WifiConfigPopup" } },
                    new Dictionary<string, object> { { "Name", "ConfigSubActionNameEthernet" }, { "Value", 1 }, { "DisplayControl", "EthernetConfigPopup" } }
                };
                // HasSubAction marks this action as one that offers choices, and SubActionOptions
                // holds the two network types built above.
                actions.Add(Action("NetworkSettings", "ConfigActionNameNetworkSettings", "ConfigActionDescriptionGatewayConfigure", ("HasSubAction", true), ("SubActionOptions", networkTypes)));
                actions.Add(Action("StartGateway", "ConfigActionNameStartGateway", null));
                actions.Add(Action("StopGateway", "ConfigActionNameStopGateway", null));
            }
            else
            {
                // For a logger, the alarm icon sits in column 1, where a gateway shows its network
                // status.
                header.Add(Row("IconInfo", "LabelAlarm", "Alarm", None, ("FormatValueMethod", "FormatDeviceAlarm"), ("Icon", "Alarm"), ("Column", "1")));
                // Inserting at 0, 1 and 2 puts interval, configuration time and stop type ahead of
                // the shared rows. The logger's info section therefore reads: interval,
                // configuration time, stop type, firmware version, last connected.
                info.Insert(0, Row("KeyValueInfo", "ConfigNameLoggingInterval", "LoggingInterval", P(PropertyNames.LoggingInterval), ("FormatValueMethod", "FormatLoggingInterval")));
                info.Insert(1, Row("KeyValueInfo", "ConfigNameConfigurationDateTime", "ConfigurationTime", P(PropertyNames.StartTime), ("FormatValueMethod", "FormatConfigurationTime")));
                info.Insert(2, Row("KeyValueInfo", "ConfigNameStopOnButtonPush", "StopType", P(PropertyNames.StopTypeButtonOption), ("FormatValueMethod", "FormatStopType")));
                actions.Add(Action("ConfigureLogger", "ConfigActionNameConfigure", null));
                actions.Add(Action("StartLoggingNow", "ConfigNameStartLoggingNow", "ConfigDescriptionStartLoggingNow"));
                actions.Add(Action("DownloadLogger", "ConfigActionNameDownload", "ConfigActionDescriptionDownload"));
                // Daily check has no description but carries its own icon; set passkey pairs the
                // Locked icon with the "not locked" description.
                actions.Add(Action("DailyCheck", "ConfigActionDailyChecks", null, ("Icon", "DailyCheck")));
                actions.Add(Action("PageLogger", "ConfigActionNamePageLogger", "ConfigActionDescriptionPageLogger"));
                actions.Add(Action("SetPasskey", "ConfigActionNameSetLoggerPassKey", "ConfigActionDescriptionNotLocked", ("Icon", "Locked")));
                actions.Add(Action("ResetPasskey", "ConfigActionNameResetLoggerPassKey", null));
                // The developer actions (ITXDeviceDetailsViewModel.ExecuteAction), in developer mode only.
                if (OnsetApp.UI.Utilities.Preferences.IsDeveloperModeOn)
                {
                    // The developer-mode preference is read each time the layout is built, so
                    // changing it affects only screens built afterwards.
                    actions.Add(Action("WriteMANFHeader", "ConfigActionWriteMANFHeader", null));
                    actions.Add(Action("WriteCURRUPTHeader", "ConfigActionWriteCURRUPTHeader", null));
                }
            }
            // Appended after either branch, so firmware update is the last action for both
            // gateways and loggers.
            actions.Add(Action("UpdateFirmware", "ConfigActionFirmwareUpdate", "ConfigDescriptionUpdateFirmware"));
            // A logger in recovery mode runs no firmware of its own: recovering it is all it offers.
            if (isInRecoveryMode)
                actions = new List<Dictionary<string, object>> { Action("RecoverLogger", "ConfigNameRecoverLogger", null) };

            // These keys must match the strings in GetLayoutByKey; a key it does not recognise
            // sends that section's rows into the Actions layout.
            return new List<KeyValuePair<string, List<Dictionary<string, object>>>>
            {
                new KeyValuePair<string, List<Dictionary<string, object>>>("HeaderInfo", header),
                new KeyValuePair<string, List<Dictionary<string, object>>>("LoggindAndConfigurationInfo", info),
                new KeyValuePair<string, List<Dictionary<string, object>>>("Actions", actions)
            };
        }

        /// <summary>
        /// One shared empty array that every row showing no device property points to.
        /// </summary>
        private static readonly string[] None = new string[0];

        /// <summary>
        /// Returns its arguments as an array, so P(PropertyNames.SerialNumber) is a one-element
        /// array.
        /// </summary>
        private static string[] P(params string[] propertyNames) => propertyNames;

        /// <summary>
        /// RenderDeviceDetails casts PropertyNames to string[], so this value must always be an
        /// array, never null.
        /// </summary>
        private static Dictionary<string, object> Row(string type, string displayName, string automationName, string[] propertyNames, params (string Key, object Value)[] settings)
        {
            var row = new Dictionary<string, object>
            {
                { "Type", type },
                { "DisplayName", displayName },
                { "AutomationName", automationName },
                { "PropertyNames", propertyNames }
            };
            // Settings are applied in order after the base keys. A setting with the same key as a
            // base key, or as an earlier setting, overwrites it.
            foreach (var (key, value) in settings)
                row[key] = value;
            return row;
        }

        private static Dictionary<string, object> Action(string actionName, string displayName, string description, params (string Key, object Value)[] settings)
        {
            // The action name doubles as the automation name. Action rows read no device
            // properties, and any settings pass straight through to Row.
            var row = Row("ActionInfo", displayName, actionName, None, settings);
            // ActionName is the key the action cell uses to identify which action it runs.
            row["ActionName"] = actionName;
            // With no description, the key is left out entirely rather than stored as null.
            if (description != null) row["Description"] = description;
            return row;
        }
    }
}
