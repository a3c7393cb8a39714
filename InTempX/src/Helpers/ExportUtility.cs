/*
 * Turns a raw logger data buffer into a report file (CSV, XLSX or PDF) or saves the buffer itself
 * as a .hobo file, then can hand the saved file to a share sheet or an email composer. Each report
 * export follows the same path: parse the bytes with conversion from the device's local zone to
 * the selected zone, merge the app's user events into the event channel, format, build a versioned
 * name from the device and the current time, delete older files of that type in the target folder,
 * then save. Export and ExportDefault choose the format; every path reads units and time zone from
 * the stored preferences.
 */
using LightInject;
using Microsoft.AppCenter.Analytics;
using OnsetApp.BL.Interfaces;
using OnsetApp.Common;
using OnsetApp.Helpers;
using System.Threading;
using InTempX.Models;
using InTempX.Models.DatabaseEntities;
using OnsetApp.BL.Helpers;
using OnsetApp.BL.Interfaces;
using OnsetApp.BL.Models;
using OnsetApp.UI.Interfaces;
using OnsetApp.UI.Services.EmailService;
using OnsetApp.UI.Services.FileService;
using OnsetApp.UI.Utilities;
using OnsetApp.UI.ViewModels.HoboFileViewer;
using LorraVex;
using LorraVex.Cloud.InTemp;
using LorraVex.Devices;
using LorraVex.HOBO;
using LorraVex.HOBO.Export;
using LorraVex.HOBO.Export.PDF;
using LorraVex.Sensors;
using LorraVex.Utilities;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using static LorraVex.Utilities.UtilityMethods;
using static OnsetApp.BL.Interfaces.IFileService;

namespace InTempX.Helpers
{
    /// <summary>
    /// Stateless apart from the injected services, so one instance can serve any number of exports;
    /// all settings are read from preferences at call time.
    /// </summary>
    public class ExportUtility
    {
        readonly IFileService _fileService;
        readonly IPlatformService _platformService;
        readonly IShareFileService _shareFileService;
        readonly IEmailService _emailService;
        readonly ICloudService _intempCloudService;
        readonly IPdfFileGenerator _pdfFileGenerator;
        /// <summary>
        /// Not a constructor parameter; it is resolved from the container when the instance is
        /// built.
        /// </summary>
        readonly IChartSnapshotService _chartSnapshotService;

        public ExportUtility(IFileService fileService, IPlatformService platformService, IShareFileService shareFileService, IEmailService emailService, ICloudService inTempCloudService, IPdfFileGenerator pdfFileGenerator)
        {
            _intempCloudService = inTempCloudService;
            _fileService = fileService;
            _platformService = platformService;
            _shareFileService = shareFileService;
            _emailService = emailService;
            _pdfFileGenerator = pdfFileGenerator;
            // The snapshot service comes from the global container, so that container must be set
            // up before this class is created.
            _chartSnapshotService = Bootstrapper.Container.GetInstance<IChartSnapshotService>();
        }

        /// <summary>
        /// Builds the header values the CSV and XLSX formatters place in the file. The date column
        /// title is the resource text followed by the selected zone's standard name in parentheses,
        /// and the user id is the signed-in cloud account's username.
        /// </summary>
        private Dictionary<string, string> GenerateMetadata(HOBOParsedFile parsedFile)
        {
            var dic = new Dictionary<string, string>();
            dic.Add("dateTimeColName", OnsetApp.UI.Resources.AppResources.DateTime + " (" + NorsaFen.Current.GetInstance<ITimeZoneService>().GetTimeZoneInfoById(AppPreferences.SelectedTimezoneId).StandardName + ")");
            dic.Add("deviceName", parsedFile.Device.GetProperty("Description").GetPropertyValue().AsString);
            dic.Add("serialNumber", parsedFile.Device.SerialNumber);
            dic.Add("userId", _intempCloudService.Account.Username);
            return dic;
        }

