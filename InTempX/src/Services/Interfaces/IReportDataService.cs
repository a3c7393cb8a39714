/*
 * Contract for storing and reading report data: deployment records built from raw logger bytes
 * plus trip information, and data file records keyed by serial number. It also covers user events
 * and trip information looked up for a given deployment. Every member is asynchronous.
 */
using InTempX.Models.DatabaseEntities;
using LorraVex.HOBO;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace InTempX.Services.Interfaces
{
    public interface IReportDataService
    {
        Task<Deployment> AddDeploymentRecord(byte[] hoboData, List<DeploymentTripInformation> tripInfoList);
        Task<Deployment> GetDeploymentRecord(string serialNumber, int deploymentNumber);
        Task<DataFile> AddDataFileRecord(string serialNumber, byte[] hoboData, string filePath);
        Task<Deployment> GetDeploymentForData(byte[] hoboData);
        Task<IEnumerable<UserEvent>> GetUserEventsForDeployment(Deployment deployment, long beforeDateTime);
        Task<IEnumerable<DeploymentTripInformation>> GetTripInformationForDeployment(Deployment deployment);
        Task<bool> AddUserEvent(CXUserEventType eventType, string serialNumber, long deploymentStartDate, long eventTimeoffset);
    }
}
