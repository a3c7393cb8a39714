/*
 * Shipment calls scoped to an organization id. One creates a shipment from a loosely typed request
 * model. The others look up locations or shipment details by shipment number, configuration id or
 * serial number.
 */
using System;
using System.Threading.Tasks;

namespace LorraVex.Cloud
{
    public interface IShipmentService
    {
        Task<CloudResult> CreateShipment(long organizationId, Object requestModel);
        Task<CloudResult> GetShipmentLocations(long organizationId);
        Task<CloudResult> GetShipmentDetailsFromShipmentNumber(long organizationId, long shipmentNumber);
        Task<CloudResult> GetShipmentDetailsFromConfigId(long organizationId, long configId);
        Task<CloudResult> GetShipmentDetailsFromSerialNumber(long organizationId, string serialNumber);
    }
}