        /// <summary>
        /// Produces the CSV report and returns its saved path, or an empty string when formatting
        /// yields null or the token was cancelled. When share is true, an analytics event is
        /// recorded and the file is passed to Share.
        /// </summary>
        public async Task<string> ExportVFC(byte[] hoboData, List<UserEvent> userEvents, bool share, CancellationToken cancellationToken)
        {
            {
                var parser = new HOBOBufferParser();
                var parsedFile = await parser.Parse(hoboData, Preferences.Units, new TimeZoneConversionInfo(TimeZoneInfo.Local.Id, AppPreferences.SelectedTimezoneId));

                // Add user events to parsed file
                AppendUserEvents(parsedFile, userEvents);

                // Passing true converts the parsed readings to US units; the formatter below is
                // then told the opposite flag (metric) so labels match the converted values.
                parser.ConvertUnits(parsedFile, Preferences.Units == Units.English);

                var ChannelParser = new ChannelParser(parsedFile.ChannelDataList, Preferences.Units != Units.English, "MM/dd/yyyy HH:mm:ss");
                var csvFormatter = new CsvFileFormatter();

                // The cancellation token is handed to the formatter; a null result skips saving
                // and falls through to the empty-string return.
                var data = ChannelParser.FormatCXData(csvFormatter, GenerateMetadata(parsedFile), cancellationToken);

                if (data != null)
                {
                    var csvFolderName = "CSVs";
                    var currentTime = UtilityMethods.ConvertFromSourceToTarget(DateTime.Now, TimeZoneInfo.Local.Id, AppPreferences.SelectedTimezoneId);
                    var deviceName = parsedFile.Device.GetProperty("Description").GetPropertyValue().AsString;
                    var fileName = FileUtility.GetHoboFileName(parsedFile.Device, currentTime, deviceName, TimeZoneInfo.FindSystemTimeZoneById(AppPreferences.SelectedTimezoneId), TimeZoneInfo.FindSystemTimeZoneById(AppPreferences.SelectedTimezoneId));
                    // The versioning check runs against the full path inside the CSV folder before
                    // the extension is added, and the ".csv" suffix is appended afterwards.
                    fileName = FileUtility.GetVersionedFileNameIfExist(Path.Combine(GetFolderPath(csvFolderName), fileName)) + ".csv";

                    // Earlier CSV exports in the folder are removed before the new file is saved.
                    DeleteAlreadyExistedFiles(csvFolderName, FileType.Csv);

                    // For the CSV formatter the result is a list of text lines, hence the cast for
                    // the text save; the save receives the file name and folder rather than a full
                    // path.
                    var filePath = await _fileService.PickSaveTextFile((List<string>)data, fileName, csvFolderName);
                    // Checked only after the save, so a cancelled export may already have written
                    // its file but still reports an empty path.
                    if (cancellationToken.IsCancellationRequested)
                        return "";

                    if (share)
                    {
                        RecordShareReportEvent(parsedFile.Device.SerialNumber, ".csv");
                        // Share only queues work on the main thread, so awaiting it does not wait
                        // for the share sheet or email composer to close.
                        await Share(filePath, Path.GetFileNameWithoutExtension(fileName));
                    }

                    return filePath;
                }
            }
            return "";
        }

        /// <summary>
        /// A null or empty file list does nothing; otherwise every file of the given type in the
        /// folder is deleted.
        /// </summary>
        private void DeleteAlreadyExistedFiles(string folderName, FileType fileType)
        {
            var files = _fileService.GetAllFiles(folderName, fileType);
            if (files != null && files.Count > 0)
                files.ForEach(x => _fileService.DeleteFile(x));
        }

