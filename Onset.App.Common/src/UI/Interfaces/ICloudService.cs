/*
 * The app's contract for the cloud: each asynchronous member yields a CloudResult, and the
 * shipment members return their payload and that result together in a tuple, so callers get both
 * from one await.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LorraVex.Cloud;
using LorraVex.Cloud.InTemp;

namespace OnsetApp.UI.Interfaces
{
    /// <summary>
    /// The app's cloud account: sign-in and out, the environment, password resets, logger names
    /// and shipments. Each call gives the cloud's result.
    /// </summary>
    public interface ICloudService
    {
        IAccount Account { get; }

        string WebServiceUrl { get; }

        /// <summary>
        /// baseUrl is optional, so a caller may change the environment by its type alone.
        /// </summary>
        void ChangeEnvironment(CloudEnvironment newEnvironment, string baseUrl = "");

        Task<CloudResult> Login(string userName, string password, bool offlineLogin = false);

        void Logout();

        Task<CloudResult> GeneratePasswordResetRequest(Dictionary<string, object> keyValuePairs);

        Task<CloudResult> GeneratePasswordResetRequestForLocalUser(Dictionary<string, object> keyValuePairs);

        Task<CloudResult> GetLoggerLabels(string accountName, DateTime timeOfLastCall, string userName, string password);

        /// <summary>
        /// The location is a named tuple with latitude first; swapped values still compile, so keep
        /// the order.
        /// </summary>
        void UpdateUserLocation((double latitude, double longitude) location);

        Task<(List<ShipmentLocation>, CloudResult)> GetShipmentLocations(long organizationId);

        Task<(ShipmentInfoModel, CloudResult)> CreateShipment(long organizationId, ShipmentInfoModel requestModel);

        Task<(ShipmentInfoModel, CloudResult)> GetShipmentDetailsFromSerialNumber(long organizationId, string serialNumber);
    }
}
