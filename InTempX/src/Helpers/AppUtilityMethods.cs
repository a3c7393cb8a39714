using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using InTempX.Constants;
using InTempX.Models.DatabaseEntities;
using InTempX.Resources;
using InTempX.Services.Interfaces;
using LightInject;
using LorraVex;
using LorraVex.Cloud;
using LorraVex.Cloud.InTemp;
using LorraVex.Devices;
using LorraVex.Devices.Factories.MARS;
using LorraVex.Devices.Properties;
using LorraVex.Devices.States;
using LorraVex.Sensors;
using LorraVex.Utilities;
using OnsetApp.UI.Models;
using OnsetApp.UI.Services.AnalyticsService;
using OnsetApp.UI.Utilities;
using Account = InTempX.Models.DatabaseEntities.Account;
using Device = LorraVex.Devices.Device;

namespace InTempX.Helpers
{
    /// <summary>
    /// The app's shared helpers: the signed-in account and its local accounts, logger families,
    /// names, passwords and states, unit and time conversions, and usage events.
    /// </summary>
    public static class AppUtilityMethods
    {
        #region Account

        /// <summary>
        /// The cloud account of the SDK's session (standalone users have one too).
        /// </summary>
        public static InTempAccount GetCurrentInTempAccount()
        {
            return NorsaFen.Current.CloudManager.InTemp.Account as InTempAccount;
        }

        /// <summary>
        /// The local accounts the session's account holds (InTempAccount.Accounts keeps the
        /// database rows).
        /// </summary>
        public static List<Account> GetInTempAccounts(this InTempAccount account)
        {
            return account?.Accounts?.OfType<Account>().ToList() ?? new List<Account>();
        }

        /// <summary>
        /// The local account in use: the one whose id the session holds as CurrentLocalAccountId,
        /// or the only one there is. Null when none is chosen yet.
        /// </summary>
        public static Account GetCurrentInTempAccount(this InTempAccount account)
        {
            var accounts = GetInTempAccounts(account);
            return accounts.FirstOrDefault(a => a.Id == account.CurrentLocalAccountId)
                   ?? (accounts.Count == 1 ? accounts[0] : null);
        }

        /// <summary>
        /// The roles of the account in use (set on the session when the account is chosen).
        /// </summary>
        public static List<AccountRole> GetRoles(this InTempAccount account)
        {
            return account?.Roles?.OfType<AccountRole>().ToList() ?? new List<AccountRole>();
        }

        /// <summary>
        /// The local id of the signed-in user, 0 when nobody is signed in.
        /// </summary>
        public static long GetCurrentUserId()
        {
            return long.TryParse(AppPreferences.Account["UserId"], out var userId) ? userId : 0;
        }

        public static bool IsUserLoggedIn()
        {
            return !string.IsNullOrEmpty(AppPreferences.Account["UserId"]);
        }

        /// <summary>
        /// The cloud environments the user can choose from, the one in use selected.
        /// </summary>
        public static ObservableCollection<ServerEnvironment> GetEnvironmentList()
        {
            var environments = new ObservableCollection<ServerEnvironment>();
            foreach (CloudEnvironment environment in Enum.GetValues(typeof(CloudEnvironment)))
            {
                if (environment == CloudEnvironment.Manual)
                    continue;
                environments.Add(new ServerEnvironment
                {
                    Type = environment,
                    Name = environment.ToString(),
                    DisplayValue = environment.ToString(),
                    Url = GetPortalUrl(environment),
                    IsSelected = (int)environment == Preferences.CurrentEnvironment
                });
            }
            return environments;
        }

        /// <summary>
        /// The portal address of the environment in use, ending with "/".
        /// </summary>
        public static string GetInTempConnectPortalUrlAsPerCurrentEnvironment()
        {
            return GetPortalUrl((CloudEnvironment)Preferences.CurrentEnvironment);
        }

