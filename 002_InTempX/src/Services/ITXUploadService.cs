using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using InTempX.Helpers;
using InTempX.Messages;
using InTempX.Models.DatabaseEntities;
using InTempX.Services.Interfaces;
using LorraVex;
using LorraVex.Bulk;
using LorraVex.Cloud.InTemp;
using OnsetApp.BL.Bulk.WorkItems;
using OnsetApp.BL.Helpers;
using OnsetApp.BL.Interfaces;
using OnsetApp.UI.Services.SqliteService;

namespace InTempX.Services
{
    /// <summary>
    /// Sends readouts and deployment headers to the cloud. Each upload is a work item in one
    /// queue, run one after another; what is still waiting in the database (a failed upload to
    /// retry, or one made offline) is queued again after a cloud sign-in.
    /// </summary>
    public class ITXUploadService : IITXUploadService
    {
        private readonly WorkItemUtility _workItemUtility;
        private readonly IAppSettings _appSettings;
        private readonly ISqliteRepository<DataFile> _dataFileRepository;
        private readonly ISqliteRepository<Deployment> _deploymentRepository;
        private readonly BulkOperationQueue _uploadQueue = new BulkOperationQueue();

        public ITXUploadService(WorkItemUtility workItemUtility, IAppSettings appSettings,
            ISqliteRepository<DataFile> dataFileRepository, ISqliteRepository<Deployment> deploymentRepository)
        {
            _workItemUtility = workItemUtility;
            _appSettings = appSettings;
            _dataFileRepository = dataFileRepository;
            _deploymentRepository = deploymentRepository;
        }

        public Task UploadConfigurationAsync(byte[] header, string fileName, string userName, string password, long deploymentId, CancellationToken cancellationToken)
        {
            return UploadAsync(header, fileName, userName, password, deploymentId, UploadType.Configuration, cancellationToken);
        }

        public Task UploadReadoutAsync(byte[] hoboData, string fileName, string userName, string password, long readoutTime, long dataFileId, CancellationToken cancellationToken)
        {
            return UploadAsync(hoboData, fileName, userName, password, dataFileId, UploadType.DataFile, cancellationToken);
        }

        /// <summary>
        /// Queues the signed-in cloud user's readouts and deployment headers that wait for an
        /// upload or for a retry.
        /// </summary>
        public async Task InitUploadQueueAsync()
        {
            var account = NorsaFen.Current.CloudManager.InTemp.Account as InTempAccount;
            if (account == null || !account.IsInTempConnectUser)
                return;

            var userId = AppUtilityMethods.GetCurrentUserId();
            var dataFiles = await _dataFileRepository.FindRecordsWithChildren(x => x.DownloadUserId == userId);
            foreach (var dataFile in dataFiles.Where(x => IsPending(x.UploadStatus) && x.DataFileBinary?.DataFileBytes != null))
            {
                var fileName = string.IsNullOrEmpty(dataFile.DataFileBinary.ParsedFilePath)
                    ? dataFile.SerialNumber + ".hobo"
                    : Path.GetFileName(dataFile.DataFileBinary.ParsedFilePath);
                Enqueue(dataFile.DataFileBinary.DataFileBytes, fileName, account.Username, account.Password, dataFile.Id, UploadType.DataFile);
            }

            var deployments = await _deploymentRepository.FindRecordsWithChildren(x => x.StartedByUser == userId);
            foreach (var deployment in deployments.Where(x => IsPending(x.UploadStatus) && x.DeploymentHeader?.Header != null))
                Enqueue(deployment.DeploymentHeader.Header, (deployment.Device?.SerialNumber ?? string.Empty) + "Header.hobo",
                    account.Username, account.Password, deployment.Id, UploadType.Configuration);
        }

        /// <summary>
        /// Runs the queued uploads; returns at once when the queue is already running.
        /// </summary>
        public Task RunUploadTaskAsync()
        {
            return _uploadQueue.ExecuteAsync(CancellationToken.None);
        }

        private async Task UploadAsync(byte[] data, string fileName, string userName, string password, long id, UploadType uploadType, CancellationToken cancellationToken)
        {
            Enqueue(data, fileName, userName, password, id, uploadType);
            OnsetApplication.AppMessenger.Publish(new CloudUploadMessage(id, ITXUploadStatus.UPLOAD_STATE_WAITING, uploadType));
            await _uploadQueue.ExecuteAsync(cancellationToken);
        }

        private void Enqueue(byte[] data, string fileName, string userName, string password, long id, UploadType uploadType)
        {
            var workItem = _workItemUtility.CreateUploadWorkItem(WorkItemType.Upload, data, fileName, userName, password,
                _appSettings, NorsaFen.Current.CloudManager.UploadService, id, uploadType);
            _uploadQueue.Add(workItem);
        }

        private static bool IsPending(int uploadStatus)
        {
            return uploadStatus == (int)ITXUploadStatus.UPLOAD_STATE_WAITING
                   || uploadStatus == (int)ITXUploadStatus.UPLOAD_STATE_ERROR_RETRY_YES;
        }
    }
}