        /// <summary>
        /// Same pipeline as the CSV export, but the general formatter returns a byte array for an
        /// Excel workbook and the save returns a FileData whose path and name drive sharing.
        /// </summary>
        public async Task<string> ExportXLSX(byte[] hoboData, List<UserEvent> userEvents, bool share, CancellationToken cancellationToken)
        {
            {
                var parser = new HOBOBufferParser();
                var parsedFile = await parser.Parse(hoboData, Preferences.Units, new TimeZoneConversionInfo(TimeZoneInfo.Local.Id, AppPreferences.SelectedTimezoneId));

                // Add user events to parsed file
                AppendUserEvents(parsedFile, userEvents);

                parser.ConvertUnits(parsedFile, Preferences.Units == Units.English);
                IFileFormatter fileFormatter;
                // Four model numbers select the External layout; every other model uses Internal.
                if (parsedFile.Device.ModelNumber == 9233 || parsedFile.Device.ModelNumber == 9235 || parsedFile.Device.ModelNumber == 9239 || parsedFile.Device.ModelNumber == 9238)
                    fileFormatter = new XlsxFileFormatter(XlsFileFormat.External);
                else
                    fileFormatter = new XlsxFileFormatter(XlsFileFormat.Internal);
                var ChannelParser = new ChannelParser(parsedFile.ChannelDataList, Preferences.Units != Units.English, "MM/dd/yyyy HH:mm:ss");
                var data = ChannelParser.FormatData(fileFormatter, GenerateMetadata(parsedFile), cancellationToken);

                if (data != null)
                {
                    var xlsxFolderName = "XLSXs";
                    var currentTime = UtilityMethods.ConvertFromSourceToTarget(DateTime.Now, TimeZoneInfo.Local.Id, AppPreferences.SelectedTimezoneId);
                    var deviceName = parsedFile.Device.GetProperty("Description").GetPropertyValue().AsString;
                    var fileName = FileUtility.GetHoboFileName(parsedFile.Device, currentTime, deviceName, TimeZoneInfo.FindSystemTimeZoneById(AppPreferences.SelectedTimezoneId), TimeZoneInfo.FindSystemTimeZoneById(AppPreferences.SelectedTimezoneId));

                    // Unlike the CSV path, the full folder path plus ".xlsx" is what gets passed
                    // to the save call as the file name.
                    string filePath = FileUtility.GetVersionedFileNameIfExist(Path.Combine(GetFolderPath(xlsxFolderName), fileName)) + ".xlsx";

                    DeleteAlreadyExistedFiles(xlsxFolderName, FileType.Xlsx);

                    var fileData = await _fileService.PickSaveFile((byte[])data, filePath, xlsxFolderName);
                    // As with CSV, cancellation is observed only after the save has run.
                    if (cancellationToken.IsCancellationRequested)
                        return "";

                    if (share)
                    {
                        RecordShareReportEvent(parsedFile.Device.SerialNumber, ".xlsx");
                        await Share(fileData.FilePath, Path.GetFileNameWithoutExtension(fileData.FileName));
                    }

                    return fileData.FilePath;
                }
            }
            return "";
        }

        /// <summary>
        /// Saves the raw buffer unchanged as a .hobo file in the root folder. A null buffer returns
        /// an empty string without touching any file.
        /// </summary>
        public async Task<string> ExportHOBOFile(byte[] hoboData, string fileName)
        {
            if (hoboData != null)
            {
                // With no name supplied, the buffer is parsed without time-zone conversion only to
                // reach the device for naming; the analytics event is recorded in this branch
                // only.
                if (string.IsNullOrEmpty(fileName))
                {
                    HOBOBufferParser parser = new HOBOBufferParser();
                    var parsedFile = await parser.Parse(hoboData, Preferences.Units, null);
                    var currentTime = UtilityMethods.ConvertFromSourceToTarget(DateTime.Now, TimeZoneInfo.Local.Id, AppPreferences.SelectedTimezoneId);
                    var deviceName = parsedFile.Device.GetProperty("Description").GetPropertyValue().AsString;
                    fileName = FileUtility.GetHoboFileName(parsedFile.Device, currentTime, deviceName, TimeZoneInfo.FindSystemTimeZoneById(AppPreferences.SelectedTimezoneId), TimeZoneInfo.FindSystemTimeZoneById(AppPreferences.SelectedTimezoneId));
                    // Versioning here checks the bare name, not a path inside a folder.
                    fileName = FileUtility.GetVersionedFileNameIfExist(fileName);
                    fileName = fileName + ".hobo";
                    RecordShareReportEvent(parsedFile.Device.SerialNumber, ".hobo");
                }
                else
                    fileName = fileName + ".hobo";

                // An empty folder name targets the root, so all existing .hobo files there are
                // removed before saving.
                DeleteAlreadyExistedFiles(string.Empty, FileType.Hobo);

                var fileData = await _fileService.PickSaveFile(hoboData, fileName, "");

                return fileData.FilePath;
            }
            return "";
        }