        static string GetPortalUrl(CloudEnvironment environment)
        {
            switch (environment)
            {
                case CloudEnvironment.Development:
                    return AppConstants.DevInTempConnectPortalUrl;
                case CloudEnvironment.DevelopmentRC:
                    return AppConstants.RcInTempConnectPortalUrl;
                case CloudEnvironment.QA:
                    return AppConstants.QaInTempConnectPortalUrl;
                case CloudEnvironment.Stagging:
                    return AppConstants.StagingInTempConnectPortalUrl;
                default:
                    return AppConstants.ProdInTempConnectPortalUrl;
            }
        }

        /// <summary>
        /// Text for ordering: each run of digits is padded so that "Account 10" sorts after
        /// "Account 9".
        /// </summary>
        public static string PadNumbers(string input)
        {
            return Regex.Replace(input ?? string.Empty, "[0-9]+", match => match.Value.PadLeft(10, '0'));
        }

        #endregion

        #region Loggers

        /// <summary>
        /// The logger family of a model: CX402/CX403/CX405 are CX400, CX450 is CX450, CX50x CX500,
        /// CX60x CX600, CX70x CX700. A gateway or an unknown model has none: it gets -1, a value no
        /// family holds, so it matches no family.
        /// </summary>
        public static DeviceFamily GetDeviceFamily(this short modelNumber)
        {
            var name = DeviceModels.Get(modelNumber)?.Name ?? string.Empty;
            if (name == DeviceFamily.CX450.ToString())
                return DeviceFamily.CX450;
            if (name.Length == 5 && Enum.TryParse(name.Substring(0, 3) + "00", out DeviceFamily family))
                return family;
            return (DeviceFamily)(-1);
        }

        /// <summary>
        /// The family as the cloud names it in a shipment's logger configurations (ProductCode).
        /// </summary>
        public static string GetLoggerFamily(short modelNumber)
        {
            return GetDeviceFamily(modelNumber).ToString();
        }

        public static bool IsSingleUseLogger(IDevice device)
        {
            return device != null && (DeviceModels.Get(device.ModelNumber)?.SingleUse ?? false);
        }

        public static bool IsHeaderCorrupt(IDevice device)
        {
            switch ((device as Device)?.HeaderState)
            {
                case HEADER_STATE.HDR_CORRUPT:
                case HEADER_STATE.HEADER_READ_ERROR:
                case HEADER_STATE.INVALID_LOGGER:
                case HEADER_STATE.INVALID_TIME:
                case HEADER_STATE.INVALID_SENSOR:
                    return true;
                default:
                    return false;
            }
        }

        public static bool IsDataCorrupt(IDevice device)
        {
            var state = (device as Device)?.HeaderState;
            return state == HEADER_STATE.DATA_ERROR || state == HEADER_STATE.DATA_READ_ERROR;
        }

        /// <summary>
        /// True when the logger's header is the empty one it left the factory with.
        /// </summary>
        public static bool IsManufacturingHeader(IDevice device)
        {
            return (device as Device)?.HeaderState == HEADER_STATE.HDR_MFG;
        }

        /// <summary>
        /// True when a logger's calibration is not valid. Gateways have none.
        /// </summary>
        public static bool IsLoggerCalibrationCorruptOrDefault(IDevice device)
        {
            return device != null && !device.IsGateway && !device.IsCalibrated;
        }

        /// <summary>
        /// The name the logger carries in its header (Description), else its serial number.
        /// </summary>
        public static string GetDeviceNameUsingDescriptionProperty(IDevice device)
        {
            var description = (device as Device)?.Description;
            return string.IsNullOrWhiteSpace(description) ? device?.SerialNumber : description;
        }

        /// <summary>
        /// The name stored for the logger (per account for cloud users), else a gateway's stored
        /// name, else the serial number.
        /// </summary>
        public static async Task<string> GetDeviceName(string serialNumber, bool isGateway)
        {
            var deviceInfoService = Bootstrapper.Container.GetInstance<IDeviceInfoService>();
            var account = GetCurrentInTempAccount();
            var deviceName = account != null && account.IsInTempConnectUser
                ? await deviceInfoService.GetDeviceNameBySerialNumberAndAccountId(serialNumber, account.CurrentLocalAccountId)
                : await deviceInfoService.GetDeviceNameBySerialNumber(serialNumber);
            if (!string.IsNullOrWhiteSpace(deviceName?.Name))
                return deviceName.Name;
            if (isGateway)
            {
                var gateway = await deviceInfoService.GetGatewayNameBySerialNumber(serialNumber);
                if (!string.IsNullOrWhiteSpace(gateway?.Name))
                    return gateway.Name;
            }
            return serialNumber;
        }

