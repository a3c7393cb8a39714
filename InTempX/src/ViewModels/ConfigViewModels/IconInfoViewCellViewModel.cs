/*
 * Serves a configuration cell that shows one icon-style status of the connected device: battery
 * percentage, BLE signal, alarm state, a header error flag, gateway network status, or an
 * about-info dialog. Each Format method reads its value from the session's connected device. The
 * config key FormatValueMethod names the method to run. Every Format method except the battery one
 * sets a flag, and once it is set, realtime data messages rerun the named method to keep the value
 * live. Successful passkey actions refresh the locked icon. Takedown clears the flag and drops
 * both message subscriptions that the constructor added.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using InTempX.Messages;
using InTempX.Resources;
using InTempX.ViewModels.Base;
using LightInject;
using Telnotro.Api.Abstractions.Devices;
using OnsetApp.BL.Helpers;
using OnsetApp.BL.Helpers;
using OnsetApp.BL.Messages;
using OnsetApp.UI.Services.DialogService;
using OnsetApp.UI.Utilities;
using LorraVex;
using LorraVex.Devices;
using LorraVex.Devices.Connection;
using LorraVex.Devices.Properties;
using LorraVex.Devices.States;
using Xamarin.Essentials;
using Xamarin.Forms;
using Device = LorraVex.Devices.Device;

namespace InTempX.ViewModels.ConfigViewModels
{
    public class IconInfoViewCellViewModel : AppBaseConfigViewCellViewModel
    {
        #region Private Fields
        /// <summary>
        /// Resolved only for the AboutInfo icon, so it stays null in every other cell.
        /// </summary>
        private IDialogService _dialogService;

        /// <summary>
        /// Starts false and is set by the live-value Format methods, so that HandleRealtimeData
        /// reformats only cells whose value changes while connected. Takedown clears it again.
        /// </summary>
        private bool _realTimeUpdateRequred = false;

        private GATEWAY_NETWORK_STATUS _networkStatus;
        private bool _isErrorInfoRequired;
        #endregion

        #region Public Properties

        public ICommand InfoIconTapped { get; set; }

        public GATEWAY_NETWORK_STATUS NetworkStatus
        {
            get { return _networkStatus; }
            set { SetProperty(ref _networkStatus, value); }
        }

        public bool IsErrorInfoRequired
        {
            get { return _isErrorInfoRequired; }
            set { SetProperty(ref _isErrorInfoRequired, value); }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Every instance subscribes to realtime data and action messages whatever its icon, so
        /// Takedown must be called to release them. The tap command is created only for the
        /// AboutInfo icon, which leaves InfoIconTapped null otherwise.
        /// </summary>
        public IconInfoViewCellViewModel(Dictionary<string, object> config, List<PropertyEntry> propertyEntry) : base(config, propertyEntry)
        {
            NorsaFen.Current.Subscribe<RealtimeDataMessage>(HandleRealtimeData);
            OnsetApplication.AppMessenger.Subscribe<ActionExecutedMessage>(HandleActionExecuted);
            if (Config.ContainsKey("Icon") && Config["Icon"].ToString() == "AboutInfo")
            {
                _dialogService = Bootstrapper.Container.GetInstance<IDialogService>();
                InfoIconTapped = new AsyncCommand(HandleInfoIconTapped);
            }
        }
        #endregion

        private async Task HandleInfoIconTapped()
        {
            // Shows the invalid-logger header title and text with a single OK button label.
            await _dialogService?.ShowMessage(AppResources.InvalidLoggerHeaderTitle, AppResources.InvalidLoggerHeaderText,
                string.Empty, OnsetApp.UI.Resources.AppResources.ButtonNameOk);
        }


        #region Event Handlers
        private void HandleActionExecuted(ActionExecutedMessage obj)
        {
            // Failed actions are ignored, so a failed SetPasskey leaves the icon as it was. Only a
            // successful ResetPasskey or SetPasskey reaches the refresh.
            if (!obj.IsSuccess) return;
            switch (obj.ActionName)
            {
                case "ResetPasskey":
                case "SetPasskey":
                    UpdateIsLockedStatus();
                    break;
                default:
                    break;
            }
        }

        private void UpdateIsLockedStatus()
        {
            // Only the Locked icon cell re-reads its values; other cells that receive the same
            // message do nothing.
            if (Config.ContainsKey("Icon") && Config["Icon"].ToString() == "Locked")
                UpdateValues(null);
        }


        private void HandleRealtimeData(RealtimeDataMessage obj)
        {
            // Reformats only after a live-value Format method has run and only when the config
            // names a method to call.
            if (Config.ContainsKey("FormatValueMethod") && _realTimeUpdateRequred)
                FormatWithMethod(Config["FormatValueMethod"].ToString(), typeof(IconInfoViewCellViewModel));
        }
        #endregion

        #region Helpers
        protected override void FormatWithMethod(string methodName, Type customizationType = null)
        {
            // Ignores the passed type, so the base always resolves the method name against this
            // class, where the Format methods are defined.
            base.FormatWithMethod(methodName, typeof(IconInfoViewCellViewModel));
        }

        public void FormatBatteryPercentage()
        {
            try
            {
                // Leaves the realtime flag unset, so the battery figure is not refreshed by
                // realtime messages. Any exception is logged and the previous value is kept.
                ConfigurationValue = OnsetApplication.Session.ConnectedDevice.Device.BatteryPercentage.ToString();
            }
            catch (Exception ex)
            {
                ApplicationLogger._LogError(this, ex.Message, "", "FormatBatteryPercentage");
            }
        }

        public void FormatBleSignal()
        {
            try
            {
                _realTimeUpdateRequred = true;
                // Shown as the plain string form of Rssi; any failure is logged and the old value
                // stays.
                ConfigurationValue = OnsetApplication.Session.ConnectedDevice.Device.Rssi.ToString();
            }
            catch (Exception ex)
            {
                ApplicationLogger._LogError(this, ex.Message, "", "FormatBleSignal");
            }
        }

        public void FormatDeviceAlarm()
        {
            _realTimeUpdateRequred = true;
            var device = OnsetApplication.Session.ConnectedDevice.Device as Device;
            // The alarm flag is shown as the text "True" or "False" from bool.ToString.
            ConfigurationValue = device.IsAlarmed.ToString();
        }

        public void FormatInformationIconMethod()
        {
            _realTimeUpdateRequred = true;
            var device = OnsetApplication.Session.ConnectedDevice.Device as Device;
            // True for any of the three invalid header states, e.g. INVALID_TIME. Any other header
            // state clears the flag, so the error info hides again on the next realtime pass.
            IsErrorInfoRequired = (device.HeaderState == HEADER_STATE.INVALID_LOGGER || device.HeaderState == HEADER_STATE.INVALID_TIME) || (device.HeaderState == HEADER_STATE.INVALID_SENSOR);
        }

        public void FormatGatewayCloudInfo()
        {
            try
            {
                _realTimeUpdateRequred = true;
                var device = OnsetApplication.Session.ConnectedDevice.Device as Device;
                // Exposed as the enum value on NetworkStatus rather than as text in
                // ConfigurationValue.
                NetworkStatus = device.NetworkStatus;
            }
            catch (Exception ex)
            {
                ApplicationLogger._LogError(this, ex.Message, "", "FormatGatewayCloudInfo");
            }
        }

        public override void Takedown()
        {
            // Clearing the flag stops reformatting even before the handlers are removed. The two
            // unsubscribes match the constructor's two subscriptions.
            base.Takedown();
            _realTimeUpdateRequred = false;
            NorsaFen.Current.Unsubscribe<RealtimeDataMessage>(HandleRealtimeData);
            OnsetApplication.AppMessenger.Unsubscribe<ActionExecutedMessage>(HandleActionExecuted);
        }
        #endregion
    }
}
