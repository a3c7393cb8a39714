/*
 * Serves a key/value configuration cell. Its displayed value comes either from a Format method
 * named by the config's FormatValueMethod or from fetched shipment data. The constructor
 * subscribes to messages according to the cell's Icon and AutomationName: firmware cells react to
 * a firmware update action, shipment cells react to fetched shipment info, and connection-time,
 * configuration-time and shipment cells react to realtime data. The date Format methods set a flag
 * so that realtime messages rerun the configured method. Shipment cells instead rebuild their
 * value from the connected device's shipment on each realtime message. Takedown repeats the
 * constructor's checks so that it removes exactly the subscriptions that were added.
 */
using InTempX.ViewModels.Base;
using OnsetApp.BL.Helpers;
using LorraVex;
using LorraVex.Devices;
using LorraVex.Devices.Connection;
using LorraVex.Devices.Properties;
using LorraVex.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using InTempX.Helpers;
using InTempX.Messages;
using InTempX.Resources;
using System.Diagnostics.CodeAnalysis;
using InTempX.ViewModels.Devices;
using OnsetApp.BL.DataModel.OnsetCloud;
using LorraVex.Devices.States;
using Xamarin.Essentials;
using Xamarin.Forms;
using Device = LorraVex.Devices.Device;
namespace InTempX.ViewModels.ConfigViewModels
{
    public class KeyValueInfoViewCellViewModel : AppBaseConfigViewCellViewModel
    {
        #region Private Fields
        /// <summary>
        /// Starts visible, and only the shipment handler changes it, hiding the row when there is
        /// no shipment value to show.
        /// </summary>
        private bool _isConfigVisible = true;

        /// <summary>
        /// Set by the date Format methods so that HandleRealtimeData reruns FormatValueMethod;
        /// Takedown clears it.
        /// </summary>
        private bool _realTimeUpdateRequred = false;
        #endregion

        #region Public Properties
        public bool IsConfigVisible
        {
            get { return _isConfigVisible; }
            set { SetProperty(ref _isConfigVisible, value); }
        }
        #endregion

        #region Constructors
        public KeyValueInfoViewCellViewModel(Dictionary<string, object> config, List<PropertyEntry> propertyEntry) : base(config, propertyEntry)
        {
            // Each subscription depends on the config, and Takedown must test the same conditions
            // to remove it.
            if(Config.ContainsKey("Icon") && Config["Icon"].ToString() == "FirmwareVersion")
            {
                OnsetApplication.AppMessenger.Subscribe<ActionExecutedMessage>(OnActionExecuted);
            }
            // IsShipmentCell is called only behind the AutomationName key check, because it
            // indexes that key directly and would throw KeyNotFoundException without it.
            if (Config.ContainsKey("AutomationName") && IsShipmentCell())
            {
                OnsetApplication.AppMessenger.Subscribe<ShipmentInfoFetchedMessage>(OnShipmentFetchedMessage);
            }
            // Connection-time, configuration-time and shipment cells listen for realtime data.
            // Other cells update only when one of their Format methods runs.
            if (Config.ContainsKey("AutomationName") && (Config["AutomationName"].ToString() == "ConnectedToLoggerAt"
                || Config["AutomationName"].ToString() == "ConnectedToInTempConnectAt"
                || IsShipmentCell()
                || Config["AutomationName"].ToString() == "ConfigurationTime"))
            {
                NorsaFen.Current.Subscribe<RealtimeDataMessage>(HandleRealtimeData);
            }

        }



        #endregion

