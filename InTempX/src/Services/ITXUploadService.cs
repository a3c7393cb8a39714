/*
 * Turns readouts and deployment headers into upload work items on one shared BulkOperationQueue. A
 * direct upload enqueues its item, publishes a waiting message and runs the queue with the
 * caller's token. InitUploadQueueAsync scans the database for the current user's records marked
 * waiting or retry and enqueues them. RunUploadTaskAsync waits for that scan before running the
 * queue, with the _queueInit task linking the two. Readout uploads carry the deployment's user
 * events and trip fields, which ReadoutInfoAsync gathers from the report data service.
 */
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
using LorraVex.Cloud;
using LorraVex.Cloud.InTemp;
using LorraVex.HOBO;
using LorraVex.Utilities;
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
        private readonly IReportDataService _reportDataService;
        /// <summary>
        /// Every upload, direct or restored from the database, goes into this single queue.
        /// </summary>
        private readonly BulkOperationQueue _uploadQueue = new BulkOperationQueue();
        /// <summary>
        /// Starts completed, so RunUploadTaskAsync does not wait when InitUploadQueueAsync has
        /// never been called.
        /// </summary>
        private Task _queueInit = Task.CompletedTask;

        public ITXUploadService(WorkItemUtility workItemUtility, IAppSettings appSettings,
            ISqliteRepository<DataFile> dataFileRepository, ISqliteRepository<Deployment> deploymentRepository,
            IReportDataService reportDataService)
        {
            _workItemUtility = workItemUtility;
            _appSettings = appSettings;
            _dataFileRepository = dataFileRepository;
            _deploymentRepository = deploymentRepository;
            _reportDataService = reportDataService;
        }

        public Task UploadConfigurationAsync(byte[] header, string fileName, string userName, string password, long deploymentId, CancellationToken cancellationToken)
        {
            // Configuration uploads carry no events or trips, and the deployment id serves as the
            // item's id.
            return UploadAsync(header, fileName, userName, password, deploymentId, UploadType.Configuration, cancellationToken);
        }

        public async Task UploadReadoutAsync(byte[] hoboData, string fileName, string userName, string password, long readoutTime, long dataFileId, CancellationToken cancellationToken)
        {
            // Loaded with its children so that its Deployment is available for the events and trip
            // lookup.
            var dataFile = await _dataFileRepository.GetRecordWithChildren(dataFileId);
            var (events, trips) = await ReadoutInfoAsync(dataFile.Deployment, readoutTime);
            await UploadAsync(hoboData, fileName, userName, password, dataFileId, UploadType.DataFile, cancellationToken, events, trips);
        }

        /// <summary>
        /// Queues the signed-in cloud user's readouts and deployment headers that wait for an
        /// upload or for a retry; RunUploadTaskAsync waits for them.
        /// </summary>
        public Task InitUploadQueueAsync()
        {
            // Stores the task for RunUploadTaskAsync to await; a second call replaces the stored
            // task.
            return _queueInit = QueueWaitingUploadsAsync();
        }

        private async Task QueueWaitingUploadsAsync()
        {
            // With no account, or one that is not an InTemp Connect user, nothing is queued.
            var account = NorsaFen.Current.CloudManager.InTemp.Account as InTempAccount;
            if (account == null || !account.IsInTempConnectUser)
                return;

            // Only records downloaded or started by the current user are picked up.
            var userId = AppUtilityMethods.GetCurrentUserId();
            var dataFiles = await _dataFileRepository.FindRecordsWithChildren(x => x.DownloadUserId == userId);
            // Records without stored bytes are skipped, even when their status is pending.
            foreach (var dataFile in dataFiles.Where(x => IsPending(x.UploadStatus) && x.DataFileBinary?.DataFileBytes != null))
            {
                // With no parsed path, the name falls back to the serial number plus ".hobo" (for
                // example, serial 123 gives "123.hobo"). Otherwise it is the file name part of
                // that path.
                var fileName = string.IsNullOrEmpty(dataFile.DataFileBinary.ParsedFilePath)
                    ? dataFile.SerialNumber + ".hobo"
                    : Path.GetFileName(dataFile.DataFileBinary.ParsedFilePath);
                var (events, trips) = await ReadoutInfoAsync(dataFile.Deployment, dataFile.ReadoutDateTime);
                Enqueue(dataFile.DataFileBinary.DataFileBytes, fileName, account.Username, account.Password, dataFile.Id, UploadType.DataFile, events, trips);
            }

            var deployments = await _deploymentRepository.FindRecordsWithChildren(x => x.StartedByUser == userId);
            foreach (var deployment in deployments.Where(x => IsPending(x.UploadStatus) && x.DeploymentHeader?.Header != null))
            {
                // The header is parsed only to learn its model number, which names the file as the
                // model name followed by "Header.hobo".
                var device = await new HOBOBufferParser().ParseHeaderAndPopulateDevice(deployment.DeploymentHeader.Header);
                Enqueue(deployment.DeploymentHeader.Header, UtilityMethods.ModelNameFromNumber(device.ModelNumber) + "Header.hobo",
                    account.Username, account.Password, deployment.Id, UploadType.Configuration);
            }
        }

        /// <summary>
        /// Runs the queued uploads, once the waiting ones are queued; returns at once when the
        /// queue is already running.
        /// </summary>
        public async Task RunUploadTaskAsync()
        {
            // If the scan failed, awaiting it rethrows here and the queue is not run.
            await _queueInit;
            // Run with CancellationToken.None, so nothing passed in here can cancel the run.
            await _uploadQueue.ExecuteAsync(CancellationToken.None);
        }

        /// <summary>
        /// What goes with a readout: its deployment's user events up to the readout time, and the
        /// deployment's trip information.
        /// </summary>
        private async Task<(List<EventInfo>, List<TripInfo>)> ReadoutInfoAsync(Deployment deployment, long readoutTime)
        {
            var events = await _reportDataService.GetUserEventsForDeployment(deployment, readoutTime);
            var trips = await _reportDataService.GetTripInformationForDeployment(deployment);
            // Each user event becomes an EventInfo with the fixed user event code and subcode, its
            // time and type, and a location from its latitude and longitude. Each trip field
            // becomes a TripInfo.
            return (events.Select(e => new EventInfo
                {
                    EventCode = HOBOBufferParser.UserEventCode, EventSubcode = HOBOBufferParser.UserEventSubCode, EventTime = e.EventTime,
                    EventValue = e.EventType, Location = new Location { Latitude = e.Latitude, Longitude = e.Longitude }
                }).ToList(),
                trips.Select(t => new TripInfo { InfoFieldId = t.FieldId, InfoFieldNum = t.FieldNumber, Name = t.FieldName, Value = t.Value, Date = t.DateValue }).ToList());
        }

        private async Task UploadAsync(byte[] data, string fileName, string userName, string password, long id, UploadType uploadType, CancellationToken cancellationToken,
            List<EventInfo> events = null, List<TripInfo> trips = null)
        {
            // The item is queued before the waiting message is published, and the queue then runs
            // under the caller's cancellation token.
            Enqueue(data, fileName, userName, password, id, uploadType, events, trips);
            OnsetApplication.AppMessenger.Publish(new CloudUploadMessage(id, ITXUploadStatus.UPLOAD_STATE_WAITING, uploadType));
            await _uploadQueue.ExecuteAsync(cancellationToken);
        }

        private void Enqueue(byte[] data, string fileName, string userName, string password, long id, UploadType uploadType,
            List<EventInfo> events = null, List<TripInfo> trips = null)
        {
            // The cloud manager's upload service and the app settings are handed to each work item
            // when it is created.
            var workItem = _workItemUtility.CreateUploadWorkItem(WorkItemType.Upload, data, fileName, userName, password,
                _appSettings, NorsaFen.Current.CloudManager.UploadService, id, uploadType, events, trips);
            _uploadQueue.Add(workItem);
        }

        private static bool IsPending(int uploadStatus)
        {
            // Only these two statuses are re-queued; a record with any other status is left alone.
            return uploadStatus == (int)ITXUploadStatus.UPLOAD_STATE_WAITING
                   || uploadStatus == (int)ITXUploadStatus.UPLOAD_STATE_ERROR_RETRY_YES;
        }
    }
}
