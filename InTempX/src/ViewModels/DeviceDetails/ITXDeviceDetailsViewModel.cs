/*
 * Runs the detail screen for one connected logger or gateway. It takes the chosen device into the
 * session, turns user actions that arrive as messages into device operations, and reports their
 * progress in dialogs. The operations include start logging, daily check, passkey changes,
 * readout, firmware update, recovery, gateway start and stop, and header writes. Long operations
 * run as work items or device calls whose progress comes back as published status messages for
 * configuration, offload, firmware and export, and the matching handlers republish reused
 * DialogStateChangedMessage objects carrying the stored dialog ids. SetUpDeviceDetailScreen must
 * run before any action, and CloseDeviceConnection undoes its per-device subscriptions, resets the
 * once-per-connection prompt flags, disconnects and returns to the root page. The shared flags
 * IsDownloading, IsFirmwareUpdating and the idle-disconnect flag tell handlers which flow is
 * running, and the idle observer is paused during long operations.
 */
using InTempX.Helpers;
using InTempX.Messages;
using InTempX.Models;
using InTempX.Models.DatabaseEntities;
using InTempX.Resources;
using InTempX.Services.Interfaces;
using InTempX.ViewModels.Devices;
using InTempX.ViewModels.UiBindingHelpers;
using InTempX.Views.Report;
using LightInject;
using OnsetApp.BL.Helpers;
using OnsetApp.BL.Interfaces;
using OnsetApp.BL.Messages;
using OnsetApp.BL.Models;
using OnsetApp.UI.Interfaces;
using OnsetApp.UI.Models.Options;
using OnsetApp.UI.Services.DialogService;
using static OnsetApp.UI.Services.NavigationService;
using OnsetApp.UI.Services.PermissionService;
using OnsetApp.UI.Resources;
using OnsetApp.UI.Utilities;
using OnsetApp.UI.ViewModels;
using OnsetApp.UI.ViewModels.DeviceDetails;
using OnsetApp.UI.ViewModels.Devices.DeviceInformation;
using LorraVex;
using LorraVex.Bulk;
using LorraVex.Bulk.WorkItems;
using LorraVex.Cloud.InTemp;
using LorraVex.Commands;
using LorraVex.Commands.DeviceCommands;
using LorraVex.Commands.DeviceCommands.Responses;
using LorraVex.Common;
using LorraVex.Common.Definitions;
using LorraVex.Devices;
using LorraVex.Devices.Configuration;
using LorraVex.Devices.Readout;
using LorraVex.Devices.States;
using LorraVex.Firmware;
using LorraVex.HOBO;
using LorraVex.Logs;
using LorraVex.Platform.Network;
using LorraVex.Support;
using LorraVex.Utilities;
using PubSub;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using AppResources = OnsetApp.UI.Resources.AppResources;
using Command = OnsetApp.UI.Utilities.Command;
using Device = LorraVex.Devices.Device;
using Account = InTempX.Models.DatabaseEntities.Account;

namespace InTempX.ViewModels.DeviceDetails
{
    /// <summary>
    /// View model for the connected-device page; the instance obtained from the container is the
    /// one DisplayFirmwareUpdateStatus uses to close the connection, so state such as the session
    /// device and subscriptions should be set up on that instance through SetUpDeviceDetailScreen
    /// before actions arrive.
    /// </summary>
    public class ITXDeviceDetailsViewModel : AppBaseViewModel
    {
        #region VARIABLES

        /// <summary>
        /// Id of the dialog that configuration progress updates target. HandleConfigurationStart,
        /// OverrideStartLoggerConfiguration, the gateway network message and the
        /// download-and-restart branch of DisplayOffloadStatus set it, and
        /// DisplayConfigurationStatusMessages copies it into each progress message it publishes.
        /// </summary>
        private Guid _configurationDialogId;
        private readonly IDeviceService _deviceService;
        /// <summary>
        /// True while the idle countdown loop in DisplayApplicationIdleMessage runs; a second idle
        /// message is ignored while it is set, and either dialog button or the countdown reaching
        /// zero clears it.
        /// </summary>
        private bool _isTimerRunning = false;
        private readonly IApplicationIdleObserverService _applicationIdleObserverService;
        private readonly IPlatformService _platformService;
        private readonly IPermissionService _permissionService;
        private readonly IDeviceInfoService _deviceInfoService;
        private readonly IReportDataService _reportDataService;
        private readonly ILocationService _locationService; 
        private readonly ExportUtility _exportUtility;
        private readonly WorkItemUtility _workItemUtility;
        private readonly IUserPrivilegesService _userPrivilegesService;
        /// <summary>
        /// Id of the dialog that firmware progress messages from DisplayFirmwareUpdateStatus are
        /// routed to; set when a firmware update or recovery shows its starting dialog.
        /// </summary>
        private Guid _firmwareUpdateProcessDialogueID;
        /// <summary>
        /// Once-per-connection flags for the firmware, invalid environment, recovery and memory
        /// corrupt prompts; each prompt method sets its flag before showing, and
        /// CloseDeviceConnection clears all four so the next connection can show them again.
        /// </summary>
        private bool _isFirmwareUpdateOffered = false;
        private bool _isInvalidEnvironmentMessageOffered = false;
        private bool _isRecoverLoggerMessageOffered = false;
        private bool _isLoggerMemoryCorruptMessageOffered = false;
        /// <summary>
        /// Local account entry for the current cloud account, resolved in SetUpDeviceDetailScreen;
        /// CheckTripInfoRequired reads its trip information fields.
        /// </summary>
        private Account _selectedAccount;
        private InTempAccount _intempAccount;
        /// <summary>
        /// Reused message object for configuration progress. Its fields persist between publishes,
        /// so each branch in DisplayConfigurationStatusMessages sets the percentage, mode, message
        /// and description it needs instead of relying on defaults.
        /// </summary>
        private DialogStateChangedMessage _configurationDialogStateChanged = new DialogStateChangedMessage();
        /// <summary>
        /// Display name refreshed by ExecuteAction before each action and appended to the readout
        /// dialog texts; it keeps the value of the last action that ran.
        /// </summary>
        private string _deviceName = string.Empty;
        /// <summary>
        /// Id of the dialog that readout progress from DisplayOffloadStatus updates; set by
        /// DownloadLoggerData, by UpdateFirmware before an offload, and by HandleConfigurationStart
        /// when the header or data is corrupt.
        /// </summary>
        private Guid _readoutUpdateProcessDialogueID;
        /// <summary>
        /// Reused message object for readout progress, also used for firmware progress in
        /// DisplayFirmwareUpdateStatus and handed to FirmwareUpdateCheckService, so these flows
        /// write over each other's field values.
        /// </summary>
        private readonly DialogStateChangedMessage _readoutDialogStateChangedMessage = new DialogStateChangedMessage();
        /// <summary>
        /// Option chosen for the running readout. DownloadLoggerData sets it, and
        /// DisplayOffloadStatus and DisplayConfigurationStatusMessages read it to decide between
        /// exporting now and holding the data until a restart finishes.
        /// </summary>
        private DownloadOptions _selectedDownloadOption;
        /// <summary>
        /// Readout bytes held during a download-and-restart until configuration reports FINISHED;
        /// then they are exported and this is set back to null.
        /// </summary>
        private byte[] _downloadedFileData;
        /// <summary>
        /// Id of the current export dialog; ExportStatusHandler acts only when _exportDialog
        /// carries this same id, and Export assigns both in one statement.
        /// </summary>
        private Guid _exportDialogID;
        private DialogStateChangedMessage _exportDialog = new DialogStateChangedMessage();
        /// <summary>
        /// Set to true by UpdateFirmware and ProcessRecoverLogger and cleared in the firmware
        /// status dialog callbacks; while true the connection-lost handler does nothing, readout
        /// progress hides the cancel hint, and a finished readout is not exported.
        /// </summary>
        public bool IsFirmwareUpdating = false;
        /// <summary>
        /// Guards DownloadLoggerData against a second readout; cleared by the empty-logger return,
        /// the catch blocks, and the various outcomes handled in DisplayOffloadStatus.
        /// </summary>
        public bool IsDownloading = false;
        /// <summary>
        /// Cleared after configuration finishes or fails in DisplayConfigurationStatusMessages.
        /// </summary>
        public bool IsConfiguring = false;
        private IDevice _device;
        /// <summary>
        /// Reads the session on every access, so it becomes null once CloseDeviceConnection clears
        /// the session, while the Device property keeps its last value; the prompt methods and idle
        /// countdown check this before acting.
        /// </summary>
        public IDeviceInfo DeviceInfo => OnsetApplication.Session.ConnectedDevice;
        public ShipmentInfoModel ShipmentResponse { get; set; }
        /// <summary>
        /// Copied from the device in SetUpDeviceDetailScreen and sent in
        /// ClosingDeviceConnectionMessage, so it still reports the device kind after the session is
        /// cleared.
        /// </summary>
        public bool IsGateway = false;
        /// <summary>
        /// Bindable device reference; the setter goes through SetProperty so bound views are
        /// notified when SetUpDeviceDetailScreen assigns a new device.
        /// </summary>
        public IDevice Device
        {
            get => _device;
            set => SetProperty(ref _device, value);
        }
        /// <summary>
        /// Set when the idle countdown disconnects, so the connection-state handler ignores the
        /// disconnect that follows and does not show a second error; SetUpDeviceDetailScreen and
        /// the Yes answer reset it.
        /// </summary>
        private bool _isDisconnectedDueToInactivity = false;
        /// <summary>
        /// Callback command passed to the download options popup;
        /// HandleDownloadOptionSelectedCommand receives the chosen option item.
        /// </summary>
        public ICommand DownloadOptionSelectedCommand { get; set; }
        /// <summary>
        /// Callback command passed to the recovery model popup; it forwards the chosen model to
        /// HandleRecoveryModelSelectedCommand.
        /// </summary>
        public ICommand RecoveryModelSelectedCommand { get; private set; }
        /// <summary>
        /// Stores the services and adds the instance-wide subscriptions for idle, export status and
        /// location updates; these are kept for the life of the instance, unlike the per-device
        /// subscriptions added in SetUpDeviceDetailScreen and removed in CloseDeviceConnection.
        /// </summary>
        public ITXDeviceDetailsViewModel(IDeviceService deviceService,
        IApplicationIdleObserverService applicationIdleObserverService,
        IPlatformService platformService,
        IPermissionService permissionService,
        IReportDataService reportDataService,
        IDeviceInfoService deviceInfoService,
        ExportUtility exportUtility,
        WorkItemUtility workItemUtility,
        IUserPrivilegesService userPrivilegesService)
        {
            _deviceService = deviceService;
            _applicationIdleObserverService = applicationIdleObserverService;
            _platformService = platformService;
            _permissionService = permissionService;
            _reportDataService = reportDataService;
            // The location service comes from the container rather than from a constructor
            // parameter.
            _locationService = Bootstrapper.Container.GetInstance<ILocationService>();
            _deviceInfoService = deviceInfoService;
            _exportUtility = exportUtility;
            _workItemUtility = workItemUtility;
            _userPrivilegesService = userPrivilegesService;
            
            // Idle messages start the disconnect countdown through OnApplicationIdle.
            OnsetApplication.AppMessenger.Subscribe<ApplicationIdleMessage>(OnApplicationIdle);
            // Export progress is received here for every export, and ExportStatusHandler filters
            // it by dialog id.
            NorsaFen.Current.Subscribe<ExportStatusMessage>(ExportStatusHandler);
            DownloadOptionSelectedCommand = new Command(HandleDownloadOptionSelectedCommand);
            // Every location change is pushed to the cloud by LocationService_LocationUpdated.
            _locationService.LocationUpdated += LocationService_LocationUpdated;
            RecoveryModelSelectedCommand = new AsyncCommand<IOptionItem>(HandleRecoveryModelSelectedCommand);
        }

        /// <summary>
        /// Hands the update to the thread pool so the event raiser is not held up by the cloud call
        /// in UpdateLocation.
        /// </summary>
        private void LocationService_LocationUpdated(object sender, (LocationState state, double? latitude, double? longitude) e)
        {
            Task.Run(()=> {
                UpdateLocation(e);
            });
        }

        /// <summary>
        /// Turns a location state into the pair sent to the cloud. PermissionsDenied sends (1002,
        /// 1002), LocationUnavailable sends (1001, 1001), NewLocation sends the reported
        /// coordinates, and any other state leaves the initial (0, 0); the chosen pair is also
        /// written to the log.
        /// </summary>
        private void UpdateLocation((LocationState state, double? latitude, double? longitude) e)
        {
            double latitude = 0;
            double longitude = 0;
            // The two non-location states use fixed pairs that differ from each other, so the
            // receiver can tell them apart from real coordinates and from the (0, 0) default.
            if (e.state == LocationState.PermissionsDenied)
            {
                latitude = 1002;
                longitude = 1002;
            }
            else if (e.state == LocationState.LocationUnavailable)
            {
                latitude = 1001;
                longitude = 1001;
            }
            else if (e.state == LocationState.NewLocation)
            {
                latitude = e.latitude.Value;
                longitude = e.longitude.Value;
            }

            // Called from a background task both on page appearance and on every location event.
            CloudService.UpdateUserLocation((latitude, longitude));
            ApplicationLogger._LogInfo(this, $"Updated Location: lat:{latitude}  long {longitude}", nameof(UpdateLocation));
        }
        #endregion

        #region Override Funcations

        /// <summary>
        /// Keeps the screen awake while the page is visible, queues the start-up prompts, and sends
        /// the current location once off the UI thread.
        /// </summary>
        public override void OnAppearing()
        {
            base.OnAppearing();
            // Turned back off in OnDisAppearing.
            _platformService.KeepScreenOn = true;
            DisplayMessages();
            // The location read and cloud call run on the thread pool so the appearing call
            // returns at once.
            Task.Run(() =>
            {
                var currentLocation = _locationService.GetCurrentLocation();
                UpdateLocation(currentLocation);
            });
        }

        /// <summary>
        /// Shows the start-up prompts one after another on a background task, each awaited before
        /// the next, in the order firmware, recovery, low battery, invalid environment and memory
        /// corrupt. All but the low battery warning are guarded by once-per-connection flags, so
        /// the battery warning appears on every appearance while the battery is low.
        /// </summary>
        private void DisplayMessages()
        {
            Task.Run(async () =>
            {
                await ShowFirmWareUpdateMessage();
                await ShowRecoveryLoggerMessage();
                await ShowLowBatteryWarningMessage();
                await ShowInvalidEnvironmentMessage();
                await ShowLoggerMemoryCorruptMessage();
            });
        }

        /// <summary>
        /// Releases the keep-awake set in OnAppearing.
        /// </summary>
        public override void OnDisAppearing()
        {
            base.OnDisAppearing();
            _platformService.KeepScreenOn = false;
        }

        /// <summary>
        /// Makes deviceInfo the session device and must run before any action handler, because they
        /// read Device, the accounts and these subscriptions. Handlers removed first and then added
        /// keep a single registration when the screen is set up again; the first four are added
        /// plainly and removed in CloseDeviceConnection.
        /// </summary>
        public void SetUpDeviceDetailScreen(IDeviceInfo deviceInfo)
        {
            // Device is then read back from the session, so both refer to the same device object.
            OnsetApplication.Session.ConnectedDevice = deviceInfo;
            Device = OnsetApplication.Session.ConnectedDevice.Device;
            // Copied once so the closing message can still report the device kind after the
            // session is cleared.
            this.IsGateway = Device.IsGateway;
            _isDisconnectedDueToInactivity = false;
            // The current cloud account is taken as an InTempAccount; its ids, passkey setting and
            // user kind feed password lookup, configuration and trip information checks.
            _intempAccount = (InTempAccount)CloudService.Account;
            _selectedAccount = AppUtilityMethods.GetCurrentInTempAccount(_intempAccount);
            // The observer publishes ApplicationIdleMessage, which starts the disconnect
            // countdown; long operations stop it and their completions start it again.
            _applicationIdleObserverService.Start();
            // Firmware and offload progress come from the library messenger, user actions and
            // passkey results from the app messenger.
            NorsaFen.Current.Subscribe<FirmwareUpdateStatusMessage>(HandleFirmwareUpdateStatus);
            NorsaFen.Current.Subscribe<OffloadResultMessage>(HandleOffloadResultStatus);
            OnsetApplication.AppMessenger.Subscribe<ExecuteActionMessage>(HandleExecuteActionMessage);
            OnsetApplication.AppMessenger.Subscribe<SetOrResetPasskeyMessage>(HandleSetOrResetPasskeyMessage);
            // Configuration progress and start messages are kept across CloseDeviceConnection, so
            // here they are removed before being added to avoid a second registration.
            NorsaFen.Current.Unsubscribe<ConfigurationProgressStatus>(ConfigurationCompleted_Handler);
            NorsaFen.Current.Subscribe<ConfigurationProgressStatus>(ConfigurationCompleted_Handler);
            OnsetApplication.AppMessenger.Unsubscribe<StartLoggerConfigurationMessage>(ConfigurationStarted_Handler);
            OnsetApplication.AppMessenger.Subscribe<StartLoggerConfigurationMessage>(ConfigurationStarted_Handler);

            OnsetApplication.AppMessenger.Unsubscribe<GatewayNetworkSettingConfigurationStarted>(HandleGatewayNetworkSettingConfiguration);
            OnsetApplication.AppMessenger.Subscribe<GatewayNetworkSettingConfigurationStarted>(HandleGatewayNetworkSettingConfiguration);

            OnsetApplication.AppMessenger.Unsubscribe<ApplicationLifecycleStateChangedMessage>(HandleApplicationLifecycleStateChanged);
            OnsetApplication.AppMessenger.Subscribe<ApplicationLifecycleStateChangedMessage>(HandleApplicationLifecycleStateChanged);
            OnsetApplication.AppMessenger.Unsubscribe<LorraVex.Devices.Connection.DeviceConnectionStateChangedMessege>(OnDeviceConnectionStateChangedHandler);
            OnsetApplication.AppMessenger.Subscribe<LorraVex.Devices.Connection.DeviceConnectionStateChangedMessege>(OnDeviceConnectionStateChangedHandler);
            // Records analytics about the device on a background task once setup is done.
            RecordInformation();
        }

        /// <summary>
        /// Closes the page when the link is lost, the device disconnects or discovery completes. It
        /// does nothing during a firmware update or after an idle disconnect, because those flows
        /// handle the disconnect themselves. It unsubscribes before closing so that a burst of such
        /// messages leads to a single close.
        /// </summary>
        private void OnDeviceConnectionStateChangedHandler(LorraVex.Devices.Connection.DeviceConnectionStateChangedMessege obj)
        {
            if (obj.SubStatus == STATUS_CODES.STATUS_DEVICE_CONNECTION_LOST || obj.SubStatus == STATUS_CODES.STATUS_DEVICE_DISCONNECTED || obj.SubStatus == STATUS_CODES.STATUS_DISCOVERY_COMPLETED)
            {
                if (IsFirmwareUpdating || _isDisconnectedDueToInactivity)
                    return;

                OnsetApplication.AppMessenger.Unsubscribe<LorraVex.Devices.Connection.DeviceConnectionStateChangedMessege>(OnDeviceConnectionStateChangedHandler);
                CloseConnectionAndNavigateBack();
            }
        }

