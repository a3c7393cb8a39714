/*
 * Drives one action row in a device configuration list. The row's "ActionName" entry in Config
 * decides which messages the constructor subscribes to. It also decides how visibility,
 * enablement, title and description are worked out from the connected device's status, its header,
 * data and calibration state, its shipment and its cloud settings. After the constructor sets the
 * first state, realtime data, action-executed and state-machine-initialised messages and
 * UpdateValues re-run the per-action update methods. A tap publishes an ExecuteActionMessage, and
 * a sub-action tap opens an option popup whose choice navigates to a WiFi or Ethernet view.
 * Takedown drops the message subscriptions.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using InTempX.Helpers;
using InTempX.Messages;
using InTempX.Models;
using InTempX.Resources;
using InTempX.Services.Interfaces;
using InTempX.ViewModels.Devices;
using OnsetApp.BL.Helpers;
using OnsetApp.BL.Messages;
using OnsetApp.UI.Converters.DeviceStatusConverters;
using OnsetApp.UI.Interfaces;
using OnsetApp.UI.Models.Options;
using OnsetApp.UI.Services;
using OnsetApp.UI.Utilities;
using OnsetApp.UI.ViewModels;
using OnsetApp.UI.ViewModels.ConfigViewModels;
using LorraVex;
using LorraVex.Cloud.InTemp;
using LorraVex.Devices;
using LorraVex.Devices.Connection;
using LorraVex.Devices.Properties;
using LorraVex.Devices.States;

namespace InTempX.ViewModels.ConfigViewModels
{
    /// <summary>
    /// Action info view cell view model.
    /// </summary>
    public class ActionInfoViewCellViewModel : AppBaseConfigViewCellViewModel
    {
        #region private variables and prperties

        /// <summary>
        /// Text shown under the action name. Depending on the action and on which update ran last,
        /// it comes from the Config "Description" resource, the firmware version string, shipment
        /// text, passkey lock text or the daily check status.
        /// </summary>
        private string _configDescription;
        /// <summary>
        /// Starts true, so a row that no action-specific rule touches stays tappable.
        /// </summary>
        private bool _isActionEnabled = true;
        /// <summary>
        /// Starts true, so actions without a visibility rule, such as an unknown ActionName, are
        /// always shown.
        /// </summary>
        private bool _isActionVisible = true;
        /// <summary>
        /// Filled from Config "HasSubAction" in UpdateValues and not changed anywhere else in this
        /// class.
        /// </summary>
        private bool _hasSubAction = false;
        /// <summary>
        /// Localized network type name for gateway sub-actions. The option popup also compares it
        /// with each option's translated text to decide where to put the check mark.
        /// </summary>
        private string _selectedSubActionText;

        #endregion

        #region public variables and prperties

        /// <summary>
        /// Gets or sets the config description.
        /// </summary>
        /// <value>The config description.</value>
        public string ConfigDescription
        {
            get => _configDescription;
            set => SetProperty(ref _configDescription, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is action enabled.
        /// </summary>
        /// <value><c>true</c> if this instance is action enabled; otherwise, <c>false</c>.</value>
        public bool IsActionEnabled
        {
            get => _isActionEnabled;
            set => SetProperty(ref _isActionEnabled, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is action visible.
        /// </summary>
        /// <value><c>true</c> if this instance is action visible; otherwise, <c>false</c>.</value>
        public bool IsActionVisible
        {
            get => _isActionVisible;
            set => SetProperty(ref _isActionVisible, value);
        }

        /// <summary>
        /// Gets if the action has sub-actions.
        /// </summary>        
        public bool HasSubAction
        {
            get => _hasSubAction;
            set => SetProperty(ref _hasSubAction, value);
        }

        /// <summary>
        /// Gets or sets the selected sub action.
        /// </summary>
        public string SelectedSubActionText
        {
            get => _selectedSubActionText;
            set => SetProperty(ref _selectedSubActionText, value);
        }

        /// <summary>
        /// Gets or sets the menu item tapped.
        /// </summary>
        /// <value>The menu item tapped.</value>
        public ICommand MenuItemTapped { get; set; }

        /// <summary>
        /// Opens the network type popup; HandleActionExecuteMessage also runs it for a
        /// NetworkSettings message.
        /// </summary>
        public ICommand SubActionCommand { get; set; }

        /// <summary>
        /// Passed to the popup as its callback and receives the chosen option.
        /// </summary>
        public ICommand SelectedSubActionCommand { get; set; }

        #endregion
        #region constructor
        /// <summary>
        ///  Initializes a new instance of the <see cref="T:InTempX.ViewModels.ConfigViewModels.ActionInfoViewCellViewModel"/> class.
        /// </summary>
        /// <param name="config">Config.</param>
        /// <param name="propertyEntry">Property entry.</param>
        public ActionInfoViewCellViewModel(Dictionary<string, object> config, List<PropertyEntry> propertyEntry)
            : base(config, propertyEntry)
        {
            MenuItemTapped = new Command(OnMenuItemTapped);
            SubActionCommand = new AsyncCommand(OnSubActionCommandTapped);
            SelectedSubActionCommand = new AsyncCommand<IOptionItem>(HandleSelectedSubction);

            // Every row subscribes to realtime data whatever its action; HandleRealtimeData then
            // switches on the row's own action name.
            NorsaFen.Current.Subscribe<RealtimeDataMessage>(HandleRealtimeData);
            // Read once for the initial state only; every update method reads the session device
            // again, so later calls see whatever device is connected at that time.
            var device = OnsetApplication.Session.ConnectedDevice.Device as Device;

            // All subscriptions and initial flags depend on this key; the rows in each case below
            // only set what that action needs.
            if (Config.ContainsKey("ActionName"))
            {
                switch (Config["ActionName"].ToString())
                {
                    // These two rows get their state from realtime data and UpdateValues, so they
                    // only listen for executed actions here.
                    case "DailyCheck":
                    case "NetworkSettings":
                        OnsetApplication.AppMessenger.Subscribe<ActionExecutedMessage>(HandleActionExecuteMessage);
                        break;

                    case "SetPasskey":
                        OnsetApplication.AppMessenger.Subscribe<ActionExecutedMessage>(HandleActionExecuteMessage);
                        NorsaFen.Current.Subscribe<LoggerStateMachineInitialisedMessage>(HandleStateMachineInitialisedMessage);

                        // A logger whose calibration is corrupt or default hides the passkey row.
                        // Enablement is only computed for a visible row, so a hidden row keeps its
                        // default of true.
                        IsActionVisible = !AppUtilityMethods.IsLoggerCalibrationCorruptOrDefault(device);
                        if (IsActionVisible)
                            IsActionEnabled = device.IsLoggerReadyForConfigurationAndReadout();
                        break;

                    case "StartLoggingNow":
                        NorsaFen.Current.Subscribe<LoggerStateMachineInitialisedMessage>(HandleStateMachineInitialisedMessage);
                        IsActionVisible = !AppUtilityMethods.IsLoggerCalibrationCorruptOrDefault(device);
                        if (IsActionVisible)
                        {
                            // UpdateStartLoggingNowAction can set IsActionVisible to false again
                            // from the status. The enabled flag is still set from readiness in
                            // that case, because the check above has already passed.
                            UpdateStartLoggingNowAction();
                            IsActionEnabled = device.IsLoggerReadyForConfigurationAndReadout();
                        }
                        break;

                    case "DownloadLogger":
                        NorsaFen.Current.Subscribe<LoggerStateMachineInitialisedMessage>(HandleStateMachineInitialisedMessage);
                        // A gateway is always enabled here, and this case never hides the row.
                        // Later, the state-machine handler and UpdateDownloadActionDetails can
                        // replace both flags.
                        IsActionEnabled = device.IsGateway ? true : device.IsLoggerReadyForConfigurationAndReadout();
                        break;

                    case "ConfigureLogger":
                        NorsaFen.Current.Subscribe<LoggerStateMachineInitialisedMessage>(HandleStateMachineInitialisedMessage);

                        // Gateways skip the calibration check and are shown and enabled right
                        // away; loggers must have sound calibration and be ready.
                        IsActionVisible = device.IsGateway ? true : !AppUtilityMethods.IsLoggerCalibrationCorruptOrDefault(device);
                        if (IsActionVisible)
                            IsActionEnabled = device.IsGateway ? true : device.IsLoggerReadyForConfigurationAndReadout();
                        break;

                    case "StartGateway":
                        // Gateway start and stop rows have no initial enablement rule; only their
                        // visibility follows the running state.
                        UpdateStartGatewayAction();
                        break;

                    case "StopGateway":
                        UpdateStopGatewayAction();
                        break;

                    case "UpdateFirmware":
                        IsActionVisible = !AppUtilityMethods.IsLoggerCalibrationCorruptOrDefault(device);
                        // UpdateFWUpdateAction repeats the calibration check and then decides
                        // visibility from firmware availability.
                        if (IsActionVisible)
                            UpdateFWUpdateAction();
                        break;
                    case "PageLogger":
                    case "ResetPasskey":
                        // These two rows only get a visibility rule and take no subscriptions
                        // here.
                        IsActionVisible = !AppUtilityMethods.IsLoggerCalibrationCorruptOrDefault(device);
                        break;
                }
            }
            // Runs the detail updates for StartLoggingNow, ConfigureLogger and DownloadLogger,
            // which can overwrite the flags set above. For StartLoggingNow this means its update
            // runs a second time.
            UpdateUI();
        }

        #endregion

        #region init help methods
        /// <summary>
        /// Checks run in order and the first match wins. Corrupt or default calibration leaves the
        /// flags untouched. No new version hides the row. A shipment together with a CloudConfigID
        /// other than -1 disables the row with the shipment text. Low battery, and then Rssi below
        /// 40, disable it with a suffix on the title. Otherwise it is enabled with the version
        /// string. Example: no shipment, battery fine, Rssi 35 gives the title "firmware update -
        /// low signal" and a disabled row.
        /// </summary>
        void UpdateFWUpdateAction()
        {
            try
            {
                var device = OnsetApplication.Session.ConnectedDevice.Device as Device;

                if (AppUtilityMethods.IsLoggerCalibrationCorruptOrDefault(device))
                    return;

                if (device.IsNewVersionAvailable == false)
                {
                    IsActionVisible = false;
                    return;
                }
                IsActionVisible = true;

                // The null-conditional chain yields null when the property or its value is
                // missing, and null != -1 is true. So a device under shipment with no
                // CloudConfigID is also treated as under shipment here.
                if ((OnsetApplication.Session.ConnectedDevice as ITXDevicesInfoViewModel).Shipment != null
                    &&
                    device.GetProperty("CloudConfigID")?.GetPropertyValue()?.AsInteger64 != -1)
                {
                    ConfigurationName = AppResources.ConfigActionFirmwareUpdate;
                    ConfigDescription = AppResources.MessageLoggerUnderShipment;
                    IsActionEnabled = false;
                    return;
                }

                if (device.IsLowBattery)
                {
                    ConfigurationName = AppResources.ConfigActionFirmwareUpdate + " - " + AppResources.MessageLowBattery;
                    ConfigDescription = GetFWVersionString(device);
                    IsActionEnabled = false;
                    return;
                }

                // Compares the raw device Rssi with 40. A value of exactly 40 passes and reaches
                // the enabled branch.
                if (device.Rssi < 40)
                {
                    ConfigurationName = AppResources.ConfigActionFirmwareUpdate + " - " + AppResources.MessageLowSignal;
                    ConfigDescription = GetFWVersionString(device);
                    IsActionEnabled = false;
                    return;
                }

                ConfigurationName = AppResources.ConfigActionFirmwareUpdate;
                ConfigDescription = GetFWVersionString(device);
                IsActionEnabled = true;

            }
            catch (Exception e)
            {
                // Failures are logged at info level only, and the flags keep whatever the steps
                // before the exception had set.
                ApplicationLogger._LogInfo(this, e.Message, nameof(UpdateFWUpdateAction));
                ApplicationLogger._LogInfo(this, e.StackTrace, nameof(UpdateFWUpdateAction));
            }
        }



        /// <summary>
        /// Takedown this instance.
        /// </summary>
        public override void Takedown()
        {
            // Removes all three handlers, whichever of them the constructor actually subscribed
            // for this action.
            NorsaFen.Current.Unsubscribe<RealtimeDataMessage>(HandleRealtimeData);
            OnsetApplication.AppMessenger.Unsubscribe<ActionExecutedMessage>(HandleActionExecuteMessage);
            NorsaFen.Current.Unsubscribe<LoggerStateMachineInitialisedMessage>(HandleStateMachineInitialisedMessage);

        }

        /// <summary>
        /// Runs for every row that subscribed, and sets enablement from readiness alone. For a
        /// gateway's ConfigureLogger or DownloadLogger row, this replaces the constructor's
        /// unconditional true.
        /// </summary>
        void HandleStateMachineInitialisedMessage(LoggerStateMachineInitialisedMessage obj)
        {
            try
            {
                IsActionEnabled = (OnsetApplication.Session.ConnectedDevice.Device as Device)
                                   .IsLoggerReadyForConfigurationAndReadout();
            }
            catch (Exception e)
            {
                ApplicationLogger._LogError(this, e.Message, "", nameof(HandleStateMachineInitialisedMessage));
            }
        }

        #endregion

        #region private methods

        /// <summary>
        /// Handles the action execute message.
        /// </summary>
        /// <param name="obj">Object.</param>
        void HandleActionExecuteMessage(ActionExecutedMessage obj)
        {
            // Switches on the executed message's action name rather than on this row's Config, so
            // every subscribed row applies the update to its own properties.
            switch (obj.ActionName)
            {
                case "DailyCheck":
                    // A parameter that is not a CheckBoxStatus becomes null, and
                    // UpdateDailyCheckStatus then returns without changing anything.
                    var chkObj = obj.Parameter as CheckBoxStatus;
                    UpdateDailyCheckStatus(chkObj);
                    break;
                case "ResetPasskey":
                case "SetPasskey":
                    UpdateDescriptionForSetPasskeyAction();
                    break;
                case "NetworkSettings":
                    // This handler is synchronous, so the popup task is started with
                    // SafeFireAndForget instead of being awaited.
                    CommandUtility.SafeFireAndForget(OnSubActionCommandTapped());
                    break;
                case "StartGateway":
                    UpdateStartGatewayAction();
                    break;
                case "StopGateway":
                    UpdateStopGatewayAction();
                    break;
            }
        }

        /// <summary>
        /// Matches the Config value, typed as object, against string constants, so only a string
        /// value equal to a case label picks a branch. UpdateUI at the end refreshes the start,
        /// configure and download rows on every realtime message.
        /// </summary>
        void HandleRealtimeData(RealtimeDataMessage obj)
        {
            //Handle realtime data
            var configActionName = Config["ActionName"];
            switch (configActionName)
            {
                case "DailyCheck":
                    var chkBoxStatus = obj.CheckBoxStatus as CheckBoxStatus;
                    UpdateDailyCheckStatus(chkBoxStatus);
                    break;
                case "NetworkSettings":
                    // The network type comes from the realtime message rather than from
                    // DeviceService, as it does in UpdateValues.
                    UpdateSelectedSubActionText(obj.NetworkType);
                    break;
                case "StartGateway":
                    UpdateStartGatewayAction();
                    break;
                case "StopGateway":
                    UpdateStopGatewayAction();
                    break;
                case "UpdateFirmware":
                    UpdateFWUpdateAction();
                    break;
            }

            UpdateUI();
        }


        private void UpdateSelectedSubActionText(GATEWAY_NETWORK_TYPE networkType)
        {
            try
            {
                // Only gateways have a network type text, so logger rows keep
                // SelectedSubActionText unchanged.
                if (!OnsetApplication.Session.ConnectedDevice.Device.IsGateway)
                    return;
                
                // Any network type other than Ethernet or WIFI leaves the previous text in place.
                if (networkType == GATEWAY_NETWORK_TYPE.Ethernet) 
                    SelectedSubActionText = AppResources.ConfigSubActionNameEthernet;
                else if (networkType == GATEWAY_NETWORK_TYPE.WIFI) 
                    SelectedSubActionText = AppResources.ConfigSubActionNameWifi;
            }
            catch (Exception e)
            {
                ApplicationLogger._LogError(this, e.Message, "", nameof(UpdateSelectedSubActionText));
            }
        }

        private void UpdateUI()
        {
            // Only three actions have detail updates here; any other action name does nothing.
            switch (Config["ActionName"])
            {
                case "StartLoggingNow":
                    UpdateStartLoggingNowAction();
                    break;
                case "ConfigureLogger":
                    UpdateConfigureActionDetails();
                    break;
                case "DownloadLogger":
                    UpdateDownloadActionDetails();
                    break;
            }
        }

        /// <summary>
        /// Updates the configure action details.
        /// </summary>
        private void UpdateConfigureActionDetails()
        {
            // Visibility is decided first from status, header and data; then, for connect users
            // only, shipment and privileges decide the description and enablement.
            try
            {
                // ConnectedDevice is cast to the info view model because the shipment lives there;
                // if the cast fails, the row keeps its current state.
                var device = OnsetApplication.Session.ConnectedDevice as ITXDevicesInfoViewModel;

                if (device == null)
                    return;

                // For a logger with corrupt or default calibration, the constructor's hidden state
                // is kept and nothing else is evaluated.
                if (!device.Device.IsGateway)
                    if (AppUtilityMethods.IsLoggerCalibrationCorruptOrDefault(device.Device))
                        return;

                // Holds the negation of IsSingleUseLogger, so it is true for loggers that are not
                // single use.
                var isSingleUseLogger = !AppUtilityMethods.IsSingleUseLogger((Device)device.Device);

                // Visible when the logger is not single use or has not been started, or when its
                // header or data is corrupt: a started single-use logger with a sound header and
                // data hides configure.
                IsActionVisible = !((!isSingleUseLogger && (device.Device.Status == DeviceStatus.LOGGING ||
                                     device.Device.Status == DeviceStatus.LOGGING))
                                     && !AppUtilityMethods.IsHeaderCorrupt(device.Device)) || AppUtilityMethods.IsDataCorrupt(device.Device);

                // When AppPreferences.IsInTempConnectUser is false, only the visibility just
                // computed changes.
                if (!AppPreferences.IsInTempConnectUser)
                    return;

                // With no shipment the description is cleared and enablement is left as it was.
                if (device.Shipment == null)
                {
                    ConfigDescription = string.Empty;
                    return;
                }

                var userPrivilegeService = Bootstrapper.Container.GetInstance<IUserPrivilegesService>();

                // Without the MANAGE_SHIPMENTS privilege, configuring is blocked whatever the
                // shipment status is.
                if (!userPrivilegeService.HasPrivileges(new[] { "MANAGE_SHIPMENTS" }))
                {
                    ConfigDescription = AppResources.ShipmentPrevilegeText;
                    IsActionEnabled = false;
                    return;
                }

                // Shipment statuses other than Planned, Released and Relocated leave the
                // description and enablement unchanged.
                switch (device.Shipment.ShipmentStatus)
                {
                    case ShipmentStatus.Planned:
                        ConfigDescription = AppResources.PlannedShipmentText;
                        IsActionEnabled = false;
                        break;

                    case ShipmentStatus.Released:
                    case ShipmentStatus.Relocated:
                        ConfigDescription = AppResources.ReleasedShipmentText;
                        // Unlike in UpdateFWUpdateAction, there is no null-conditional here, so a
                        // missing CloudConfigID throws and is logged by the catch below.
                        var shipmentId = (device.Device as Device).GetProperty("CloudConfigID").GetPropertyValue().AsInteger64;
                        // A CloudConfigID of -1 is enabled. Otherwise the row is disabled only
                        // while the logger waits for a start or is configured. Example: a Released
                        // shipment with ID 1234 and status CONFIGURED is disabled; the same logger
                        // in status LOGGING is enabled.
                        if (shipmentId == -1)
                            IsActionEnabled = true;
                        else if (device.Device.Status == DeviceStatus.AWAITING_BUTTON_START ||
                            device.Device.Status == DeviceStatus.CONFIGURED)
                            IsActionEnabled = false;
                        else
                            IsActionEnabled = true;
                        break;
                }
            }
            catch (Exception e)
            {
                ApplicationLogger._LogError(this, e.Message, "", nameof(UpdateConfigureActionDetails));
            }
        }


        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, the three status tests form one group: the row
        /// is hidden when the status is none of the three, or when data, header or calibration is
        /// corrupt. Example: status AWAITING_BUTTON_START with everything sound is visible and gets
        /// the start-now text.
        /// </summary>
        private void UpdateStartLoggingNowAction()
        {
            try
            {
                var device = OnsetApplication.Session.ConnectedDevice.Device;
                if (device.Status != DeviceStatus.AWAITING_BUTTON_START
                    && device.Status != DeviceStatus.CONFIGURED
                    && device.Status != DeviceStatus.AWAITING_BUTTON_RESTART
                     || AppUtilityMethods.IsDataCorrupt(device)
                     || AppUtilityMethods.IsHeaderCorrupt(device)
                     || AppUtilityMethods.IsLoggerCalibrationCorruptOrDefault(device))
                {
                    IsActionVisible = false;
                }
                else
                {
                    IsActionVisible = true;
                }

                // A hidden row keeps its previous description.
                if (IsActionVisible && device.Status == DeviceStatus.CONFIGURED)
                {
                    ConfigDescription = AppResources.ConfigDescriptionDelayedStart;
                }
                else if (IsActionVisible && (device.Status == DeviceStatus.AWAITING_BUTTON_START || device.Status == DeviceStatus.AWAITING_BUTTON_RESTART))
                {
                    ConfigDescription = AppResources.ConfigDescriptionStartLoggingNow;
                }

            }
            catch (Exception e)
            {
                ApplicationLogger._LogError(this, e.Message, "", nameof(UpdateStartLoggingNowAction));
            }
        }

        /// <summary>
        /// Sets the title, description and enablement from the check-box status. Visibility also
        /// needs the daily check to be enabled, the device to be logging, and no corrupt data,
        /// header or calibration.
        /// </summary>
        private void UpdateDailyCheckStatus(CheckBoxStatus chkBoxStatus)
        {
            try
            {
                // A null status, for example from a failed cast in a caller, leaves the row
                // untouched.
                if (chkBoxStatus == null)
                    return;

                //Update the daily check status also.
                var device = OnsetApplication.Session.ConnectedDevice.Device;

                // Item1 of the returned pair becomes the title and Item2 the description.
                var status = AppUtilityMethods.GetDailyCheckDisplayStatus(chkBoxStatus);
                ConfigurationName = status.Item1;
                ConfigDescription = status.Item2;

                IsActionEnabled = chkBoxStatus.CanPerformCheck;
                IsActionVisible = chkBoxStatus.IsDailyCheckEnabled && (device.Status == DeviceStatus.LOGGING
                                  || device.Status == DeviceStatus.LOGGING) &&
                                  (!AppUtilityMethods.IsDataCorrupt(device) && !AppUtilityMethods.IsHeaderCorrupt(device) &&
                                  !AppUtilityMethods.IsLoggerCalibrationCorruptOrDefault(device));

            }
            catch (Exception e)
            {
                ApplicationLogger._LogError(this, e.Message, "", nameof(UpdateDailyCheckStatus));
            }
        }

        private void UpdateStartGatewayAction()
        {
            try
            {
                var device = OnsetApplication.Session.ConnectedDevice.Device;
                // Shown only while the gateway is stopped; enablement is not touched.
                IsActionVisible = device.Status == DeviceStatus.GATEWAY_STOPPED;
            }
            catch (Exception e)
            {
                ApplicationLogger._LogError(this, e.Message, "", nameof(UpdateStartGatewayAction));
            }
        }

        private void UpdateStopGatewayAction()
        {
            try
            {
                var device = OnsetApplication.Session.ConnectedDevice.Device;
                // Shown only while the gateway is running, so exactly one of the start and stop
                // rows appears for these two statuses.
                IsActionVisible = device.Status == DeviceStatus.GATEWAY_RUNNING;
            }
            catch (Exception e)
            {
                ApplicationLogger._LogError(this, e.Message, "", nameof(UpdateStopGatewayAction));
            }
        }
        #endregion

        #region overriden methods

        /// <summary>
        /// Updates the values.
        /// </summary>
        /// <param name="message">Message.</param>
        public override void UpdateValues(DeviceConfigurationValuesUpdatedMessage message = null)
        {
            // The base update runs first, and the description set below replaces whatever it
            // showed.
            base.UpdateValues(message);

            try
            {
                if (Config.ContainsKey("Description"))
                {
                    // The Description value is a resource key that GetResource translates. A value
                    // that is not a string throws on the cast and skips the rest of this method.
                    var description = (string)Config["Description"];
                    ConfigDescription = GetResource(description);
                }

                if (Config.ContainsKey("HasSubAction"))
                {
                    // Parses through ToString, so both a bool and the text "true" or "false" work.
                    // Any other text throws FormatException, which is caught below, and the action
                    // switch is then skipped.
                    HasSubAction = Convert.ToBoolean(Config["HasSubAction"].ToString());
                    UpdateSelectedSubActionText(GetNetworkType());
                }

                var actionName = Config["ActionName"].ToString();

                var connectedDevice = OnsetApplication.Session.ConnectedDevice.Device as Device;
                // The device's CheckBoxStatus is cast here; a failed cast gives null, which
                // UpdateDailyCheckStatus ignores.
                var daCheckStatus = connectedDevice.CheckBoxStatus as CheckBoxStatus;
                switch (actionName)
                {
                    case "DailyCheck":
                        UpdateDailyCheckStatus(daCheckStatus);
                        break;
                    case "UpdateFirmware":
                        // Replaces the resource description set above with the current firmware
                        // version.
                        ConfigDescription = GetFWVersionString(connectedDevice);
                        break;
                    case "SetPasskey":
                        UpdateDescriptionForSetPasskeyAction();
                        break;
                    case "DownloadLogger":
                        UpdateDownloadActionDetails();
                        break;
                    case "StartLoggingNow":
                        UpdateStartLoggingNowAction();
                        break;
                }
            }
            catch (Exception e)
            {
                ApplicationLogger._LogError(this, $"Caught Exception in UpdateValues {e.ToString()}", "", nameof(UpdateValues));
            }
        }

        private string GetFWVersionString(Device connectedDevice)
        {
            // Thin wrapper so all firmware rows format the version in one place.
            return AppUtilityMethods.GetFirmwareVersionString(connectedDevice);
        }

        /// <summary>
        /// Updates the download action details.
        /// </summary>
        private void UpdateDownloadActionDetails()
        {
            // Conditions are checked in order and the first match sets all four values. The order
            // is: not ready, corrupt calibration, header errors, data errors, waiting to start,
            // wrong environment, connect account with no URL, then the default of enabled with no
            // description.
            try
            {
                var conn = OnsetApplication.Session.ConnectedDevice.Device as Device;
                if (conn == null)
                    return;

                var cloudService = Bootstrapper.Container.GetInstance<ICloudService>();

                // A missing property or value gives an empty string, and the URL is uppercased so
                // the comparison below ignores case.
                var urlProperty = conn.GetProperty("ConfiguringWebServiceURL")?.GetPropertyValue()?.AsString.ToUpper() ?? String.Empty;

                // Connect users need the logger's URL to equal the cloud service URL; other users
                // need the logger to have no URL at all. Example: a non-connect user with a logger
                // that has any URL gets the invalid environment message.
                var isUrlValid = AppPreferences.IsInTempConnectUser ? urlProperty == cloudService.WebServiceUrl.ToUpper() : String.IsNullOrEmpty(urlProperty);

                // Until the logger is ready the row stays visible but disabled, with the
                // awaiting-status text.
                if (!conn.IsLoggerReadyForConfigurationAndReadout())
                {
                    ConfigurationName = AppResources.LabelDownload;
                    ConfigDescription = AppResources.LabelAwaitingLoggerStatus;
                    IsActionEnabled = false;
                    IsActionVisible = true;
                }
                else if (AppUtilityMethods.IsLoggerCalibrationCorruptOrDefault(conn))
                {
                    ConfigurationName = AppResources.LabelDownload;
                    ConfigDescription = "";
                    IsActionEnabled = true;
                    IsActionVisible = true;
                }
                else if (conn.HeaderState == HEADER_STATE.HEADER_READ_ERROR || conn.HeaderState == HEADER_STATE.HDR_CORRUPT)
                {
                    ConfigurationName = AppResources.LabelDownload;
                    ConfigDescription = AppResources.MessageNoDataAvailable;
                    IsActionEnabled = false;
                    IsActionVisible = true;
                }
                else if (conn.HeaderState == HEADER_STATE.DATA_READ_ERROR || conn.HeaderState == HEADER_STATE.DATA_ERROR)
                {
                    ConfigurationName = AppResources.LabelDownload;
                    ConfigDescription = "";
                    IsActionEnabled = false;
                    IsActionVisible = false;
                }
                else if (conn.Status == DeviceStatus.CONFIGURED ||
                         conn.Status == DeviceStatus.AWAITING_BUTTON_START ||
                         conn.Status == DeviceStatus.AWAITING_BUTTON_RESTART
                        )
                {
                    ConfigurationName = AppResources.LabelDownload;
                    ConfigDescription = DeviceStatusToDisplayValueConverter.Convert(conn.Status);
                    IsActionEnabled = false;
                    IsActionVisible = true;
                }
                else if (!isUrlValid)
                {
                    ConfigurationName = AppResources.LabelDownload;
                    ConfigDescription = AppResources.LabelInvalidAppEnvironment;
                    IsActionEnabled = false;
                    IsActionVisible = true;
                }
                else if (((InTempAccount)cloudService.Account).IsInTempConnectUser && String.IsNullOrEmpty(urlProperty))
                {
                    ConfigurationName = AppResources.LabelDownload;
                    ConfigDescription = AppResources.LabelMustNotbeLoggedInAsITCUser;
                    IsActionEnabled = true;
                    IsActionVisible = true;
                }
                else
                {
                    ConfigurationName = AppResources.LabelDownload;
                    ConfigDescription = "";
                    IsActionEnabled = true;
                    IsActionVisible = true;
                }
            }
            catch (Exception ex)
            {
                ApplicationLogger._LogError(this, ex.Message, "", nameof(UpdateDownloadActionDetails));
            }
        }



        private void UpdateDescriptionForSetPasskeyAction()
        {
            try
            {
                // Connect users keep the description they already have; other users see the lock
                // state.
                if (AppPreferences.IsInTempConnectUser)
                    return;

                ConfigDescription = OnsetApplication.Session.ConnectedDevice.Device.IsPasswordLocked ?
                                                   AppResources.ConfigActionDescriptionLocked :
                                                   AppResources.ConfigActionDescriptionNotLocked;
            }
            catch (Exception e)
            {
                ApplicationLogger._LogError(this, e.Message, "", nameof(UpdateDescriptionForSetPasskeyAction));
            }
        }

        void OnMenuItemTapped(object obj)
        {
            // Publishes the row's action name as an ExecuteActionMessage; this class does not run
            // the action itself.
            var actionName = Config["ActionName"].ToString();
            OnsetApplication.AppMessenger.Publish(new ExecuteActionMessage(actionName));
        }

        async Task OnSubActionCommandTapped()
        {
            // SubActionOptions is expected to be a list of dictionaries, each with a "Name"
            // resource key and a "Value".
            var subActionOptions = Config["SubActionOptions"];
            var options = new ObservableCollection<IOptionItem>();

            foreach (var item in subActionOptions as List<object>)
            {
                var translationKey = (item as Dictionary<string, object>)["Name"] as string;
                var translatedString = GetResource(translationKey);

                // The check mark goes on the option whose translated text equals the current
                // SelectedSubActionText.
                options.Add(new OptionItem
                {
                    IsCheckVisible = SelectedSubActionText == translatedString,
                    Option = translatedString,
                    OptionKey = translationKey,
                    Value = (item as Dictionary<string, object>)["Value"]
                });
            }

            // HidePopupOnSave is false, so the popup stays open until HandleSelectedSubction hides
            // it through DialogService.
            var optionPopupInfo = new OptionPopupInfo()
            {
                Options = options,
                PopupTitle = AppResources.TitleNetworkType,
                CallBackCommand = SelectedSubActionCommand,
                HidePopupOnSave = false,
                IsSaveButtonVisible = true
            };

            await NavigationService.NavigateToAsync<OptionSelectionPopupViewModel>(optionPopupInfo);
        }

        async Task HandleSelectedSubction(IOptionItem selectedOption)
        {
            // The popup is hidden before navigating, so the next view is not opened underneath it.
            await DialogService.Hide();

            SelectedSubActionText = selectedOption.Option;

            // Looks for the config entry whose Value matches the chosen option, to get its
            // "DisplayControl" target.
            var subActionOptions = Config["SubActionOptions"] as List<object>;
            Dictionary<string, object> selectedActionConfig = null;

            foreach (var item in subActionOptions)
            {
                var subActionItem = item as Dictionary<string, object>;

                if (subActionItem["Value"] == selectedOption.Value)
                {
                    selectedActionConfig = subActionItem;
                    break;
                }
            }

            object selectedActionViewModel;

            // A Value of 0 opens the WiFi view model and any other value opens Ethernet; both
            // receive this row's Config.
            if (Convert.ToInt32(selectedOption.Value) == 0)
               selectedActionViewModel = new WiFiConfigViewModel(Config,null);
            else
                selectedActionViewModel = new EthernetConfigViewModel(Config,null);

            if (selectedActionViewModel != null)
                await NavigationService.NavigateToAsync(selectedActionConfig["DisplayControl"] as string, default(OnsetApp.UI.Services.NavigationService.DisplayType), selectedActionViewModel);
        }

        GATEWAY_NETWORK_TYPE GetNetworkType()
        {
            // Reads the network type from DeviceService rather than from the session's
            // ConnectedDevice.
            return DeviceService.ConnectedDevice.NetworkType;
        }
        #endregion
    }
}
