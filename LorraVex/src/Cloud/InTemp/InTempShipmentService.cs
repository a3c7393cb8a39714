using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LorraVex.Cloud.Services;
using LorraVex.Cloud.Web;
using LorraVex.Platform.Network;

namespace LorraVex.Cloud.InTemp
{
    /// <summary>
    /// Shipments of an organization (an account, by its cloud id), signed in as the user of the
    /// account service. A shipment number already taken answers BadRequest with the
    /// cloud's message; a shipment not found answers BadRequest too.
    /// </summary>
    public class InTempShipmentService : IShipmentService
    {
        readonly IWebService _web;
        readonly IAccountService _accounts;

        public InTempShipmentService(IWebService web, IAccountService accounts)
        {
            _web = web;
            _accounts = accounts;
        }

        /// <summary>requestModel is the ShipmentInfoModel to create; ParsedObject is the one the cloud made.</summary>
        public Task<CloudResult> CreateShipment(long organizationId, Object requestModel) =>
            Send<ShipmentInfoModel>(RequestMethod.POST, Organization(organizationId) + "shipments", requestModel);

        /// <summary>ParsedObject is a List&lt;ShipmentLocation&gt;.</summary>
        public Task<CloudResult> GetShipmentLocations(long organizationId) =>
            Send<List<ShipmentLocation>>(RequestMethod.GET, Organization(organizationId) + "shipment-locations");

        public Task<CloudResult> GetShipmentDetailsFromShipmentNumber(long organizationId, long shipmentNumber) =>
            Send<ShipmentInfoModel>(RequestMethod.GET, Organization(organizationId) + "shipments/" + shipmentNumber);

        public Task<CloudResult> GetShipmentDetailsFromConfigId(long organizationId, long configId) =>
            Send<ShipmentInfoModel>(RequestMethod.GET, Organization(organizationId) + "shipments?configId=" + configId);

        /// <summary>The newest shipment that holds the logger.</summary>
        public Task<CloudResult> GetShipmentDetailsFromSerialNumber(long organizationId, string serialNumber) =>
            Send<ShipmentInfoModel>(RequestMethod.GET, Organization(organizationId) + "shipments?serialNumber=" + Uri.EscapeDataString(serialNumber ?? string.Empty));

        static string Organization(long organizationId) => "api/v1/organizations/" + organizationId + "/";

        async Task<CloudResult> Send<T>(RequestMethod method, string path, object body = null) where T : class
        {
            var (reply, failure) = await CloudEndpoint.Call<T>(_web, method, path, body, CloudEndpoint.Credentials(_accounts.Account));
            return failure ?? new CloudResult(CloudConnectionStatus.LoggedIn, CloudType.InTemp, string.Empty, reply.ParsedObject);
        }
    }
}