        /// <summary>
        /// On returning to the foreground, closes the page if the session lost its device or the
        /// device is no longer connected; a background return with a live connection is left alone.
        /// </summary>
        private void HandleApplicationLifecycleStateChanged(ApplicationLifecycleStateChangedMessage obj)
        {
            if (obj.State == AppLifecycleState.Foreground)
            {
                if (OnsetApplication.Session.ConnectedDevice == null||
                   OnsetApplication.Session.ConnectedDevice.Device == null ||
                    OnsetApplication.Session.ConnectedDevice.Device.IsConnected==false)
                {
                    CloseConnectionAndNavigateBack();
                }
            }
        }

        /// <summary>
        /// Chooses between leaving and staying after an error. With no session device, with a
        /// Device property that is not the Device type, or with a session device that is
        /// disconnected, it shows the connection-closed message and disconnects when the user taps
        /// OK. With a live connection it only replaces any dialogs with a generic error and stays
        /// on the page.
        /// </summary>
        private void CloseConnectionAndNavigateBack() 
        {
            // The cast is checked because Device may hold an IDevice that is not an LorraVex
            // Device.
            if (OnsetApplication.Session.ConnectedDevice == null || Device as Device == null)
            {
                HideAllDialogAndNavigateBack();
            }
            else if (OnsetApplication.Session.ConnectedDevice != null)
            {
                // Disconnected device: same exit path as the branch above, then stop here.
                if (!OnsetApplication.Session.ConnectedDevice.Device.IsConnected)
                {
                    HideAllDialogAndNavigateBack();
                    return;
                }

                // Connection still up: hide everything and show the error, but keep the page and
                // the connection.
                Task.Run(async () =>
                {
                    await DialogService.HideAll();
                    await DialogService.ShowMessage(AppResources.TitleError,
                        InTempX.Resources.AppResources.SomethingWentWrongMessage,
                        string.Empty,
                        AppResources.ButtonOK,
                        null);
                });
            }
        }

        /// <summary>
        /// Runs on a background task; all dialogs are hidden first so the message is not stacked
        /// behind a progress dialog, and the OK callback runs CloseDeviceConnection, which
        /// disconnects if needed and pops to the root.
        /// </summary>
        private void HideAllDialogAndNavigateBack() 
        {
            Task.Run(async () =>
            {
                await DialogService.HideAll();
                await DialogService.ShowMessage(AppResources.TitleError,
                        AppResources.MessageConnectionClosed,
                        string.Empty,
                        AppResources.ButtonOK,
                        async () =>
                        {
                           await CloseDeviceConnection();
                        }); 
            });
        }


        /// <summary>
        /// Records the daily check, manufacturing header and calibration analytics in that order on
        /// one background task.
        /// </summary>
        private void RecordInformation()
        {
            Task.Run(() =>
            {
                RecordDailyCheckEventInformation();
                RecordManufacturingHeaderInformation();
                RecordCalibrationInformation();
            });
        }

        /// <summary>
        /// Reads the CalibrationValidity property as a 32-bit integer and casts it to
        /// LoggerCalibrationValues; Corrupt records Corrupt_Calibration, Default records
        /// Default_Calibration, and a missing property or value records nothing because the
        /// null-conditional chain yields null.
        /// </summary>
        private void RecordCalibrationInformation()
        {
            int? deviceCalibrationValidity = (Device as Device)?.GetProperty("CalibrationValidity")?.GetPropertyValue()?.AsInteger32;
            if (deviceCalibrationValidity != null)
            {
                var deviceValidity = (LoggerCalibrationValues)deviceCalibrationValidity;
                if (deviceValidity == LoggerCalibrationValues.Corrupt)
                    RecordConnectedScreenEvents("Corrupt_Calibration");
                 if (deviceValidity == LoggerCalibrationValues.Default )
                    RecordConnectedScreenEvents("Default_Calibration");
            }
        }

        /// <summary>
        /// Records Manufacturing_Header when AppUtilityMethods reports one on the device.
        /// </summary>
        private void RecordManufacturingHeaderInformation()
        {
            if (AppUtilityMethods.IsManufacturingHeader(Device))
                RecordConnectedScreenEvents("Manufacturing_Header");
        }

        /// <summary>
        /// Records the daily check mode for model numbers 9233, 9235 and 9239 only; other models
        /// and loggers whose check function is the null value record nothing.
        /// </summary>
        private void RecordDailyCheckEventInformation() 
        {
            // These are the same three values the recovery popup pairs with CX402, CX403 and
            // CX405.
            if (Device.ModelNumber != 9233 &&
                    Device.ModelNumber != 9235 &&
                    Device.ModelNumber != 9239)
                return;

            var numberOfChecks = (Device as Device).NumberOfDailyCheck;
            if (numberOfChecks == ChkBoxCheckFunction.CHKBOXCheckFunctionNull)
                return;

            // A 24-hour check function is recorded as Once_Daily; any other non-null function as
            // Twice_Daily.
            RecordConnectedScreenEvents("Daily_Check", new Dictionary<string, string>
            {
                { "Check_Mode", numberOfChecks == ChkBoxCheckFunction.CHKBOXCheckFunction24Hour ? "Once_Daily" : "Twice_Daily" }
            });
        }

        /// <summary>
        /// Takes the id of the dialog opened by the network settings flow, so later
        /// ConfigurationProgressStatus updates for the gateway network target that dialog.
        /// </summary>
        private void HandleGatewayNetworkSettingConfiguration(GatewayNetworkSettingConfigurationStarted obj)
        {
            _configurationDialogId = obj.Id;
        }

        /// <summary>
        /// Publishes the current ShipmentResponse as it stands, which may be null if nothing set
        /// it.
        /// </summary>
        public void PublishShipmentDataUpdatedMessage()
        {
            OnsetApplication.AppMessenger.Publish(new ShipmentInfoFetchedMessage(ShipmentResponse));
        }
        /// <summary>
        /// Entry point for logger start. A plain start shows the starting dialog, while the
        /// download-and-restart flow reads out the logger and then reconfigures it with the given
        /// trip information. CheckTripInfoRequired also calls this method directly.
        /// </summary>
        private void ConfigurationStarted_Handler(StartLoggerConfigurationMessage message)
        {
            if(!message.IsDownloadAndRestartFlow)
            {
                CommandUtility.SafeFireAndForget(HandleConfigurationStart());
            }
            else
            {
                CommandUtility.SafeFireAndForget(ProcessDownloadAndRestart(message.TripInfoList));
            }           
        }

        /// <summary>
        /// Looks up the stored configuration profile whose id the device carries. It returns null
        /// when the device has no ConfigurationID, or when the device's user kind differs from the
        /// app's. The device counts as a cloud-account logger when its AccountID is present, -1
        /// being the missing value. For example, AccountID 7 on a device read by an app whose
        /// IsInTempConnectUser is false returns null, and the restart option is then not offered.
        /// </summary>
        private async Task<DeviceConfigurationProfile> GetDeviceConfigProfileFromDevice()
        {
            // A missing property or value falls back to -1 through the null-coalescing operator,
            // so -1 stands for no account here.
            long deviceAccountId = (Device as Device).GetProperty("AccountID")?.GetPropertyValue()?.AsInteger64 ?? -1;
            bool deviceIsInTempConnectUser = (deviceAccountId != -1);

            long configId = (Device as Device).GetProperty("ConfigurationID")?.GetPropertyValue()?.AsInteger64 ?? -1;
            // Without a configuration id there is nothing to look up.
            if (configId == -1)
                return null;

            // Profiles are stored per user kind, so a mismatch between the device and the app
            // skips the lookup.
            if (AppPreferences.IsInTempConnectUser != deviceIsInTempConnectUser)
                return null;

            // The lookup uses the current local account id and the device's user kind.
            return await _deviceInfoService.GetDeviceConfigurationProfile(configId, _intempAccount.CurrentLocalAccountId, deviceIsInTempConnectUser);
        }

        /// <summary>
        /// Prepares the download-and-restart work item and runs it through DownloadLoggerData. It
        /// first writes the user kind and default passkey properties to the device, then builds the
        /// configuration from the device's stored profile. The default passkey is the stand-alone
        /// default only when that preference is on and the stored value is not blank; otherwise it
        /// is an empty string. Any exception is logged and handled by
        /// CloseConnectionAndNavigateBack.
        /// </summary>
        private async Task ProcessDownloadAndRestart(List<DeploymentTripInformation> tripInfoList)
        {
            try
            {
                (Device as Device).SetProperty("IsInTempConnectUser", new LorraVex.Devices.Properties.PropertyValue((CloudService.Account as InTempAccount).IsInTempConnectUser));
                (Device as Device).SetProperty("DefaultPasskey", new LorraVex.Devices.Properties.PropertyValue(AppPreferences.IsDefaultPasskeyEnabled && !string.IsNullOrWhiteSpace(AppPreferences.DefaultPasskeyForStandAloneUser) ? AppPreferences.DefaultPasskeyForStandAloneUser : string.Empty));

                // The profile comes from the same lookup that decided whether the restart option
                // was offered.
                var profile = ProfileModel.BuildProfileModel(await GetDeviceConfigProfileFromDevice());
                // Configuration properties combine the device, profile, current description, cloud
                // user id, account id and web service address.
                var configurationProperties = ConfigurationUtility.GetConfigurationProperties(Device as Device,
                                                                                              profile,
                                                                                              (Device as Device).Description,
                                                                                              _intempAccount.CloudUserId,
                                                                                              AppUtilityMethods.GetCurrentInTempAccount(_intempAccount).AccountId,
                                                                                              CloudService.WebServiceUrl);
                // Password is resolved from the device, the user kind and the account passkey.
                string password = await AppUtilityMethods.GetLoggerPassword(Device, _intempAccount.IsInTempConnectUser, CloudService.Account.PassKey);

                // The same token source is given to the work item and to DownloadLoggerData, whose
                // dialog cancel callback cancels it, so tapping cancel stops this work item.
                var readoutCancellationTokenSource = new CancellationTokenSource();
                // The work item both reads out the logger and applies the configuration and trip
                // information.
                var downloadAndRestartWorkItem = _workItemUtility.CreateDownloadAndConfigureWorkItem(Device.SerialNumber,
                                                                                                     password,
                                                                                                     configurationProperties,
                                                                                                     readoutCancellationTokenSource,
                                                                                                     tripInfoList);
                // DownloadAndRestart makes DownloadLoggerData leave the idle observer stopped; the
                // configuration outcome arrives later through ConfigurationProgressStatus.
                await DownloadLoggerData(downloadAndRestartWorkItem, DownloadOptions.DownloadAndRestart, readoutCancellationTokenSource);
            }
            catch (Exception ex)
            {
                // Failures here leave through the same error path as other action failures.
                ApplicationLogger._LogError(this, ex.Message, "", nameof(ProcessDownloadAndRestart));
                CloseConnectionAndNavigateBack();
            }
        }

        /// <summary>
        /// Replaces the current dialog with an indeterminate starting dialog worded for a gateway
        /// or a logger, and keeps its id for configuration progress. When the header or data is
        /// corrupt, readout progress is sent to this same dialog as well by copying the id.
        /// </summary>
        private async Task HandleConfigurationStart()
        {
            // Hides any open dialog first so the starting dialog is the one shown.
            await DialogService.Hide();
            _configurationDialogId = await
            DialogService.ShowInderminate(string.Empty, Device.IsGateway ?
                InTempX.Resources.AppResources.MessageGatewayStarting :
                InTempX.Resources.AppResources.MessageLoggerStarting, string.Empty, null);

            if (AppUtilityMethods.IsHeaderCorrupt(Device) || AppUtilityMethods.IsDataCorrupt(Device))
                _readoutUpdateProcessDialogueID = _configurationDialogId;
        }

        /// <summary>
        /// Ends the session for this device. It stops the idle observer, removes the per-device
        /// subscriptions and clears the once-per-connection prompt flags. If the device is already
        /// gone it only pops to the root and publishes the closing message; otherwise it shows a
        /// disconnecting dialog, disconnects, clears the session and then does the same. The two
        /// configuration subscriptions are left in place and are replaced the next time
        /// SetUpDeviceDetailScreen runs.
        /// </summary>
        public async Task CloseDeviceConnection(bool isClosingDueToInActivity = false)
        {
            // Stopped first so an idle countdown cannot start during the close.
            _applicationIdleObserverService.Stop();
            NorsaFen.Current.Unsubscribe<FirmwareUpdateStatusMessage>(HandleFirmwareUpdateStatus);
            NorsaFen.Current.Unsubscribe<OffloadResultMessage>(HandleOffloadResultStatus);
            OnsetApplication.AppMessenger.Unsubscribe<ExecuteActionMessage>(HandleExecuteActionMessage);
            OnsetApplication.AppMessenger.Unsubscribe<SetOrResetPasskeyMessage>(HandleSetOrResetPasskeyMessage);

            OnsetApplication.AppMessenger.Unsubscribe<GatewayNetworkSettingConfigurationStarted>(HandleGatewayNetworkSettingConfiguration);
            OnsetApplication.AppMessenger.Unsubscribe<LorraVex.Devices.Connection.DeviceConnectionStateChangedMessege>(OnDeviceConnectionStateChangedHandler);
            OnsetApplication.AppMessenger.Unsubscribe<ApplicationLifecycleStateChangedMessage>(HandleApplicationLifecycleStateChanged);
            // Cleared so that every prompt can appear again on the next connection.
            _isFirmwareUpdateOffered = false;
            _isRecoverLoggerMessageOffered = false;
            _isInvalidEnvironmentMessageOffered = false;
            _isLoggerMemoryCorruptMessageOffered = false;
            // DeviceInfo reads the session, so a null session device or a disconnected one skips
            // the disconnect call.
            if (DeviceInfo == null ||
                DeviceInfo.Device == null ||
                DeviceInfo.Device.IsConnected == false)
            {
                await NavigationService.PopToRoot();                
                OnsetApplication.AppMessenger.Publish(new ClosingDeviceConnectionMessage(isClosingDueToInActivity, IsGateway));
                return;
            }
            // The disconnecting text is followed directly by the serial number.
            await DialogService.ShowInderminate(string.Empty, $"{AppResources.MessageDisconnecting}{DeviceInfo.Device.SerialNumber}", string.Empty, null);
            // Disconnects the session device, which is the one DeviceInfo refers to.
            await _deviceService.Disconnect(DeviceInfo.Device);
            await NavigationService.HideDialog();
            
            // Clearing the session makes DeviceInfo null, which the prompt methods and the idle
            // handler check before acting.
            OnsetApplication.Session.ConnectedDevice = null;
            // The closing message is published after navigation, with the inactivity flag passed
            // in and the gateway flag captured at setup.
            await NavigationService.PopToRoot();
            OnsetApplication.AppMessenger.Publish(new ClosingDeviceConnectionMessage(isClosingDueToInActivity, IsGateway));
        }

        /// <summary>
        /// Starts the passkey change without blocking the messenger; failures go through
        /// CommandUtility.SafeFireAndForget.
        /// </summary>
        private void HandleSetOrResetPasskeyMessage(SetOrResetPasskeyMessage obj)
        {
            CommandUtility.SafeFireAndForget(SetOrResetPassKey(obj));
        }

        /// <summary>
        /// Hides the popup dialog, then dispatches on the action name; names other than SetPasskey
        /// and ResetPasskey are ignored.
        /// </summary>
        private async Task SetOrResetPassKey(SetOrResetPasskeyMessage obj)
        {
            await DialogService.Hide();
            switch (obj.ActionName)
            {
                case "SetPasskey":
                    await SetLoggerPassKey(obj.NewPasskey);
                    break;
                case "ResetPasskey":
                    await ResetLoggerPassKeyToFactoryDefault();
                    break;
            }
        }

        /// <summary>
        /// Starts the action without blocking the messenger.
        /// </summary>
        private void HandleExecuteActionMessage(ExecuteActionMessage obj)
        {
            CommandUtility.SafeFireAndForget(ExecuteAction(obj));
        }

        /// <summary>
        /// Refreshes the device name used in readout dialogs and dispatches on the action name.
        /// Most names come from nameof on Text members and a few are literals, so a sender must use
        /// the exact same spelling. Any exception from an awaited action is logged with its stack
        /// trace and handled by CloseConnectionAndNavigateBack.
        /// </summary>
        private async Task ExecuteAction(ExecuteActionMessage obj)
        {
            try
            {
                // Fetched before every action so that readout dialog texts name the current
                // device.
                _deviceName = await AppUtilityMethods.GetDeviceName(Device.SerialNumber, Device.IsGateway);
                switch (obj.ActionName)
                {
                    case nameof(Text.StartLoggingNow):
                         await PerformStartLogging();
                        break;

                    case nameof(Text.DailyCheck):
                        await PerformDailyCheck();
                        break;

                    // Opens the profile list; the start itself is handled later by
                    // ConfigurationStarted_Handler.
                    case "ConfigureLogger":
                        await ConfigureLogger();
                        break;

                    case nameof(Text.DownloadLogger):
                        await CheckForStoragePermissionBeforeDownloadingLoggerData();
                        break;

                    case nameof(Text.PageLogger):
                        await PageLogger();
                        break;

                    case "ResetPasskey":
                        await ResetLoggerPassKeyToFactoryDefault();
                        break;

                    // Opens the passkey popup; the result comes back as SetOrResetPasskeyMessage
                    // and is handled by SetOrResetPassKey.
                    case "SetPasskey":
                        await NavigationService.NavigateToAsync<SetPasskeyPopupViewModel>();
                        break;

                    case nameof(Text.UpdateFirmware):
                        await UpdateFirmwareToLatestVersion();
                        break;

                    case nameof(Text.RecoverLogger):
                        await RecoverLogger();
                        break;

                    // No device call here; only success is reported back to the sender.
                    case nameof(Text.NetworkSettings):
                        OnsetApplication.AppMessenger.Publish(new ActionExecutedMessage(nameof(Text.NetworkSettings), true));
                        break;

                    case nameof(Text.StopGateway):
                        await StopGateway();
                        break;

                    case nameof(Text.StartGateway):
                        await StartGateway();
                        break;
                    case "WriteMANFHeader":
                        await ManufacturerHeaderTapped();
                        break;
                    // WriteCurruptHeader starts its own task and is not awaited, so this case
                    // returns before the header is written.
                    case "WriteCURRUPTHeader":
                        WriteCurruptHeader();
                        break;
                    // Unknown action names show a plain message instead of failing.
                    default:
                        await DialogService.ShowMessage("Command Tapped",
                            "Comand Tapped",
                            string.Empty,
                            AppResources.ButtonNameOk,
                            null);
                        break;
                }
            }
            catch (Exception exception)
            {
                // The log entry holds the stack trace rather than the exception message.
                ApplicationLogger._LogError(this, $"{nameof(ITXDeviceDetailsViewModel)}: Action tap failed with " +
                exception.StackTrace + " exception", "", nameof(ExecuteAction));
                // A live connection keeps the page open with an error, while a lost one leaves the
                // page.
                CloseConnectionAndNavigateBack();
            }
        }

