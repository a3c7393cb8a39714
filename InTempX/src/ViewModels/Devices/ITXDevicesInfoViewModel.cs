/*
 * A per-device list item view model that decides what a tap on a discovered device does. In
 * bulk-configure mode the tap toggles the device's selection. Otherwise it checks privileges,
 * ignores repeat taps, resolves a passkey and starts a cancellable connection behind a
 * tap-to-cancel dialog. Bulk mode follows BulkConfigureOperationMessage events subscribed to in
 * the constructor. Refresh copies live device fields and saved favourite and group data onto
 * bindable properties, while the device name and sensor data load in the background.
 */
using LightInject;
using InTempX.Helpers;
using InTempX.Messages;
using InTempX.Resources;
using InTempX.Services.Interfaces;
using InTempX.Validation.Rules;
using OnsetApp.BL.Helpers;
using OnsetApp.BL.Interfaces;
using OnsetApp.BL.Messages;
using OnsetApp.UI.Converters.DeviceStatusConverters;
using OnsetApp.UI.Interfaces;
using OnsetApp.UI.Models;
using OnsetApp.UI.Services;
using OnsetApp.UI.Utilities;
using OnsetApp.UI.ViewModels.Devices;
using LorraVex;
using LorraVex.Cloud.InTemp;
using LorraVex.Devices;
using LorraVex.Utilities;
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

using Xamarin.Forms;
using static OnsetApp.UI.Messages.MessageConstants;
using static OnsetApp.UI.Resources.AppResources;

namespace InTempX.ViewModels.Devices
{
    public class ITXDevicesInfoViewModel : DeviceInfoViewModel
    {
        private readonly ICloudService _cloudService;

        /// <summary>
        /// Time of the last accepted tap; ItemTapped drops any tap that arrives within _allowedTime
        /// of it.
        /// </summary>
        private DateTime _timeTouched = System.DateTime.Now;

        /// <summary>
        /// A 500 ms window: a tap 300 ms after the last accepted one is dropped, while one at 600
        /// ms goes ahead and becomes the new _timeTouched.
        /// </summary>
        private TimeSpan _allowedTime = new TimeSpan(0, 0, 0, 0, 500);

        /// <summary>
        /// Belongs to the current connect attempt; OpenDevice replaces it on each call, and the
        /// dialog's tap-to-cancel callback cancels and disposes it.
        /// </summary>
        private CancellationTokenSource _openDeviceCancellationTokenSource;

        /// <summary>
        /// Dialog ID returned by ShowInderminate, reused in the abort message so that the same
        /// dialog is updated.
        /// </summary>
        private Guid _connectionGUID;

        private string _invalidPasskeyErrorMessage;

        private string _titleForInvalidPasskey;

        private bool _isDeviceSelectedForBulkConfigure;

        /// <summary>
        /// Starts from the stored preference, so items created while a bulk configure is running
        /// start in that mode; OnBulkOperation updates it afterwards.
        /// </summary>
        private bool _isBulkConfigureInProcess = AppPreferences.IsBulkConfigureInProcess;

        #region Properties
        public string InvalidPasskeyErrorMessage
        {
            get => _invalidPasskeyErrorMessage;
            set => SetProperty(ref _invalidPasskeyErrorMessage, value);
        }
        public ShipmentInfoModel Shipment { get; set; }

        public string TitleForInvalidPasskey
        {
            get => _titleForInvalidPasskey;
            set => SetProperty(ref _titleForInvalidPasskey, value);
        }

        public bool IsBulkConfigureInProcess
        {
            get => _isBulkConfigureInProcess;
            set => SetProperty(ref _isBulkConfigureInProcess, value);
        }

        public bool IsDeviceSelectedForBulkConfigure
        {
            get => _isDeviceSelectedForBulkConfigure;
            set
            { 
                SetProperty(ref _isDeviceSelectedForBulkConfigure, value);
            }
        }

        /// <summary>
        /// Sends the change through the devices list's checkbox command; if that command refuses
        /// this item, the flag is set to the opposite of checkstate, which undoes the caller's
        /// toggle.
        /// </summary>
        internal void UpdateBulkMode(ITXDevicesViewModel devicesViewModel, bool checkstate)
        {
            if (devicesViewModel.DeviceBulkConfigurationCheckboxTapped.CanExecute(this))
            {
                devicesViewModel.DeviceBulkConfigurationCheckboxTapped.Execute(this);
            }
            else
            {
                IsDeviceSelectedForBulkConfigure = !checkstate;
            }
        }

        private bool _isBatteryIconVisible;

        public bool IsBatteryIconVisible
        {
            get => _isBatteryIconVisible;
            set => SetProperty(ref _isBatteryIconVisible, value);
        }

        private bool _isPickMeButtonPressed;

        public bool IsPickMeButtonPressed
        {
            get => _isPickMeButtonPressed;
            set => SetProperty(ref _isPickMeButtonPressed, value);
        }
        #endregion

