using System.Collections.Generic;
using System.Threading.Tasks;
using InTempX.Models.DatabaseEntities;
using LorraVex.Cloud.InTemp;

namespace InTempX.Services.Interfaces
{
    /// <summary>
    /// Device names are scoped by serial number and account id; GetDeviceNameBySerialNumber and
    /// UpdateDeviceNameBySerialNumber take no account. UpdateDeviceNameBySerialNumber returns no
    /// result, unlike the account-scoped update, which returns a bool. GetGatewayNameBySerialNumber
    /// returns a whole Gateway, not a name. The isGateway flag keeps logger and gateway sort orders
    /// apart for the same web config id. Profile lookups also take isInTempConnectUser to separate
    /// cloud users from local ones.
    /// </summary>
    public interface IDeviceInfoService
    {
        /// <summary>
        /// Add device labels information in the database
        /// </summary>
        Task<bool> AddDeviceNames(IEnumerable<DeviceName> deviceLabels);

        /// <summary>
        /// UPdate device names information in the database
        /// </summary>
        Task<bool> UpdateDeviceNames(IEnumerable<DeviceName> deviceLabels);

        /// <summary>
        /// Get all device labels info from the database for given account Id
        /// </summary>
        Task<List<DeviceName>> GetAllDevicesLabelsByAccountId(long accountId);

        /// <summary>
        /// Get device name from the database for given serial number and account Id
        /// </summary>
        Task<DeviceName> GetDeviceNameBySerialNumberAndAccountId(string serialNumber, long accountId);

        /// <summary>
        /// Save trip info details in database
        /// </summary>
        Task AddOrUpdateTripInfoFieldListInformation(TripInfoFieldList tripInfoFieldList);

        /// <summary>
        /// Get TripInfoFieldList by id from the database
        /// </summary>
        Task<TripInfoFieldList> GetTripInfoFieldListById(long id);

        /// <summary>
        /// Get device configuration profile available in the InTemp Connect database
        /// for given device family.
        /// </summary>
        Task<IEnumerable<DeviceConfigurationProfile>> GetDeviceConfigurationProfilesByLoggerFamily(DeviceFamily deviceFamily);
        
        /// <summary>
        /// Save device configuration profiles
        /// </summary>
        Task AddDeviceConfigurationProfiles(IEnumerable<DeviceConfigurationProfile> deviceConfigurationProfiles);

        /// <summary>
        /// Get device info from device info database table for given serial number
        /// </summary>
        Task<DeviceInfo> GetDeviceInfoBySerialNumber(string serialNumber);

        /// <summary>
        /// Update device info
        /// </summary>
        Task<bool> UpdateDeviceInfo(DeviceInfo deviceInfo);

        /// <summary>
        /// Get device names info from InTempConnect API and save it to database
        /// </summary>
        Task GetDeviceNamesFromInTempConnectApi();

        /// <summary>
        /// Update device name by serial number
        /// </summary>
        Task UpdateDeviceNameBySerialNumber(string serialNumber, string newDeviceName);

        /// <summary>
        /// Update gateway name by serial number
        /// </summary>
        Task<bool> UpdateGatewayNameBySerialNumber(string serialNumber, string newGatewayName);
        
        /// <summary>
        /// Get gateway info by serial number
        /// </summary>
        Task<Gateway> GetGatewayNameBySerialNumber(string serialNumber);

        /// <summary>
        /// Get device name by serial number
        /// </summary>
        Task<DeviceName> GetDeviceNameBySerialNumber(string serialNumber);

        /// <summary>
        /// Update device name by serial number and account id
        /// </summary>
        Task<bool> UpdateDeviceNameBySerialNumberAndAccountId(string serialNumber, long accountId, string newDeviceName);

        /// <summary>
        /// GetProfileSortOrderByWebConfigId
        /// </summary>
        Task<ProfileSortOrder> GetProfileSortOrderByWebConfigId(long webConfigId, bool isGateway = false);

        /// <summary>
        /// GetProfileSortOrderByWebConfigIds
        /// </summary>
        Task<IEnumerable<ProfileSortOrder>> GetProfileSortOrderByWebConfigIds(long[] profileIds, bool isInTempConnectUser, long accountId, bool isGateway);

        /// <summary>
        /// UpdateProfileSortOrders
        /// </summary>
        Task<bool> UpdateProfileSortOrders(IEnumerable<ProfileSortOrder> profileSortOrders);

        /// <summary>
        /// AddProfileSortOrders
        /// </summary>
        Task<bool> AddProfileSortOrders(IEnumerable<ProfileSortOrder> profileSortOrders);

        /// <summary>
        /// Get SortOrder record for profile using profileId
        /// </summary>
        Task<ProfileSortOrder> GetProfilrSortOrderByProfileID(long profileId);

        /// <summary>
        /// GetDeviceConfigurationProfile
        /// </summary>
        Task<DeviceConfigurationProfile> GetDeviceConfigurationProfile(long id, long accountId, bool isInTempConnectUser);
    }
}
