/*
 * Reads and writes device-related records in the local SQLite store through six injected
 * repositories, one per entity type: device names, trip info field lists, configuration profiles,
 * device info, gateways and profile sort orders. Most single-record lookups catch
 * InvalidOperationException, log it, and return null or false, so callers test for absence rather
 * than handle exceptions. Device names live in two scopes: rows tied to an account through
 * AccountId, and rows whose AccountId is null. GetDeviceNamesFromInTempConnectApi syncs the
 * account-scoped names from the cloud. It asks only for labels changed since the newest stored
 * LastUpdated, then updates the rows it already has and inserts the rest, each in one batch.
 */
using InTempX.Helpers;
using InTempX.Models.DatabaseEntities;
using InTempX.Services.Interfaces;
using OnsetApp.BL.Helpers;
using OnsetApp.UI.Interfaces;
using OnsetApp.UI.Services.SqliteService;
using OnsetApp.UI.Utilities;
using LorraVex;
using LorraVex.Cloud.InTemp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace InTempX.Services
{
    /// <summary>
    /// Service class that provides all device related methods to connect with local databse.
    /// </summary>
    public class DeviceInfoService : IDeviceInfoService
    {
        /// <summary>
        /// Each method of the service touches exactly one of these repositories, so a change to one
        /// entity's storage stays within the methods that use its field.
        /// </summary>
        private readonly ISqliteRepository<DeviceName> _deviceNameRepository;
        private readonly ISqliteRepository<TripInfoFieldList> _tripInfoFieldListRepository;
        private readonly ISqliteRepository<DeviceConfigurationProfile> _deviceConfigurationProfileRepository;
        private readonly ISqliteRepository<DeviceInfo> _deviceRepository;
        private readonly ISqliteRepository<Gateway> _gatewayRepository;
        private readonly ISqliteRepository<ProfileSortOrder> _profileSortOrderRepository;

        /// <summary>
        /// The repositories are stored as given, with no null checks, so a missing registration
        /// only surfaces when a method that uses it runs.
        /// </summary>
        public DeviceInfoService(ISqliteRepository<DeviceName> deviceNameRepository, ISqliteRepository<TripInfoFieldList> tripInfoFieldListRepository,
                                 ISqliteRepository<DeviceConfigurationProfile> deviceConfigurationProfileRepository, ISqliteRepository<DeviceInfo>
                                 deviceRepository, ISqliteRepository<Gateway> gatewayRepository, ISqliteRepository<ProfileSortOrder> profileSortOrderRepository)
        {
            _deviceNameRepository = deviceNameRepository;
            _tripInfoFieldListRepository = tripInfoFieldListRepository;
            _deviceConfigurationProfileRepository = deviceConfigurationProfileRepository;
            _deviceRepository = deviceRepository;
            _gatewayRepository = gatewayRepository;
            _profileSortOrderRepository = profileSortOrderRepository;
        }

        /// <summary>
        /// Add devices name in local database
        /// </summary>
        /// <param name="deviceLabels">device names</param>
        /// <returns>True if successful, false otherwise</returns>
        public Task<bool> AddDeviceNames(IEnumerable<DeviceName> deviceLabels)
            => _deviceNameRepository.AddRecords(deviceLabels);

        /// <summary>
        /// Add TripInfoFieldList data.
        /// </summary>
        /// <param name="tripInfoFieldList">TripInfoFieldList</param>
        public async Task AddOrUpdateTripInfoFieldListInformation(TripInfoFieldList tripInfoFieldList)
            => await _tripInfoFieldListRepository.AddOrUpdateRecordWithChildren(tripInfoFieldList, recursive: true);

        /// <summary>
        /// Fetch all device labels from local database
        /// </summary>
        /// <returns>List of all device labels</returns>
        public async Task<List<DeviceName>> GetAllDevicesLabelsByAccountId(long accountId)
        {
            // Filters on AccountId alone and materializes the result, so a caller gets an empty
            // list, not null, when the account has no stored labels.
            return (await _deviceNameRepository.FindRecords(c => c.AccountId == accountId)).ToList();
        }

        /// <summary>
        /// Gets the DeviceName by serialNumber and accountId
        /// </summary>
        /// <returns>DeviceName</returns>
        public async Task<DeviceName> GetDeviceNameBySerialNumberAndAccountId(string serialNumber, long accountId)
        {
            try
            {
                // Serial number and account id together select the account-scoped row; rows with a
                // null AccountId never match here because accountId is a non-nullable long.
                return await _deviceNameRepository.GetRecord(c => c.SerialNumber == serialNumber && c.AccountId == accountId);
            }
            catch (InvalidOperationException ex)
            {
                // A lookup that throws InvalidOperationException is logged and turned into a null
                // result instead of propagating.
                ApplicationLogger._LogError(this, $"GetDeviceLabelBySerialNumberAndAccountId: Device name not found in local database: {ex.Message}", methodName: "GetDeviceNameBySerialNumberAndAccountId");
            }
            return null;
        }


        /// <summary>
        /// Gets the TripInfoFieldList by Id
        /// </summary>
        /// <returns>TripInfoFieldList</returns>
        public async Task<TripInfoFieldList> GetTripInfoFieldListById(long id)
        {
            try
            {
                // Loads the list together with its child records, mirroring the recursive write in
                // AddOrUpdateTripInfoFieldListInformation.
                return await _tripInfoFieldListRepository.GetRecordWithChildren(id, true);
            }
            catch (InvalidOperationException ex)
            {
                ApplicationLogger._LogError(this, $"GetTripInfoFieldListByListId: TripInfoFieldList not found in local database: {ex.Message}", methodName: "GetTripInfoFieldListById");
            }
            return null;
        }

        /// <summary>
        /// Update devices name in local database
        /// </summary>
        /// <param name="deviceLabels">device names</param>
        /// <returns>True if successful, false is something went wrong.</returns>
        public async Task<bool> UpdateDeviceNames(IEnumerable<DeviceName> deviceLabels)
            => await _deviceNameRepository.UpdateRecords(deviceLabels);

        /// <summary>
        /// Gets the DeviceConfigurationProfile for specific deviceFamily
        /// </summary>
        /// <returns>IEnumerable<DeviceConfigurationProfile></returns>
        public async Task<IEnumerable<DeviceConfigurationProfile>> GetDeviceConfigurationProfilesByLoggerFamily(DeviceFamily deviceFamily)
            => await _deviceConfigurationProfileRepository.FindRecordsWithChildren(c => c.DeviceFamily == (int)deviceFamily && !c.IsWebConfig, true);

        /// <summary>
        /// Add DeviceConfigurationProfiles data.
        /// </summary>
        /// <param name="deviceConfigurationProfiles">DeviceConfigurationProfile</param>
        public async Task AddDeviceConfigurationProfiles(IEnumerable<DeviceConfigurationProfile> deviceConfigurationProfiles)
        {
            // Profiles are written with their children so that GetDeviceConfigurationProfile,
            // which reads with children, sees the full profile.
            await _deviceConfigurationProfileRepository.AddRecordsWithChildren(deviceConfigurationProfiles, true);
        }

        /// <summary>
        /// Gets the DeviceConfigurationProfile by Id
        /// </summary>
        /// <returns>DeviceConfigurationProfile</returns>
        public async Task<DeviceConfigurationProfile> GetDeviceConfigurationProfile(long id, long accountId, bool isInTempConnectUser)
        {
            try
            {
                // InTemp Connect users hold profiles keyed by the cloud WebConfigId, which is only
                // unique per account, so both must match; other users look profiles up by the
                // local Id.
                if (isInTempConnectUser is true)
                    return (await _deviceConfigurationProfileRepository.FindRecordsWithChildren(c => c.WebConfigId == id && c.AccountId == accountId, true)).First();

                // First throws InvalidOperationException on an empty result, which the catch below
                // turns into null, so "not found" and "empty query" behave the same.
                return (await _deviceConfigurationProfileRepository.FindRecordsWithChildren(c => c.Id == id, true)).First();
            }
            catch (InvalidOperationException ex)
            {
                ApplicationLogger._LogError(this, $"GetDeviceConfigurationProfile: Device Configuration Profile with Id {id} not found in local database: {ex.Message}", methodName: "GetDeviceConfigurationProfile");
            }
            return null;
        }

        /// <summary>
        /// Gets the DeviceInfo by SerialNumber
        /// </summary>
        /// <returns>DeviceInfo</returns>
        public async Task<DeviceInfo> GetDeviceInfoBySerialNumber(string serialNumber)
        {
            try
            {
                // DeviceInfo is keyed by serial number only, with no account filter, unlike device
                // names.
                return await _deviceRepository.GetRecord(c => c.SerialNumber == serialNumber);
            }
            catch (InvalidOperationException ex)
            {
                ApplicationLogger._LogError(this, $"GetDeviceInfoBySerialNumber: Device with serial number {serialNumber} not found in local database: {ex.Message}", methodName: "GetDeviceInfoBySerialNumber");
            }
            return null;
        }

        /// <summary>
        /// Update DeviceInfo in local database
        /// </summary>
        /// <param name="deviceInfo">DeviceInfo</param>
        /// <returns>True if successful, false is something went wrong.</returns>
        public async Task<bool> UpdateDeviceInfo(DeviceInfo deviceInfo)
            => await _deviceRepository.UpdateRecord(deviceInfo);

        /// <summary>
        /// Gets device labels from InTemp Connect
        /// </summary>
        public async Task GetDeviceNamesFromInTempConnectApi()
        {
            try
            {
                // Any exception anywhere in the sync is caught at the end and only logged, so
                // callers get no signal that the sync failed.
                ApplicationLogger._LogInfo(this, $"Calling GetLoggerLables API", methodName: "GetDeviceNamesFromInTempConnectApi");

                // The cloud service and current account are resolved at call time rather than
                // injected, so this method depends on the container and the global cloud manager
                // being ready.
                ICloudService _cloudService = Bootstrapper.Container.GetInstance<ICloudService>();
                var inTempAccount = (InTempAccount)NorsaFen.Current.CloudManager.InTemp.Account;
                // Without a signed-in InTemp account the method does nothing.
                if (inTempAccount != null)
                {
                    var allDeviceLabels = await GetAllDevicesLabelsByAccountId(inTempAccount.CurrentLocalAccountId);
                    // Starting from the Unix epoch means that, when nothing is stored yet, the
                    // request asks for every label the account has.
                    DateTime timeOfLastCall = new DateTime(1970, 1, 1);
                    if (allDeviceLabels != null && allDeviceLabels.Any())
                    {
                        // Sorting descending by LastUpdated puts the most recently synced label
                        // first; its time becomes the lower bound for the cloud query, so only
                        // labels changed since the last sync come back.
                        var orderByLastUpdatedTime = allDeviceLabels.OrderByDescending(c => c.LastUpdated.Value.ToLocalDateTime()).ToList();
                        timeOfLastCall = orderByLastUpdatedTime.FirstOrDefault().LastUpdated.Value.ToLocalDateTime();
                    }

                    var updatedDeviceNames = new List<DeviceName>();
                    var newDeviceNames = new List<DeviceName>();
                    // timeOfLastCall is in local time, so it is converted to UTC before being sent
                    // with the account name and credentials.
                    var result = await _cloudService.GetLoggerLabels(inTempAccount.AccountName, DateHelpers.ConvertFromSourceToTarget(timeOfLastCall, TimeZoneInfo.Local.Id, TimeZoneInfo.Utc.Id), inTempAccount.Username, inTempAccount.Password);
                    // Labels are only processed when the call reports LoggedIn and returned a
                    // parsed payload; any other outcome leaves the local data untouched.
                    if (result != null && result.Result is LorraVex.Cloud.CloudConnectionStatus.LoggedIn && result.ParsedObject != null)
                    {
                        // Each entry is a dictionary that must hold the keys serialNumber and
                        // deviceName; a missing key throws and ends the whole sync through the
                        // outer catch.
                        var loggerLabelInfo = (List<Dictionary<string, string>>)result.ParsedObject;
                        foreach (var item in loggerLabelInfo)
                        {
                            // Matching against the list loaded earlier avoids a database query per
                            // label; the AccountId check keeps the match inside the current
                            // account.
                            var deviceLabel = allDeviceLabels.FirstOrDefault(c => c.SerialNumber == item["serialNumber"] && c.AccountId == inTempAccount.CurrentLocalAccountId);
                            if (deviceLabel != null)
                            {
                                deviceLabel.Name = item["deviceName"];
                                // LastUpdated is stored as Unix seconds in UTC and is the value
                                // the next sync reads back as its lower bound.
                                deviceLabel.LastUpdated = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                                updatedDeviceNames.Add(deviceLabel);
                            }
                            else
                            {
                                newDeviceNames.Add(new DeviceName
                                {
                                    AccountId = inTempAccount.CurrentLocalAccountId,
                                    SerialNumber = item["serialNumber"],
                                    Name = item["deviceName"],
                                    LastUpdated = DateTimeOffset.UtcNow.ToUnixTimeSeconds()
                                });
                            }
                        }
                        // Updates and inserts go out as one batch each and are skipped when empty,
                        // so a sync with no changes writes nothing.
                        if (updatedDeviceNames.Any())
                            await UpdateDeviceNames(updatedDeviceNames);
                        if (newDeviceNames.Any())
                            await AddDeviceNames(newDeviceNames);
                    }
                }
            }
            catch (Exception ex)
            {
                ApplicationLogger._LogError(this, ex.Message, methodName: "GetDeviceNamesFromInTempConnectApi");
            }
        }

        /// <summary>
        /// Update device name by serial number
        /// </summary>
        public async Task UpdateDeviceNameBySerialNumber(string serialNumber, string newDeviceName)
        {
            try
            {
                // AccountId == null selects the name row that is not tied to any account, the same
                // scope GetDeviceNameBySerialNumber reads.
                var deviceName = await _deviceNameRepository.GetRecord(c => c.SerialNumber == serialNumber && c.AccountId == null);
                deviceName.Name = newDeviceName;
                await _deviceNameRepository.UpdateRecord(deviceName);
            }
            catch (InvalidOperationException ex)
            {
                ApplicationLogger._LogError(this, $"UpdateDeviceNameBySerialNumber: Device with serial number {serialNumber} not found in local database: {ex.Message}", methodName: "UpdateDeviceNameBySerialNumber");
                // When the lookup throws, the name is inserted as a new row with no AccountId and
                // no LastUpdated, so this method acts as an upsert.
                await _deviceNameRepository.AddRecord(new DeviceName { Name = newDeviceName, SerialNumber = serialNumber });
                ApplicationLogger._LogInfo(this, $"UpdateDeviceNameBySerialNumber: Adding device name with serial number {serialNumber} to local database", methodName: "UpdateDeviceNameBySerialNumber");
            }
        }

        /// <summary>
        /// Update gateway name by serial number
        /// </summary>
        public async Task<bool> UpdateGatewayNameBySerialNumber(string serialNumber, string newGatewayName)
        {
            try
            {
                // Gateways are keyed by serial number alone; the result of the update is returned,
                // and false means either a failed update or a lookup that threw.
                var deviceName = await _gatewayRepository.GetRecord(c => c.SerialNumber == serialNumber);
                deviceName.Name = newGatewayName;
                return await _gatewayRepository.UpdateRecord(deviceName);
            }
            catch (InvalidOperationException ex)
            {
                ApplicationLogger._LogError(this, $"UpdateGatewayNameBySerialNumber: Gateway with serial number {serialNumber} not found in local database: {ex.Message}", methodName: "UpdateGatewayNameBySerialNumber");
            }
            return false;
        }

        /// <summary>
        /// Gets the Gateway by SerialNumber
        /// </summary>
        /// <returns>Gateway</returns>
        public async Task<Gateway> GetGatewayNameBySerialNumber(string serialNumber)
        {
            try
            {
                return await _gatewayRepository.GetRecord(c => c.SerialNumber == serialNumber);
            }
            catch (InvalidOperationException ex)
            {
                ApplicationLogger._LogError(this, $"GetGatewayNameBySerialNumber: Gateway with serial number {serialNumber} not found in local database: {ex.Message}", methodName: "GetGatewayNameBySerialNumber");
            }
            return null;
        }

        /// <summary>
        /// Gets the DeviceName by SerialNumber
        /// </summary>
        /// <returns>DeviceName</returns>
        public async Task<DeviceName> GetDeviceNameBySerialNumber(string serialNumber)
        {
            try
            {
                // Reads the account-less name row that UpdateDeviceNameBySerialNumber writes.
                return await _deviceNameRepository.GetRecord(c => c.SerialNumber == serialNumber && c.AccountId == null);
            }
            catch (InvalidOperationException ex)
            {
                ApplicationLogger._LogError(this, $"GetDeviceNameBySerialNumber: Device with serial number {serialNumber} not found in local database: {ex.Message}", methodName: "GetDeviceNameBySerialNumber");
            }
            return null;
        }

        /// <summary>
        /// Update device name by serial number and accountId
        /// </summary>
        public async Task<bool> UpdateDeviceNameBySerialNumberAndAccountId(string serialNumber, long accountId, string newDeviceName)
        {
            try
            {
                // Same upsert pattern as UpdateDeviceNameBySerialNumber, but scoped to one account
                // and with a LastUpdated stamp on insert.
                var deviceName = await _deviceNameRepository.GetRecord(c => c.SerialNumber == serialNumber && c.AccountId == accountId);
                deviceName.Name = newDeviceName;
                return await _deviceNameRepository.UpdateRecord(deviceName);
            }
            catch (InvalidOperationException ex)
            {
                ApplicationLogger._LogError(this, $"UpdateDeviceNameBySerialNumberAndAccountId: Device with serial number {serialNumber} not found in local database: {ex.Message}", methodName: "UpdateDeviceNameBySerialNumberAndAccountId");
                // The inserted row gets AccountId and a UTC Unix-seconds LastUpdated, so
                // GetDeviceNamesFromInTempConnectApi will find and compare it on the next sync.
                await _deviceNameRepository.AddRecord(new DeviceName { AccountId = accountId, Name = newDeviceName, SerialNumber = serialNumber, LastUpdated = DateTimeOffset.UtcNow.ToUnixTimeSeconds() });
                ApplicationLogger._LogInfo(this, $"UpdateDeviceNameBySerialNumberAndAccountId: Adding device name with serial number {serialNumber} and account id {accountId} to local database", methodName: "UpdateDeviceNameBySerialNumberAndAccountId");
            }
            // Only the update path returns the repository's result; after the insert fallback the
            // method still returns false.
            return false;
        }

        /// <summary>
        /// Gets the ProfileSortOrder by GetProfileSortOrderByWebConfigId
        /// </summary>
        /// <returns>ProfileSortOrder</returns>
        public async Task<ProfileSortOrder> GetProfileSortOrderByWebConfigId(long webConfigId, bool isGateway)
        {
            try
            {
                // The gateway flag is part of the key, so the same WebConfigId can have one sort
                // order for gateway profiles and another for device profiles.
                return await _profileSortOrderRepository.GetRecord(c => c.WebConfigId == webConfigId && c.IsGatewayProfile == isGateway);
            }
            catch (InvalidOperationException ex)
            {
                ApplicationLogger._LogError(this, $"GetProfileSortOrderByWebConfigId: Profile with web config id {webConfigId} not found in local database: {ex.Message}", methodName: "GetProfileSortOrderByWebConfigId");
            }
            return null;
        }

        /// <summary>
        /// Gets the ProfileSortOrder web config ids
        /// </summary>
        /// <returns>List of ProfileSortOrder</returns>
        public async Task<IEnumerable<ProfileSortOrder>> GetProfileSortOrderByWebConfigIds(long[] profileIds, bool isInTempConnectUser, long accountId, bool isGateway)
        {
            try
            {
                // InTemp Connect users match on cloud WebConfigId, account and gateway flag; other
                // users match only on the local ProfileId, with no account or gateway filter.
                if (isInTempConnectUser)
                    return await _profileSortOrderRepository.FindRecords(c => profileIds.Contains(c.WebConfigId) && c.AccountId == accountId && c.IsGatewayProfile == isGateway);
                else
                    return await _profileSortOrderRepository.FindRecords(c => profileIds.Contains(c.ProfileId));
            }
            catch (InvalidOperationException ex)
            {
                ApplicationLogger._LogError(this, $"GetProfileSortOrderByWebConfigIds: Profile not found in local database: {ex.Message}", methodName: "GetProfileSortOrderByWebConfigIds");
            }
            // Returns null, not an empty sequence, when the query throws, so callers must check
            // for both.
            return null;
        }

        /// <summary>
        /// Update ProfileSortOrder in local database
        /// </summary>
        /// <param name="profileSortOrders">ProfileSortOrder</param>
        /// <returns>True if successful, false is something went wrong.</returns>
        public async Task<bool> UpdateProfileSortOrders(IEnumerable<ProfileSortOrder> profileSortOrders)
            => await _profileSortOrderRepository.UpdateRecords(profileSortOrders);

        /// <summary>
        /// Add ProfileSortOrder in local database
        /// </summary>
        /// <param name="profileSortOrders">ProfileSortOrder</param>
        /// <returns>True if successful, false is something went wrong.</returns>
        public async Task<bool> AddProfileSortOrders(IEnumerable<ProfileSortOrder> profileSortOrders)
            => await _profileSortOrderRepository.AddRecords(profileSortOrders);

        /// <summary>
        /// Gets the ProfileSortOrder by GetProfilrSortOrderByProfileID
        /// </summary>
        /// <returns>ProfileSortOrder</returns>
        public async Task<ProfileSortOrder> GetProfilrSortOrderByProfileID(long profileId)
        {
            try
            {
                // Looks up by local ProfileId, the same key the non-Connect branch of
                // GetProfileSortOrderByWebConfigIds uses.
                return await _profileSortOrderRepository.GetRecord(c => c.ProfileId == profileId);
            }
            catch (InvalidOperationException ex)
            {
                ApplicationLogger._LogError(this, $"GetProfilrSortOrderByProfileID: Profile with config id {profileId} not found in local database: {ex.Message}", methodName: "GetProfilrSortOrderByProfileID");
            }
            return null;
        }
    }
}