        /// <summary>
        /// Builds a PDF report with embedded chart images and returns the saved path, or an empty
        /// string for a null buffer or cancellation. Readings are not converted here; the units
        /// choice is passed to the PDF generator as a flag instead.
        /// </summary>
        public async Task<string> ExportPDF(byte[] hoboData, string endDateTime, List<UserEvent> userEvents, bool share, CancellationToken cancellationToken)
        {
            if (hoboData != null)
            {
                var parser = new HOBOBufferParser();
                var parsedFile = await parser.Parse(hoboData, Preferences.Units, new TimeZoneConversionInfo(TimeZoneInfo.Local.Id, AppPreferences.SelectedTimezoneId));
                
                // Add user events to parsed file
                AppendUserEvents(parsedFile, userEvents);

                var currentTime = UtilityMethods.ConvertFromSourceToTarget(DateTime.Now, TimeZoneInfo.Local.Id, AppPreferences.SelectedTimezoneId);
                var deviceName = parsedFile.Device.GetProperty("Description").GetPropertyValue().AsString;
                string fileName = FileUtility.GetHoboFileName(parsedFile.Device, currentTime, deviceName, TimeZoneInfo.FindSystemTimeZoneById(AppPreferences.SelectedTimezoneId), TimeZoneInfo.FindSystemTimeZoneById(AppPreferences.SelectedTimezoneId));
                fileName = FileUtility.GetVersionedFileNameIfExist(fileName);
                fileName = fileName + ".pdf";

                var pdfFolderName = "PDFs";
                var path = _fileService.GetRootFolderPath();

                // The device's start time is moved to local time and then to the selected zone, so
                // the daylight-saving flag reflects the zone at the start of logging rather than
                // at export time.
                DateTime startTime = UtilityMethods.ConvertFromSourceToTarget(parsedFile.Device.GetProperty("StartTime").GetPropertyValue().AsDateTime.ToLocalTime(), TimeZoneInfo.Local.Id, AppPreferences.SelectedTimezoneId);
                bool isDaylightSaving = TimeZoneInfo.FindSystemTimeZoneById(AppPreferences.SelectedTimezoneId).IsDaylightSavingTime(startTime);
                string timezone = TimeZoneNamesHelper.GetTimezoneStandardName(AppPreferences.SelectedTimezoneId, isDaylightSaving);
                // Keys are the names the PDF generator expects; values come from the stored
                // account, and endDateTime is passed through as given.
                var reportDetails = new Dictionary<string, string>
                {
                    { "USER_EMAIL_ADDRESS_LENGTH", AppPreferences.Account["Username"] },
                    { "USER_FIRST_AND_LAST_NAME", AppPreferences.Account["FirstName"] + " " + AppPreferences.Account["LastName"] },
                    { "ACCOUNT_NAME", AppPreferences.Account["Company"] },
                    { "READOUT_DATE_LEN", endDateTime },
                };

                // The PDFs folder under the file service root is created up front because the
                // generator receives this folder path together with the file name.
                path = Path.Combine(path, pdfFolderName);
                _fileService.CreateFolder(path);
                List<byte[]> chartDataList = new List<byte[]>();
                var builder = new ChartDataBuilder();
                Chart chartData;
                byte[] chartSource;
                // Model 9238 gets two chart images, temperature (channel 1) then RH (channel 2),
                // each with its own alarm lines; every other model gets a single temperature
                // chart. The chart list order is the order the images are handed to the generator.
                if (parsedFile.Device.ModelNumber == 9238)
                {
                    var channelName = UtilityMethods.GetAlarmSensorPropertiesForCX(parsedFile.Device, MeasurementType.Temperature.ToString()).PropertyName;
                    var tempAlarmData = GetHighAndLowAlarmValues(parsedFile, channelName);
                    chartData = builder.BuildChartData("Chart Data", parsedFile, false, 1, DeviceType.CX);
                    chartSource = await _chartSnapshotService.CaptureChartSnapshot(chartData.ChartDataSource, timezone, tempAlarmData.highAlarmValue, tempAlarmData.lowAlarmValue);
                    chartDataList.Add(chartSource);

                    channelName = UtilityMethods.GetAlarmSensorPropertiesForCX(parsedFile.Device, MeasurementType.RH.ToString()).PropertyName;
                    var rhAlarmData = GetHighAndLowAlarmValues(parsedFile, channelName);
                    chartData = builder.BuildChartData("Chart Data", parsedFile, false, 2, DeviceType.CX); // 2 --> RH
                    chartSource = await _chartSnapshotService.CaptureChartSnapshot(chartData.ChartDataSource, timezone, rhAlarmData.highAlarmValue, rhAlarmData.lowAlarmValue);
                    chartDataList.Add(chartSource);
                }
                else
                {
                    var channelName = UtilityMethods.GetAlarmSensorPropertiesForCX(parsedFile.Device, MeasurementType.Temperature.ToString()).PropertyName;
                    var tempAlarmData = GetHighAndLowAlarmValues(parsedFile, channelName);
                    chartData = builder.BuildChartData("Chart Data", parsedFile, true, 1, DeviceType.CX);
                    chartSource = await _chartSnapshotService.CaptureChartSnapshot(chartData.ChartDataSource, timezone, tempAlarmData.highAlarmValue, tempAlarmData.lowAlarmValue);
                    chartDataList.Add(chartSource);
                }

                // Recorded on every PDF export that gets this far, whatever the share flag is.
                RecordShareReportEvent(parsedFile.Device.SerialNumber, ".pdf");

                var pdfFileData = await _pdfFileGenerator.GeneratePdfReport(parsedFile, Preferences.Units == Units.English, path, fileName, reportDetails, chartDataList, AppPreferences.IncludeTableDataInPDF, timezone, AppPreferences.SelectedTimezoneId, cancellationToken);
                // Cancellation is checked after generation and before any older PDFs are deleted,
                // so a cancelled run leaves the folder as it was.
                if (cancellationToken.IsCancellationRequested)
                    return "";

                DeleteAlreadyExistedFiles(pdfFolderName, FileType.Pdf);

                // The generated bytes are written through the save call into the PDFs folder.
                var fileData = await _fileService.PickSaveFile(pdfFileData, fileName, pdfFolderName);
                return fileData.FilePath;
            }
            return "";
        }