        public ITXDevicesInfoViewModel(IDevice device) : base(device)
        {
            IsInBulkConfigurationMode = false;
            // ConnectCommand hides any open dialog and then connects with the current Password.
            ConnectCommand = new AsyncCommand(OnConnectTapped);
            _cloudService = Bootstrapper.Container.GetInstance<ICloudService>();
            OnsetApplication.AppMessenger.Subscribe<BulkConfigureOperationMessage>(OnBulkOperation);
        }

        /// <summary>
        /// Only Start and Canceled change anything here; any other state leaves the flags alone,
        /// and Canceled also clears this item's selection.
        /// </summary>
        private void OnBulkOperation(BulkConfigureOperationMessage message)
        {
            switch (message.State)
            {
                case BulkConfigurationsState.Start:
                    IsBulkConfigureInProcess = true;
                    break;

                case BulkConfigurationsState.Canceled:
                    IsBulkConfigureInProcess = false;
                    IsDeviceSelectedForBulkConfigure = false;
                    break;
            }
        }
        /// <summary>
        /// Method is triggered when the Item View is clicked by the user.
        /// </summary>
        protected override async Task ItemTapped()
        {
            if (IsBulkConfigureInProcess)
            {
                var devicesViewModel = Bootstrapper.Container.GetInstance<ITXDevicesViewModel>();
                // Caps the bulk selection at 20 devices: with 20 already selected, an unselected
                // item ignores the tap, but a selected one can still be deselected.
                if (devicesViewModel.SelectedDeviceCountForBulkConfigure >= 20 && !IsDeviceSelectedForBulkConfigure)
                    return;
                IsDeviceSelectedForBulkConfigure = !IsDeviceSelectedForBulkConfigure;
                UpdateBulkMode(devicesViewModel, IsDeviceSelectedForBulkConfigure);
                return;
            }

            var userPrivilegesService = Bootstrapper.Container.GetInstance<IUserPrivilegesService>();
            // Gateways need GATEWAY_ADMIN and loggers need CONNECT_LOGGER; the check applies only
            // to InTempConnect users.
            var privilege = Device.IsGateway == true ? "GATEWAY_ADMIN" : "CONNECT_LOGGER";
            if (AppPreferences.IsInTempConnectUser && !userPrivilegesService.HasPrivileges(new[] { privilege }, false))
                return;
            //This is to log the time stamps at the time of finding the device
            ApplicationLogger._LogInfo(this, $"Trying to Connect Device => {Device?.SerialNumber} / Locked:{Device?.IsPasswordLocked}", "ItemTapped");

            var currentTime = System.DateTime.Now;
            // This check comes after the privilege check, so a tap refused for privileges does not
            // move _timeTouched.
            if ((currentTime.Subtract(_timeTouched)) < _allowedTime)
            {
                return;
            }
            _timeTouched = currentTime;

            var user = (InTempAccount)_cloudService.Account;
            // A gateway connects with whatever Password already holds; passkey lookup applies only
            // to loggers.
            if (Device.IsGateway == true)
            {
                //Wait for the Connect logger to complete!
                ApplicationLogger._LogInfo(this, "Opening Device => " + Device?.SerialNumber, "ItemTapped");
                await OpenDevice();
            }
            else
            {
                if (!Device.IsPasswordLocked)
                {
                    // Unlocked loggers connect with an empty password.
                    Password = "";
                }
                else if (AppPreferences.IsInTempConnectUser && user != null)
                {
                    var accounts = AppUtilityMethods.GetInTempAccounts(user);
                    // With several accounts, the one matching SelectedAccountId is used; with a
                    // single account, that account is used.
                    var selectedAccount = accounts.Count > 1 ? accounts.FirstOrDefault(c => c.Id == AppPreferences.SelectedAccountId) : accounts.FirstOrDefault();
                    // The passkey is computed from the serial number and the account's numeric
                    // passkey rather than being entered by the user.
                    Password = UtilityMethods.GenerateInTempPassKey(SerialNumber, (int)selectedAccount.Passkey);
                }
                else if (!AppPreferences.IsInTempConnectUser && Device.IsPasswordLocked)
                {
                    // For users who are not InTempConnect users, the passkey comes from device
                    // info stored under the serial number; if none is found, Password keeps its
                    // earlier value.
                    var deviceInfoService = Bootstrapper.Container.GetInstance<IDeviceInfoService>();
                    var deviceInfo = await deviceInfoService.GetDeviceInfoBySerialNumber(SerialNumber);
                    if(deviceInfo != null)
                        Password = deviceInfo.Passkey;
                }
                await OpenDevice();
            }
        }