        /// <summary>
        /// Writes the ASCII bytes of a fixed text into device memory from address 0 in 4-byte WRITE
        /// commands after restarting the logger with StopAndLaunchLogger. When the FlashMemory
        /// property is true it stops the logger again afterwards. Any failed command hides the
        /// progress dialog, shows an error and stops.
        /// </summary>
        private void WriteCurruptHeader()
        {
            Task.Run(async () =>
            {
                // Nothing is written when the stop or launch step fails; StopAndLaunchLogger has
                // already shown the error.
                bool result = await StopAndLaunchLogger();
                if (result)
                {
                    await DialogService.ShowInderminate("", AppResources.MessageUploadingCurruptHeader, "");
                    byte[] corruptHeader = System.Text.Encoding.ASCII.GetBytes("Corrupted Header");
                    // The address steps by 4 and doubles as the source index; the text here is 16
                    // bytes long, so writes go to addresses 0, 4, 8 and 12.
                    for (short addr = 0; addr < corruptHeader.Length; addr += 4)
                    {
                        byte[] FourBytes = new byte[4];
                        // A full chunk is copied when 4 bytes remain. For a length of 18 the last
                        // chunk at address 16 would copy 18 % 4 = 2 bytes and leave the rest of
                        // the buffer zero.
                        if ((addr + 4) <= corruptHeader.Length)
                        {
                            Array.ConstrainedCopy(corruptHeader, addr, FourBytes, 0, 4);
                        }
                        else
                        {
                            Array.ConstrainedCopy(corruptHeader, addr, FourBytes, 0, corruptHeader.Length % 4);
                        }
                        // Each WRITE carries its own address and a fresh 4-byte buffer.
                        CommandWRITE writeCommand = new CommandWRITE(null, addr, FourBytes);
                        // The Device property is cast to the Device type to run raw commands;
                        // commands are sent in order and each result is checked before the next.
                        CommandResponse MyCommandResponse = await ((Device)Device).ExecuteCommand(writeCommand, CancellationToken.None);
                        if (MyCommandResponse.CommandStatus != STATUS_CODES.STATUS_OK)
                        {
                            await NavigationService.HideDialog();
                            await DialogService.ShowMessage(AppResources.TitleError, AppResources.ErrorCorruptingHeader, "", AppResources.ButtonOK, null);
                            return;
                        }
                    }
                    IDeviceService deviceService = Bootstrapper.Container.GetInstance<IDeviceService>();
                    // The flash check reads the FlashMemory property through the injected device
                    // service.
                    var isFlashMemory = _deviceService.GetProperty("FlashMemory");
                    if (isFlashMemory != null && isFlashMemory.GetPropertyValue().AsBoolean == true)
                    {
                        CommandSTOPLGR stopCommand = new CommandSTOPLGR(null);
                        CommandResponse stopCommandResponse = await ((Device)Device).ExecuteCommand(stopCommand, CancellationToken.None);
                        if (stopCommandResponse.CommandStatus != STATUS_CODES.STATUS_OK)
                        {
                            await NavigationService.HideDialog();
                            await DialogService.ShowMessage(AppResources.TitleErrorCorruptingHeader, "", "", AppResources.ButtonOK, null);
                            return;
                        }
                    }
                    // Success is reported only after every chunk and the optional stop have
                    // returned OK.
                    await NavigationService.HideDialog();
                    await DialogService.ShowMessage(AppResources.TitleHeaderCorrupted, AppResources.MessageUploadedCurruptHeader, "", AppResources.ButtonOK, null);
                }
            });
        }

        /// <summary>
        /// Writes the manufacturing header under a progress dialog and reports the result in a
        /// toast. The analytics event is recorded once the write returns, whatever its result. An
        /// exception leaves the result false, so the toast reports failure.
        /// </summary>
        private async Task ManufacturerHeaderTapped()
        {
            bool result = false;
            try
            {
                await DialogService.ShowInderminate("", AppResources.MessageUploadingManifactureHeader, "");
                // The device call reports success as a boolean.
                result = await Device.WriteManufacturingHeader();
                RecordConnectedScreenEvents("Manufacturing_Header");
            }
            catch (Exception ex)
            {
                ApplicationLogger._LogError(this, $"Error occure while writing manufacturer header: {ex.Message}", "", nameof(ManufacturerHeaderTapped));
            }
            finally
            {
                // The finally block hides the dialog and shows the toast on every path.
                await NavigationService.HideDialog();
                await DialogService.ShowToast(result ? "Succeeded" : "Operation Failed. Try again.", result ? OnsetApp.UI.Enums.ToastType.Success : OnsetApp.UI.Enums.ToastType.Error, ToastDuration.Long, "", IconType.Default, ToastPosition.Bottom);
            }
        }