        /// <summary>
        /// Returns the high and low alarm thresholds for one sensor channel, each null when that
        /// alarm is disabled or has no real value. Stored values are treated as SI and converted to
        /// US units only when English units are selected. For example, an enabled high alarm of 30
        /// with metric units comes back as 30 unchanged, and a disabled low alarm is null whatever
        /// value is stored.
        /// </summary>
        private (double? highAlarmValue, double? lowAlarmValue) GetHighAndLowAlarmValues(HOBOParsedFile parsedFile, string channelName)
        {
            bool isEnglishUnit = Preferences.Units == Units.English;

            var properties = parsedFile.Device.GetProperty(channelName).GetUpdatedSensorProperties();
            var highAlarmEnabled = properties.AlarmHighEnabled.AsBoolean;
            var lowAlarmEnabled = properties.AlarmLowEnabled.AsBoolean;

            // get high alarm value
            double? highAlarmValue = highAlarmEnabled
                ? properties.AlarmHighRealValue?.AsDouble
                : (double?)null;
            // convert the high alarm value in si to us
            highAlarmValue = isEnglishUnit && highAlarmValue.HasValue
                ? properties.DeviceSensor.ConvertToUSUnits(highAlarmValue.Value)
                : highAlarmValue;

            // get low alarm value
            double? lowAlarmValue = lowAlarmEnabled
                ? properties.AlarmLowRealValue?.AsDouble
                : (double?)null;
            // convert the low alarm value in si to us
            lowAlarmValue = isEnglishUnit && lowAlarmValue.HasValue
                ? properties.DeviceSensor.ConvertToUSUnits(lowAlarmValue.Value)
                : lowAlarmValue;

            return (highAlarmValue, lowAlarmValue);
        }