        #region Event Handlers
        private void OnShipmentFetchedMessage(ShipmentInfoFetchedMessage shipmentInfo)
        {
            // The device status is read on the calling thread before the UI update is posted to
            // the main thread.
            var device = OnsetApplication.Session.ConnectedDevice.Device as Device;
            var deviceStatus = device.Status;
            Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
            {
                // Hides the row when no shipment model is present or the device reports the
                // shipment completed or expired. For example, SHIPMENT_EXPIRED hides it even when
                // a model is attached.
                if (shipmentInfo.ShipmentModel == null || deviceStatus == DeviceStatus.SHIPMENT_COMPLETED || deviceStatus == DeviceStatus.SHIPMENT_EXPIRED)
                {
                    IsConfigVisible = false;
                }
                else if ((OnsetApplication.Session.ConnectedDevice.Device as Device).GetProperty("CloudConfigID").GetPropertyValue().AsInteger64 == -1)
                {
                    // A CloudConfigID property equal to -1 also hides the row; this is checked
                    // only after the status test passes.
                    IsConfigVisible = false;
                }
                else
                {
                    IsConfigVisible = true;
                    // Only the three shipment names set a value, and any other name leaves
                    // ConfigurationValue unchanged. Origin and Destination are dereferenced to get
                    // their labels.
                    switch (Config["AutomationName"].ToString())
                    {
                        case "ShipmentId":
                            ConfigurationValue = shipmentInfo.ShipmentModel.ShipmentNumber;
                            break;
                        case "ShipmentOrigin":
                            ConfigurationValue = shipmentInfo.ShipmentModel.Origin.LocationLabel;
                            break;
                        case "ShipmentDestination":
                            ConfigurationValue = shipmentInfo.ShipmentModel.Destination.LocationLabel;
                            break;
                    }
                }

                // Published after every pass, whichever branch ran, because either visibility or
                // text may have changed.
                OnsetApplication.AppMessenger.Publish(new UpdateExpanderSizeMessage());

            });

        }

        private void HandleRealtimeData(RealtimeDataMessage obj)
        {
            if (Config.ContainsKey("FormatValueMethod") && _realTimeUpdateRequred)
                FormatWithMethod(Config["FormatValueMethod"].ToString(), typeof(KeyValueInfoViewCellViewModel));
            // Shipment cells refresh on every realtime message, regardless of the flag. They wrap
            // the connected device's Shipment in a new message and run the same handler as a real
            // fetch.
            if (IsShipmentCell())
            {
                var deviceData = OnsetApplication.Session.ConnectedDevice as ITXDevicesInfoViewModel;
                OnShipmentFetchedMessage(new ShipmentInfoFetchedMessage(deviceData.Shipment));
            }
        }

        private bool IsShipmentCell()
        {
            // Reads the AutomationName key without checking it, so callers must first confirm that
            // the key exists.
            return (Config["AutomationName"].ToString() == "ShipmentId"
                || Config["AutomationName"].ToString() == "ShipmentOrigin"
                || Config["AutomationName"].ToString() == "ShipmentDestination");
        }