        /// <summary>
        /// Restarts a flash-memory logger before a raw header write. When the FlashMemory property
        /// is true it sends STOPLGR and then LAUNCH with the fixed arguments 4096, 3600 and 3600,
        /// and any non-OK status shows an error and returns false. When the property is missing or
        /// false no command is sent and the result is true.
        /// </summary>
        private async Task<bool> StopAndLaunchLogger()
        {
            // This local takes the container's instance and hides the field of the same name
            // within the method.
            IDeviceService _deviceService = Bootstrapper.Container.GetInstance<IDeviceService>();
            var isFlashMemory = _deviceService.GetProperty("FlashMemory");
            if (isFlashMemory != null && isFlashMemory.GetPropertyValue().AsBoolean == true)
            {
                CommandSTOPLGR stopCommand = new CommandSTOPLGR(null);
                CommandResponse MyStopCommandResponse = await ((Device)Device).ExecuteCommand(stopCommand, CancellationToken.None);
                if (MyStopCommandResponse.CommandStatus != STATUS_CODES.STATUS_OK)
                {
                    await DialogService.ShowMessage(AppResources.TitleErrorClearingHeader, "", "", AppResources.ButtonOK, null);
                    return false;
                }
                CommandLAUNCH launchCommand = new CommandLAUNCH(null, 4096, 3600, 3600);
                CommandResponse MyCommandResponse = await ((Device)Device).ExecuteCommand(launchCommand, CancellationToken.None);
                if (MyCommandResponse.CommandStatus != STATUS_CODES.STATUS_OK)
                {
                    await DialogService.ShowMessage(AppResources.TitleErrorClearingHeader, "", "", AppResources.ButtonOK, null);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Shows a success message only when the gateway reports the stop succeeded; a false result
        /// shows nothing.
        /// </summary>
        private async Task StopGateway()
        {
            var stopGatewayResult = await (Device as Device).StopGateway();
            if (stopGatewayResult)
            {
                await DialogService.ShowMessage(AppResources.TitleSuccess,
                                                InTempX.Resources.AppResources.MessageStopGatewaySuccess,
                                                string.Empty,
                                                AppResources.ButtonNameOk,
                                                null);
            }
        }

        /// <summary>
        /// Shows a success message only when the gateway reports the start succeeded; a false
        /// result shows nothing.
        /// </summary>
        private async Task StartGateway()
        {
            var startGatewayResult = await (Device as Device).StartGateway();
            if (startGatewayResult)
            {
                await DialogService.ShowMessage(AppResources.TitleSuccess,
                                                InTempX.Resources.AppResources.MessageStartGatewaySuccess,
                                                string.Empty,
                                                AppResources.ButtonNameOk,
                                                null);
            }
        }

        /// <summary>
        /// Runs the start-now override and then records the start option analytics event; an
        /// exception from the override step is handled inside it, so the event is still recorded.
        /// </summary>
        private async Task PerformStartLogging()
        {
            await OverrideStartLoggerConfiguration();
            RecordConnectedScreenEvents("Start_Option", new Dictionary<string, string>
            {
                { "Start_Option_Type", "Start Now Override" }
            });
        }

        /// <summary>
        /// Stores a user event tied to the current deployment, identified by the device serial
        /// number and the deployment start time in Unix seconds read from the StartTime property.
        /// The DateTime to DateTimeOffset cast uses the local offset unless the value is marked
        /// UTC. For example, a UTC start of 60 seconds past the epoch gives 60.
        /// </summary>
        private async Task SaveUserEventToDB(CXUserEventType eventType,long eventTimeOffset)
        {
            DateTime deploymentStartDate = (Device as Device).GetProperty("StartTime").GetPropertyValue().AsDateTime;
            long deploymentStartDateUNIXSeconds = ((DateTimeOffset)deploymentStartDate).ToUnixTimeSeconds();
            await _reportDataService.AddUserEvent(eventType, Device.SerialNumber, deploymentStartDateUNIXSeconds, eventTimeOffset);
        }
        /// <summary>
        /// Starts the logger now with the override configuration. It hides any dialog, returns when
        /// Device is not the Device type, resolves the password, and pauses both the idle observer
        /// and the keep-alive task. It then runs a ConfigureWorkItem named after the serial number
        /// under a starting dialog. On success the idle observer is restarted later by
        /// DisplayConfigurationStatusMessages.
        /// </summary>
        private async Task OverrideStartLoggerConfiguration()
        {
            // Hidden first so the starting dialog is the only one shown.
            await DialogService.Hide();
            var connectedDevice = Device as Device;
            if (connectedDevice == null)
                return;

            // The password is needed by the work item to talk to a protected logger.
            string password = await AppUtilityMethods.GetLoggerPassword(connectedDevice, _intempAccount.IsInTempConnectUser, CloudService.Account.PassKey);

            // Paused so the idle countdown cannot disconnect in the middle of configuration.
            _applicationIdleObserverService.Stop();
            // The keep-alive task is stopped before the work item runs; this method does not
            // restart it.
            await connectedDevice.KeepAliveOperation.StopTask();
            var configurationProperties = ConfigurationUtility.GetOverrideStartConfigurationProperties(Device as Device);
            
            try
            {
                // The final true argument is passed to ConfigureWorkItem unchanged; the item is
                // named after the serial number.
                var workItem = new ConfigureWorkItem(connectedDevice.SerialNumber,
                                                     password,
                                                     configurationProperties,
                                                     true)
                { Name = connectedDevice.SerialNumber };

                // Stored so that the configuration progress messages update this starting dialog.
                _configurationDialogId = await
                DialogService.ShowInderminate(string.Empty, InTempX.Resources.AppResources.MessageLoggerStarting, string.Empty, null);

                // The outcome arrives through ConfigurationProgressStatus messages, not through
                // this call. Exceptions here close the starting dialog, show an error and
                // restart the idle observer.
                await workItem.RunAsync(null);
            }
            catch (Exception ex)
            {
                // Only the failure path restarts the idle observer here; the success path relies
                // on the FINISHED or ERROR status.
                ApplicationLogger._LogError(this, ex.Message, "", nameof(OverrideStartLoggerConfiguration));
                await NavigationService.HideDialog();
                await DialogService.ShowMessage(AppResources.TitleError,
                                                AppResources.ErrorErrorConfigureDevice,
                                                "", AppResources.ButtonOK,
                                                null);
                _applicationIdleObserverService.Start();
            }
        }
        /// <summary>
        /// Receives every configuration progress status; while the bulk-configure preference flag
        /// is set they are ignored here.
        /// </summary>
        private void ConfigurationCompleted_Handler(ConfigurationProgressStatus msg)
        {
            if(!AppPreferences.IsBulkConfigureInProcess)
            {
                CommandUtility.SafeFireAndForget(DisplayConfigurationStatusMessages(msg));
            }           
        }

        /// <summary>
        /// Turns one configuration status into dialog changes. FINISHED and ERROR hide the progress
        /// dialog, show the outcome, restart the idle observer and clear IsConfiguring. CANCELLED
        /// shows a message without those resets. DETERMINISTIC and NONDETERMINISTIC update the
        /// progress dialog.
        /// </summary>
        private async Task DisplayConfigurationStatusMessages(ConfigurationProgressStatus msg)
        {
            // Every update published below targets the stored configuration dialog; the mode
            // starts as indeterminate and branches override it.
            _configurationDialogStateChanged.ID = _configurationDialogId;
            _configurationDialogStateChanged.IsInderminate = true;
            // On FINISHED the device values changed, so DeviceConfigurationValuesUpdatedMessage
            // lets other views refresh.
            if (msg.ProgressState == ConfigurationProgressStatus.PROGRESS_STATE.FINISHED)
            {
                await NavigationService.HideDialog();

                OnsetApplication.AppMessenger.Publish(new DeviceConfigurationValuesUpdatedMessage());
                if (!Device.IsGateway)
                {
                    // After a download-and-restart the held readout is exported now that
                    // configuration is done, and the option and buffer are reset so a later plain
                    // configuration shows the usual success message.
                    if(_selectedDownloadOption == DownloadOptions.DownloadAndRestart && _downloadedFileData != null &&  _downloadedFileData.Length > 0)
                    {
                        await Export(_downloadedFileData);
                        _selectedDownloadOption = DownloadOptions.DownloadAndContinue;
                        _downloadedFileData = null;
                    }
                    else
                    {
                        // The success text names the device through the Device carried in the
                        // message rather than the Device property.
                        string deviceLabel = (msg.TelnotroDevice as Device).Description;
                        await DialogService.ShowMessage(InTempX.Resources.AppResources.TitleConfigurationSuccess,
                        string.Format(InTempX.Resources.AppResources.MessageConfigurationSuccess, deviceLabel),
                        "", AppResources.ButtonNameOk, null);
                    }
                }
                else
                {
                    //Logger is configured and Ethernet setting is supported by gateway 
                    //if gateway has configured with this commad and user taps
                    //on save button in network setting then we will display all network
                    //configuration and testing messages
                    if (msg.IsNetworkConfiguration || msg.IsNetworkTest)
                    {
                        // True when the gateway network settings were saved, false when they were
                        // only tested; it selects the message text and, on success, whether
                        // dialogs are hidden or the test screen is told.
                        bool _isSaveOperation = msg.IsNetworkConfiguration;
                        // Each network result maps to one gateway message; results not listed show
                        // nothing further.
                        switch (msg.GatewayNetworkStatus)
                        {
                            // After a save all dialogs are closed; after a test
                            // GatewayNetworkConfigurationSuccess is published instead. The success
                            // message follows in both cases.
                            case ConfigurationProgressStatus.GATEWAY_NETWORK_CONFIGURATION_STATUS.ETHERNET_CONNECTED:
                                if (_isSaveOperation)
                                    await DialogService.HideAll();
                                else
                                    OnsetApplication.AppMessenger.Publish(new GatewayNetworkConfigurationSuccess());

                                await DialogService.ShowMessage(AppResources.TitleGateway,
                                _isSaveOperation ? AppResources.LabelSuccessEthernetConfiguration : AppResources.LabelSuccessEthernetConnection,
                                string.Empty, AppResources.ButtonNameOk,
                                 null);
                                break;
                            // Failure wording differs between a save and a test.
                            case ConfigurationProgressStatus.GATEWAY_NETWORK_CONFIGURATION_STATUS.CONFIGURATION_FAILED:
                                await DialogService.ShowMessage(AppResources.TitleGateway,
                                _isSaveOperation ? AppResources.LabelEthernetSettingSavedErrorTestingEthernetConnection : AppResources.LabelErrorTestingEthernetConnection,
                                string.Empty, AppResources.ButtonNameOk,
                                 null);
                                break;
                            case ConfigurationProgressStatus.GATEWAY_NETWORK_CONFIGURATION_STATUS.ETHERNET_NOT_CONNECTED:
                                // The not-connected result is worded for Ethernet when the
                                // configuration type is Ethernet, and otherwise with the Wi-Fi
                                // timeout texts.
                                if (msg.NetworkConfigurationType == GATEWAY_NETWORK_TYPE.Ethernet)
                                    await DialogService.ShowMessage(AppResources.TitleGateway,
                                    _isSaveOperation ? AppResources.LabelEthernetSettingSavedErrorTestingEthernetConnection : AppResources.LabelEthernetConnectionNotReachable,
                                    string.Empty, AppResources.ButtonNameOk,
                                     null);
                                else
                                    await DialogService.ShowMessage(AppResources.TitleGateway,
                                     _isSaveOperation ? AppResources.LabelWifiSettingSavedTestConnectionTimeout : AppResources.LabelWifiTestConnectionTimeout,
                                    
                                 
                                string.Empty, AppResources.ButtonNameOk,
                                 null);
                                break;
                            // A timeout shows the Ethernet configuration error for Ethernet and
                            // the Wi-Fi timeout text for other types, the same for saves and
                            // tests.
                            case ConfigurationProgressStatus.GATEWAY_NETWORK_CONFIGURATION_STATUS.NETWORK_CONNECTION_TIME_OUT:
                                if (msg.NetworkConfigurationType == GATEWAY_NETWORK_TYPE.Ethernet)
                                    await DialogService.ShowMessage(AppResources.TitleGateway,
                                    AppResources.LabelEthernetConfigurationError,
                                    string.Empty, AppResources.ButtonNameOk,
                                    null);
                                else
                                    await DialogService.ShowMessage(AppResources.TitleGateway,
                                     AppResources.LabelWifiTestConnectionTimeout,
                                string.Empty, AppResources.ButtonNameOk,
                                 null);
                                break;
                            // Same pattern as the Ethernet success case, with Wi-Fi wording.
                            case ConfigurationProgressStatus.GATEWAY_NETWORK_CONFIGURATION_STATUS.WIFI_CONNECTED:
                                if (_isSaveOperation)
                                    await DialogService.HideAll();
                                else
                                    OnsetApplication.AppMessenger.Publish(new GatewayNetworkConfigurationSuccess());

                                await DialogService.ShowMessage(AppResources.TitleGateway,
                                _isSaveOperation ? AppResources.LabelSuccessWifiSettings : AppResources.LabelSuccessWifiConnection,
                                string.Empty, AppResources.ButtonNameOk,
                                null);
                                break;
                            // Failure wording differs between a save and a test.
                            case ConfigurationProgressStatus.GATEWAY_NETWORK_CONFIGURATION_STATUS.WIFI_NOT_CONNECTED:
                                await DialogService.ShowMessage(AppResources.TitleGateway,
                                                                _isSaveOperation ? AppResources.LabelWifiSettingSavedErrorTestingConnection : AppResources.LabelErrorTestingWifiConnection,
                                                                string.Empty,
                                                                AppResources.ButtonNameOk,
                                                                null);
                                break;
                            // Invalid credentials and a missing IP address use a single text each,
                            // whether saved or tested.
                            case ConfigurationProgressStatus.GATEWAY_NETWORK_CONFIGURATION_STATUS.WIFI_INVALID_CREDENTIALS:
                                await DialogService.ShowMessage(AppResources.TitleGateway,
                                                                AppResources.MessageInvalidWifiCredentials,
                                                                string.Empty,
                                                                AppResources.ButtonNameOk,
                                                                null);
                                break;
                            case ConfigurationProgressStatus.GATEWAY_NETWORK_CONFIGURATION_STATUS.WIFI_IP_ADDRESS_NOT_OBTAINED:
                                await DialogService.ShowMessage(AppResources.TitleGateway,
                                                                AppResources.MessageWifiIpAddressCouldNotbeObtained,
                                                                string.Empty,
                                                                AppResources.ButtonNameOk,
                                                                null);
                                break;
                        }
                    }
                    else
                    {
                        // A gateway configuration with no network part reports plain success.
                        await DialogService.ShowMessage(AppResources.TitleSuccess,
                                                                AppResources.MessageGatewayConfiguredSuccessfully,
                                                                string.Empty,
                                                                AppResources.ButtonNameOk,
                                                                null);
                    }
                }
                // Reached by every FINISHED path, including the export after a restart.
                _applicationIdleObserverService.Start();
                IsConfiguring = false;
            }
            else if (msg.ProgressState == ConfigurationProgressStatus.PROGRESS_STATE.ERROR)
            {                
                // Errors hide the progress dialog and show gateway-specific or generic logger
                // text.
                await NavigationService.HideDialog();
                if (Device.IsGateway)
                {
                    await DisplayErrorMessagesForGatewayConfigurationOrNetworkConfiguration(msg);
                }
                else
                {
                    await DialogService.ShowMessage(AppResources.TitleError,
                        AppResources.ErrorErrorConfigureDevice,
                                        "", AppResources.ButtonOK,
                                        null);
                }                
                // The idle observer is restarted after errors too, so the session can time out
                // again.
                _applicationIdleObserverService.Start();
                IsConfiguring = false;
            }
            else if(msg.ProgressState == ConfigurationProgressStatus.PROGRESS_STATE.CANCELLED)
            {
                // Cancellation uses DialogService.Hide, and neither the idle observer nor
                // IsConfiguring is reset in this branch.
                await DialogService.Hide();
                if (Device.IsGateway)
                {
                    await DisplayOperationCancelledMessagesForGateway(msg);
                }
                else
                {
                    await DialogService.ShowMessage(AppResources.TitleError,
                        AppResources.ErrorErrorConfigureDevice,
                                        "", AppResources.ButtonOK,
                                        null);
                }
            }
            else if (msg.ProgressState == ConfigurationProgressStatus.PROGRESS_STATE.DETERMINISTIC)
            {
                // Determinate updates always use the logger wording and the reported percentage.
                _configurationDialogStateChanged.Percentage = msg.ProgressPercentage;
                _configurationDialogStateChanged.IsInderminate = false;
                _configurationDialogStateChanged.Message = AppResources.MessageConfiguringLogger;
                OnsetApplication.AppMessenger.Publish(_configurationDialogStateChanged);
            }
            else if (msg.ProgressState == ConfigurationProgressStatus.PROGRESS_STATE.NONDETERMINISTIC)
            {
                // Cleared first so a gateway step that sets no description does not keep the
                // cancel hint from an earlier step.
                _configurationDialogStateChanged.Description = string.Empty;
                // Gateway steps each have their own wording. Account, name, time zone, location,
                // web configuration id and finalising steps are shown as determinate, while the
                // Ethernet and Wi-Fi network steps are indeterminate with a tap-to-cancel hint. A
                // step that matches no branch publishes nothing.
                if (Device.IsGateway)
                {                   
                    if(msg.ConfigureState == ConfigurationProgressStatus.CONFIGURE_STATUS.CONFIGURING_INTEMPCONNECT_ACCOUNT)
                    {
                        _configurationDialogStateChanged.Percentage = msg.ProgressPercentage;
                        _configurationDialogStateChanged.IsInderminate = false;
                        _configurationDialogStateChanged.Message = InTempX.Resources.AppResources.MessageSettingUpInTempConnectAccount;
                        _configurationDialogStateChanged.Description = string.Empty;
                        OnsetApplication.AppMessenger.Publish(_configurationDialogStateChanged);
                    }
                    else if (msg.ConfigureState == ConfigurationProgressStatus.CONFIGURE_STATUS.CONFIGURING_NAME)
                    {
                        _configurationDialogStateChanged.Percentage = msg.ProgressPercentage;
                        _configurationDialogStateChanged.IsInderminate = false;
                        _configurationDialogStateChanged.Message = AppResources.MessageConfiguringGatewayName;
                        _configurationDialogStateChanged.Description = string.Empty;
                        OnsetApplication.AppMessenger.Publish(_configurationDialogStateChanged);
                    }

                    // This chain starts a second if rather than continuing the first; since every
                    // branch tests a different step, at most one branch runs for a given status.
                    if (msg.ConfigureState == ConfigurationProgressStatus.CONFIGURE_STATUS.CONFIGURING_TIMEZONE)
                    {
                        _configurationDialogStateChanged.Percentage = msg.ProgressPercentage;
                        _configurationDialogStateChanged.IsInderminate = false;
                        _configurationDialogStateChanged.Message = InTempX.Resources.AppResources.MessageConfiguringTimeZone;
                        _configurationDialogStateChanged.Description = string.Empty;
                        OnsetApplication.AppMessenger.Publish(_configurationDialogStateChanged);
                    }
                    else if (msg.ConfigureState == ConfigurationProgressStatus.CONFIGURE_STATUS.CONFIGURING_LOCATION)
                    {
                        _configurationDialogStateChanged.Percentage = msg.ProgressPercentage;
                        _configurationDialogStateChanged.IsInderminate = false;
                        _configurationDialogStateChanged.Message = InTempX.Resources.AppResources.MessageConfiguringLocation;
                        _configurationDialogStateChanged.Description = string.Empty;
                        OnsetApplication.AppMessenger.Publish(_configurationDialogStateChanged);
                    }
                    else if (msg.ConfigureState == ConfigurationProgressStatus.CONFIGURE_STATUS.CONFIGURING_WEBCONFIGID)
                    {
                        _configurationDialogStateChanged.Percentage = msg.ProgressPercentage;
                        _configurationDialogStateChanged.IsInderminate = false;
                        _configurationDialogStateChanged.Message = InTempX.Resources.AppResources.MessageConfiguringWebConfigId;
                        _configurationDialogStateChanged.Description = string.Empty;
                        OnsetApplication.AppMessenger.Publish(_configurationDialogStateChanged);
                    }
                    else if (msg.ConfigureState == ConfigurationProgressStatus.CONFIGURE_STATUS.FINAlISING_CONFIGURATION)
                    {
                        _configurationDialogStateChanged.Percentage = msg.ProgressPercentage;
                        _configurationDialogStateChanged.IsInderminate = false;
                        _configurationDialogStateChanged.Message = AppResources.MessageFinalisingConfiguration;
                        _configurationDialogStateChanged.Description = string.Empty;
                        OnsetApplication.AppMessenger.Publish(_configurationDialogStateChanged);
                    }
                    else if (msg.ConfigureState == ConfigurationProgressStatus.CONFIGURE_STATUS.CONFIGURING_ETHERNET)
                    {
                        // Network steps switch to indeterminate and add the cancel hint, while the
                        // percentage is still copied.
                        _configurationDialogStateChanged.Percentage = msg.ProgressPercentage;
                        _configurationDialogStateChanged.IsInderminate = true;
                        _configurationDialogStateChanged.Message = AppResources.MessageConfiguringEthernet;
                        _configurationDialogStateChanged.Description = AppResources.MessageTapToCancel;
                        OnsetApplication.AppMessenger.Publish(_configurationDialogStateChanged);
                    }
                    else if (msg.ConfigureState == ConfigurationProgressStatus.CONFIGURE_STATUS.CONFIGURING_DHCP)
                    {
                        _configurationDialogStateChanged.Percentage = msg.ProgressPercentage;
                        _configurationDialogStateChanged.IsInderminate = true;
                        _configurationDialogStateChanged.Message = AppResources.MessageConfiguringDhcp;
                        _configurationDialogStateChanged.Description = AppResources.MessageTapToCancel;
                        OnsetApplication.AppMessenger.Publish(_configurationDialogStateChanged);
                    }
                    else if (msg.ConfigureState == ConfigurationProgressStatus.CONFIGURE_STATUS.CONFIGURING_IPADDRESS)
                    {
                        _configurationDialogStateChanged.Percentage = msg.ProgressPercentage;
                        _configurationDialogStateChanged.IsInderminate = true;
                        _configurationDialogStateChanged.Message = AppResources.MessageConfiguringIpAddress;
                        _configurationDialogStateChanged.Description = AppResources.MessageTapToCancel;
                        OnsetApplication.AppMessenger.Publish(_configurationDialogStateChanged);
                    }
                    else if (msg.ConfigureState == ConfigurationProgressStatus.CONFIGURE_STATUS.CONFIGURING_ROUTERADDRESS)
                    {
                        _configurationDialogStateChanged.Percentage = msg.ProgressPercentage;
                        _configurationDialogStateChanged.IsInderminate = true;
                        _configurationDialogStateChanged.Message = AppResources.MessageConfiguringRouterAddress;
                        _configurationDialogStateChanged.Description = AppResources.MessageTapToCancel;
                        OnsetApplication.AppMessenger.Publish(_configurationDialogStateChanged);
                    }
                    else if (msg.ConfigureState == ConfigurationProgressStatus.CONFIGURE_STATUS.CONFIGURING_SUBNETMASK)
                    {
                        _configurationDialogStateChanged.Percentage = msg.ProgressPercentage;
                        _configurationDialogStateChanged.IsInderminate = true;
                        _configurationDialogStateChanged.Message = AppResources.MessageConfiguringSubnetMask;
                        _configurationDialogStateChanged.Description = AppResources.MessageTapToCancel;
                        OnsetApplication.AppMessenger.Publish(_configurationDialogStateChanged);
                    }
                    else if (msg.ConfigureState == ConfigurationProgressStatus.CONFIGURE_STATUS.CONFIGURING_DNSSERVER)
                    {
                        _configurationDialogStateChanged.Percentage = msg.ProgressPercentage;
                        _configurationDialogStateChanged.IsInderminate = true;
                        _configurationDialogStateChanged.Message = AppResources.MessageConfiguringDnsServer;
                        _configurationDialogStateChanged.Description = AppResources.MessageTapToCancel;
                        OnsetApplication.AppMessenger.Publish(_configurationDialogStateChanged);
                    }
                    else if (msg.ConfigureState == ConfigurationProgressStatus.CONFIGURE_STATUS.APPLYING_ETHERNETCONFIG)
                    {
                        _configurationDialogStateChanged.Percentage = msg.ProgressPercentage;
                        _configurationDialogStateChanged.IsInderminate = true;
                        _configurationDialogStateChanged.Message = AppResources.MessageApplyingEthrenetConfig;
                        _configurationDialogStateChanged.Description = AppResources.MessageTapToCancel;
                        OnsetApplication.AppMessenger.Publish(_configurationDialogStateChanged);
                    }
                    else if (msg.ConfigureState == ConfigurationProgressStatus.CONFIGURE_STATUS.VERIFYING_ETHERNETCONNECTION)
                    {
                        _configurationDialogStateChanged.Percentage = msg.ProgressPercentage;
                        _configurationDialogStateChanged.IsInderminate = true;
                        _configurationDialogStateChanged.Message = AppResources.MessageVerifyingEthernetConnection;
                        _configurationDialogStateChanged.Description = AppResources.MessageTapToCancel;
                        OnsetApplication.AppMessenger.Publish(_configurationDialogStateChanged);
                    }
                    else if (msg.ConfigureState == ConfigurationProgressStatus.CONFIGURE_STATUS.CONFIGURING_WIFI)
                    {
                        _configurationDialogStateChanged.Percentage = msg.ProgressPercentage;
                        _configurationDialogStateChanged.IsInderminate = true;
                        _configurationDialogStateChanged.Message = AppResources.MessageConfiguringWifiNetwork;
                        _configurationDialogStateChanged.Description = AppResources.MessageTapToCancel;
                        OnsetApplication.AppMessenger.Publish(_configurationDialogStateChanged);
                    }
                    else if (msg.ConfigureState == ConfigurationProgressStatus.CONFIGURE_STATUS.CONFIGURING_WIFISSID)
                    {
                        _configurationDialogStateChanged.Percentage = msg.ProgressPercentage;
                        _configurationDialogStateChanged.IsInderminate = true;
                        _configurationDialogStateChanged.Message = AppResources.MessageConfiguringWifiSSID;
                        _configurationDialogStateChanged.Description = AppResources.MessageTapToCancel;
                        OnsetApplication.AppMessenger.Publish(_configurationDialogStateChanged);
                    }
                    else if (msg.ConfigureState == ConfigurationProgressStatus.CONFIGURE_STATUS.CONFIGURING_WIFIPASSWORD)
                    {
                        _configurationDialogStateChanged.Percentage = msg.ProgressPercentage;
                        _configurationDialogStateChanged.IsInderminate = true;
                        _configurationDialogStateChanged.Message = AppResources.MessageConfiguringWifiPassword;
                        _configurationDialogStateChanged.Description = AppResources.MessageTapToCancel;
                        OnsetApplication.AppMessenger.Publish(_configurationDialogStateChanged);
                    }
                    else if (msg.ConfigureState == ConfigurationProgressStatus.CONFIGURE_STATUS.APPLYING_WIFICONFIG)
                    {
                        _configurationDialogStateChanged.Percentage = msg.ProgressPercentage;
                        _configurationDialogStateChanged.IsInderminate = true;
                        _configurationDialogStateChanged.Message = AppResources.MessageApplyingWifiConfig;
                        _configurationDialogStateChanged.Description = AppResources.MessageTapToCancel;
                        OnsetApplication.AppMessenger.Publish(_configurationDialogStateChanged);
                    }
                    else if (msg.ConfigureState == ConfigurationProgressStatus.CONFIGURE_STATUS.CHECK_WIFICONNECTION)
                    {
                        _configurationDialogStateChanged.Percentage = msg.ProgressPercentage;
                        _configurationDialogStateChanged.IsInderminate = true;
                        _configurationDialogStateChanged.Message = AppResources.MessageCheckingWifiConnection;
                        _configurationDialogStateChanged.Description = AppResources.MessageTapToCancel;
                        OnsetApplication.AppMessenger.Publish(_configurationDialogStateChanged);
                    }
                    else if (msg.ConfigureState == ConfigurationProgressStatus.CONFIGURE_STATUS.CHECK_WIFIIPADDRESS)
                    {
                        _configurationDialogStateChanged.Percentage = msg.ProgressPercentage;
                        _configurationDialogStateChanged.IsInderminate = true;
                        _configurationDialogStateChanged.Message = AppResources.MessageCheckingWifiIpAddress;
                        _configurationDialogStateChanged.Description = AppResources.MessageTapToCancel;
                        OnsetApplication.AppMessenger.Publish(_configurationDialogStateChanged);
                    }
                    else if (msg.ConfigureState == ConfigurationProgressStatus.CONFIGURE_STATUS.VERIFYING_WIFICONNECTION)
                    {
                        _configurationDialogStateChanged.Percentage = msg.ProgressPercentage;
                        _configurationDialogStateChanged.IsInderminate = true;
                        _configurationDialogStateChanged.Message = AppResources.LabelTestingWifiConnection;
                        _configurationDialogStateChanged.Description = AppResources.MessageTapToCancel;
                        OnsetApplication.AppMessenger.Publish(_configurationDialogStateChanged);
                    }
                    else if (msg.ConfigureState == ConfigurationProgressStatus.CONFIGURE_STATUS.GET_CURRENT_WIFI_CONFIG)
                    {
                        _configurationDialogStateChanged.Percentage = msg.ProgressPercentage;
                        _configurationDialogStateChanged.IsInderminate = true;
                        _configurationDialogStateChanged.Message = AppResources.MessageGetCurrentWifiConfig;
                        _configurationDialogStateChanged.Description = AppResources.MessageTapToCancel;
                        OnsetApplication.AppMessenger.Publish(_configurationDialogStateChanged);
                    }
                    else if (msg.ConfigureState == ConfigurationProgressStatus.CONFIGURE_STATUS.WAITING_FOR_NETWORK)
                    {
                        _configurationDialogStateChanged.Percentage = msg.ProgressPercentage;
                        _configurationDialogStateChanged.IsInderminate = true;
                        _configurationDialogStateChanged.Message = AppResources.MessageWaitingForNetwork;
                        _configurationDialogStateChanged.Description = AppResources.MessageTapToCancel;
                        OnsetApplication.AppMessenger.Publish(_configurationDialogStateChanged);
                    }
                    else if (msg.ConfigureState == ConfigurationProgressStatus.CONFIGURE_STATUS.GET_CURRENT_ETHERNET_CONFIG)
                    {
                        _configurationDialogStateChanged.Percentage = msg.ProgressPercentage;
                        _configurationDialogStateChanged.IsInderminate = true;
                        _configurationDialogStateChanged.Message = AppResources.MessageGetCurrentEthernetConfig;
                        _configurationDialogStateChanged.Description = AppResources.MessageTapToCancel;
                        OnsetApplication.AppMessenger.Publish(_configurationDialogStateChanged);
                    }
                }
                else
                {
                    // Loggers get one generic determinate update with the reported percentage.
                    _configurationDialogStateChanged.Percentage = msg.ProgressPercentage;
                    _configurationDialogStateChanged.IsInderminate = false;
                    _configurationDialogStateChanged.Message = AppResources.MessageConfiguringLogger;
                    OnsetApplication.AppMessenger.Publish(_configurationDialogStateChanged);
                }
            }
        }

        /// <summary>
        /// Picks the cancel message by what was running: a network save, a network test, or a
        /// general gateway configuration. Within the first two, Ethernet has its own text and every
        /// other type gets the Wi-Fi text.
        /// </summary>
        private async Task DisplayOperationCancelledMessagesForGateway(ConfigurationProgressStatus msg)
        {
            // A network save is checked before a network test, so a status with both flags set
            // gets the save wording.
            if (msg.IsNetworkConfiguration)
            {
                if (msg.NetworkConfigurationType == GATEWAY_NETWORK_TYPE.Ethernet)
                    await DialogService.ShowMessage(AppResources.TitleGateway, AppResources.MessageEthernetConfigCancelled, string.Empty, AppResources.ButtonOK, null);
                else
                    await DialogService.ShowMessage(AppResources.TitleGateway, AppResources.MessageWifiConfigCancelled, string.Empty, AppResources.ButtonOK, null);
            }
            else if (msg.IsNetworkTest)
            {
                if (msg.NetworkConfigurationType == GATEWAY_NETWORK_TYPE.Ethernet)
                    await DialogService.ShowMessage(AppResources.TitleGateway, AppResources.MessageEthernetTestConnectionCancelled, string.Empty, AppResources.ButtonOK, null);
                else
                    await DialogService.ShowMessage(AppResources.TitleGateway, AppResources.MessageWifiTestConnectionCancelled, string.Empty, AppResources.ButtonOK, null);
            }
            else
            {
                await DialogService.ShowMessage(AppResources.TitleGateway, AppResources.MessageGatewayConfigurationCancelled, string.Empty, AppResources.ButtonOK, null);
            }
        }
        /// <summary>
        /// Picks the error message the same way as the cancel messages: network save, then network
        /// test, then general gateway failure, with Ethernet or Wi-Fi wording for the first two.
        /// </summary>
        private async Task DisplayErrorMessagesForGatewayConfigurationOrNetworkConfiguration(ConfigurationProgressStatus msg)
        {
            if (msg.IsNetworkConfiguration)
            {
                if (msg.NetworkConfigurationType == GATEWAY_NETWORK_TYPE.Ethernet)
                    await DialogService.ShowMessage(AppResources.TitleGateway, AppResources.LabelEthernetConfigurationError, string.Empty, AppResources.ButtonNameOk, null);
                else
                    await DialogService.ShowMessage(AppResources.TitleGateway, AppResources.LabelWifiSettingError, string.Empty, AppResources.ButtonNameOk, null);
            }
            else if (msg.IsNetworkTest)
            {
                if (msg.NetworkConfigurationType == GATEWAY_NETWORK_TYPE.Ethernet)
                    await DialogService.ShowMessage(AppResources.TitleGateway, AppResources.LabelErrorTestingEthernetConnection, string.Empty, AppResources.ButtonNameOk, null);
                else
                    await DialogService.ShowMessage(AppResources.TitleGateway, AppResources.LabelErrorTestingWifiConnection, string.Empty, AppResources.ButtonNameOk, null);
            }
            else
            {
                await DialogService.ShowMessage(AppResources.TitleError, AppResources.ErrorGatewayConfigurationFailed, string.Empty, AppResources.ButtonOK, null);
            }
        }

        /// <summary>
        /// A logger in recovery mode that reports model number 0 needs the user to pick its model;
        /// any other logger is recovered with its reported model number.
        /// </summary>
        private async Task RecoverLogger()
        {
            Device connectedDevice = Device as Device;

            // The recovery popup's answer is handled by HandleRecoveryModelSelectedCommand.
            if (connectedDevice.IsInRecoveryMode && connectedDevice.ModelNumber == 0)
            {
                await HandleRecoveryModeCommand();
            }
            else
            {
                await ProcessRecoverLogger(connectedDevice, connectedDevice.ModelNumber);
            }
        }

        /// <summary>
        /// Recovers a logger by running a firmware update for the given model. IsFirmwareUpdating
        /// is set first so the connection-state handler ignores disconnects during the update, and
        /// the idle observer is paused. The outcome comes back through FirmwareUpdateStatusMessage,
        /// whose dialog callbacks clear the flag.
        /// </summary>
        private async Task ProcessRecoverLogger(Device connectedDevice, int modelNumber)
        {
            IsFirmwareUpdating = true;
            // The container's idle observer instance is paused here rather than the injected
            // field.
            IApplicationIdleObserverService applicationIdleObserverService = Bootstrapper.Container.GetInstance<IApplicationIdleObserverService>();
            applicationIdleObserverService.Stop();
            // The dialog id is stored so firmware progress updates this dialog.
            _firmwareUpdateProcessDialogueID = await DialogService.ShowInderminate(string.Empty, AppResources.MessageUpdatingFirmwareMayTakeFewMinutes, string.Empty, null);
            // The update is not cancellable from here.
            await connectedDevice.UpdateFirmware(modelNumber, CancellationToken.None);
            await NavigationService.HideDialog();
        }

        /// <summary>
        /// Offers three model choices whose values are short model numbers: CX402 as 9233, CX403 as
        /// 9235 and CX405 as 9239. The chosen item comes back through RecoveryModelSelectedCommand.
        /// </summary>
        private async Task HandleRecoveryModeCommand()
        {

            var recoveryModeOptions = new ObservableCollection<IOptionItem>();
            recoveryModeOptions.Add(new OptionItem() { IsCheckVisible = false, Option = "CX402", OptionKey = "CX402", Value = (short)9233 });
            recoveryModeOptions.Add(new OptionItem() { IsCheckVisible = false, Option = "CX403", OptionKey = "CX403", Value = (short)9235 });
            recoveryModeOptions.Add(new OptionItem() { IsCheckVisible = false, Option = "CX405", OptionKey = "CX405", Value = (short)9239 });

            // The popup closes on selection and has no save button; the choice itself triggers the
            // callback.
            var optionPopupInfo = new OptionPopupInfo()
            {
                Options = recoveryModeOptions,
                PopupTitle = AppResources.SelectLoggerModelMessage,
                CallBackCommand = RecoveryModelSelectedCommand,
                HidePopupOnSave = true,
                IsSaveButtonVisible = false,
                HeightRequest = 300,
            };

            await NavigationService.NavigateToAsync<OptionSelectionPopupViewModel>(optionPopupInfo);
        }

        /// <summary>
        /// Converts the option value to a short and recovers with it; for example, choosing CX403
        /// passes 9235 to ProcessRecoverLogger.
        /// </summary>
        private async Task HandleRecoveryModelSelectedCommand(IOptionItem selectedOption)
        {
            Device connectedDevice = Device as Device;            
            var modelNumber = Convert.ToInt16(selectedOption.Value);
            await ProcessRecoverLogger(connectedDevice, modelNumber);
        }

        /// <summary>
        /// Sets a new passkey on the connected logger through the container's device service. On
        /// success it refreshes the session device view, confirms, stores the passkey in the local
        /// device record and records the event; on failure it shows an error. The outcome is
        /// published as ActionExecutedMessage in both cases.
        /// </summary>
        private async Task SetLoggerPassKey(string newPasskey)
        {
            IDeviceService deviceService = Bootstrapper.Container.GetInstance<IDeviceService>();
            await DialogService.ShowInderminate(AppResources.TitlePassword, InTempX.Resources.AppResources.MessageSetPassKey, string.Empty, null);
            // The progress dialog stays up until the device call returns.
            bool result = await deviceService.SetPassword(newPasskey);
            await NavigationService.HideDialog();

            // The session device is used as ITXDevicesInfoViewModel so its displayed state can
            // reflect the change.
            if (result)
            {
                (OnsetApplication.Session.ConnectedDevice as ITXDevicesInfoViewModel).Refresh(Device);
                await DialogService.ShowMessage(AppResources.TitlePassword,
                InTempX.Resources.AppResources.MessageSetPasskeySuccessful,
                string.Empty,
                AppResources.ButtonNameOk,
                null);
                // The local record is updated only after the device accepted the passkey.
                await UpdatePasskeyInLocalDb(newPasskey);
                RecordConnectedScreenEvents("Logger_Passkey_Set");
            }
            else
            {
                await DialogService.ShowMessage(AppResources.TitlePassword,
                   InTempX.Resources.AppResources.MessageErrorSetPasskey,
                   string.Empty,
                   AppResources.ButtonNameOk,
                   null);
            }
            // Sent for success and failure alike so the sender can update its state.
            OnsetApplication.AppMessenger.Publish(new ActionExecutedMessage("SetPasskey", result));
        }

        /// <summary>
        /// Stores the passkey on the local device record found by serial number; when no record
        /// exists nothing is written.
        /// </summary>
        private async Task UpdatePasskeyInLocalDb(string newPasskey)
        {
            var foundDeviceInfo = await _deviceInfoService.GetDeviceInfoBySerialNumber(Device.SerialNumber);
            if (foundDeviceInfo != null)
            {
                foundDeviceInfo.Passkey = newPasskey;
                await _deviceInfoService.UpdateDeviceInfo(foundDeviceInfo);
            }
        }

        /// <summary>
        /// Follows the same flow as SetLoggerPassKey but sends an empty passkey to the device,
        /// stores an empty passkey locally, and records the cleared event; the outcome is published
        /// under ResetPasskey.
        /// </summary>
        private async Task ResetLoggerPassKeyToFactoryDefault()
        {
            IDeviceService deviceService = Bootstrapper.Container.GetInstance<IDeviceService>();
            await DialogService.ShowInderminate(AppResources.TitlePassword, InTempX.Resources.AppResources.MessageResettingPassKeyToFactoryDefault, string.Empty, null);
            bool result = await deviceService.SetPassword("");
            await NavigationService.HideDialog();
            if (result)
            {
                (OnsetApplication.Session.ConnectedDevice as ITXDevicesInfoViewModel).Refresh(Device);
                await DialogService.ShowMessage(AppResources.TitlePassword,
                       InTempX.Resources.AppResources.MessageResetPasskeySuccessful,
                       string.Empty,
                       AppResources.ButtonNameOk,
                       null);
                await UpdatePasskeyInLocalDb("");
                RecordConnectedScreenEvents("Logger_Passkey_Cleared");
            }
            else
            {
                await DialogService.ShowMessage(AppResources.TitlePassword,
                       InTempX.Resources.AppResources.MessageErrorResetPasskey,
                       string.Empty,
                       AppResources.ButtonNameOk,
                       null);
            }
            OnsetApplication.AppMessenger.Publish(new ActionExecutedMessage("ResetPasskey", result));
        }

        /// <summary>
        /// Pages the device and then records the event.
        /// </summary>
        private async Task PageLogger()
        {
            await Device.PageDevice();
            RecordConnectedScreenEvents("Page_Event");
        }

        /// <summary>
        /// Opens the profile list; choosing a profile leads to StartLoggerConfigurationMessage,
        /// which ConfigurationStarted_Handler handles.
        /// </summary>
        private async Task ConfigureLogger()
        {
            await NavigationService.NavigateToAsync<ConfigProfiles.ConfigurationProfilesPageViewModel>();
        }
        /// <summary>
        /// Performs a daily check when the device's check box status allows it. It sends CHKBOX
        /// InsertCheck and then DailyCheck, sending the second only if the first succeeds. On
        /// success it sends the DAILY_CHECK user event and publishes the new check box status. When
        /// no check is allowed, nothing is shown.
        /// </summary>
        private async Task PerformDailyCheck()
        {
            var connectedDevice = Device as Device;
            var chkBoxStatus = connectedDevice.CheckBoxStatus as CheckBoxStatus;
            if (chkBoxStatus.CanPerformCheck)
            {
                string message = InTempX.Resources.AppResources.MessagePerformingCheck;
                // A 12-hour check function chooses between the morning and afternoon texts by
                // whether the first check of the day is done; any other function uses the general
                // text.
                if (chkBoxStatus.CheckFunction == ChkBoxCheckFunction.CHKBOXCheckFunction12Hour)
                    message = chkBoxStatus.IsFirstCheckCompleted ? InTempX.Resources.AppResources.MessagePerformingAfternoonCheck :
                        InTempX.Resources.AppResources.MessagePerformingMorningCheck;

                await DialogService.ShowInderminate(string.Empty,
                        message,
                        string.Empty,
                        null);

                // Both commands pass the null check function and 0, so only the subcommand differs
                // between the two.
                var insertCheckCommand = new CommandCHKBOX(NorsaFen.Current.Logger, CHKBOXSubcommand.InsertCheck, true, ChkBoxCheckFunction.CHKBOXCheckFunctionNull, 0);
                CommandResponse response = await connectedDevice.ExecuteCommand(insertCheckCommand, CancellationToken.None);
                // A failed insert hides the dialog and logs; the daily check command is then not
                // sent.
                if (response.CommandStatus != STATUS_CODES.STATUS_OK)
                {
                    await DialogService.Hide();
                    ApplicationLogger._LogError(this, $"Command:{insertCheckCommand.CommandName} failed", "", nameof(PerformDailyCheck));
                }
                else
                {
                    var dailyCheckCommand = new CommandCHKBOX(NorsaFen.Current.Logger, CHKBOXSubcommand.DailyCheck, true, ChkBoxCheckFunction.CHKBOXCheckFunctionNull, 0);
                    response = await connectedDevice.ExecuteCommand(dailyCheckCommand, CancellationToken.None);
                    if (response.CommandStatus != STATUS_CODES.STATUS_OK)
                    {
                        await DialogService.Hide();
                        ApplicationLogger._LogError(this, $"Command:{insertCheckCommand.CommandName} failed", "", nameof(PerformDailyCheck));
                    }
                    else
                    {
                        // The user event goes to the session device, which is the same device
                        // SetUpDeviceDetailScreen assigned to Device.
                        await (DeviceInfo.Device as Device).SendUserEvent(CXUserEventType.DAILY_CHECK);
                        // The check box status from the second command is handed on so listeners
                        // can show the new check state.
                        OnsetApplication.AppMessenger.Publish(new ActionExecutedMessage(nameof(Text.DailyCheck),
                                                                                    isSuccess: true,
                                                                                    dailyCheckCommand.CheckBoxStatus));
                    }
                }
                // Runs after success and failure alike, so the progress dialog closes on every
                // path.
                await DialogService.Hide();
            }
        }

        /// <summary>
        /// Readout needs storage access. With permission granted, a logger with corrupt data is
        /// refused with an error and any other logger gets the download options popup. Without
        /// permission, ManageStoragePermissionMessages explains the need or asks for it.
        /// </summary>
        private async Task CheckForStoragePermissionBeforeDownloadingLoggerData()
        {
            var connectedDevice = Device as Device;
            AppPermissionStatus storagePermissionStatus = await _permissionService.CurrentPermissionStatus(AppPermission.Storage);

            if (storagePermissionStatus == AppPermissionStatus.Granted)
            {
                // Corrupt data is checked only once permission is granted.
                if (AppUtilityMethods.IsDataCorrupt(connectedDevice))
                {
                    await DialogService.ShowMessage(AppResources.TitleError,
                                        AppResources.LabelErrorLoggerDataCorrupt,
                                        string.Empty,
                                        AppResources.ButtonNameOk,
                                        null);
                    return;
                }

                await DisplayDownloadOptionSelectionPopup();
                return;
            }

            await ManageStoragePermissionMessages(storagePermissionStatus);
        }

        /// <summary>
        /// When the platform says a rationale should be shown, the user is offered the settings
        /// page and the flow ends there. Otherwise the user is asked to grant storage permission,
        /// and the options popup opens only if the request succeeds. A refusal ends the flow with
        /// no further message.
        /// </summary>
        private async Task ManageStoragePermissionMessages(AppPermissionStatus permissionStatus)
        {
            IPermissionService permissionService = Bootstrapper.Container.GetInstance<IPermissionService>();
            IPlatformService platformService = Bootstrapper.Container.GetInstance<IPlatformService>();

            // The rationale check decides which of the two dialogs appears.
            bool shouldShowRationale = await permissionService.ShouldShowRationale(AppPermission.Storage);

            if (shouldShowRationale)
            {
                await DialogService.ShowMessage(AppResources.TitleReadout,
                                                AppResources.MessageReadoutRationaleStoragePermissions,
                                                string.Empty,
                                                AppResources.ButtonOpenSettings,
                                                AppResources.ButtonNameCancel,
                                                result =>
                                                {
                                                    if (result)
                                                        platformService.OpenPermissionsSettings();
                                                });
                return;
            }

            await DialogService.ShowMessage(
                                   AppResources.TitleReadout,
                                   AppResources.MessageReadoutGrantStoragePermissions,
                                   "",
                                   AppResources.ButtonTextGrantPermission,
                                   AppResources.ButtonNameCancel,
                                   async result =>
                                   {
                                       if (result)
                                       {
                                           // The permission request runs inside the dialog
                                           // callback, after the user agreed.
                                           bool hasPermissionGranted = await permissionService.RequestPermissionAsync(AppPermission.Storage);
                                           if (hasPermissionGranted)
                                           {
                                               await DisplayDownloadOptionSelectionPopup();
                                           }
                                       } 
                                   });
        }        

        /// <summary>
        /// Builds the options the user may choose and shows them in a popup whose selection is
        /// handled by HandleDownloadOptionSelectedCommand.
        /// </summary>
        private async Task DisplayDownloadOptionSelectionPopup()
        {
            var downloadOptions = await GetReadoutOptionsForUser();

            var optionPopupInfo = new OptionPopupInfo()
            {
                Options = downloadOptions,
                PopupTitle = "Download Options",
                CallBackCommand = DownloadOptionSelectedCommand,
                HidePopupOnSave = true,
                IsSaveButtonVisible = false,
            };

            await NavigationService.NavigateToAsync<OptionSelectionPopupViewModel>(optionPopupInfo);
        }

        /// <summary>
        /// Starts a readout work item under a cancellable progress dialog. It returns at once if a
        /// readout is already running and refuses an empty logger, one waiting for a push-button or
        /// delayed start. Otherwise it pauses the idle observer, records analytics and runs the
        /// item. The item's progress and results arrive through OffloadResultMessage. Cancellation
        /// shows a message, and other exceptions go to CloseConnectionAndNavigateBack. The idle
        /// observer is restarted in finally except for download-and-restart, whose configuration
        /// step restarts it later.
        /// </summary>
        public async Task DownloadLoggerData(IWorkItem workItem,
                                            DownloadOptions downloadOption,
                                            CancellationTokenSource cancellationTokenSource)
        {            
            // Resolved before the try block so the finally block can restart it on every path.
            var applicationIdleObserverService = Bootstrapper.Container.GetInstance<IApplicationIdleObserverService>();
             
            try
            {
                // The early return also passes through finally, which restarts the idle observer
                // unless the option is DownloadAndRestart.
                if (IsDownloading)
                    return;
                IsDownloading = true;
                ApplicationLogger._LogInfo(this, "Readout tapped", nameof(DownloadLoggerData));

                // Stored for DisplayOffloadStatus and DisplayConfigurationStatusMessages, which
                // decide between exporting now and after configuration.
                _selectedDownloadOption = downloadOption;
                var connectedDevice = Device as Device;
                // A missing property or value counts as false, so only a confirmed waiting start
                // marks the logger empty.
                var emptyLogger = (connectedDevice.GetProperty(nameof(LorraVex.Common.Definitions.Constants.AwaitingPushButtonStart))?.GetPropertyValue()?.AsBoolean ?? false) ||
                                   (connectedDevice.GetProperty(nameof(LorraVex.Common.Definitions.Constants.AwaitingDelayedStart))?.GetPropertyValue()?.AsBoolean ?? false);

                if (emptyLogger)
                {
                    await DialogService.ShowMessage(AppResources.TitleEmptyLogger,
                                                    AppResources.MessageEmptyLogger,
                                                    string.Empty,
                                                    AppResources.ButtonNameOk);
                    IsDownloading = false;
                    return;
                }

                // Paused so the idle countdown cannot disconnect during readout.
                applicationIdleObserverService.Stop();

                // Corrupt loggers get the force-read text; the device name is appended to either
                // text.
                var messageToBeDisplayed = (AppUtilityMethods.IsHeaderCorrupt(connectedDevice) || AppUtilityMethods.IsDataCorrupt(connectedDevice)) ?
                                                   AppResources.MessageForceReadingOut : InTempX.Resources.AppResources.MessagePreparingForDownload;

                // The id is kept so readout progress updates this dialog; the cancel callback
                // switches the dialog to a cancelling text and cancels the token shared with the
                // work item.
                _readoutUpdateProcessDialogueID = await DialogService.ShowDeterminate(string.Empty,
                                                    $"{messageToBeDisplayed}{_deviceName}",
                                                    AppResources.MessageTapToCancel,
                                                    () =>
                                                    {
                                                        // The callback reuses the readout message object and
                                                        // the dialog id, which is assigned by the time the
                                                        // callback runs.
                                                        _readoutDialogStateChangedMessage.Message =
                                                            $"{AppResources.MessageCancellingReadout} {_deviceName}";
                                                        _readoutDialogStateChangedMessage.Description = "";
                                                        _readoutDialogStateChangedMessage.IsInderminate = true;
                                                        _readoutDialogStateChangedMessage.ID = _readoutUpdateProcessDialogueID;
                                                        OnsetApplication.AppMessenger.Publish(_readoutDialogStateChangedMessage);
                                                        cancellationTokenSource.Cancel();
                                                    });
                // The readout event is recorded for every option; a stop readout also records
                // Stop_Logger.
                RecordConnectedScreenEvents("Readout_Logger");

                if (downloadOption == DownloadOptions.DownloadAndStop)
                    RecordConnectedScreenEvents("Stop_Logger");


                // Results are reported through OffloadResultMessage rather than a return value.
                await workItem.RunAsync(null);
            }
            catch (OperationCanceledException exception)
            {
                // Cancellation clears IsDownloading here, since no completed status follows.
                ApplicationLogger._LogError(this, $"Readout cancelled: {exception.Message}",
                                                "", nameof(DownloadLoggerData));

                await DialogService.ShowMessage(
                    InTempX.Resources.AppResources.TitleDownloadCancelled,
                    InTempX.Resources.AppResources.MessageDownloadCancelled,
                    string.Empty, AppResources.ButtonNameOk);
                IsDownloading = false;
            }
            catch (Exception exception)
            {
                // Other failures also clear the flag before leaving through the common error path.
                ApplicationLogger._LogError(this, $"Error Reading out {exception}", "", nameof(DownloadLoggerData));
                IsDownloading = false;
                CloseConnectionAndNavigateBack();
            }
            finally
            {
                // A restart keeps the observer paused until configuration reports FINISHED or
                // ERROR.
                if (downloadOption != DownloadOptions.DownloadAndRestart)
                    applicationIdleObserverService.Start();
            }
        }

        /// <summary>
        /// Warns about a low battery whenever the page appears while the device reports it; there
        /// is no once-per-connection flag for this prompt.
        /// </summary>
        private async Task ShowLowBatteryWarningMessage()
        {
            if (DeviceInfo == null || DeviceInfo.Device == null)
                return;

            var device = DeviceInfo.Device as Device;
            if(device.IsLowBattery)
            {
                await DialogService.ShowMessage(AppResources.TitleLowBattery,
                                                AppResources.MessageLowBatteryWarning,
                                                string.Empty,
                                                AppResources.ButtonOK, null);
            }
        }

        /// <summary>
        /// Offers a firmware update once per connection to users with the FW_UPGRADE privilege. All
        /// of these must hold: a newer version is available, the device is not in recovery mode,
        /// the prompt was not offered yet, the battery is not low, calibration is neither corrupt
        /// nor default, RSSI is at least 40, and CloudConfigID equals -1. A missing CloudConfigID
        /// gives null, which does not equal -1, so no offer is made then. Yes hides the dialog and
        /// runs UpdateFirmwareToLatestVersion.
        /// </summary>
        private async Task ShowFirmWareUpdateMessage()
        {
            if (DeviceInfo == null || DeviceInfo.Device == null)
                return;

            // Without the privilege the prompt is skipped, and the flag stays unset.
            if (!_userPrivilegesService.HasPrivileges(new[] { "FW_UPGRADE" }))
                return;

            var device = DeviceInfo.Device as Device;
            if (device.IsNewVersionAvailable && !device.IsInRecoveryMode && !_isFirmwareUpdateOffered && !device.IsLowBattery
                && !AppUtilityMethods.IsLoggerCalibrationCorruptOrDefault(device) && device.Rssi >= 40
                && device.GetProperty("CloudConfigID")?.GetPropertyValue()?.AsInteger64 == -1)
            {
                // Set before showing so a later appearance in the same connection does not offer
                // again.
                _isFirmwareUpdateOffered = true;
                if (device.IsLowBattery)
                {
                    await DialogService.ShowMessage(AppResources.TitleNewFirmwareAvailable,
                                                                AppResources.MessageFirmwareUpdateLowBatteryWarning,
                                                                string.Empty,
                                                                AppResources.ButtonOK, null);
                    return;
                }

                await DialogService.ShowMessage(AppResources.TitleFirmwareUpdate,
                                                                InTempX.Resources.AppResources.MessageNewFirmwareVersionAvailable,
                                                                "",
                     AppResources.ButtonNameYes,
                     AppResources.ButtonNameNo,
                     async result =>
                     {
                         if (result)
                         {
                             await NavigationService.HideDialog();
                             await UpdateFirmwareToLatestVersion();
                         }
                     }
                                                                );
            }
        }

        /// <summary>
        /// Tells the user once per connection that a device in recovery mode needs recovery; the
        /// recovery itself starts from the RecoverLogger action.
        /// </summary>
        private async Task ShowRecoveryLoggerMessage()
        {
            if (DeviceInfo == null || DeviceInfo.Device == null)
                return;

            var device = DeviceInfo.Device as Device;
            if (device.IsInRecoveryMode && !_isRecoverLoggerMessageOffered)
            {
                _isRecoverLoggerMessageOffered = true;
                await DialogService.ShowMessage(InTempX.Resources.AppResources.TitleRecoveryIsRequired,
                                                                               InTempX.Resources.AppResources.MessageLoggerRecoveryRequired,
                                                                               string.Empty,
                                                                               AppResources.ButtonNameOk,
                                                                               null);
            }
        }

        /// <summary>
        /// Checks internet reachability against a fixed external address with a timeout of 5000,
        /// and asks the user to connect if it fails. Otherwise it asks FirmwareUpdateCheckService
        /// whether to update. A negative answer shows its warning with an option to update anyway;
        /// a positive one runs UpdateFirmware.
        /// </summary>
        private async Task UpdateFirmwareToLatestVersion()
        {
            var connectedDevice = Device as Device;
            // Reachability is tested before the service check, so no update attempt starts without
            // a network.
            if (!await NorsaFen.Current.GetInstance<INetworkService>().IsReachable("https://www.google.com", 5000))
            {
                await DialogService.ShowMessage(AppResources.TitleFirmwareUpdate,
                                                                               InTempX.Resources.AppResources.MessageConnectToWifiUpdateFirmware,
                                                                               "",
                                                                               AppResources.ButtonOK,
                                                                               null);
                return;
            }

            // Item1 is the go-ahead and Item2 the warning text.
            var firmwareUpdateConditionsResult = await CheckForFirmwareUpdateConditions();
            var shouldUpdate = firmwareUpdateConditionsResult.Item1;
            if (!shouldUpdate)
            {
                await ShowFirmwareUpdateWarning(firmwareUpdateConditionsResult.Item2);
            }
            else
            {
                await UpdateFirmware();
            }
        }

        /// <summary>
        /// Runs a firmware update. If the logger has data not yet read out, corrupt header or data,
        /// or logged data, that data is offloaded and saved first. The idle observer is paused and
        /// IsFirmwareUpdating is set for the whole run. Results come through
        /// FirmwareUpdateStatusMessage, whose dialog callbacks clear the flag. An exception clears
        /// the flag, restarts the observer and shows an error.
        /// </summary>
        private async Task UpdateFirmware()
        {
            IApplicationIdleObserverService applicationIdleObserverService = Bootstrapper.Container.GetInstance<IApplicationIdleObserverService>();
            var connectedDevice = Device as Device;

            try
            {
                // Pausing the observer and setting the flag happen before any dialog work, so
                // neither an idle countdown nor the connection-state handler interferes.
                applicationIdleObserverService.Stop();
                IsFirmwareUpdating = true;
                await NavigationService.HideDialog();
                RecordConnectedScreenEvents("Firmware_Update", new Dictionary<string, string>
                {
                    {"Firmware_Versions", AppUtilityMethods.GetFirmwareVersionString(connectedDevice) }
                });

                // Any one of these conditions forces an offload first, so logged data is saved
                // before the update.
                if (connectedDevice.IsNotReadOut || AppUtilityMethods.IsDataCorrupt(connectedDevice) || AppUtilityMethods.IsHeaderCorrupt(connectedDevice) || connectedDevice.IsDataLogged)
                {
                    // Readout progress for the offload goes to this dialog, and
                    // DisplayOffloadStatus leaves out the cancel hint because IsFirmwareUpdating
                    // is set.
                    _readoutUpdateProcessDialogueID = await DialogService.ShowInderminate("",
                                   string.Format(InTempX.Resources.AppResources.MessagePreparingForDownload,connectedDevice.DeviceName),
                                   AppResources.MessageTapToCancel);

                    // OffloadLoggerData rethrows its failures, so an offload error skips the
                    // update and reaches the catch below.
                    await OffloadLoggerData(CancellationToken.None);
                    await NavigationService.HideDialog();
                    // The starting dialog id receives firmware progress updates.
                    _firmwareUpdateProcessDialogueID = await DialogService.ShowInderminate("", AppResources.MessageStartingFirmwareUpdate, "");
                    await connectedDevice.UpdateFirmware((int)connectedDevice.ModelNumber, CancellationToken.None);
                    await NavigationService.HideDialog();
                }
                else
                {                    
                    // The same update steps without an offload when no data needs saving.
                    _firmwareUpdateProcessDialogueID = await DialogService.ShowInderminate("", AppResources.MessageStartingFirmwareUpdate, "");
                    await connectedDevice.UpdateFirmware((int)connectedDevice.ModelNumber, CancellationToken.None);
                    await NavigationService.HideDialog();
                }
            }
            catch (Exception ex)
            {
                // Only exceptions thrown here reach this block; status failures arrive as messages
                // and are handled in DisplayFirmwareUpdateStatus.
                ApplicationLogger._LogError(this, ex.Message, "", nameof(UpdateFirmware));
                IsFirmwareUpdating = false;                
                applicationIdleObserverService.Start();
                await NavigationService.HideDialog();
                await DialogService.ShowMessage(AppResources.TitleError,
                                                AppResources.ErrorFirmwareUpdateFailed,
                                                string.Empty,
                                                AppResources.ButtonNameOk,
                                                null);
            }
        }

        /// <summary>
        /// Both stopped states count as stopped; it decides the wording of the continue option and
        /// whether a stop option is offered.
        /// </summary>
        private bool IsLoggerStopped()
        {
            return Device.Status == DeviceStatus.STOPPED || Device.Status == DeviceStatus.STOPPED_POWER_RESET;
        }

        /// <summary>
        /// Builds up to three exclusive options in a fixed order, each gated by a privilege.
        /// Continue, labelled as offload when the logger is stopped, needs READOUT_NOW_CONTINUE.
        /// Restart needs READOUT_RESTART, calibration that is neither corrupt nor default, a
        /// reusable logger, no shipment on the session device and a stored configuration profile.
        /// Stop needs READOUT_STOP and a logger that is not stopped. For example, a stopped logger
        /// with all privileges but no stored profile gets only the offload option, and the list can
        /// be empty.
        /// </summary>
        private async Task<ObservableCollection<IOptionItem>> GetReadoutOptionsForUser()
        {
            var _options = new ObservableCollection<IOptionItem>();
            IUserPrivilegesService userPrivilegeService = Bootstrapper.Container.GetInstance<IUserPrivilegesService>();
            // The privilege service is resolved from the container here.
            if (userPrivilegeService.HasPrivileges(new[] { "READOUT_NOW_CONTINUE" }))
            {
                _options.Add(new OptionItem()
                {
                    Option = IsLoggerStopped() ? InTempX.Resources.AppResources.MessageOffload : InTempX.Resources.AppResources.DownloadContinueLabel,
                    OptionKey = nameof(DownloadOptions.DownloadAndContinue),
                    Value = DownloadOptions.DownloadAndContinue,
                    IsExclusive = true
                });
            }

            // The profile lookup decides whether the restart option can rebuild the configuration.
            DeviceConfigurationProfile configProfile = await GetDeviceConfigProfileFromDevice();

            // A logger with a shipment is not offered restart.
            if (!AppUtilityMethods.IsLoggerCalibrationCorruptOrDefault(DeviceInfo.Device) && !AppUtilityMethods.IsSingleUseLogger(DeviceInfo.Device as Device)
                && userPrivilegeService.HasPrivileges(new[] { "READOUT_RESTART" })
                && (OnsetApplication.Session.ConnectedDevice as ITXDevicesInfoViewModel).Shipment == null
                && configProfile != null)
            {
                _options.Add(new OptionItem()
                {
                    Option = InTempX.Resources.AppResources.DownloadRestartLabel,
                    OptionKey = nameof(DownloadOptions.DownloadAndRestart),
                    Value = DownloadOptions.DownloadAndRestart,
                    IsExclusive = true
                });
            }

            // A stopped logger has nothing to stop, so the option is left out.
            if (!IsLoggerStopped() && userPrivilegeService.HasPrivileges(new[] { "READOUT_STOP" }))
            {
                _options.Add(new OptionItem()
                {
                    Option = InTempX.Resources.AppResources.DownloadStopLabel,
                    OptionKey = nameof(DownloadOptions.DownloadAndStop),
                    Value = DownloadOptions.DownloadAndStop,
                    IsExclusive = true
                });
            }

            // The OptionKey of each item is the enum name and the Value is the enum itself, which
            // HandleDownloadOptionSelectedCommand casts back.
            return _options;
        }

        /// <summary>
        /// Corrupt loggers are force-offloaded. Others are stopped first if they are logging, with
        /// a STOPPED user event sent before the stop. Exceptions are logged and rethrown, so the
        /// firmware update does not follow.
        /// </summary>
        private async Task OffloadLoggerData(CancellationToken token)
        {
            try
            {
                // Device and the session device are both read; the memory is offloaded from the
                // first and saved from the second.
                var connectedDevice = Device as Device;
                var loggedDevice = DeviceInfo.Device as Device;
                // Whether to store a LoggingStopped event with the saved readout.
                bool saveDownloadedEvent = false;
                // Corrupt loggers are force-offloaded without stopping them and without the stored
                // event.
                if (AppUtilityMethods.IsHeaderCorrupt(connectedDevice) || AppUtilityMethods.IsDataCorrupt(connectedDevice))
                {
                    await connectedDevice.ForceOffloadDeviceMemory(token);
                }
                else
                {
                    bool isloggerStoppedNow = false;
                    // A logging device first gets the LoggingStopped event and is then stopped, so
                    // the event precedes the stop.
                    if (DeviceInfo.Device.IsLogging)
                    {
                        await (DeviceInfo.Device as Device).SendUserEvent(CXUserEventType.LoggingStopped);
                        await (DeviceInfo.Device as Device).StopLogging();
                        isloggerStoppedNow = true;
                    }

                    // The offload result is a boolean; a false result still saves whatever memory
                    // the device object holds.
                    bool result = await connectedDevice.OffloadDeviceMemory(token);
                    // The event is stored only when the offload succeeded, this method did not
                    // stop the logger, and it is not logging now. For example, a logger that was
                    // already stopped and offloads fine gets the event stored, while one stopped
                    // here does not, since it already sent the event to the device.
                    if (result && !isloggerStoppedNow && !DeviceInfo.Device.IsLogging)
                        saveDownloadedEvent = true;
                }
                // Saved whichever branch ran.
                await SaveDataToDB(loggedDevice, saveDownloadedEvent);
            }
            catch (Exception ex)
            {
                ApplicationLogger._LogError(this, $"Caught Exception while reading out the logger {ex.Message} {ex.StackTrace}", "", nameof(OffloadLoggerData));
                throw;
            }
        }

        /// <summary>
        /// Saves a readout: it builds the data file, adds a local record with the raw header and
        /// data bytes and the file path, optionally stores the LoggingStopped event at the record's
        /// readout time, and queues the bytes for upload with the file name, record id and current
        /// Unix time.
        /// </summary>
        private async Task SaveDataToDB(Device device, bool saveDownloadedEventInDB)
        {
            var exportUtility = Bootstrapper.Container.GetInstance<ExportUtility>();
            // The data file is produced from the device's offloaded memory.
            FileData fileData = await exportUtility.GetDataFileFromData(device);
            // The same bytes are stored locally and uploaded.
            byte[] data = device.DeviceMemory.GetHeaderAndDeviceData();
            // The new record gives the readout time for the event and the id for the upload.
            var dataFileEntity = await _reportDataService.AddDataFileRecord(device.SerialNumber, data, fileData.FilePath);

            // The readout time of the record becomes the event's time offset.
            if(saveDownloadedEventInDB)
                await SaveUserEventToDB(CXUserEventType.LoggingStopped, dataFileEntity.ReadoutDateTime);

            var workItemUtility = Bootstrapper.Container.GetInstance<WorkItemUtility>();
            // The upload carries the file name only, not the full path.
            await workItemUtility.UploadReadout(data, Path.GetFileName(fileData.FilePath), dataFileEntity.Id, DateTimeOffset.UtcNow.ToUnixTimeSeconds());
        }

        /// <summary>
        /// Item1 tells whether to update, and Item2 holds the warning text. When Device is not an
        /// LorraVex Device the result is (false, "").
        /// </summary>
        public async Task<Tuple<bool, string>> CheckForFirmwareUpdateConditions()
        {
            var connectedDevice = Device as Device;
            if (connectedDevice == null)
                return new Tuple<bool, string>(false, string.Empty);

            // The service is given the shared readout message object, which it can publish
            // progress on.
            var firwareUpdateCheckService = new FirmwareUpdateCheckService(connectedDevice, _readoutDialogStateChangedMessage);
            var result = await firwareUpdateCheckService.ShouldUpdateFirware(checkForLoggerState: true);
            return result;
        }

        /// <summary>
        /// Shows the warning text from the condition check and lets the user update anyway; the
        /// update button calls UpdateFirmware directly without repeating the checks.
        /// </summary>
        private async Task ShowFirmwareUpdateWarning(string errorMessage)
        {
            await DialogService.ShowMessage(AppResources.TitleNewFirmwareAvailable,
                                            errorMessage, "",
                    AppResources.ButtonNameUpdateFirmware,
                    AppResources.ButtonNameCancel,
                    async dialogResult =>
                    {
                        // Cancel leaves the device as it is.
                        if (dialogResult)
                        {
                            await UpdateFirmware();
                        }
                    },
                    TextAlignment.Start);
        }

        /// <summary>
        /// Starts the status display without blocking the messenger.
        /// </summary>
        protected void HandleFirmwareUpdateStatus(FirmwareUpdateStatusMessage obj)
        {
            CommandUtility.SafeFireAndForget(DisplayFirmwareUpdateStatus(obj));
        }

        /// <summary>
        /// Maps one firmware status message to dialog changes. Failures from a lost connection,
        /// cancellation or an unknown cause, plus the already-latest and transfer-completed
        /// outcomes, show a message whose OK clears IsFirmwareUpdating and closes the connection.
        /// No internet, firmware not found and web services down clear the flag on OK, restart the
        /// idle observer at once, and keep the connection. DONE reports success and keeps the
        /// connection. Other statuses update the progress dialog.
        /// </summary>
        private async Task DisplayFirmwareUpdateStatus(FirmwareUpdateStatusMessage obj)
        {
            var applicationIdleObserverService = Bootstrapper.Container.GetInstance<IApplicationIdleObserverService>();
            // The close callbacks call CloseDeviceConnection on the instance from the container,
            // while IsFirmwareUpdating is cleared on this instance.
            var deviceDetailViewModel = Bootstrapper.Container.GetInstance<ITXDeviceDetailsViewModel>();
            // A non-OK status is a failure; the sub-status and the update status pick the message.
            if (obj.Status != STATUS_CODES.STATUS_OK)
            {
                // Either signal of a lost device is treated as a disconnect.
                if (obj.SubStatus == STATUS_CODES.STATUS_DEVICE_CONNECTION_LOST ||
                    obj.FirmwareUpdateStatus == FIRMWARE_UPDATE_STATUS.DEVICE_DISCONNECTED)
                {
                    await NavigationService.HideDialog();
                    await DialogService.ShowMessage(AppResources.TitleError,
                                                    AppResources.ErrorDeviceDisconnectedWhileFirmwareUpdate,
                                                    "",
                                                    AppResources.ButtonNameOk,
                                                    async () =>
                                                    {
                                                        IsFirmwareUpdating = false;
                                                        await deviceDetailViewModel.CloseDeviceConnection();
                                                    });
                    return;
                }
                else if (obj.SubStatus == STATUS_CODES.STATUS_CANCELLED)
                {
                    await NavigationService.HideDialog();
                    await DialogService.ShowMessage(AppResources.TitleError,
                                                    AppResources.ErrorFirmwareUpdateCancelled,
                                                    "",
                                                    AppResources.ButtonNameOk,
                                                    async () =>
                                                    {
                                                        IsFirmwareUpdating = false;
                                                        await deviceDetailViewModel.CloseDeviceConnection();
                                                    });
                    return;
                }
                else if (obj.FirmwareUpdateStatus == FIRMWARE_UPDATE_STATUS.NO_INTERNET)
                {
                    // These three failures keep the page open, so the idle observer is restarted
                    // straight away rather than in the dialog callback.
                    await NavigationService.HideDialog();
                    await DialogService.ShowMessage(AppResources.MessageNoInternetTitle,
                                                    AppResources.ErrorInternetNotAvailable,
                                                    "",
                                                    AppResources.ButtonNameOk,
                                                    () =>
                                                    {
                                                        IsFirmwareUpdating = false;
                                                    });
                    // Restarted when the message is shown, not when it is closed.
                    applicationIdleObserverService.Start();
                }
                else if (obj.FirmwareUpdateStatus == FIRMWARE_UPDATE_STATUS.ERROR_NO_FIRMWARE_FOUND)
                {
                    await NavigationService.HideDialog();
                    await DialogService.ShowMessage(AppResources.TitleError,
                                                    AppResources.ErrorFirmwareNotFound,
                                                    string.Empty,
                                                    AppResources.ButtonNameOk,
                                                    () =>
                                                    {
                                                        IsFirmwareUpdating = false;
                                                    });
                    applicationIdleObserverService.Start();
                }
                else if (obj.FirmwareUpdateStatus == FIRMWARE_UPDATE_STATUS.ERROR_WEBSERVICES_DOWN)
                {
                    await NavigationService.HideDialog();
                    await DialogService.ShowMessage(AppResources.TitleError,
                                                    AppResources.ErrorWebServicesDown,
                                                    string.Empty,
                                                    AppResources.ButtonNameOk,
                                                    () =>
                                                    {
                                                        IsFirmwareUpdating = false;
                                                    });
                    applicationIdleObserverService.Start();
                }
                else
                {
                    await NavigationService.HideDialog();
                    await DialogService.ShowMessage(AppResources.TitleError,
                                                    AppResources.ErrorFirmwareUpdateFailed,
                                                    string.Empty,
                                                    AppResources.ButtonNameOk,
                                                    async () =>
                                                    {
                                                        IsFirmwareUpdating = false;
                                                        await deviceDetailViewModel.CloseDeviceConnection();
                                                    });
                }
            }
            else if (obj.Status == STATUS_CODES.STATUS_OK)
            {
                // Success statuses: already current, done, transfer completed, or a progress step.
                if (obj.FirmwareUpdateStatus == FIRMWARE_UPDATE_STATUS.ALREADY_ON_LATEST_VERSION)
                {
                    await NavigationService.HideDialog();
                    await DialogService.ShowMessage(AppResources.TitleFirmwareUptoDate,
                                                    AppResources.MessageFirmwareUptoDate,
                                                    string.Empty,
                                                    AppResources.ButtonNameOk,
                                                    async () =>
                                                    {
                                                        IsFirmwareUpdating = false;
                                                        await deviceDetailViewModel.CloseDeviceConnection();
                                                    });
                }
                else if (obj.FirmwareUpdateStatus == FIRMWARE_UPDATE_STATUS.DONE)
                {
                    // Success is published before the dialogs change so listeners can refresh the
                    // action list.
                    OnsetApplication.AppMessenger.Publish(new ActionExecutedMessage(nameof(Text.UpdateFirmware), isSuccess: true));
                    await NavigationService.HideDialog();
                    await DialogService.ShowMessage(AppResources.TitleFirmwareUptoDate,
                                                    AppResources.MessageFirmwwareUpdatedSuccessfully,
                                                    string.Empty,
                                                    AppResources.ButtonNameOk,
                                                    () =>
                                                    {
                                                        IsFirmwareUpdating = false;
                                                    });
                    applicationIdleObserverService.Start();
                }
                else if (obj.FirmwareUpdateStatus == FIRMWARE_UPDATE_STATUS.FIRMWARE_TRANSFER_COMPLETED)
                {
                    // A completed transfer closes the connection once the user taps OK.
                    await NavigationService.HideDialog();
                    await DialogService.ShowMessage(AppResources.TitleFirmwareTransferSuccess,
                                                    AppResources.MessageFirmwareTransferSuccess,
                                                    string.Empty,
                                                    AppResources.ButtonNameOk,
                                                    async () =>
                                                    {
                                                        IsFirmwareUpdating = false;
                                                        await deviceDetailViewModel.CloseDeviceConnection();
                                                    });
                }
                else
                {

                    // Download, recovery, radio write start and finalising steps have no
                    // meaningful percentage, so they show as indeterminate; other steps such as
                    // flash writing show the percentage.
                    if (obj.FirmwareUpdateStatus == FIRMWARE_UPDATE_STATUS.DOWNLOAD_PIC_FIRMWARE ||
                        obj.FirmwareUpdateStatus == FIRMWARE_UPDATE_STATUS.DOWNLOAD_RADIO_FIRMWARE ||
                        obj.FirmwareUpdateStatus == FIRMWARE_UPDATE_STATUS.RECOVERING ||
                        obj.FirmwareUpdateStatus == FIRMWARE_UPDATE_STATUS.RECOVER_RADIO ||
                        obj.FirmwareUpdateStatus == FIRMWARE_UPDATE_STATUS.START_WRITE_RADIO ||
                        obj.FirmwareUpdateStatus == FIRMWARE_UPDATE_STATUS.FINALIZING)
                        _readoutDialogStateChangedMessage.IsInderminate = true;
                    else
                        _readoutDialogStateChangedMessage.IsInderminate = false;

                    // Progress goes to the firmware dialog id, and the description is cleared so
                    // no cancel hint is shown.
                    _readoutDialogStateChangedMessage.Percentage = obj.Percentage;
                    _readoutDialogStateChangedMessage.ID = _firmwareUpdateProcessDialogueID;
                    _readoutDialogStateChangedMessage.Description = "";
                    // The wording names the part being handled, filling the format placeholder
                    // with pic or radio according to the status.
                    switch (obj.FirmwareUpdateStatus)
                    {
                        case FIRMWARE_UPDATE_STATUS.DOWNLOAD_PIC_FIRMWARE:
                        case FIRMWARE_UPDATE_STATUS.DOWNLOAD_RADIO_FIRMWARE:
                            _readoutDialogStateChangedMessage.Message = string.Format(
                                                                         AppResources.MessageDownloadingFirmware,
                                                                         obj.FirmwareUpdateStatus == FIRMWARE_UPDATE_STATUS.DOWNLOAD_PIC_FIRMWARE ? "pic" : "radio");
                            break;
                        case FIRMWARE_UPDATE_STATUS.RECOVERING:
                        case FIRMWARE_UPDATE_STATUS.RECOVER_RADIO:
                            _readoutDialogStateChangedMessage.Message = string.Format(
                                                                                       AppResources.MessageInitiatingFirmwareUpdate,
                                                                                       obj.FirmwareUpdateStatus == FIRMWARE_UPDATE_STATUS.RECOVERING ? "pic" : "radio");
                            break;
                        case FIRMWARE_UPDATE_STATUS.START_WRITE_RADIO:
                            _readoutDialogStateChangedMessage.Message = string.Format(
                                                                            AppResources.MessageInitiatingFirmwareUpdate,
                                                                             "radio");
                            break;
                        case FIRMWARE_UPDATE_STATUS.FINALIZING:
                            _readoutDialogStateChangedMessage.Message = AppResources.MessageFinalisingFirmwareUpdate;
                            break;
                        // Flash writing names the pic or radio part being written.
                        case FIRMWARE_UPDATE_STATUS.BEGIN_WRITING_PIC_FLASH:
                        case FIRMWARE_UPDATE_STATUS.BEGIN_WRITING_RADIO_FLASH:
                            _readoutDialogStateChangedMessage.Message = string.Format(
                                                                                       AppResources.MessageUpdatingFirmware,
                                                                                       obj.FirmwareUpdateStatus == FIRMWARE_UPDATE_STATUS.BEGIN_WRITING_PIC_FLASH ? "pic" : "radio");
                            break;

                        // Any other progress status uses the updating text as it is.
                        default:
                            _readoutDialogStateChangedMessage.Message = AppResources.MessageUpdatingFirmware;
                            break;
                    }
                    // One publish per progress status.
                    OnsetApplication.AppMessenger.Publish(_readoutDialogStateChangedMessage);
                }
            }
        }

        /// <summary>
        /// Offload results are ignored while the bulk-configure preference flag is set.
        /// </summary>
        private void HandleOffloadResultStatus(OffloadResultMessage obj)
        {
            if(!AppPreferences.IsBulkConfigureInProcess)
            {
                CommandUtility.SafeFireAndForget(DisplayOffloadStatus(obj));
            }            
        }

        /// <summary>
        /// Maps one offload status to dialog changes, checked in this order. A lost connection
        /// waits for OK and navigates back. A completed OK readout is saved, exported or held.
        /// Preparing and finishing steps update the dialog as indeterminate. A cancelled or failed
        /// readout shows a message that clears IsDownloading on OK. Anything else is a progress
        /// percentage.
        /// </summary>
        private async Task DisplayOffloadStatus(OffloadResultMessage obj)
        {
            // The connection-lost sub-status is checked before anything else, whatever the readout
            // status says.
            if (obj.SubStatus == STATUS_CODES.STATUS_DEVICE_CONNECTION_LOST)
            {
                // The completion source lets this method wait until the user taps OK before
                // navigating back.
                TaskCompletionSource<bool> okayPressed = new TaskCompletionSource<bool>();
                await NavigationService.HideDialog();
                await DialogService.ShowMessage(InTempX.Resources.AppResources.TitleDownloadFailed,
                   AppResources.ErrorDeviceConnectionLost,
                   string.Empty,
                   AppResources.ButtonNameOk,
                   () =>
                   {
                       IsDownloading = false;
                       okayPressed.TrySetResult(true);
                   });
                // Navigation waits for the OK callback to complete the task.
                var result = await okayPressed.Task;
                await NavigationService.NavigateBack();
                return;
            }
            else if (obj.Status == STATUS_CODES.STATUS_OK && obj.ReadoutStatus == READOUT_STATUS.COMPLETED)
            {
                // Completed readouts run inside a try block so that any failure ends with the
                // download error message and the flag cleared in finally.
                try
                {
                    var connectedDevice = Device as Device;
                    var fileService = Bootstrapper.Container.GetInstance<IFileService>();
                    // Header and data bytes from the device memory; null means nothing usable was
                    // read.
                    byte[] data = connectedDevice.DeviceMemory.GetHeaderAndDeviceData();

                    // A header with no data means the logger recorded nothing, which is reported
                    // as a warning rather than an error.
                    if (connectedDevice.DeviceMemory.IsHeaderAvailable && !connectedDevice.DeviceMemory.IsDataAvailable)
                    {
                        await NavigationService.HideDialog();
                        await DialogService.ShowMessage(InTempX.Resources.AppResources.TitleDownload,
                        AppResources.WarningNoDataAvailable,
                        string.Empty,
                        AppResources.ButtonNameOk,
                        null);
                        return;
                    }

                    // Missing bytes are reported as a download error.
                    if (data == null)
                    {
                        await NavigationService.HideDialog();
                        await DialogService.ShowMessage(InTempX.Resources.AppResources.TitleDownload,
                        InTempX.Resources.AppResources.ErrorDownloadingLogger,
                        string.Empty,
                        AppResources.ButtonNameOk,
                        null);
                        return;
                    }

                    // Corrupt memory is not exported. The raw bytes are offered to the user's save
                    // picker under a name starting with CORRUPT_ built from the device and the
                    // current time, and then the method returns.
                    bool isHeaderCorrupt = AppUtilityMethods.IsHeaderCorrupt(connectedDevice);
                    bool isDataCorrupt = AppUtilityMethods.IsDataCorrupt(connectedDevice);
                    if (isHeaderCorrupt || isDataCorrupt)
                    {
                        // The suffix is added to the name built by FileUtility.GetHoboFileName.
                        string suggestedName = "CORRUPT_" + FileUtility.GetHoboFileName(connectedDevice, DateTime.Now) + ".hobo";
                        await fileService.PickSaveFile(data, suggestedName, string.Empty);
                        RecordConnectedScreenEvents("Corrupt_Header");
                        return;
                    }

                    // From here on the readout is good: the progress dialog closes and the
                    // download is marked finished.
                    await NavigationService.HideDialog();
                    bool isUploadViaGateway = (bool)connectedDevice.GetProperty(nameof(LorraVex.Common.Definitions.Constants.IsGatewayLogger)).GetPropertyValue().AsBoolean;
                    // Cleared before the export or restart work so a new readout is not blocked by
                    // it.
                    IsDownloading = false;
                    // For a restart, the configuring dialog becomes the target of the
                    // configuration progress that follows.
                    if (_selectedDownloadOption == DownloadOptions.DownloadAndRestart)
                        _configurationDialogId = await DialogService.ShowInderminate(string.Empty, AppResources.MessageConfiguring, string.Empty, null);

                    // A restart holds the bytes until configuration finishes; otherwise they are
                    // exported now, unless a firmware update is running, in which case the readout
                    // was only a safeguard.
                    if (_selectedDownloadOption == DownloadOptions.DownloadAndRestart)
                        _downloadedFileData = data;
                    else if (!IsFirmwareUpdating)
                        await Export(data);                    

                    // After a stop readout the session device's shipment is cleared when all of
                    // these hold: the account is a cloud-account user with MANAGE_SHIPMENTS, a
                    // shipment is set, and the device's CloudConfigID is not -1.
                    if (_selectedDownloadOption == DownloadOptions.DownloadAndStop)
                    {
                        //ClearCurrentShipmentForShippedDevice
                        IUserPrivilegesService userPrivilegesService = Bootstrapper.Container.GetInstance<IUserPrivilegesService>();
                        // All four conditions must hold; with any one false the shipment stays.
                        if ((CloudService.Account as InTempAccount).IsInTempConnectUser &&
                            userPrivilegesService.HasPrivileges(new[] { "MANAGE_SHIPMENTS" }) &&
                            (OnsetApplication.Session.ConnectedDevice as ITXDevicesInfoViewModel).Shipment != null &&
                            (OnsetApplication.Session.ConnectedDevice.Device as Device).GetProperty("CloudConfigID").GetPropertyValue().AsInteger64 != -1)
                        {
                            (OnsetApplication.Session.ConnectedDevice as ITXDevicesInfoViewModel).Shipment = null;
                        }
                    }
                }
                catch (Exception ex)
                {
                    ApplicationLogger._LogError(this, $"{ex.Message}", "", nameof(DisplayOffloadStatus));
                    await NavigationService.HideDialog();
                    await DialogService.ShowMessage(InTempX.Resources.AppResources.TitleDownload,
                    InTempX.Resources.AppResources.ErrorDownloadingLogger,
                    string.Empty,
                    AppResources.ButtonNameOk,
                    null);
                }
                finally
                {
                    // Runs on every completed-readout path, including the early returns.
                    IsDownloading = false;
                }
            }
            else if (obj.ReadoutStatus == READOUT_STATUS.PREPARING ||
                     obj.ReadoutStatus == READOUT_STATUS.FINISHING)
            {
                // Preparing and finishing steps get their own text, with the device name appended.
                string message = obj.ReadoutStatus == READOUT_STATUS.PREPARING ?
                                     InTempX.Resources.AppResources.MessagePreparingForDownload :
                                     InTempX.Resources.AppResources.MessageFinishingDownload;

                _readoutDialogStateChangedMessage.Message = message + " " + _deviceName;
                // The cancel hint is left out during a firmware update, whose offload cannot be
                // cancelled from this dialog.
                _readoutDialogStateChangedMessage.Description = IsFirmwareUpdating ? "" : AppResources.MessageTapToCancel;
                _readoutDialogStateChangedMessage.IsInderminate = true;
                _readoutDialogStateChangedMessage.ID = _readoutUpdateProcessDialogueID;

                OnsetApplication.AppMessenger.Publish(_readoutDialogStateChangedMessage);
            }
            else if (obj.SubStatus == STATUS_CODES.STATUS_CANCELLED)
            {
                // Only reached when the readout status is not preparing or finishing; the user
                // confirms before IsDownloading is cleared.
                await NavigationService.HideDialog();
                await DialogService.ShowMessage(InTempX.Resources.AppResources.TitleDownload,
                AppResources.MessageReadoutCancelled,
                string.Empty,
                AppResources.ButtonNameOk,
                () =>
                {
                    IsDownloading = false;
                });
            }
            else if (obj.Status != STATUS_CODES.STATUS_OK)
            {
                // Any other non-OK status is a generic download failure.
                await NavigationService.HideDialog();
                await DialogService.ShowMessage(InTempX.Resources.AppResources.TitleDownloadFailed,
                InTempX.Resources.AppResources.ErrorWhileDownlodingData,
                string.Empty,
                AppResources.ButtonOK,
                () =>
                {
                    IsDownloading = false;
                });
            }
            else
            {
                // Remaining statuses are progress steps shown as a determinate percentage on the
                // readout dialog.
                _readoutDialogStateChangedMessage.Percentage = obj.Percentage;
                _readoutDialogStateChangedMessage.Message = InTempX.Resources.AppResources.MessageDownloading + " " + _deviceName;
                _readoutDialogStateChangedMessage.Description = IsFirmwareUpdating ? "" : AppResources.MessageTapToCancel;
                _readoutDialogStateChangedMessage.IsInderminate = false;
                _readoutDialogStateChangedMessage.ID = _readoutUpdateProcessDialogueID;

                OnsetApplication.AppMessenger.Publish(_readoutDialogStateChangedMessage);
            }
        }

        /// <summary>
        /// Shows a one-minute countdown that disconnects unless the user chooses to stay. It does
        /// nothing if a countdown is already running or there is no session device. No closes the
        /// connection at once, and Yes stops the countdown and keeps the connection. If nobody
        /// answers, the connection is closed when the count reaches zero.
        /// </summary>
        private async Task DisplayApplicationIdleMessage()
        {
            // The running flag stops a second countdown from starting while one is shown.
            if (_isTimerRunning || DeviceInfo == null)
                return;

            IApplicationIdleObserverService test = Bootstrapper.Container.GetInstance<IApplicationIdleObserverService>();
            // Sixty seconds. The first text shows 60 - 1 = 59, and each tick then shows the
            // seconds left.
            TimeSpan countDownTimer = TimeSpan.FromMinutes(1);
            string initialMessage = AppResources.MessageTimedOutCloseConnection;
            // The returned dialog id is used to update the countdown text in place.
            Guid closeDeviceConnectionDialog = await
            DialogService.ShowMessage(InTempX.Resources.AppResources.TitleKeepConnectionOpen,
                                      string.Format(InTempX.Resources.AppResources.MessageTimedOutCloseConnection, countDownTimer.TotalSeconds - 1),
                                      string.Empty,
                                      AppResources.ButtonNameYes,
                                      AppResources.ButtonNameNo,
                                      async result =>
                                      {
                                          // No marks the disconnect as caused by inactivity so the
                                          // connection-state handler stays quiet, and then closes.
                                          if (!result)
                                          {
                                              _isTimerRunning = false;
                                              _isDisconnectedDueToInactivity = true;
                                              await CloseDeviceConnection(isClosingDueToInActivity: true);
                                          }
                                          else
                                          {
                                              _isDisconnectedDueToInactivity = false;
                                              _isTimerRunning = false;
                                          }
                                      });

            // A separate message object keyed to this dialog carries the countdown text.
            DialogStateChangedMessage applicationIdleDilogMessageState = new DialogStateChangedMessage() { ID = closeDeviceConnectionDialog };
            // Set after the dialog is shown; the loop runs until a button clears it or the count
            // ends.
            _isTimerRunning = true;
            while (_isTimerRunning)
            {
                // One tick per second. The flag is tested at the top of the loop, so after an
                // answer one more tick still publishes before the loop exits.
                await Task.Delay(1000);
                countDownTimer = countDownTimer.Subtract(TimeSpan.FromSeconds(1));
                // The %s format gives the seconds part of the remaining span, for example 59 after
                // the first tick and 0 at the end.
                applicationIdleDilogMessageState.Message = string.Format(AppResources.MessageTimedOutCloseConnection, countDownTimer.ToString(@"%s"));
                OnsetApplication.AppMessenger.Publish(applicationIdleDilogMessageState);

                // After 60 ticks the span reaches zero and the connection is closed as inactive.
                if (countDownTimer <= TimeSpan.Zero)
                {
                    _isTimerRunning = false;
                    _isDisconnectedDueToInactivity = true;
                    await CloseDeviceConnection(isClosingDueToInActivity: true);
                    break;
                }
            }
        }

        /// <summary>
        /// Updates the export dialog from exporter progress. Statuses are ignored unless the export
        /// dialog message carries the current export dialog id. Each status sets the description
        /// and mode, and the column, row and page steps also set the percentage. The message is
        /// published for every matching status, including REPORT_FINISHED, which changes nothing.
        /// </summary>
        private void ExportStatusHandler(ExportStatusMessage obj)
        {
            // Both ids are assigned together in Export, so this passes only for the export that is
            // currently shown.
            if (_exportDialog.ID != _exportDialogID)
                return;

            // Initialising, compiling and saving have no percentage, so they are indeterminate;
            // most texts end with a tap-to-cancel line.
            if (obj.ExportStatus == ExportStatus.REPORT_INIT)
            {
                _exportDialog.Description = $"{AppResources.MessageInitialisingExporter}\n{AppResources.MessageTapToCancel}";
                _exportDialog.IsInderminate = true;
            }
            else if (obj.ExportStatus == ExportStatus.WORKING_FORMATTING_DATA)
            {
                _exportDialog.Description = $"{InTempX.Resources.AppResources.MessageCompilingData}\n{AppResources.MessageTapToCancel}";
                _exportDialog.IsInderminate = true;
            }
            else if (obj.ExportStatus == ExportStatus.WORKING_FORMATTING_HEADER)
            {
                // Header and row steps name the current channel and show the percentage.
                _exportDialog.Description = $"{AppResources.MessageFormattingColumn} {obj.CurrentChannel}\n{AppResources.MessageTapToCancel}";
                _exportDialog.IsInderminate = false;
                _exportDialog.Percentage = obj.Percentage;
            }
            else if (obj.ExportStatus == ExportStatus.WORKING_WRITING_HEADER)
            {
                _exportDialog.Description = $"{AppResources.MessageWritingColumn} {obj.CurrentChannel}\n{AppResources.MessageTapToCancel}";
                _exportDialog.IsInderminate = false;
                _exportDialog.Percentage = obj.Percentage;
            }
            else if (obj.ExportStatus == ExportStatus.WORKING_WRITING_ROWS)
            {
                _exportDialog.Description = $"{AppResources.MessageWritingRow} {obj.CurrentChannel}\n{AppResources.MessageTapToCancel}";
                _exportDialog.IsInderminate = false;
                _exportDialog.Percentage = obj.Percentage;
            }
            else if (obj.ExportStatus == ExportStatus.REPORT_FINALISING)
            {
                _exportDialog.Description = $"{AppResources.MessageSavingFile}\n{AppResources.MessageTapToCancel}";
                _exportDialog.IsInderminate = true;
            }
            else if (obj.ExportStatus == ExportStatus.WORKING_FINISHING_PAGE)
            {
                _exportDialog.Description =   string.Format(InTempX.Resources.AppResources.MessageWritingPage, obj.CurrentPageNumber);
                _exportDialog.IsInderminate = false;
                _exportDialog.Percentage = obj.Percentage;
            }
            else if (obj.ExportStatus == ExportStatus.REPORT_FINISHED)
            {
            }

            // The message text set in Export stays as it is; only the description, mode and
            // percentage change here.
            OnsetApplication.AppMessenger.Publish(_exportDialog);
        }

        /// <summary>
        /// Exports a readout to the default report format and shares it, on a background task.
        /// Users without VIEW_REPORT only get a download-complete message. Otherwise a cancellable
        /// export dialog is shown, the deployment and its user events up to now are loaded, the
        /// report end time is converted to the selected time zone, and the file is exported and
        /// then shared unless cancelled. A platform without sharing support gets a generic error.
        /// </summary>
        private Task Export(byte[] hoboData)
        {
            return Task.Run(async () =>
            {
                // The privilege decides between a full export and a plain completion message.
                bool hasPreviewAndShareReportPrivilege = _userPrivilegesService.HasPrivileges(new[] { "VIEW_REPORT" });
                if (!hasPreviewAndShareReportPrivilege)
                {
                    await DialogService.ShowMessage(InTempX.Resources.AppResources.TitleDownloadComplete,
                    InTempX.Resources.AppResources.MessageDownloadCompletedSuccessfully,
                    string.Empty,
                    AppResources.ButtonNameOk);
                    return;
                }
                string message = "";
                // A report format not listed leaves the dialog text empty.
                switch (AppPreferences.DefaultReportFormat)
                {
                    case ReportType.PDF:
                        message = InTempX.Resources.AppResources.MessageExportingToPDF;
                        break;
                    case ReportType.XLSX:
                        message = InTempX.Resources.AppResources.MessageExportingToXLSX;
                        break;
                    case ReportType.VFC:
                        message = InTempX.Resources.AppResources.MessageExportingToVFC;
                        break;
                    default:
                        break;
                }
                // Any readout or configuring dialog is closed before the export dialog opens.
                await NavigationService.HideDialog();
                // The token source is created before the dialog so the cancel callback can use it.
                var cancellationTokenSource = new CancellationTokenSource();                
                _exportDialog.Message = message;
                // The same id is stored in the message and the field so ExportStatusHandler's
                // check passes for this export.
                _exportDialog.ID = _exportDialogID = await
                DialogService.ShowInderminate(AppResources.TitleExporting, message, AppResources.MessageTapToCancel,
                () =>
                {
                    // Cancelling changes the dialog text and cancels the token once.
                    _exportDialog.Message = AppResources.MessageCancellingExport;
                    _exportDialog.Description = "";
                    _exportDialog.IsInderminate = true;
                    _exportDialog.ID = _exportDialogID;

                    OnsetApplication.AppMessenger.Publish(_exportDialog);
                    if (cancellationTokenSource != null && !cancellationTokenSource.IsCancellationRequested)
                        cancellationTokenSource.Cancel();
                });

                // User events are found through the deployment matched to the readout bytes.
                Deployment currentDeployment = await _reportDataService.GetDeploymentForData(hoboData);
                // Events are taken up to the current Unix time.
                IEnumerable<UserEvent> events = await _reportDataService.GetUserEventsForDeployment(currentDeployment, DateTimeOffset.UtcNow.ToUnixTimeSeconds());
                List<UserEvent> userEvents = events?.ToList();
                // The end time starts as now in UTC, is made local, and is then converted from the
                // local zone to the selected zone, for example moving the clock by the difference
                // between the two zones.
                DateTime repoert_end = DateTime.UtcNow;
                repoert_end = LorraVex.Utilities.UtilityMethods.ConvertFromSourceToTarget(repoert_end.ToLocalTime(), TimeZoneInfo.Local.Id, AppPreferences.SelectedTimezoneId);
                var endDateTime = repoert_end.ToString("dd-MMM-yyyy HH:mm:ss");
                // The export is handed the end time as a dd-MMM-yyyy HH:mm:ss string, the user
                // events, false, and the cancellation token.
                var exportedFile = await _exportUtility.ExportDefault(hoboData,
                                                                    endDateTime,
                                                                    userEvents,
                                                                    false,
                                                                    cancellationTokenSource.Token);
                await NavigationService.HideDialog();
                // Nothing is shared after a cancel; the export dialog is already closed.
                if (!cancellationTokenSource.IsCancellationRequested)
                {
                    try
                    {
                        await _exportUtility.Share(exportedFile, Path.GetFileNameWithoutExtension(exportedFile));
                    }
                    catch (Xamarin.Essentials.FeatureNotSupportedException)
                    {
                        // Only the not-supported exception is caught here.
                        await DialogService.ShowMessage(AppResources.TitleError, InTempX.Resources.AppResources.SomethingWentWrongMessage, string.Empty, AppResources.ButtonOK);
                    }
                }
            });
        }

        /// <summary>
        /// Starts the countdown without blocking the messenger.
        /// </summary>
        private void OnApplicationIdle(ApplicationIdleMessage obj)
        {
            CommandUtility.SafeFireAndForget(DisplayApplicationIdleMessage());
        }
        #endregion

        #region Command Handling


        /// <summary>
        /// Handles the choice from the download options popup on a background task. A null
        /// selection is ignored. Continue starts the readout at once. Stop and restart ask for
        /// confirmation first, and restart then checks whether trip information is needed. The
        /// password and token source are prepared before the switch and captured by the
        /// confirmation callbacks.
        /// </summary>
        private void HandleDownloadOptionSelectedCommand(object obj)
        {
            // Closing the popup without a choice leaves nothing to do.
            if (obj == null)
                return;

            // The item is cast to IOptionItem here, and its value is cast to DownloadOptions
            // below.
            var itemSelected = obj as IOptionItem;
            Task.Run(async () =>
            {
                try
                {
                    // One token source per selection, shared by the work item and the dialog's
                    // cancel callback.
                    var readoutCancellationTokenSource = new CancellationTokenSource();
                    // Resolved once before branching so every option uses the same password.
                    string password = await AppUtilityMethods.GetLoggerPassword(Device, _intempAccount.IsInTempConnectUser, CloudService.Account.PassKey);
                    switch ((DownloadOptions)itemSelected.Value)
                    {
                        case DownloadOptions.DownloadAndContinue:
                        {
                                // Both continue and stop readouts ask the work item to keep the
                                // connection open.
                                var workItem = _workItemUtility.CreateDownloadWorkItem(WorkItemType.DownloadAndContinue,
                                                                                      Device.SerialNumber,
                                                                                      password,
                                                                                      readoutCancellationTokenSource,
                                                                                      keepConnected: true);

                                await DownloadLoggerData(workItem, DownloadOptions.DownloadAndContinue, readoutCancellationTokenSource);
                            break;
                        }

                        case DownloadOptions.DownloadAndStop:
                            // The stop readout starts only after Yes; No leaves the logger
                            // running.
                            await DialogService.ShowMessage(InTempX.Resources.AppResources.AreYouSureLabel,
                                                    InTempX.Resources.AppResources.MessageDownloadAndStopAlert,
                                                    string.Empty,
                                                    InTempX.Resources.AppResources.LabelYes,
                                                    InTempX.Resources.AppResources.LabelNo,
                                                    async result =>
                                                    {
                                                        if (!result)
                                                            return;
                                // Created inside the callback, so nothing is built when the user
                                // declines.
                                var workItem = _workItemUtility.CreateDownloadWorkItem(WorkItemType.DownloadAndStop,
                                                                                          Device.SerialNumber,
                                                                                          password,
                                                                                          readoutCancellationTokenSource,
                                                                                          keepConnected: true);
                                await DownloadLoggerData(workItem, DownloadOptions.DownloadAndStop, readoutCancellationTokenSource);
                            });
                            break;
                        case DownloadOptions.DownloadAndRestart:
                            // After Yes, CheckTripInfoRequired decides whether trip information
                            // must be collected first.
                            await DialogService.ShowMessage(InTempX.Resources.AppResources.AreYouSureLabel,
                                                    InTempX.Resources.AppResources.AreYouSureToRestartLoggerText,
                                                    "",
                                                    InTempX.Resources.AppResources.LabelYes,
                                                    InTempX.Resources.AppResources.LabelNo,
                                                    async result =>
                                                    {
                                                        if (result)
                                                            await CheckTripInfoRequired();
                                                    });
                            break;

                        default:
                            break;
                    }
                }
                catch (Exception)
                {
                }
            });
        }

        /// <summary>
        /// Cloud-account users whose account has active trip information fields for this device's
        /// family are sent to the trip information page with the family and true. All other users,
        /// and accounts with no matching fields, start the download-and-restart flow at once with
        /// no trip data.
        /// </summary>
        private async Task CheckTripInfoRequired()
        {
            if (_intempAccount.IsInTempConnectUser)
            {
                // A field counts when it is active and lists the device's family, which is derived
                // from its model number.
                List<TripInfoFieldDefinition> tripInformationFieldList = _selectedAccount.TripInformation
                                                                                         .Where(x => x.DeviceFamilyInfo.Any
                                                                                               (y => y.DeviceFamily == (int)AppUtilityMethods.GetDeviceFamily(Device.ModelNumber)
                                                                                                && x.IsActive)).ToList();
                // Navigation passes the device family and true to the trip page.
                if (tripInformationFieldList.Count > 0)
                    await NavigationService.NavigateToAsync<TripInformationPageViewModel>((AppUtilityMethods.GetDeviceFamily(Device.ModelNumber), true));
                else
                {
                    // Calls the handler directly rather than publishing, so only this instance
                    // reacts.
                    this.ConfigurationStarted_Handler(new StartLoggerConfigurationMessage(true));
                }
            }
            else
            {
                this.ConfigurationStarted_Handler(new StartLoggerConfigurationMessage(true));
            }
        }

        /// <summary>
        /// Warns once per connection, and only for cloud-account users, when the device was
        /// configured against a different web service address than the current one. The addresses
        /// are compared case-insensitively, and an empty configured address gives no warning.
        /// </summary>
        private async Task ShowInvalidEnvironmentMessage()
        {
            if (DeviceInfo == null || DeviceInfo.Device == null)
                return;

            // Stand-alone users are not warned, and their flag stays unset.
            if (!AppPreferences.IsInTempConnectUser)
                return;

            var device = DeviceInfo.Device as Device;
            // Set before the comparison so the check runs only once per connection.
            if (!_isInvalidEnvironmentMessageOffered)
            {
                _isInvalidEnvironmentMessageOffered = true;
                var cloudService = Bootstrapper.Container.GetInstance<ICloudService>();
                // A missing property or value gives an empty string, which skips the warning.
                string configURL = device.GetProperty("ConfiguringWebServiceURL")?.GetPropertyValue()?.AsString ?? string.Empty;
                ApplicationLogger._LogInfo(this, $"Device was configured with WebService: {configURL}", nameof(ShowInvalidEnvironmentMessage));
                // ToUpper on both sides makes the comparison ignore case.
                if (!string.IsNullOrEmpty(configURL) && configURL.ToUpper() != cloudService.WebServiceUrl.ToUpper())
                {
                    // Literal backslash-n sequences in the resource are turned into real line
                    // breaks; the placeholders get the configured address and then the current
                    // one.
                    string message = string.Format(InTempX.Resources.AppResources.MessageInvalidEnvironment.Replace("\\n", Environment.NewLine), configURL, cloudService.WebServiceUrl);
                    await DialogService.ShowMessage(InTempX.Resources.AppResources.TitleInvalidEnvironment,
                                                                                   message, string.Empty,
                                                                                   AppResources.ButtonOK,
                                                                                   null, TextAlignment.Start);
                }
            }
        }

        /// <summary>
        /// Records an analytics event with the serial number and the model name under
        /// Deployment_Name, plus any extra parameters. Extras are added with Dictionary.Add, so an
        /// extra key equal to one of the two base keys throws ArgumentException.
        /// </summary>
        private void RecordConnectedScreenEvents(string eventName, Dictionary<string, string> extraParamters = null)
        {
            // The base parameters are read from the Device property, which must be set before any
            // event is recorded.
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { "Serial_Number", Device.SerialNumber },
                { "Deployment_Name", UtilityMethods.ModelNameFromNumber(Device.ModelNumber) }
            };

            // A null extras argument adds nothing.
            if (extraParamters != null)
            {
                extraParamters.ForEach(p =>
                {
                    parameters.Add(p.Key, p.Value);
                });
            }
            // The combined parameters go to the base view model's RecordEvent.
            RecordEvent(eventName, parameters);
        }

        /// <summary>
        /// Tells the user once per connection when calibration is corrupt or default; the same
        /// condition blocks the firmware offer and the restart option.
        /// </summary>
        private async Task ShowLoggerMemoryCorruptMessage()
        {
            if (DeviceInfo == null || DeviceInfo.Device == null)
                return;

            var device = DeviceInfo.Device as Device;

            // The flag is tested first so the calibration check is skipped once the prompt was
            // shown.
            if (!_isLoggerMemoryCorruptMessageOffered && AppUtilityMethods.IsLoggerCalibrationCorruptOrDefault(DeviceInfo.Device))
            {
                _isLoggerMemoryCorruptMessageOffered = true;
                await DialogService.ShowMessage(InTempX.Resources.AppResources.TitleLoggerMemoryCorrupt,
                                                InTempX.Resources.AppResources.MessageLoggerMemoryCorrupt,
                                                string.Empty,
                                                AppResources.ButtonOK, null, TextAlignment.Start);
            }
        }
        #endregion

        /// <summary>
        /// Readout modes stored as option values and passed between the readout, offload and
        /// configuration handlers. The explicit numbers matter wherever the value is cast from a
        /// plain object, as in HandleDownloadOptionSelectedCommand.
        /// </summary>
        public enum DownloadOptions
        {
            DownloadAndContinue = 0,
            DownloadAndRestart = 1,
            DownloadAndStop = 2,
        }
    }
}