        /// <summary>
        /// The passkey to open a locked logger: derived from the account's passkey for cloud
        /// users; for standalone users the one stored for the logger, else the default passkey
        /// when it is in use.
        /// </summary>
        public static async Task<string> GetLoggerPassword(IDevice device, bool isInTempConnectUser, int accountPasskey)
        {
            if (isInTempConnectUser)
                return UtilityMethods.GenerateInTempPassKey(device.SerialNumber, accountPasskey);

            var deviceInfo = await Bootstrapper.Container.GetInstance<IDeviceInfoService>().GetDeviceInfoBySerialNumber(device.SerialNumber);
            if (!string.IsNullOrEmpty(deviceInfo?.Passkey))
                return deviceInfo.Passkey;
            return AppPreferences.IsDefaultPasskeyEnabled ? AppPreferences.DefaultPasskeyForStandAloneUser ?? string.Empty : string.Empty;
        }

        /// <summary>
        /// Radio and PIC firmware versions as "1.20/1.20"; a gateway shows its radio version only.
        /// </summary>
        public static string FormatFirmwareVersionInfo(short modelNumber, ushort radioFirmwareVersion, ushort picFirmwareVersion)
        {
            string Format(ushort version) => $"{version >> 8}.{version & 0xFF:D2}";
            return DeviceModels.Get(modelNumber)?.IsGateway == true
                ? Format(radioFirmwareVersion)
                : $"{Format(radioFirmwareVersion)}/{Format(picFirmwareVersion)}";
        }

        public static string GetFirmwareVersionString(IDevice device)
        {
            return FormatFirmwareVersionInfo(device.ModelNumber, device.RadioFirmwareVersion, device.PICFirmwareVersion);
        }

        /// <summary>
        /// The channel of the model that measures the given sensor type (the one the reading is
        /// on when there is one).
        /// </summary>
        public static SensorProperties GetSensorInformation(short modelNumber, List<SensorReading> sensorReadings, SENSOR_TYPEID sensorType)
        {
            var reading = sensorReadings?.FirstOrDefault(r => r.Type == sensorType);
            return DeviceDefProperties.Instance.DeviceSensorDetails(modelNumber.ToString())
                .Select(entry => entry.GetSensorProperties())
                .FirstOrDefault(p => reading != null ? p.PropSensorOrdinal.AsInteger32 == reading.Channel : p.DeviceSensor.SensorType == sensorType);
        }

        /// <summary>
        /// The logger's current readings in the user's units, e.g. "22.50 °C | 45.00 %".
        /// </summary>
        public static string GetSensorData(IDevice device)
        {
            var readings = (device as Device)?.SensorReadings ?? new List<SensorReading>();
            var isUs = Preferences.Units == Units.English;
            return string.Join(" | ", readings.Where(r => !double.IsNaN(r.Value)).Select(r =>
                isUs ? $"{DeviceSensors.FormatReading(r.Sensor.ConvertToUSUnits(r.Value), "0.00")} {r.Sensor.USUnits}"
                     : $"{DeviceSensors.FormatReading(r.Value, "0.00")} {r.Sensor.SIUnits}"));
        }