        private void OnActionExecuted(ActionExecutedMessage obj)
        {
            // Only UpdateFirmware triggers a reformat, and the action's success is not checked
            // before the version is read again.
            switch (obj.ActionName)
            {
                case "UpdateFirmware":
                    FormatFirmwareVersion();
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region Helpers
        protected override void FormatWithMethod(string methodName, Type customistionType = null)
        {
            // Ignores the passed type, so the base always resolves the method name against this
            // class.
            base.FormatWithMethod(methodName, typeof(KeyValueInfoViewCellViewModel));
        }

        public void FormatStopType()
        {
            if(PropertyEntry != null && PropertyEntry.Any())
            {
                // Only the first property entry is used, and a null or empty list leaves the value
                // as it is. A true value maps to LableEnabled and false maps to LabelDisabled.
                var value = PropertyEntry.First().GetPropertyValue().AsBoolean;
                ConfigurationValue = value ? AppResources.LableEnabled : AppResources.LabelDisabled;
            }
        }

        public void FormatLoggingInterval()
        {
            if (PropertyEntry != null && PropertyEntry.Any())
            {
                var value = PropertyEntry.First().GetPropertyValue().AsInteger64;
                // The raw 64-bit interval becomes display text through
                // AppUtilityMethods.GetFormatedLoggingInterval.
                ConfigurationValue = AppUtilityMethods.GetFormatedLoggingInterval(value);
            }
        }

        public void FormatFirmwareVersion()
        {
            try
            {
                var device = OnsetApplication.Session.ConnectedDevice.Device as Device;
                // Combines the model number with the radio and PIC firmware versions into one
                // display string. Failures are logged and leave the previous value.
                ConfigurationValue = AppUtilityMethods.FormatFirmwareVersionInfo(device.ModelNumber, device.RadioFirmwareVersion,device.PICFirmwareVersion);
            }
            catch(Exception ex)
            {
                ApplicationLogger._LogError(this,ex.Message,"","FormatFirmwareVersion");
            }
        }

        public void FormatInTempConnectConnectedDate()
        {
            try
            {
                _realTimeUpdateRequred = true;
                // First throws on an empty entry list, and the catch logs it. The output is
                // day-month-year with a 24-hour time, followed by the phone zone's standard or
                // daylight name.
                var date = PropertyEntry.First().GetPropertyValue().AsDateTime;
                ConfigurationValue = $"{date.ToString("dd-MMM-yyyy HH:mm:ss")} {GetTimezoneInfo(date)}";
            }
            catch (Exception ex)
            {
                ApplicationLogger._LogError(this, ex.Message, "", "FormatInTempConnectConnectedDate");
            }
        }

        public void FormatLastConnectedTime()
        {
            try
            {
                _realTimeUpdateRequred = true;
                var dateTime = PropertyEntry.First().GetPropertyValue().AsDateTime;
                // An unset DateTime (the default value) shows LabelNever instead of a formatted
                // time.
                ConfigurationValue = dateTime == default(DateTime) ? AppResources.LabelNever : $"{dateTime.ToString("dd-MMM-yyyy HH:mm:ss")} {GetTimezoneInfo(dateTime)}";
            }
            catch (Exception ex)
            {
                ApplicationLogger._LogError(this, ex.Message, "", "FormatLastConnectedTime");
            }
        }

        public void FormatConfigurationTime()
        {
            try
            {
                _realTimeUpdateRequred = true;
                var device = OnsetApplication.Session.ConnectedDevice.Device as Device;
                // The start time is shown in the start time zone the logger stored, not the
                // phone's zone, and labelled with that zone's name.
                var startTime = device.GetProperty("StartTime").GetPropertyValue().AsDateTime.ToLocalTime();
                // The stored zone id is resolved to a TimeZoneInfo through the ITimeZoneService
                // registered on NorsaFen.
                var timeZoneString = device.GetProperty("StartTZString").GetPropertyValue().AsString;
                var timeZone = NorsaFen.Current.GetInstance<ITimeZoneService>().GetTimeZoneInfoById(timeZoneString);
                // ToLocalTime runs first, so ConvertTime receives a Local-kind value and moves it
                // from the phone's zone into the stored one.
                startTime = TimeZoneInfo.ConvertTime(startTime, timeZone);
                // The daylight or standard name is chosen from the converted time, so the label
                // matches the clock shown.
                var timezone = timeZone.IsDaylightSavingTime(startTime) ? timeZone.DaylightName : timeZone.StandardName;
                ConfigurationValue = $"{startTime.ToString("dd-MMM-yyyy HH:mm:ss")} {timezone}";
            }
            catch (Exception ex)
            {
                ApplicationLogger._LogError(this, ex.Message, "", "FormatConfigurationTime");
            }
        }

        string GetTimezoneInfo(DateTime startTime) {

            // Looks up the phone's local zone by id, not the logger's stored zone, and picks the
            // daylight or standard name that applies at the given time.
            var timeZone = NorsaFen.Current.GetInstance<ITimeZoneService>().GetTimeZoneInfoById(TimeZoneInfo.Local.Id);
            return timeZone.IsDaylightSavingTime(startTime) ? timeZone.DaylightName : timeZone.StandardName;
        }

        public override void Takedown()
        {
            // Clearing the flag stops further reformatting. Each unsubscribe below repeats the
            // constructor's condition, so only handlers that were actually added get removed.
            base.Takedown();
            _realTimeUpdateRequred = false;
            if (Config.ContainsKey("Icon") && Config["Icon"].ToString() == "FirmwareVersion")
            {
                OnsetApplication.AppMessenger.Unsubscribe<ActionExecutedMessage>(OnActionExecuted);
            }
            if (Config.ContainsKey("AutomationName") && IsShipmentCell())
            {
                OnsetApplication.AppMessenger.Unsubscribe<ShipmentInfoFetchedMessage>(OnShipmentFetchedMessage);
            }
            if (Config.ContainsKey("AutomationName") && (Config["AutomationName"].ToString() == "ConnectedToLoggerAt" || Config["AutomationName"].ToString() == "ConnectedToInTempConnectAt" || IsShipmentCell() || Config["AutomationName"].ToString() == "ConfigurationTime"))
            {
                NorsaFen.Current.Unsubscribe<RealtimeDataMessage>(HandleRealtimeData);
            }
        }
        #endregion
    }
}
