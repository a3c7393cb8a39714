/*
 * Turns raw logger readout buffers into local SQLite records and reads those records back for
 * reports. AddDataFileRecord parses a full buffer, works out the sample time range, an alarm flag
 * and the header state, and attaches the data file to an existing deployment or to a newly built
 * one; AddDeploymentRecord parses only the header to create a deployment and link trip rows to it.
 * A deployment is matched by its device row Id plus its launch start time in Unix seconds, so the
 * writers and GetDeploymentForData must derive that second the same way. Device lookups by serial
 * number go through GetDeviceBySerialNumber; the user Id, username and location come from
 * AppPreferences.Account and the InTemp cloud manager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using InTempX.Helpers;
using InTempX.Models.DatabaseEntities;
using InTempX.Services.Interfaces;
using OnsetApp.BL.Helpers;
using OnsetApp.UI.Exceptions;
using OnsetApp.UI.Services.SqliteService;
using OnsetApp.UI.Utilities;
using LorraVex;
using LorraVex.Cloud.InTemp;
using LorraVex.Devices.States;
using LorraVex.HOBO;
using LorraVex.Logs;
using LorraVex.Sensors;

namespace InTempX.Services
{
    /// <summary>
    /// Implements IReportDataService over five SQLite repositories: user events, deployments,
    /// device info, data files and per-deployment trip rows.
    /// </summary>
    public class ReportDataService : IReportDataService
    {
        /// <summary>
        /// Each repository serves one table; the data file and deployment repositories also save
        /// related child objects in the same call.
        /// </summary>
        private readonly ISqliteRepository<UserEvent> _userEventsRepository;
        private readonly ISqliteRepository<Deployment> _deploymentRepository;
        private readonly ISqliteRepository<DeviceInfo> _deviceInfoRepository;
        private readonly ISqliteRepository<DataFile> _dataFileRepository;
        private readonly ISqliteRepository<DeploymentTripInformation> _deploymentTripInfoRepository;
        /// <summary>
        /// Filled in the constructor from the NorsaFen service locator rather than injected, so it
        /// uses whatever ILogger that locator returns.
        /// </summary>
        private readonly ILogger logger;

        public ReportDataService(ISqliteRepository<UserEvent> userEventsRepository,
            ISqliteRepository<Deployment> deploymentRepository,
            ISqliteRepository<DataFile> dataFileRepository,
            ISqliteRepository<DeviceInfo> deviceInfoRepository,
            ISqliteRepository<DeploymentTripInformation> deploymentTripInfoRepository)
        {
            this._userEventsRepository = userEventsRepository;
            this._deviceInfoRepository = deviceInfoRepository;
            this._deploymentRepository = deploymentRepository;
            this._dataFileRepository = dataFileRepository;
            this._deploymentTripInfoRepository = deploymentTripInfoRepository;

            // The empty string passed to GetInstance is used as-is; only the type argument picks
            // the logger.
            logger = NorsaFen.Current.GetInstance<ILogger>("");
        }

        /// <summary>
        /// Builds and stores a DataFile for one readout and returns it. A NoDataToUploadException
        /// is logged and rethrown. Any other failure, such as a missing "UserId" account entry or a
        /// failed parse, is logged at debug level and yields null. So callers must handle both a
        /// thrown exception and a null result.
        /// </summary>
        public async Task<DataFile> AddDataFileRecord(string serialNumber, byte[] hoboData, string filePath)
        {
            try
            {
                var parser = new HOBOBufferParser();
                // Samples are parsed in the user's preferred units, and the same unit is stored as
                // CurrentUnit. A null result means the buffer could not be parsed and takes the
                // corrupt-file branch.
                var parsedFile = await parser.Parse(hoboData, Preferences.Units);
                var intempAccount = (InTempAccount)NorsaFen.Current.CloudManager.InTemp.Account;

                //Handling corrupt Hobofiles
                if (parsedFile == null)
                {
                    // A corrupt file is still kept with its raw bytes and path, but with no
                    // deployment attached. Start and end are set to -1, and the readout time zone
                    // is the local one because the device header could not be read.
                    var corruptDataFile = new DataFile
                    {
                        AccountId = AppPreferences.IsInTempConnectUser ? intempAccount.CurrentWebAccountId : (long?)null,
                        CurrentUnit = Preferences.Units,
                        ReportType = 0,
                        IsAlarmTripped = false,
                        IsStopEventCreatedDueToPowerReset = false,
                        IsFavorite = false,
                        IsHeaderCorrupt = true,
                        IgnoreDataPush = false,
                        IsPushEnabled = false,
                        UploadState = 0,
                        UploadStatus = 0,
                        UploadRetryCount = 0,
                        DataFileBinaryId = 0,
                        DownloadUserId = Convert.ToInt32(AppPreferences.Account["UserId"].ToString()),
                        GroupId = 0,
                        EndDateTime = -1,
                        ReadoutDateTime = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                        StartDateTime = -1,
                        UploadDateTime = null,
                        CurrentTimeZone = TimeZoneInfo.Local.Id,
                        ReadOutTimeZone = TimeZoneInfo.Local.Id,
                        SerialNumber = serialNumber,
                        DataFileBinary = new DataFileBinary { ParsedFilePath = filePath, DataFileBytes = hoboData }
                    };
                    //store the file
                    await _dataFileRepository.AddRecordWithChildren(corruptDataFile, true);
                    // Returns before any deployment or device lookup, so later code can assume
                    // parsedFile is not null.
                    return corruptDataFile;
                }

                // Uses the first channel whose sensor type is not NODATA. If every channel is
                // NODATA this yields null, the next line throws a NullReferenceException, and the
                // general catch returns null.
                var sensorChannelData = parsedFile.ChannelDataList.FirstOrDefault(c => c.GetSensorType() != SENSOR_TYPEID.NODATA);
                // Sorting by time makes the first and last items the earliest and latest samples,
                // which become StartDateTime and EndDateTime below.
                var data = sensorChannelData.GetData().OrderBy(c => c.time);

                // A channel with no samples is reported as NoDataToUploadException rather than
                // stored. The catch below logs it and rethrows it to the caller.
                if (data.FirstOrDefault() == null)
                {
                    throw new NoDataToUploadException("there is no data in the HOBOFile");
                }

                var startDateTime = data.FirstOrDefault().time;
                var endDateTime = data.LastOrDefault().time;
                // This start time-zone string from the device header becomes ReadOutTimeZone,
                // while CurrentTimeZone stays the phone's local zone.
                var sourceTimeZone = parsedFile.Device.GetProperty(LorraVex.Devices.PropertyNames.StartTZString)
                    .GetPropertyValue().AsString;
                //Determining alarm
                var isAlarmed = parsedFile.ChannelDataList.Any(x =>
                    x.GetEventSubCode() == (int)CXUserEventType.TemperatureLowerThreshold ||
                    x.GetEventSubCode() == (int)CXUserEventType.TemperatureUpperThreshold ||
                    x.GetEventSubCode() == (int)CXUserEventType.ButtonTriggeredAlarm ||
                    x.GetEventSubCode() == (int)CXUserEventType.HighAndLowTemperatureAlarmActivated);

                // May be null when the device is not in the local table. Then no deployment lookup
                // runs, and any new deployment is saved with a null Device.
                var deviceInfo = await GetDeviceBySerialNumber(parsedFile.Device.SerialNumber);

                //check if there is an existing deployment that matches this upload
                var deploymentStartDate = parsedFile.Device.GetProperty(LorraVex.Devices.PropertyNames.StartTime)
                    .GetPropertyValue().AsDateTime;
                // The DateTime to DateTimeOffset conversion honours the value's Kind, so a UTC
                // DateTime 90 seconds past the Unix epoch gives 90. This second is the key used to
                // match deployments.
                var deploymentStartDateUNIXSeconds = ((DateTimeOffset)deploymentStartDate).ToUnixTimeSeconds();

                // Stays null when the device is unknown, which leaves existingDeployment null and
                // forces a new deployment.
                IEnumerable<Deployment> deploymentRecords = null;
                if (deviceInfo != null)
                    deploymentRecords = await _deploymentRepository.FindRecordsWithChildren(c => c.DeviceInfo == deviceInfo.Id && c.DeploymentStartDate == deploymentStartDateUNIXSeconds).ConfigureAwait(false);
                Deployment existingDeployment = null;
                // Several rows with the same device and start second may exist; only the first one
                // returned is reused.
                if (deploymentRecords != null && deploymentRecords.Count() > 0)
                    existingDeployment = deploymentRecords.FirstOrDefault();

                //Handling Header corruption
                var headerState = parsedFile.Device.HeaderState;
                // Either no-data header state sets IsHeaderCorrupt, but unlike a null parse the
                // file still gets its sample range and a deployment.
                bool isHeaderCurrupt = (headerState == HEADER_STATE.BAD_LAUNCH_NO_NO_DATA || headerState == HEADER_STATE.LAUNCHED_NO_DATA);

                // StartDateTime and EndDateTime come from the first and last samples, not from the
                // launch time that keys the deployment.
                var dataFile = new DataFile
                {
                    AccountId = AppPreferences.IsInTempConnectUser ? intempAccount.CurrentWebAccountId : (long?)null,
                    CurrentUnit = Preferences.Units,
                    ReportType = 0,
                    IsAlarmTripped = isAlarmed,
                    IsStopEventCreatedDueToPowerReset = false,
                    IsFavorite = false,
                    IsHeaderCorrupt = isHeaderCurrupt,
                    IgnoreDataPush = false,
                    IsPushEnabled = false,
                    UploadState = 0,
                    UploadStatus = 0,
                    UploadRetryCount = 0,
                    DataFileBinaryId = 0,
                    DownloadUserId = Convert.ToInt32(AppPreferences.Account["UserId"].ToString()),
                    GroupId = 0,
                    EndDateTime = ((DateTimeOffset)endDateTime).ToUnixTimeSeconds(),
                    ReadoutDateTime = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                    StartDateTime = ((DateTimeOffset)startDateTime).ToUnixTimeSeconds(),
                    UploadDateTime = null,
                    CurrentTimeZone = TimeZoneInfo.Local.Id,
                    ReadOutTimeZone = sourceTimeZone,
                    SerialNumber = serialNumber,
                    DataFileBinary = new DataFileBinary { ParsedFilePath = filePath, DataFileBytes = hoboData },
                };

                // Reusing the matched deployment lets repeated readouts of one launch share a
                // single deployment row instead of creating duplicates.
                if (existingDeployment != null)
                {
                    dataFile.Deployment = existingDeployment;
                }
                else
                {
                    // The launch count becomes DeploymentNumber, which GetDeploymentRecord later
                    // matches on. The raw header bytes are kept as a child DeploymentHeader.
                    var deployment = new Deployment
                    {
                        DeploymentNumber = parsedFile.Device.GetProperty(LorraVex.Devices.PropertyNames.LaunchCount).GetPropertyValue().AsInteger32,
                        DeploymentDescription = parsedFile.Device.GetProperty(LorraVex.Devices.PropertyNames.Description).GetPropertyValue().AsString,
                        IsCurrentDeployment = true,
                        IsIgnoredDataPush = false,
                        UploadState = 0,
                        UploadStatus = 0,
                        UploadTryCount = 0,
                        StartedByUser = Convert.ToInt64(AppPreferences.Account["UserId"].ToString()),
                        DeploymentStartDate = ((DateTimeOffset)deploymentStartDate).ToUnixTimeSeconds(),
                        Latitude = (float)NorsaFen.Current.CloudManager.InTemp.UserLocation.Item1,
                        Longitude = (float)NorsaFen.Current.CloudManager.InTemp.UserLocation.Item2,
                        StartedByEmail = AppPreferences.Account["Username"].ToString(),
                        UploadTime = 0,
                        PhotoPath = "",
                        UserNotes = "",
                        Device = deviceInfo,
                        DeploymentHeader = new DeploymentHeader
                        {
                            Header = parsedFile.Device.DeviceMemory.GetHeaderData(),
                        }
                    };
                    // The new deployment is not saved on its own here; it is stored through the
                    // data file's child save below.
                    dataFile.Deployment = deployment;
                }

                // One call writes the data file together with its binary payload and its
                // deployment.
                await _dataFileRepository.AddOrUpdateRecordWithChildren(dataFile, true);

                return dataFile;
            }
            catch (NoDataToUploadException nx)
            {
                // Logged here and then rethrown unchanged, so callers can tell "no data" apart
                // from the null returned for other failures.
                ApplicationLogger._LogError(this, "Not data to upload exception:" + nx.Message, string.Empty);
                throw;
            }
            catch (Exception ex)
            {
                // All other failures are only written at debug level and end in a null return.
                logger.Debug(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Creates a deployment from the header alone, without sample data, and links the given
        /// trip rows to it. There is no catch here, so parser or repository errors reach the
        /// caller.
        /// </summary>
        public async Task<Deployment> AddDeploymentRecord(byte[] hoboData,
            List<DeploymentTripInformation> tripInfoList)
        {
            var parser = new HOBOBufferParser();
            var device = await parser.ParseHeaderAndPopulateDevice(hoboData);

            var deviceInfo = await GetDeviceBySerialNumber(device.SerialNumber);

            var deploymentStartDate =
                device.GetProperty(LorraVex.Devices.PropertyNames.StartTime).GetPropertyValue().AsDateTime;

            var deployment = new Deployment
            {
                DeploymentNumber = device.GetProperty(LorraVex.Devices.PropertyNames.LaunchCount).GetPropertyValue()
                    .AsInteger32,
                DeploymentDescription = device.GetProperty(LorraVex.Devices.PropertyNames.Description).GetPropertyValue().AsString,
                IsCurrentDeployment = true,
                IsIgnoredDataPush = false,
                UploadState = 0,
                UploadStatus = 0,
                UploadTryCount = 0,
                DeploymentHeaderId = 0,
                StartedByUser = Convert.ToInt64(AppPreferences.Account["UserId"].ToString()),
                DeploymentStartDate = ((DateTimeOffset)deploymentStartDate).ToUnixTimeSeconds(),
                Latitude = (float)NorsaFen.Current.CloudManager.InTemp.UserLocation.Item1,
                Longitude = (float)NorsaFen.Current.CloudManager.InTemp.UserLocation.Item2,
                StartedByEmail = AppPreferences.Account["Username"].ToString(),
                UploadTime = 0,
                PhotoPath = "",
                UserNotes = "",
                Device = deviceInfo,
                DeploymentHeader = new DeploymentHeader
                {
                    Header = device.DeviceMemory.GetHeaderData(),
                }
            };

            // The Deployment must be saved first so that its Id is assigned before the trip rows
            // below are linked to it; its header is saved with it.
            await _deploymentRepository.AddOrUpdateRecordWithChildren(deployment, true);

            // A null list skips the trip step, and the deployment is still returned.
            if (tripInfoList != null)
            {
                // Sets DeploymentId on the caller's own objects, so the list passed in reflects
                // the link after this call.
                tripInfoList.ForEach(t => t.DeploymentId = deployment.Id);
                await _deploymentTripInfoRepository.AddRecords(tripInfoList);
            }

            return deployment;
        }

        /// <summary>
        /// Finds a deployment by device and launch count. There is no catch: First throws
        /// InvalidOperationException when nothing matches, and an unknown device throws when
        /// deviceInfo.Id is read.
        /// </summary>
        public async Task<Deployment> GetDeploymentRecord(string serialNumber, int deploymentNumber)
        {
            var deviceInfo = await GetDeviceBySerialNumber(serialNumber);

            var deployment = (await _deploymentRepository.FindRecords(x => x.DeploymentNumber == deploymentNumber && 
            x.DeviceInfo == deviceInfo.Id)).First();

            return deployment;
        }

        /// <summary>
        /// Records one user event against the deployment whose start second equals
        /// deploymentStartDate. It returns the repository's result, or false after logging if the
        /// device or deployment is missing or the insert throws.
        /// </summary>
        public async Task<bool> AddUserEvent(CXUserEventType eventType, string serialNumber, long deploymentStartDate, long eventTimeOffset)
        {
            try
            {
                var deviceInfo = await GetDeviceBySerialNumber(serialNumber);
                var deployment =
                    (await _deploymentRepository.FindRecords(x => x.DeploymentStartDate == deploymentStartDate &&
                                                x.DeviceInfo == deviceInfo.Id)).First();
                // EventTime keeps the caller's eventTimeOffset unchanged. The username and
                // coordinates are read from the InTemp cloud manager when the event is created.
                var userEvent = new UserEvent
                {
                    EventType = (int)eventType,
                    DeploymentId = deployment.Id,
                    EventTime = eventTimeOffset,
                    Username = NorsaFen.Current.CloudManager.InTemp.Account.Username,
                    Latitude = NorsaFen.Current.CloudManager.InTemp.UserLocation.Item1,
                    Longitude = NorsaFen.Current.CloudManager.InTemp.UserLocation.Item2,

                };

                return await _userEventsRepository.AddRecord(userEvent);
            }
            catch (Exception ex)
            {
                ApplicationLogger._LogError(this, ex.Message, string.Empty);
            }

            return false;
        }

        /// <summary>
        /// Returns the trip rows stored for the deployment's Id. On any error, including a null
        /// deployment, it logs and returns an empty list so callers can still enumerate the result.
        /// </summary>
        public async Task<IEnumerable<DeploymentTripInformation>> GetTripInformationForDeployment(Deployment deployment)
        {
            try
            {
                var tripInformation = await _deploymentTripInfoRepository.FindRecords(x => x.DeploymentId == deployment.Id);
                return tripInformation;
            }
            catch (Exception ex)
            {
                ApplicationLogger._LogError(this, ex.Message, string.Empty);
            }

            return new List<DeploymentTripInformation>();
        }

        /// <summary>
        /// The cut-off is inclusive. With beforeDateTime 500, an event at 500 is returned and one
        /// at 501 is not. Errors give an empty list.
        /// </summary>
        public async Task<IEnumerable<UserEvent>> GetUserEventsForDeployment(Deployment deployment, long beforeDateTime)
        {
            try
            {
                var userEventsRecords =
                    await _userEventsRepository.FindRecords(x =>
                        x.DeploymentId == deployment.Id && x.EventTime <= beforeDateTime);
                return userEventsRecords;
            }
            catch (Exception ex)
            {
                ApplicationLogger._LogError(this, ex.Message, string.Empty);
            }

            return new List<UserEvent>();
        }

        /// <summary>
        /// Parses only the header and finds the stored deployment with the same device and start
        /// second, the same key AddDataFileRecord matches on. Any failure, including an unknown
        /// device, is logged and gives null.
        /// </summary>
        public async Task<Deployment> GetDeploymentForData(byte[] hoboData)
        {
            try
            {
                var parser=new HOBOBufferParser();
                var device= await parser.ParseHeaderAndPopulateDevice(hoboData);
                var deploymentNumber = device.GetProperty(LorraVex.Devices.PropertyNames.LaunchCount).GetPropertyValue().AsInteger32;
                var serialNumber = device.SerialNumber;
                var deploymentStartTime = device.GetProperty(LorraVex.Devices.PropertyNames.StartTime).GetPropertyValue().AsDateTime;
                var deploymentStartTimeUnixSeconds = ((DateTimeOffset)deploymentStartTime).ToUnixTimeSeconds();
                // Queries the repository directly instead of using GetDeviceBySerialNumber, so a
                // lookup failure here falls into this method's own catch.
                var deviceInfo = await _deviceInfoRepository.GetRecord(c => c.SerialNumber == serialNumber);

                // Loads every deployment row and filters in memory. The first row matching device
                // and start second is returned, or null when none match.
                var deploymentRecords = await _deploymentRepository.GetAllRecords();
                var deployment = deploymentRecords.FirstOrDefault(x => x.DeviceInfo == deviceInfo.Id 
                            && x.DeploymentStartDate== deploymentStartTimeUnixSeconds);
                return deployment;
            }
            catch (Exception)
            {
                this.logger.Error("Caught exception while fetching the Deployment for Data");
            }

            return null;
        }

        /// <summary>
        /// Returns the device row for a serial number, or null when the repository throws
        /// InvalidOperationException. Other exception types pass through to the caller.
        /// </summary>
        private async Task<DeviceInfo> GetDeviceBySerialNumber(string serialNumber)
        {
            try
            {
                return await _deviceInfoRepository.GetRecord(c => c.SerialNumber == serialNumber);
            }
            catch (InvalidOperationException ex)
            {
                this.logger.Debug($"GetDeviceBySerialNumber: Device with serial number  {serialNumber} not found in local database: {ex.Message}");
            }
            return null;
        }
    }
}