        /// <summary>
        /// Uses the stored default report format; a format other than XLSX, VFC or PDF gives an
        /// empty string.
        /// </summary>
        public async Task<string> ExportDefault(byte[] hoboData, string endDateTime, List<UserEvent> userEvents, bool share, CancellationToken cancellationToken)
        {
            switch (AppPreferences.DefaultReportFormat)
            {
                case ReportType.XLSX:
                    return await ExportXLSX(hoboData, userEvents, share, cancellationToken);
                case ReportType.VFC:
                    return await ExportVFC(hoboData, userEvents, share, cancellationToken);
                case ReportType.PDF:
                    return await ExportPDF(hoboData, endDateTime, userEvents, share, cancellationToken);
                default:
                    return "";
            }
        }

        /// <summary>
        /// Same dispatch as ExportDefault, with the caller choosing the format; the end date only
        /// reaches the PDF export.
        /// </summary>
        public async Task<string> Export(byte[] hoboData, string endDateTime, ReportType reportType, List<UserEvent> userEvents, bool share, CancellationToken cancellationToken)
        {
            switch (reportType)
            {
                case ReportType.XLSX:
                    return await ExportXLSX(hoboData, userEvents, share, cancellationToken);
                case ReportType.VFC:
                    return await ExportVFC(hoboData, userEvents, share, cancellationToken);
                case ReportType.PDF:
                    return await ExportPDF(hoboData, endDateTime, userEvents, share, cancellationToken);
                default:
                    return "";
            }
        }

        /// <summary>
        /// Task.Run posts the real work to the main thread and ends as soon as it is queued, so the
        /// returned task completes before sharing does and errors from the share or email call are
        /// raised on the main thread rather than through that task.
        /// </summary>
        public Task Share(string filePath, string emailSubject)
        {
            return Task.Run(async () =>
            {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
                {
                    try
                    {
                        // The stored option is compared with the localized label text; any other
                        // value sends an email to the comma-separated default addresses, using the
                        // default subject when one is set and otherwise the given subject.
                        if (AppPreferences.ReportSharingOption == InTempX.Resources.AppResources.LabelOfferAllOptions)
                            await _shareFileService.ShareFileAsync(filePath);
                        else
                            await _emailService.ComposeAndSendEmailWithAttachment(string.IsNullOrEmpty(AppPreferences.DefaultSubject) ? emailSubject : AppPreferences.DefaultSubject, "", filePath, AppPreferences.DefaultEmail.Split(','));
                    }
                    catch (Exception ex)
                    {
                        throw ex;                        
                    }
                });
            });
        }

        /// <summary>
        /// Always goes through email, whatever the sharing option says; subject and recipients are
        /// chosen as in Share.
        /// </summary>
        public Task ShareViaEmail(string filePath, string emailSubject)
        {
            return Task.Run(async () =>
            {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
                {
                    try
                    {
                        await _emailService.ComposeAndSendEmailWithAttachment(string.IsNullOrEmpty(AppPreferences.DefaultSubject) ? emailSubject : AppPreferences.DefaultSubject, "", filePath, AppPreferences.DefaultEmail.Split(','));
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                });
            });
        }

