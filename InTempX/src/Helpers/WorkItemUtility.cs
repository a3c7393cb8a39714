/*
 * Creates the device and cloud work items the app runs and supplies the callbacks they call at
 * each stage. Download items get handlers that may send a stop event, then snooze alarms, export
 * and store the readout, record a stop event and upload it. Configure items get a handler that
 * renames the device, stores the passkey, saves a deployment and uploads its header. Upload items
 * report through handlers that publish status messages and write the outcome to the data file or
 * deployment row. Several steps run only for InTempConnect users, read from the global cloud
 * account.
 */
using InTempX.Messages;
using InTempX.Models;
using InTempX.Models.DatabaseEntities;
using InTempX.Resources;
using InTempX.Services;
using InTempX.Services.Interfaces;
using InTempX.Utilities;
using LightInject;
using Onset.Api.Abstractions;
using Onset.Api.Common.Utilities;
using OnsetApp.BL.Bulk.Exceptions;
using OnsetApp.BL.Bulk.WorkItems;
using OnsetApp.BL.Helpers;
using OnsetApp.BL.Interfaces;
using OnsetApp.BL.Messages;
using OnsetApp.BL.Models;
using OnsetApp.BL.Utilities;
using OnsetApp.UI.Constants;
using OnsetApp.UI.Exceptions;
using OnsetApp.UI.Services.SqliteService;
using OnsetApp.UI.Utilities;
using LorraVex;
using LorraVex.Bulk;
using LorraVex.Bulk.FailurePolicies;
using LorraVex.Bulk.WorkItems;
using LorraVex.Cloud;
using LorraVex.Cloud.InTemp;
using LorraVex.Cloud.Services;
using LorraVex.Cloud.Web;
using LorraVex.Devices;
using LorraVex.Devices.DeviceUtilities;
using LorraVex.Devices.Properties;
using LorraVex.ErrorHandling;
using LorraVex.HOBO;
using LorraVex.Platform.Network;
using LorraVex.Platform.Utilities;
using LorraVex.Utilities;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace InTempX.Helpers
{
    public class WorkItemUtility
    {
        /// <summary>
        /// The handler delegates are built once from the private methods in the constructor and
        /// handed to every work item created here.
        /// </summary>
        private Func<IWorkItem, Device, Task> preDownloadBlock;
        private Func<IWorkItem, Device, bool, bool, Task> postDownloadBlock;
        private Func<IWorkItem, byte[], long,UploadType, Task> preUploadBlock;
        private Func<IWorkItem, byte[], CloudResult, long, UploadType, Task> postUploadBlock;
        /// <summary>
        /// These services are injected, while the account service is read from the global cloud
        /// manager in the constructor.
        /// </summary>
        private readonly IReportDataService _reportDataService;
        private readonly IAppSettings _appSettings;
        private readonly IDeviceInfoService _deviceInfoService;
        private readonly IAccountService _accountService;

        public WorkItemUtility(IReportDataService reportDataService, IAppSettings appSettings, IDeviceInfoService deviceInfoService)
        {
            preDownloadBlock = PreDownloadHandlerBlock;
            postDownloadBlock = PostDownloadHandlerBlock;
            _reportDataService = reportDataService;
            _appSettings = appSettings;
            _deviceInfoService = deviceInfoService;
            preUploadBlock = PreUploadHandlerBlock;
            postUploadBlock = PostUploadHandlerBlock;
            _accountService = NorsaFen.Current.CloudManager.InTemp;
        }

        #region Download Workitem

        /// <summary>
        /// Runs after each upload attempt. The id and upload type select which database row gets
        /// the mapped status.
        /// </summary>
        private async Task PostUploadHandlerBlock(IWorkItem workItem, byte[] hoboData, CloudResult cloudResult, long id,UploadType uploadType)
        {
            await UpdateUploadStatusInDB(cloudResult, id,uploadType);
        }

        /// <summary>
        /// Publishes an uploading state for the id before the transfer, so listeners can show
        /// progress. Nothing is written to the database at this point.
        /// </summary>
        private async Task PreUploadHandlerBlock(IWorkItem workItem, byte[] arg, long id,UploadType uploadType)
        {
            OnsetApp.BL.Helpers.OnsetApplication.AppMessenger.Publish(new CloudUploadMessage(id,ITXUploadStatus.UPLOAD_STATE_UPLOADING,uploadType));
        }

        /*
         * Handler block where is executed once worke item is completed
         */
        async Task PostLaunchHandlerBlock(IWorkItem workItem, Device device, bool configurationResult, List<DeploymentTripInformation> tripInfoList,bool updateDeviceName)
        {
            // Nothing happens when configuration failed, so the work item keeps whatever status it
            // already had.
            if (configurationResult)
            {
                // The status is set before the awaited database and upload steps below.
                workItem.CurrentStatus = WorkItemStatus.ReadyToDisconnect;
                var intempAccount = (InTempAccount)LorraVex.NorsaFen.Current.CloudManager.InTemp.Account;
                // This flag is true for Configure and DownloadAndConfigure work items and false
                // for DownloadAndRestart.
                if (updateDeviceName)
                     await UpdateDeviceNameOrGatewayName(device, intempAccount.IsInTempConnectUser, intempAccount.CurrentLocalAccountId);
                // The default passkey is stored only for users who are not InTempConnect users.
                if(!intempAccount.IsInTempConnectUser )
                {
                    await UpdatePasskeyForDevice(device);
                }

                // Gateways get no deployment record. For other devices the deployment is saved
                // locally for every user, but its header is uploaded only for InTempConnect users.
                if (!device.IsGateway)
                {
                    var deployment = await SaveDeploymentToDB(device, tripInfoList);
                    if (!intempAccount.IsInTempConnectUser)
                        return;
                    await UplodDeployment(device, deployment.Id);
                }
            }
        }

        private async Task UpdateDeviceNameOrGatewayName(Device device, bool isInTempConnectUser, long accountId)
        {
            // The name comes from the device's description property. InTempConnect records are
            // matched by serial number together with the local account id.
            string newDeviceName = AppUtilityMethods.GetDeviceNameUsingDescriptionProperty(device);
            if (isInTempConnectUser)
                await _deviceInfoService.UpdateDeviceNameBySerialNumberAndAccountId(device.SerialNumber,accountId, newDeviceName);
            else
                await _deviceInfoService.UpdateDeviceNameBySerialNumber(device.SerialNumber,newDeviceName);

            // Published after the database write, so listeners that read device info see the new
            // name.
            OnsetApplication.AppMessenger.Publish(new DeviceConfigurationValuesUpdatedMessage());
        }

        private async Task UpdatePasskeyForDevice(Device device)
        {
            // A missing property or value yields null through the null-conditional chain and is
            // treated like an empty passkey. The log records only whether a passkey is set, not
            // its value.
            string defaultPasskey = (string)device.GetProperty("DefaultPasskey")?.GetPropertyValue()?.AsString;
            ApplicationLogger._LogInfo(this, "Default passkey for logger " + device.SerialNumber + (string.IsNullOrEmpty(defaultPasskey) ? " is not set" : " is set"), "UpdatePasskeyForDevice");

            if (string.IsNullOrEmpty(defaultPasskey))
                return;

            // Only an existing device record is updated; if none is found, the passkey is not
            // saved.
            var deviceInfo = await _deviceInfoService.GetDeviceInfoBySerialNumber(device.SerialNumber);
            if (deviceInfo != null)
            {
                deviceInfo.Passkey = defaultPasskey;
                await _deviceInfoService.UpdateDeviceInfo(deviceInfo);
                ApplicationLogger._LogInfo(this, "Saving passkey in DB for logger " + device.SerialNumber, "UpdatePasskeyForDevice");
            }
        }

        async Task UplodDeployment(Device device, long deploymentId)
        {
            var userName = _accountService.Account.Username;
            var password = _accountService.Account.Password;

            var uploadService = OnsetApp.UI.Utilities.Bootstrapper.Container.GetInstance<IITXUploadService>();
            byte[] header = device.DeviceMemory.GetHeaderData();
            // The file name is the model name looked up from the model number, followed by
            // "Header.hobo". Only the header part of device memory is sent, tied to the deployment
            // id just saved.
            string fileName = UtilityMethods.ModelNameFromNumber(device.ModelNumber) + "Header.hobo";
            // CancellationToken.None means the work item cannot cancel this upload.
            await uploadService.UploadConfigurationAsync(header, fileName, userName, password, deploymentId, CancellationToken.None);
        }

        /// <summary>
        /// Returns early for users who are not InTempConnect users, so callers can invoke it
        /// unconditionally. readoutTime is in Unix seconds.
        /// </summary>
        public async Task UploadReadout(byte[] data, string fileName, long dataFileId,long readoutTime)
        {
            var accountService = (InTempAccount)LorraVex.NorsaFen.Current.CloudManager.InTemp.Account;
         
            if (!accountService.IsInTempConnectUser)
                return;
            var userName = _accountService.Account.Username;
            var password = _accountService.Account.Password;
            var uploadService = OnsetApp.UI.Utilities.Bootstrapper.Container.GetInstance<IITXUploadService>();
            await uploadService.UploadReadoutAsync(data, fileName, userName, password, readoutTime, dataFileId, CancellationToken.None);

        }

        /*
        *  Handler block where is executed once device file download has finished.
        */
        async Task PostDownloadHandlerBlock(IWorkItem workItem, Device device, bool downloadStatus,bool isLoggerStopped)
        {
            // Every exception is caught and logged here, so a failed export, database write or
            // upload does not reach the work item.
            try
            {
                // A failed download does nothing further.
                if (downloadStatus)
                {
                    // Alarms are handled before the file export and the database writes.
                    await SnoozeAlarm(workItem, device);
                    AppUtilityMethods.RecordEvent("Snooze_Alarm", device);
                    var exportUtility = OnsetApp.UI.Utilities.Bootstrapper.Container.GetInstance<ExportUtility>();
                    // The file is exported first because the data file record stores its path.
                    FileData fileData = await exportUtility.GetDataFileFromData(device);

                    // The bytes stored and uploaded are the header plus the device data.
                    byte[] data = device.DeviceMemory.GetHeaderAndDeviceData();
                    DataFile dataFileEntity = await _reportDataService.AddDataFileRecord(device.SerialNumber, data, fileData.FilePath);
                    // A LoggingStopped event is stored when the device has stopped logging and the
                    // work item did not report it as already stopped. The event's time is the data
                    // file's readout time.
                    if(!device.IsLogging && !isLoggerStopped)
                        await SaveUserEventToDB(device,CXUserEventType.LoggingStopped, dataFileEntity.ReadoutDateTime);
                    // The upload time stamp is the current UTC time in Unix seconds, not the
                    // readout time stored above.
                    await UploadReadout(data, Path.GetFileName(fileData.FilePath), dataFileEntity.Id,DateTimeOffset.UtcNow.ToUnixTimeSeconds());
                }
            }
            catch (NoDataToUploadException)
            {
                // A readout without data is logged separately from other failures.
                ApplicationLogger._LogError("No Data found in the hobofile", "", "PostDownloadHandlerBlock");

            }
            catch (Exception ex)
            {
                ApplicationLogger._LogError("Failed to process WorkItemUtility:PostDownloadHandlerBlock", "", "PostDownloadHandlerBlock");
                ApplicationLogger._LogError(ex.ToString(), "", "PostDownloadHandlerBlock");
            }

        }


        /// <summary>
        /// Given to every download-type work item, including DownloadAndConfigure, as the step run
        /// before the download.
        /// </summary>
        async Task PreDownloadHandlerBlock(IWorkItem workItem, Device device)
        {
            // Sends a stop event before download so the readout includes it; loggers that are not
            // logging, or that keep logging after a continue download, get none.
            if (device.IsLogging && !(workItem is DownloadAndContinueWorkItem))
                await device.SendUserEvent(CXUserEventType.LoggingStopped);
        }

        /// <summary>
        /// Each case captures tripInfoList in its launch handler. DownloadAndRestart runs
        /// PostLaunchHandlerBlock without renaming, DownloadAndStop gets no launch handler, and any
        /// other type returns null.
        /// </summary>
        public IWorkItem CreateDownloadWorkItem(WorkItemType workItemType, string serialNumber, string password, CancellationTokenSource cancellationTokenSource,List<DeploymentTripInformation> tripInfoList = null, bool keepConnected = false)
        {
            switch (workItemType)
            {
                case WorkItemType.DownloadAndContinue:
                    return new DownloadAndContinueWorkItem(serialNumber, password, cancellationTokenSource, keepConnected, preDownloadBlock, postDownloadBlock)
                    { Name = serialNumber };
                case WorkItemType.DownloadAndRestart:
                    return new DownloadAndRestartWorkItem(serialNumber, password, cancellationTokenSource, keepConnected, preDownloadBlock, postDownloadBlock, (workItem, d, status) => PostLaunchHandlerBlock(workItem, d, status, tripInfoList,false))
                    { Name = serialNumber };
                case WorkItemType.DownloadAndStop:
                    return new DownloadAndStopWorkItem(serialNumber, password, cancellationTokenSource, keepConnected, preDownloadBlock, postDownloadBlock, null)
                    { Name = serialNumber };
            }
            return null;
        }

        public IWorkItem CreateDownloadAndConfigureWorkItem(string serialNumber, string password, Dictionary<string, PropertyValue> properties, CancellationTokenSource cancellationTokenSource, List<DeploymentTripInformation> tripInfoList, bool keepConnected = false)
        {
            
            // Always renames the device after a successful configuration, unlike
            // DownloadAndRestart.
            return new DownloadAndConfigureWorkItem(serialNumber, password, properties, cancellationTokenSource, keepConnected, preDownloadBlock, postDownloadBlock, (workItem, d, status) => PostLaunchHandlerBlock(workItem, d, status, tripInfoList,true))
            { Name = serialNumber };
        }

        public IWorkItem CreateConfigureWorkItem(WorkItemType workItemType, string serialNumber, string password, Dictionary<string, PropertyValue> properties, List<DeploymentTripInformation> tripInfoList, bool stayConnected = false)
        {
            // Only Configure is handled; any other type returns null.
            switch (workItemType)
            {
                case WorkItemType.Configure:
                    return new ConfigureWorkItem(serialNumber, password, properties,stayConnected, (workItem, d, status) => PostLaunchHandlerBlock(workItem, d, status, tripInfoList,true))
                    { Name = serialNumber };
                
            }
            return null;
        }

        #endregion


        public IWorkItem CreateUploadWorkItem(WorkItemType workItemType, byte[] hoboData, string fileName, string username, string password, IAppSettings appSettings, IUploadService uploadService,long uploadWorkItemId,UploadType uploadType,List<EventInfo> eventInfoList=null,List<TripInfo> tripInfoList=null)
        {
            switch (workItemType)
            {
                // Only the enum's default value is handled; any other type returns null.
                case default(WorkItemType):
                    // postUploadBlock is passed so that each attempt's CloudResult is written to
                    // the database.
                    var workItem = new UploadWorkItem(hoboData, fileName, username, password, _appSettings, uploadService, uploadWorkItemId, uploadType, eventInfoList,tripInfoList,null, postUploadBlock)
                    {
                        FailurePolicies = new List<FailurePolicyRule>
                        {
                            new FailurePolicyRule
                            {
                                // Upload, network and server errors fall under a retry policy
                                // constructed with 2. Other exceptions get no rule here.
                                ExceptionTypes = new[]{typeof(UploadFailedException),typeof(NetworkFailedException),typeof(ServerErrorException)},
                                Policy = new RetryFailurePolicy(2)
                            }
                        }

                    };

                    return workItem;
                   
            }
            return null;
        }

        

        async Task SaveUserEventToDB(Device device, CXUserEventType eventType,long eventTimeOffset)
        {
            // The event is keyed by serial number and by the deployment start time in Unix
            // seconds. That time is read from the StartTime property, so the property must hold a
            // date-time value.
            var deploymentStartDate = (DateTimeOffset)device.GetProperty("StartTime").GetPropertyValue().AsDateTime;
            var deploymentStartDateUNIXSeconds = deploymentStartDate.ToUnixTimeSeconds();
            var result =  await _reportDataService.AddUserEvent( eventType, device.SerialNumber, deploymentStartDateUNIXSeconds,eventTimeOffset);
        }

        async Task<Deployment> SaveDeploymentToDB( Device device,List<DeploymentTripInformation> tripInfoList)
        {
            // The deployment record is built from the header bytes and the trip list.
            return  await _reportDataService.AddDeploymentRecord(device.DeviceMemory.GetHeaderData(), tripInfoList);
        }


        

        async Task UpdateUploadStatusInDB(LorraVex.Cloud.CloudResult cloudResult, long id,UploadType uploadType)
        {
            // Validating, and any status not listed below, leaves the waiting state. For example,
            // ServerError becomes ERROR_RETRY_YES, and BadRequest becomes ERROR_RETRY_NO.
            ITXUploadStatus uploadStatus = ITXUploadStatus.UPLOAD_STATE_WAITING;
            if (cloudResult.Result == CloudConnectionStatus.LoggedIn)
                uploadStatus = ITXUploadStatus.UPLOAD_STATE_FINISHED;
            else if (cloudResult.Result == CloudConnectionStatus.ServerError)
                uploadStatus = ITXUploadStatus.UPLOAD_STATE_ERROR_RETRY_YES;
            else if (cloudResult.Result == CloudConnectionStatus.BadRequest)
                uploadStatus = ITXUploadStatus.UPLOAD_STATE_ERROR_RETRY_NO;
            else if (cloudResult.Result == CloudConnectionStatus.Invalid_Credentials)
                uploadStatus = ITXUploadStatus.UPLOAD_STATE_AUTHENTICATION_ERROR;
            else if (cloudResult.Result == CloudConnectionStatus.Validating)
                uploadStatus = ITXUploadStatus.UPLOAD_STATE_WAITING;



            if(uploadType==UploadType.DataFile)
            {
                var dataFileRepository = OnsetApp.UI.Utilities.Bootstrapper.Container.GetInstance<ISqliteRepository<DataFile>>();
                var dataFile =await  dataFileRepository.GetRecordById(id);
                // Both upload columns receive the same value.
                dataFile.UploadStatus = (int)uploadStatus;
                dataFile.UploadState = (int)uploadStatus;
                var result =await dataFileRepository.UpdateRecord(dataFile);

            } else if(uploadType == UploadType.Configuration)
            {
                var deploymentRepository= OnsetApp.UI.Utilities.Bootstrapper.Container.GetInstance<ISqliteRepository<Deployment>>();
                var deployment =await deploymentRepository.GetRecordById(id);
                deployment.UploadStatus = (int)uploadStatus;
                deployment.UploadState = (int)uploadStatus;
                var result = await deploymentRepository.UpdateRecord(deployment);
            }

            // The message is published for every upload type, including types for which no row was
            // written above.
            OnsetApp.BL.Helpers.OnsetApplication.AppMessenger.Publish(new CloudUploadMessage(id, uploadStatus,uploadType));
        }

        async Task SnoozeAlarm(IWorkItem workItem, Device device)
        {
            // Only continue and stop downloads qualify, and only for an alarmed device whose model
            // number is 9233, 9235 or 9239. The alarm is stopped before it is snoozed.
            if ((workItem is DownloadAndContinueWorkItem || workItem is DownloadAndStopWorkItem) && device.IsAlarmed && (device.ModelNumber == 9233 || device.ModelNumber == 9235 || device.ModelNumber == 9239))
            {
                await device.StopAlarm();
                await device.SnoozeAlarm(); 
            }
        }
    }
}