        /// <summary>
        /// The daily check row's title and description from the logger's check state.
        /// </summary>
        public static (string, string) GetDailyCheckDisplayStatus(ICheckBoxStatus status)
        {
            if (status.CheckFunction == ChkBoxCheckFunction.CHKBOXCheckFunction12Hour)
            {
                if (!status.IsFirstCheckCompleted)
                    return (AppResources.ConfigActionNamePerformMorningCheck, AppResources.ConfigActionDescriptionMorningCheckNotPerformed);
                if (!status.IsSecondCheckCompleted)
                    return (AppResources.ConfigActionNamePerformAfterNoonCheck, AppResources.ConfigActionDescriptionMorningCheckPerformed);
                return (AppResources.ConfigActionNameAfterNoonCheckPerformed, AppResources.ConfigActionDescriptionMorningCheckPerformed);
            }
            return status.IsFirstCheckCompleted
                ? (AppResources.ConfigActionNameDailyCheckPerformed, string.Empty)
                : (AppResources.ConfigActionDailyChecks, string.Empty);
        }

        /// <summary>
        /// The trip information a shipment holds for this logger, as deployment rows.
        /// </summary>
        public static List<DeploymentTripInformation> FetchTripInformationFromShipment(Device device, ShipmentInfoModel shipment)
        {
            var loggerConfig = shipment?.CloudLoggerConfigs?.FirstOrDefault(c => c.SerialNumber.ToString() == device.SerialNumber);
            if (loggerConfig?.TripInfos == null)
                return new List<DeploymentTripInformation>();
            return loggerConfig.TripInfos.Select(t => new DeploymentTripInformation
            {
                FieldId = t.FieldId,
                FieldNumber = t.FieldNum,
                FieldName = t.FieldName,
                Value = t.FieldValueString,
                DateValue = t.FieldValueTime,
                ValueType = (t.FieldValueTime.HasValue ? AppConstants.TripInfoType.DATE : AppConstants.TripInfoType.TEXT).ToString()
            }).ToList();
        }

        #endregion

        #region Values

        /// <summary>
        /// Adds the entry or replaces the value of the key.
        /// </summary>
        public static void AddOrReplace<TKey, TValue>(IDictionary<TKey, TValue> dictionary, TKey key, TValue value)
        {
            dictionary[key] = value;
        }

        /// <summary>
        /// A time span in seconds as words, e.g. "1 hour 5 minutes".
        /// </summary>
        public static string GetFormatedLoggingInterval(long seconds)
        {
            return UtilityMethods.FormatSamplingInterval(seconds, true, true);
        }

        /// <summary>
        /// A temperature in °C shown in the user's units.
        /// </summary>
        public static double GetTemperatureValueToUsUnit(double celsius)
        {
            return Preferences.Units == Units.English ? UtilityMethods.ConvertToUsPrecision(celsius) : celsius;
        }

        /// <summary>
        /// A temperature entered in the user's units, in °C.
        /// </summary>
        public static double GetTemperatureValueInSIUnit(double value)
        {
            return Preferences.Units == Units.English ? (value - 32) / 1.8 : value;
        }

        /// <summary>
        /// The next full hour after the given time.
        /// </summary>
        public static DateTime GetTopOfTheHourDateTime(this DateTime dateTime)
        {
            return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, 0, 0, dateTime.Kind).AddHours(1);
        }

        /// <summary>
        /// The time in UTC as the cloud reads it: "yyyy-MM-ddTHH:mm:ssZ".
        /// </summary>
        public static string GetDateTimeInUtcInApiFormat(DateTime dateTime)
        {
            return dateTime.ToUniversalTime().ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Unix seconds as the phone's local time.
        /// </summary>
        public static DateTime ToLocalDateTime(this long unixSeconds)
        {
            return DateTimeOffset.FromUnixTimeSeconds(unixSeconds).LocalDateTime;
        }

        #endregion

        /// <summary>
        /// Records a usage event, with the logger's serial number and model when one is given.
        /// </summary>
        public static void RecordEvent(string eventName, IDevice device = null, Dictionary<string, string> parameters = null)
        {
            var eventParameters = parameters == null ? new Dictionary<string, string>() : new Dictionary<string, string>(parameters);
            if (device != null)
            {
                eventParameters["Serial_Number"] = device.SerialNumber;
                eventParameters["Model"] = UtilityMethods.ModelNameFromNumber(device.ModelNumber);
            }
            Bootstrapper.Container.TryGetInstance<OnsetAnalyticService>()?.RecordEvent(eventName, eventParameters);
        }
    }
}