        /// <summary>
        /// Always opens the general share sheet; there is no error handling around the call.
        /// </summary>
        public Task ShareViaAny(string filePath)
        {
            return Task.Run(async () =>
            {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
                {
                    await _shareFileService.ShareFileAsync(filePath);
                });
            });
        }

        /// <summary>
        /// Used for the CSV and XLSX versioning checks; the PDF and .hobo paths use the file
        /// service root instead.
        /// </summary>
        private string GetFolderPath(string folderName) => Path.Combine(_platformService.GetRootOnsetDirectory(), folderName);

        /// <summary>
        /// Converts each user event, stored as Unix seconds, to an export entry timed in the
        /// selected zone, sorts the entries by time and appends them to the channel whose event
        /// code is 14 and sub-code 238, the same pair given to each entry. Each event also adds a
        /// chart point at its time with value 0. Any exception is logged and swallowed, so the
        /// export continues without the events.
        /// </summary>
        private void AppendUserEvents(HOBOParsedFile parsedFile, List<UserEvent> userEvents)
        {
            try
            {
                // The converted time fills both timestamp arguments and the username both name
                // arguments; the event type is cast directly to the device's user event type.
                var userHOBOExportEntries = userEvents.Select(userEvent => new CXUserHOBOEventExportEntry(
                        UtilityMethods.ConvertFromSourceToTarget(DateTimeOffset.FromUnixTimeSeconds(userEvent.EventTime).DateTime.ToLocalTime(), TimeZoneInfo.Local.Id, AppPreferences.SelectedTimezoneId),
                        -1,
                        null,
                        0,
                        userEvent.Username,
                        14u,
                        238u,
                        userEvent.Username,
                        (CXUserEventType)userEvent.EventType,
                        UtilityMethods.ConvertFromSourceToTarget(DateTimeOffset.FromUnixTimeSeconds(userEvent.EventTime).DateTime.ToLocalTime(), TimeZoneInfo.Local.Id, AppPreferences.SelectedTimezoneId),
                        userEvent.Latitude,
                        userEvent.Longitude))
                    .OrderBy(e => e.EventTime)
                    .ToList();

                // If no channel has this code pair, FindIndex returns -1 and the indexing below
                // throws, which the catch turns into a log entry; a null event list fails in
                // Select and ends the same way.
                var userEventChannel = parsedFile.ChannelDataList.FindIndex(x => x.GetEventCode() == 14
                                                                                 && x.GetEventSubCode() == 238);

                // Add each user event to the parsed file's channel data list
                userHOBOExportEntries.ForEach(e =>
                {
                    parsedFile.ChannelDataList[userEventChannel].AddExportEntry(e);
                    parsedFile.ChannelDataList[userEventChannel].AddData(new HOBOChartDataPoint(e.EventTime, 0, false));
                });
            }
            catch(Exception ex)
            {
                ApplicationLogger._LogError(this, ex.Message, "", nameof(AppendUserEvents));
            }
        }

        /// <summary>
        /// Builds an unsaved .hobo FileData straight from device memory, header and data together.
        /// The data time zone is the device's StartTZString property, or the local zone when that
        /// is missing, and the name uses the current local time.
        /// </summary>
        public async Task<FileData> GetDataFileFromData(Device device)
        {
            IFileService fileService = Bootstrapper.Container.GetInstance<IFileService>();

            var data = device.DeviceMemory.GetHeaderAndDeviceData();

            var dataTimeZoneId = device.GetProperty("StartTZString")?.GetPropertyValue()?.AsString ?? TimeZoneInfo.Local.Id;

            var dataTimeZoneInfo = NorsaFen.Current.GetInstance<ITimeZoneService>().GetTimeZoneInfoById(dataTimeZoneId);

            var deviceName = await AppUtilityMethods.GetDeviceName(device.SerialNumber, device.IsGateway);

            string suggestedName = FileUtility.GetHoboFileName(device, DateTime.Now, deviceName, TimeZoneInfo.Local, dataTimeZoneInfo) + ".hobo";

            var fileData = GetFileData(data, suggestedName);

            return fileData;
        }

        /// <summary>
        /// Only assembles a FileData; nothing is written. A null buffer or a null or empty name
        /// returns null, and a subfolder is created only when one is given (creating an existing
        /// directory does nothing).
        /// </summary>
        public FileData GetFileData(byte[] data, string name = null, string folder = null)
        {
            if (data != null && name != null && name.Length > 0)
            {
                string path = _fileService.GetRootFolderPath();
                if (!string.IsNullOrEmpty(folder))
                {
                    path = Path.Combine(path, folder);
                    Directory.CreateDirectory(path);
                }

                var filePath = Path.Combine(path, name);

                FileData fileData = new FileData
                {
                    DataArray = data,
                    FileName = name,
                    FilePath = filePath
                };

                return fileData;
            }
            return null;
        }

        /// <summary>
        /// Records the analytics event with the device serial number and the file extension.
        /// </summary>
        private void RecordShareReportEvent(string serialNumber, string fileExtension)
        {
            AppUtilityMethods.RecordEvent("Sharing_Report", null, new Dictionary<string, string>
            {
                { "Serial_Number", serialNumber },
                { "File_Type", fileExtension }
            });
        }

    }
}