        private async Task OpenDevice()
        {
            _openDeviceCancellationTokenSource = new CancellationTokenSource();
            var mDeviceService = Bootstrapper.Container.GetInstance<IDeviceService>();
            // Not awaited, so the connecting dialog appears while the connection proceeds under
            // the new token.
            mDeviceService.Connect(Device, Password, _openDeviceCancellationTokenSource.Token);
            _connectionGUID = await DialogService.ShowInderminate(string.Empty, MessageConnectingTo + DeviceName, MessageTapToCancel, () =>
            {
                // A second tap finds cancellation already requested and does nothing, so the
                // source is not cancelled or disposed twice.
                if (_openDeviceCancellationTokenSource != null && !_openDeviceCancellationTokenSource.IsCancellationRequested)
                {
                    var message = new DialogStateChangedMessage()
                    {
                        Message = MessageAbortingConnectionTo + DeviceName,
                        Description = "",
                        IsInderminate = true,
                        ID = _connectionGUID
                    };

                    // The message carries the dialog's ID, so the open dialog switches to the
                    // aborting text.
                    OnsetApplication.AppMessenger.Publish(message);

                    //Received a tap request, stop the progress
                    var deviceVM = Bootstrapper.Container.GetInstance<DevicesViewModel>();
                    // Clears the connecting flag on the devices list view model.
                    deviceVM.IsConnectingToDevice = false;
                    _openDeviceCancellationTokenSource.Cancel();
                    _openDeviceCancellationTokenSource.Dispose();
                }
            });
        }

        public override void Refresh(IDevice device)
        {
            var ConnectedDevices = Preferences.ConnectedDevices;
            var swipeService = Bootstrapper.Container.GetInstance<IDeviceService>();
            // Favourite and group come from the saved connected devices, matched by serial number;
            // a device that is not found gets false and an empty group.
            var knownDevice = ConnectedDevices.FirstOrDefault(d => d.SerialNumber == device.SerialNumber);

            IsFavourite = knownDevice != null ? knownDevice.IsFavourites : false;
            SerialNumber = device.SerialNumber;
            ModelNumber = device.ModelNumber.ToString();
            Group = knownDevice != null ? knownDevice.GroupName : "";
            IsLocked = device.IsPasswordLocked;
            IsAlarmed = device.IsAlarmed;
            PresenceState = device.PresenceState;
            LoggerState = device.LoggerState;
            Status = DeviceStatusToDisplayValueConverter.Convert(device.Status);
            // This line and the gateway branch below read this item's own Device, not the device
            // passed in.
            IsGateway = Device.IsGateway;
            DeviceStatus = device.Status;
            IsInRecoveryMode = device.IsInRecoveryMode;
            Rssi = device.Rssi;
            BatteryPercentage = device.BatteryPercentage;
            // The battery icon is hidden for gateways and for devices in recovery mode.
            IsBatteryIconVisible = (!device.IsGateway && !device.IsInRecoveryMode);
            IsPickMeButtonPressed = (device.PresenceState == PresenseState.GONE);
            // In recovery mode the name shows a fixed pending-update label instead of the
            // looked-up name.
            if (device.IsInRecoveryMode)
            {
                DeviceName = LabelFirmwareUpdatePending;
            }
            else
            {
                // The lookup runs in the background, so DeviceName changes only after Refresh has
                // returned.
                CommandUtility.SafeFireAndForget(GetDeviceName());
            }

            if (Device.IsGateway)
            {
                // Casts to the concrete Device to read gateway-only values.
                NetworkStatus = ((LorraVex.Devices.Device)device).NetworkStatus;
                LoggersInRange = ((LorraVex.Devices.Device)device).LoggersInRange;
            }
            ProcessSensorsAndUpdateGraph(device);
        }
        protected async Task GetDeviceName()
        {
            DeviceName = await AppUtilityMethods.GetDeviceName(SerialNumber, IsGateway);
        }

        protected override void ProcessSensorsAndUpdateGraph(IDevice device)
        {
            // Runs on the thread pool, so SensorData is set after this method returns.
            Task.Run(() => { SensorData = AppUtilityMethods.GetSensorData(device); });
        }

        public override async Task ShowDevicePasswordPopup()
        {
            // Reads the account from NorsaFen's cloud manager, not from _cloudService.
            var currentUser = (InTempAccount)NorsaFen.Current.CloudManager.InTemp.Account;
            if (currentUser.IsInTempConnectUser)
            {
                TitleForInvalidPasskey = AppResources.TitleRequiredPasskey;
                if (Device.IsGateway)
                    InvalidPasskeyErrorMessage = string.Format(AppResources.MessageInvalidPasskeyForGateway, Device.SerialNumber);
                else
                    InvalidPasskeyErrorMessage = string.Format(AppResources.MessageInvalidPasskeyForCloudUser, Device.SerialNumber);
            }
            else
            {
                TitleForInvalidPasskey = AppResources.TitleInvalidPasskey;
                InvalidPasskeyErrorMessage = string.Format(AppResources.MessageInvalidPasskeyForLocalUser, Device.SerialNumber);
            }
            // Clears the password so that the popup opens empty; the popup receives this view
            // model as its navigation parameter.
            Password = string.Empty;
            await NavigationService.NavigateToAsync("PassKeyPopup", NavigationService.DisplayType.Modal, this);
        }

        private async Task OnConnectTapped()
        {
            await DialogService.Hide();
            await OpenDevice();
        }
    }
}
