/*
 * Fills a header row with text about the connected device, choosing a public Format method by the
 * name held in Config["FormatValueMethod"] and handing it to the base FormatWithMethod together
 * with this class's type. Each method writes ConfigurationValue, and some also set IsAlarmed,
 * IsInRecoveryMode or IsUiUpdateRequired. The status, sensor-data, loggers-in-range and
 * message-code methods set _realTimeUpdateRequred, so HandleRealtimeData runs the configured
 * method again on each RealtimeDataMessage. Device configuration updates re-resolve only the
 * device name, and only for rows whose HeaderName is "DeviceName". The constructor subscribes to
 * two messengers, and Takedown removes both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using InTempX.Converters;
using InTempX.Helpers;
using InTempX.Resources;
using OnsetApp.BL.Helpers;
using OnsetApp.BL.Messages;
using OnsetApp.UI.Constants;
using OnsetApp.UI.Utilities;
using LorraVex;
using LorraVex.Devices;
using LorraVex.Devices.Connection;
using LorraVex.Devices.Factories.MARS;
using LorraVex.Devices.Properties;
using LorraVex.Devices.States;
using Xamarin.Essentials;
using OnsetApp.UI.Converters.PIDConverters;
using OnsetApp.UI.Converters.DeviceStatusConverters;
using LorraVex.Cloud.InTemp;
using OnsetApp.UI.Interfaces;
using LorraVex.Cloud.InTemp.DataModels;
using LorraVex.Sensors;
using LightInject;

namespace InTempX.ViewModels.ConfigViewModels
{
    /// <summary>
    /// Header row whose text comes from the Format method named in Config. Some of those methods
    /// also opt the row into refreshing on realtime data.
    /// </summary>
    public class HeaderInfoViewCellViewModel : AppBaseConfigViewCellViewModel
    {
        #region Properties
        /// <summary>
        /// Set by GetLoggerStatus for a corrupt header, by GetDeviceName after the name arrives,
        /// and by the realtime handler for the serial-number row.
        /// </summary>
        private bool _isAlarmed;

        public bool IsAlarmed
        {
            get { return _isAlarmed; }
            set { SetProperty(ref _isAlarmed, value); }
        }
        /// <summary>
        /// In this class, only FormatDeviceName sets this, and only to true, when the device
        /// reports recovery mode.
        /// </summary>
        private bool _isInRecoveryMode;

        public bool IsInRecoveryMode
        {
            get { return _isInRecoveryMode; }
            set { SetProperty(ref _isInRecoveryMode, value); }
        }

        /// <summary>
        /// Set true by FormatDeviceName's recovery branch and by GetDeviceName after a successful
        /// lookup; this class never sets it false.
        /// </summary>
        private bool _isUiUpdateRequired;

        public bool IsUiUpdateRequired
        {
            get { return _isUiUpdateRequired; }
            set { SetProperty(ref _isUiUpdateRequired, value); }
        }

        /// <summary>
        /// Set by the status, sensor, loggers-in-range and message-code formatters, so only those
        /// values are redrawn on realtime messages.
        /// </summary>
        private bool _realTimeUpdateRequred = false;

        #endregion

        public HeaderInfoViewCellViewModel(Dictionary<string, object> config, List<PropertyEntry> propertyEntry) : base(config,
            propertyEntry)
        {
            // Realtime messages arrive through a separate messenger from the configuration updates
            // subscribed below.
            NorsaFen.Current.Subscribe<RealtimeDataMessage>(HandleRealtimeData);

            //Support for Device Name Update
            OnsetApplication.AppMessenger.Unsubscribe<DeviceConfigurationValuesUpdatedMessage>(HandleDeviceConfigurationUpdated);
            // A configuration update only re-resolves the device name; every other header value
            // keeps its last text until its format method runs again.
            OnsetApplication.AppMessenger.Subscribe<DeviceConfigurationValuesUpdatedMessage>(HandleDeviceConfigurationUpdated);
        }

        /// <summary>
        /// The message content is ignored; its arrival alone triggers the name refresh.
        /// </summary>
        private void HandleDeviceConfigurationUpdated(DeviceConfigurationValuesUpdatedMessage obj)
        {
            UpdateName();
        }

        /// <summary>
        /// The ContainsKey check stops a KeyNotFoundException on rows without "HeaderName". The
        /// value is compared through ToString, so any entry whose text is "DeviceName" qualifies.
        /// </summary>
        private void UpdateName()
        {
            if (Config.ContainsKey("HeaderName") && Config["HeaderName"].ToString() == "DeviceName")
            {
                FormatDeviceName();
            }
        }

        /// <summary>
        /// Both steps are independent: a serial-number row can track alarm state even when its
        /// format method never opted into realtime updates.
        /// </summary>
        private void HandleRealtimeData(RealtimeDataMessage obj)
        {
            // Repeats the configured format method on each realtime message, once that method has
            // opted in.
            if (Config.ContainsKey("FormatValueMethod") && _realTimeUpdateRequred) FormatWithMethod(Config["FormatValueMethod"].ToString(), typeof(HeaderInfoViewCellViewModel));
            // Only the serial-number row with a "FontAttribute" entry follows the device's live
            // alarm state.
            if (PropertyEntry.Any(c => c.PropertyName == "SerialNumber") && Config.ContainsKey("FontAttribute"))
            {

                // The device is read fresh on each message, so a device switched in the session is
                // picked up on the next message.
                var connectedDevice = OnsetApplication.Session.ConnectedDevice.Device as Device;

                IsAlarmed = connectedDevice.IsAlarmed;
            }

        }

        /// <summary>
        /// The customizationType argument is ignored, and this class's type is always passed to the
        /// base. Method names from Config are therefore resolved against this class even when a
        /// caller supplies another type.
        /// </summary>
        protected override void FormatWithMethod(string methodName, Type customizationType = null)

        {


            base.FormatWithMethod(methodName, typeof(HeaderInfoViewCellViewModel));
        }

        /// <summary>
        /// The flag is set before the device is read, so this row keeps retrying on realtime
        /// messages even if this first read throws.
        /// </summary>
        public void FormatDeviceStatus()
        {
            try
            {
                // Once set, the flag stays true for the life of this row.
                _realTimeUpdateRequred = true;
                var status = ((OnsetApplication.Session.ConnectedDevice.Device as Device).Status);
                ConfigurationValue = DeviceStatusToDisplayValueConverter.Convert(status);
            }
            catch (Exception ex)
            {
                ApplicationLogger._LogError(this, ex.Message, "", "FormatDeviceStatus");
            }
        }
        public void FormatRecoveryStatus()
        {
            // Always shows the unrecognized-model text, whatever the device reports.
            ConfigurationValue = OnsetApp.UI.Resources.AppResources.LoggerModelUnrecognizedMessage;
        }

        /// <summary>
        /// This method does not opt into realtime updates, so the percentage changes only when the
        /// method is run again.
        /// </summary>
        public void FormatBatteryPercentage()
        {
            try
            {
                // Format "0" rounds to a whole percent, so 87.6 shows as "88%".
                ConfigurationValue = $"{(OnsetApplication.Session.ConnectedDevice.Device as Device).BatteryPercentage:0}%";
            }
            catch (Exception ex)
            {
                ApplicationLogger._LogError(this, ex.Message, "", "FormatBatteryPercentage");
            }
        }


        /// <summary>
        /// The flag is set before the read, so a failed first read is retried on the next realtime
        /// message.
        /// </summary>
        public void FormatDeviceSensorData()
        {

            try
            {

                _realTimeUpdateRequred = true;
                var device = OnsetApplication.Session.ConnectedDevice.Device as Device;
                ConfigurationValue = AppUtilityMethods.GetSensorData(device);
            }
            catch (Exception ex)
            {

                ApplicationLogger._LogError(this, ex.Message, "", "FormatDeviceSensorData");
            }
        }

        /// <summary>
        /// Device is read without a cast to Device, so any device object the session holds gives a
        /// serial number.
        /// </summary>
        public void FormatSerialNumber()
        {
            try
            {
                ConfigurationValue = "SN " + OnsetApplication.Session.ConnectedDevice.Device.SerialNumber;
            }
            catch (Exception ex)
            {
                ApplicationLogger._LogError(this, ex.Message, "", "FormatSerialNumber");
            }
        }

        /// <summary>
        /// A healthy header clears both the alarm flag and the text, so an earlier corrupt-header
        /// message does not linger. This method does not opt into realtime updates.
        /// </summary>
        public void GetLoggerStatus()
        {
            try
            {
                var device = OnsetApplication.Session.ConnectedDevice.Device as Device;
                // Any of these three header states counts as a corrupt header, which is shown as
                // alarmed with an error message.
                if (device.HeaderState == HEADER_STATE.HDR_FWUPDATE ||
                    device.HeaderState == HEADER_STATE.HDR_PARTIAL ||
                    device.HeaderState == HEADER_STATE.HDR_CORRUPT)
                {
                    ConfigurationValue = AppResources.ErrorCurruptHeader;
                    IsAlarmed = true;
                }
                else
                {
                    IsAlarmed = false;
                    ConfigurationValue = "";
                }
            }
            catch (Exception ex)
            {
                ApplicationLogger._LogError(this, ex.Message, "", "GetLoggerStatus");
            }
        }
        /// <summary>
        /// ModelNumber is cast to int before the converter turns it into display text.
        /// </summary>
        public void FormatModelNumber()
        {
            try
            {
                var device = OnsetApplication.Session.ConnectedDevice.Device as Device;
                ConfigurationValue = PIDToModelNumberConverter.Convert((int)device.ModelNumber);
            }
            catch (Exception ex)
            {
                ApplicationLogger._LogError(this, ex.Message, "", "FormatModelNumber");
            }
        }

        /// <summary>
        /// Runs both when named by FormatValueMethod and from UpdateName on each device
        /// configuration update.
        /// </summary>
        public void FormatDeviceName()
        {
            try
            {
                Device connectedDevice = OnsetApplication.Session.ConnectedDevice.Device as Device;
                // Devices in recovery show the firmware-pending label instead of a name and mark
                // the row for a UI refresh.
                if (connectedDevice.IsInRecoveryMode)
                {
                    ConfigurationValue = OnsetApp.UI.Resources.AppResources.LabelFirmwareUpdatePending;
                    IsInRecoveryMode = true;
                    IsUiUpdateRequired = true;
                }
                else
                {
                    // The name lookup is async, so the value appears later; errors are logged
                    // inside GetDeviceName.
                    CommandUtility.SafeFireAndForget(GetDeviceName());
                }
            }
            catch (Exception ex)
            {
                ApplicationLogger._LogError(this, ex.Message, "", "FormatDeviceName");
            }
        }

        /// <summary>
        /// Gets Device  Name
        /// </summary>
        protected async Task GetDeviceName()
        {
            // ConfigurationValue is assigned only after the lookup completes. IsAlarmed and
            // IsUiUpdateRequired are set only when no exception occurs, so a failed lookup leaves
            // the earlier value shown.
            try
            {
                // The device is read again after the await, so alarm state reflects the device
                // current at that point.
                ConfigurationValue = await AppUtilityMethods.GetDeviceName(((Device)OnsetApplication.Session.ConnectedDevice.Device).SerialNumber, ((Device)OnsetApplication.Session.ConnectedDevice.Device).IsGateway);
                Device connectedDevice = OnsetApplication.Session.ConnectedDevice.Device as Device;
                IsAlarmed = connectedDevice.IsAlarmed;
                IsUiUpdateRequired = true;
            }
            catch (Exception ex)
            {
                ApplicationLogger._LogError(this, ex.Message, "", "GetDeviceName");

            }

        }

        /// <summary>
        /// This opts into realtime updates, so the count is reread from the same property entry on
        /// each realtime message.
        /// </summary>
        public void FormatNumberOfLoggersInRange()
        {
            try
            {
                _realTimeUpdateRequred = true;
                // Reads the first property entry as a 16-bit count; an empty list throws and is
                // logged.
                ConfigurationValue = string.Format(AppResources.ConfigNameNumberOfLoggersInRange, PropertyEntry.First().GetPropertyValue().AsInteger16);
            }
            catch (Exception ex)
            {
                ApplicationLogger._LogError(this, ex.Message, "", "FormatNumberOfLoggersInRange");
            }
        }

        public void FormatMessageCode()
        {
            try
            {
                _realTimeUpdateRequred = true;
                // The property is looked up on each call, so a realtime message brings in the
                // latest code.
                PropertyEntry codePropertyEntry = (OnsetApplication.Session.ConnectedDevice.Device as Device).GetProperty("MessageCode");
                // When the device has no MessageCode property, the earlier value stays.
                if (codePropertyEntry != null)
                {
                    // An integer with no named member still casts to GatewayMessageCode and ends
                    // in the default branch.
                    var gatewayCode = (GatewayMessageCode)codePropertyEntry.GetPropertyValue().AsInteger32;
                    switch (gatewayCode)
                    {
                        case GatewayMessageCode.Ok:
                            ConfigurationValue = AppResources.MessageGatewayOk;
                            break;
                        case GatewayMessageCode.ConnectionFailure:
                            ConfigurationValue = AppResources.MessageGatewayConnectionFailure;
                            break;
                        case GatewayMessageCode.AdvertisingStopped:
                            ConfigurationValue = AppResources.MessageGatewayAdvertisingStopped;
                            break;
                        case GatewayMessageCode.NoUpload:
                            ConfigurationValue = AppResources.MessageGatewayNoUpload;
                            break;
                        case GatewayMessageCode.LoggerError:
                            ConfigurationValue = AppResources.MessageGatewayLoggerError;
                            break;
                        case GatewayMessageCode.InvalidDateTime:
                            ConfigurationValue = AppResources.MessageGatewayInvalidDateTime;
                            break;
                        case GatewayMessageCode.Stopped:
                            ConfigurationValue = AppResources.MessageGatewayStopped;
                            break;
                        // Codes not listed here show the generic unknown message.
                        default:
                            ConfigurationValue = AppResources.MessageGatewayUnknown;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                ApplicationLogger._LogError(this, ex.Message, "", "FormatMessageCode");
            }
        }

        /// <summary>
        /// Removes both subscriptions so that messages arriving after teardown no longer reach this
        /// row.
        /// </summary>
        public override void Takedown()
        {
            // Base teardown runs first; after that, this class drops its own two handlers so that
            // no later message reaches this row.
            base.Takedown();
            NorsaFen.Current.Unsubscribe<RealtimeDataMessage>(HandleRealtimeData);
            OnsetApplication.AppMessenger.Unsubscribe<DeviceConfigurationValuesUpdatedMessage>(HandleDeviceConfigurationUpdated);
        }
    }
}
