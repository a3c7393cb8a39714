/*
 * Lists the current user's stored data files as report rows, and lets the user export them to PDF,
 * XLSX or VFC, email the raw logger file, delete rows and retry cloud uploads.
 * ReadDataFilesFromLocalDatabase loads the records, filters them by user (and by account for
 * connect users) and turns each one into a DataFileInfo that the commands then receive. Export and
 * DebugExport show a progress dialog and store its ID in _exportDialogID. ExportStatusHandler
 * updates that dialog only while the ID matches, and each export resets the ID to Guid.Empty when
 * it finishes. CloudUploadHandler applies upload-status messages to the matching rows on the main
 * thread.
 */
using InTempX.Converters;
using InTempX.Helpers;
using InTempX.Messages;
using InTempX.Models;
using InTempX.Models.DatabaseEntities;
using InTempX.Resources;
using InTempX.Services.Interfaces;
using LightInject;
using OnsetApp.BL.Bulk.WorkItems;
using OnsetApp.BL.Helpers;
using OnsetApp.BL.Messages;
using OnsetApp.BL.Models;
using OnsetApp.UI.Services.EmailService;
using static OnsetApp.UI.Services.NavigationService;
using OnsetApp.UI.Services.SqliteService;
using OnsetApp.UI.Utilities;
using OnsetApp.UI.ViewModels;
using LorraVex;
using LorraVex.HOBO;
using LorraVex.Utilities;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using AppResource = InTempX.Resources.AppResources;
using DateTimeUtilityMethods = InTempX.Helpers.AppUtilityMethods;
using UploadAppResource = OnsetApp.UI.Resources.AppResources;

namespace InTempX.ViewModels
{
    public class ReportsPageViewModel : AppBaseViewModel
    {
        private readonly ExportUtility _exportUtility;
        private readonly ISqliteRepository<DataFile> _dataFileRepo;
        private readonly IEmailService _emailService;
        private readonly IITXUploadService _uploadService;
        private readonly IUserPrivilegesService _userPrivilegesService;
        private readonly IReportDataService _reportDataService;
        private ObservableCollection<DataFileInfo> _dataFiles;
        private string _numberOfDataFiles;
        private bool _isFooterVisible;
        private bool _isSwipeEnabled;
        /// <summary>
        /// The initial value comes from the stored preference, and OnAppearing re-reads it each
        /// time the page is shown.
        /// </summary>
        private bool _isDebuggingExport = AppPreferences.IsDebuggingExport;
        /// <summary>
        /// A single message object is reused for every export. Its fields are changed and then
        /// republished, both for progress updates and for cancellation.
        /// </summary>
        private DialogStateChangedMessage _exportDialog = new DialogStateChangedMessage();
        /// <summary>
        /// Holds the ID of the export dialog currently on screen, or Guid.Empty once an export has
        /// finished. ExportStatusHandler compares _exportDialog.ID with this value to decide
        /// whether to act.
        /// </summary>
        private Guid _exportDialogID;

        public ObservableCollection<DataFileInfo> DataFiles
        {
            get => _dataFiles;
            set => SetProperty(ref _dataFiles, value);
        }
        public string NumberOfDataFiles
        {
            get => _numberOfDataFiles;
            set => SetProperty(ref _numberOfDataFiles, value);
        }
        public bool IsFooterVisible
        {
            get => _isFooterVisible;
            set => SetProperty(ref _isFooterVisible, value);
        }
        public bool IsSwipeEnabled
        {
            get => _isSwipeEnabled;
            set => SetProperty(ref _isSwipeEnabled, value);
        }
        public bool IsDebuggingExport
        {
            get => _isDebuggingExport;
            set => SetProperty(ref _isDebuggingExport, value);
        }
        public ICommand DataFileSelectedCommand { get; set; }
        public ICommand DeleteDataFileCommand { get; set; }
        public ICommand SharePdfDataFileCommand { get; set; }
        public ICommand ShareExcelDataFileCommand { get; set; }
        public ICommand ShareVfcDataFileCommand { get; set; }
        public ICommand ShareHOBOFileCommand { get; set; }
        public ICommand RetryUploadCommand { get; private set; }
        public ICommand DebugPdfExportCommand { get; set; }
        public ICommand DebugVfcExportCommand { get; set; }
        public ICommand DebugXslxExportCommand { get; set; }

        public ReportsPageViewModel(ISqliteRepository<DataFile> dataFileRepo, ExportUtility exportUtility, IReportDataService reportDataService, IEmailService emailService, IITXUploadService uploadService, IUserPrivilegesService userPrivilegesService)
        {
            _dataFileRepo = dataFileRepo;
            _exportUtility = exportUtility;
            _emailService = emailService;
            _uploadService = uploadService;
            _userPrivilegesService = userPrivilegesService;
            _reportDataService = reportDataService;

            // Starts with an empty list so bindings have a collection before
            // ReadDataFilesFromLocalDatabase replaces it.
            DataFiles = new ObservableCollection<DataFileInfo>();

            DeleteDataFileCommand = new AsyncCommand<DataFileInfo>(DeleteDataFile);
            SharePdfDataFileCommand = new AsyncCommand<DataFileInfo>(SharePdfFile);
            ShareExcelDataFileCommand = new AsyncCommand<DataFileInfo>(ShareExcelFile);
            ShareVfcDataFileCommand = new AsyncCommand<DataFileInfo>(ShareVfcFile);
            DataFileSelectedCommand = new AsyncCommand<DataFileInfo>(DataFileSelected);
            ShareHOBOFileCommand = new AsyncCommand<DataFileInfo>(ShareHOBOFile, null, null);
            RetryUploadCommand = new AsyncCommand<DataFileInfo>(RetryUploadAsync, null, null);
            DebugPdfExportCommand = new AsyncCommand(HandleDebugPdfExportAsync);
            DebugVfcExportCommand = new AsyncCommand(HandleDebugVfcExportAsyc);
            DebugXslxExportCommand = new AsyncCommand(HandleDebugXslxExportAsyc);

            // Export progress arrives through NorsaFen.Current and cloud upload results through
            // the application messenger. Both handlers stay subscribed for the life of this view
            // model.
            NorsaFen.Current.Subscribe<ExportStatusMessage>(ExportStatusHandler);
            OnsetApplication.AppMessenger.Subscribe<CloudUploadMessage>(CloudUploadHandler);
        }
        private async Task HandleDebugPdfExportAsync()
        {
            // A null result means no file was picked, and in that case no export is started.
            var pickedFile = await GetFileDataFromFilePiker();
            if (pickedFile != null)
                await DebugExport(pickedFile.DataArray, ReportType.PDF);
        }
        private async Task HandleDebugVfcExportAsyc()
        {
            var pickedFile = await GetFileDataFromFilePiker();
            if (pickedFile != null)
                await DebugExport(pickedFile.DataArray, ReportType.VFC);
        }
        private async Task HandleDebugXslxExportAsyc()
        {
            var pickedFile = await GetFileDataFromFilePiker();
            if (pickedFile != null)
                await DebugExport(pickedFile.DataArray, ReportType.XLSX);
        }
        /// <summary>
        /// Opens the file picker popup full screen and waits on a TaskCompletionSource until the
        /// popup's FileSelected callback supplies a result. The caller gets whatever the popup
        /// passes, which may be null.
        /// </summary>
        private async Task<FileData> GetFileDataFromFilePiker()
        {
            var taskCompletion = new TaskCompletionSource<FileData>();
            Action<FileData> filePickerHandler = (data) =>
            {
                try
                {
                    // A second call on an already completed TaskCompletionSource makes SetResult
                    // throw InvalidOperationException. That exception is logged here instead of
                    // being passed back to the popup.
                    taskCompletion.SetResult(data);
                }
                catch (Exception ex)
                {
                    ApplicationLogger._LogError(this, ex.ToString(), "", "GetFileDataFromFilePiker");
                }
            };
            var filePickerModel = Bootstrapper.Container.GetInstance<FilePickerPopupViewModel>();
            filePickerModel.FileSelected = filePickerHandler;
            await NavigationService.NavigateToAsync<FilePickerPopupViewModel>(DisplayType.FullScreen);
            var selectedFile = await taskCompletion.Task;
            return selectedFile;
        }
        /// <summary>
        /// Writes the raw data to a file through the export utility on a background thread, then
        /// composes an email with that file attached on the main thread.
        /// </summary>
        private Task ShareHOBOFile(DataFileInfo arg)
        {
            return Task.Run(async () =>
            {
                // For corrupt files the device name is passed to the export; otherwise an empty
                // string is passed.
                string path = await _exportUtility.ExportHOBOFile(arg.Data, arg.IsCorrupt ? arg.DeviceName : "");
                string sharedFile = path;
                // Composing the email is a UI action, so it is marshalled back to the main thread
                // from the Task.Run worker.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    try
                    {
                        await _emailService.ComposeAndSendEmailWithAttachment("Logger log files", "Hello,\n I am attaching the log files. \n Thanks.", sharedFile, new string[] { "loggerhelp@logger-support.example" });
                    }
                    catch (FeatureNotSupportedException fbEx)
                    {
                        // FeatureNotSupportedException is raised when the device cannot compose
                        // email. The user sees a generic error instead of a crash.
                        await DialogService.ShowMessage(UploadAppResource.TitleError, AppResource.SomethingWentWrongMessage, string.Empty, UploadAppResource.ButtonOK);
                    }
                });
            });
        }
        /// <summary>
        /// Rebuilds DataFiles from the local database for the logged-in user, newest readout first,
        /// and updates the footer. It returns without changing anything when no user is logged in.
        /// </summary>
        public async Task ReadDataFilesFromLocalDatabase()
        {
            // The account is read before the login check because its IsInTempConnectUser flag
            // decides both the privilege checks and the query filter below.
            var accountService = (LorraVex.Cloud.InTemp.InTempAccount)NorsaFen.Current.CloudManager.InTemp.Account;
            var isInTempConnectUser = accountService.IsInTempConnectUser;

            if (!AppUtilityMethods.IsUserLoggedIn())
                return;

            // Connect users need the DELETE_REPORT and VIEW_REPORT privileges. All other users get
            // delete and view/share rights without a check.
            bool hasDeleteReportPrivilege = isInTempConnectUser ? _userPrivilegesService.HasPrivileges(new[] { "DELETE_REPORT" }, false)
                                                                : true;
            IsSwipeEnabled = isInTempConnectUser ? _userPrivilegesService.HasPrivileges(new[] { "VIEW_REPORT" }, false)
                                                 : true;

            var currentUserId = AppUtilityMethods.GetCurrentUserId();
            var currentAccountId = AppUtilityMethods.GetCurrentInTempAccount(accountService)?.AccountId;

            // For connect users, rows must also belong to the current account, and a null account
            // ID matches nothing. For other users, only DownloadUserId is compared.
            async Task<IList<DataFile>> fetchAllDataFiles()
            {
                if (isInTempConnectUser)
                {
                    var dataFiles = await _dataFileRepo.FindRecordsWithChildren(x => 
                    x.DownloadUserId == currentUserId && currentAccountId != null && x.AccountId == currentAccountId);
                    return dataFiles.OrderByDescending(x => x.ReadoutDateTime).ToList();
                }
                else
                {
                    var dataFiles = await _dataFileRepo.FindRecordsWithChildren(x => x.DownloadUserId == currentUserId);
                    return dataFiles.OrderByDescending(x => x.ReadoutDateTime).ToList();
                }
            }

            var allDataFiles = await fetchAllDataFiles();

            // Assigning a new collection, instead of clearing the old one, raises one property
            // change for the whole list.
            DataFiles = new ObservableCollection<DataFileInfo>();

            foreach (var dataFile in allDataFiles)
            {
                // Each timestamp is converted to local time, then from the device time zone to the
                // user's chosen time zone, then formatted with the shared ITX date format that
                // Export later parses back.
                string downloadTime = UtilityMethods.ConvertFromSourceToTarget(
                            DateTimeUtilityMethods.ToLocalDateTime(dataFile.ReadoutDateTime),
                           TimeZoneInfo.Local.Id,
                           AppPreferences.SelectedTimezoneId).
                           ToString(StringToFormattedDateConverter.ITXDateFormat);
                // A StartDateTime of -1 marks an unknown start, so the label text is shown instead
                // of a date.
                string startDateTime = dataFile.StartDateTime != -1 ? UtilityMethods.ConvertFromSourceToTarget(
                                                                    DateTimeUtilityMethods.ToLocalDateTime(dataFile.StartDateTime),
                                                                    TimeZoneInfo.Local.Id,
                                                                    AppPreferences.SelectedTimezoneId).
                                                                    ToString(StringToFormattedDateConverter.ITXDateFormat)
                                                                : AppResource.LabelUnknown;
                string endDateTime = dataFile.StartDateTime != -1 ? UtilityMethods.ConvertFromSourceToTarget(
                                                                    DateTimeUtilityMethods.ToLocalDateTime(dataFile.EndDateTime),
                                                                    TimeZoneInfo.Local.Id,
                                                                    AppPreferences.SelectedTimezoneId).
                                                                    ToString(StringToFormattedDateConverter.ITXDateFormat)
                                                                : AppResource.LabelUnknown;
                // The display name falls back in order: deployment description, then the file's
                // serial number, then the unknown label. For example, an empty description with
                // serial "123" gives "123".
                string deviceName = dataFile.Deployment?.DeploymentDescription ?? "";
                deviceName = string.IsNullOrEmpty(deviceName) ? (string.IsNullOrEmpty(dataFile.SerialNumber) ? AppResource.LabelUnknown : dataFile.SerialNumber) : deviceName;
                // When the file has no serial number, the deployment device's serial is used
                // instead. Either value is wrapped in SerialNumberFormat, so SerialNumber holds
                // display text rather than the raw serial.
                string serialNumber = string.IsNullOrEmpty(dataFile.SerialNumber) ? string.Format(AppResource.SerialNumberFormat, dataFile.Deployment?.Device?.SerialNumber) : string.Format(AppResource.SerialNumberFormat, dataFile.SerialNumber);
                DataFiles.Add(new DataFileInfo()
                {
                    Id = dataFile.Id,
                    DeviceName = deviceName,
                    SerialNumber = serialNumber,
                    StartDateTime = startDateTime,
                    EndDateTime = downloadTime,
                    IsUploaded = false,
                    IsCorrupt = dataFile.IsHeaderCorrupt,
                    Range = string.Format(AppResource.LabelDataRange, startDateTime, endDateTime),
                    Data = dataFile.DataFileBinary?.DataFileBytes,
                    IsAlarmed = dataFile.IsAlarmTripped,
                    DownloadTime = dataFile.ReadoutDateTime,
                    UploadStatus = (ITXUploadStatus)dataFile.UploadStatus,
                    ShouldShowCloudUploadIcon = isInTempConnectUser,
                    IsDeleteReportEnabled = hasDeleteReportPrivilege,
                    HasPreviewAndShareReportPermission = IsSwipeEnabled
                });
            }

            // The footer is recomputed after the list is rebuilt, so an empty result hides it.
            UpdateFooterCount();
        }
        private async Task DeleteDataFile(DataFileInfo dataFileInfo)
        {
            // The row is removed from the list only when the database delete reports success. On
            // failure the row stays visible.
            var success = await _dataFileRepo.DeleteRecord(dataFileInfo.Id);
            if (success)
            {
                DataFiles.Remove(dataFileInfo);
                UpdateFooterCount();
            }
        }
        /// <summary>
        /// Hides the footer when the list is empty. With a count of exactly 1 it uses the singular
        /// label; for 0 or 2 and more it uses the plural one.
        /// </summary>
        private void UpdateFooterCount()
        {
            IsFooterVisible = DataFiles.Count != 0;
            NumberOfDataFiles = DataFiles.Count == 1 ? string.Format(AppResource.LabelReportFound, DataFiles.Count) : string.Format(AppResource.LabelReportsFound, DataFiles.Count);
        }
        private Task ShareVfcFile(DataFileInfo dataFileInfo)
        {
            return Export(dataFileInfo, ReportType.VFC);
        }
        private Task ShareExcelFile(DataFileInfo dataFileInfo)
        {
            return Export(dataFileInfo, ReportType.XLSX);
        }
        /// <summary>
        /// PDF sharing always goes through the confirmation popup, whatever the
        /// IncludeTableDataInPDF preference is set to.
        /// </summary>
        private async Task SharePdfFile(DataFileInfo dataFileInfo)
        {
            await LargeDataPopup(dataFileInfo, ReportType.PDF);
        }
        public override void OnAppearing()
        {
            IsDebuggingExport = AppPreferences.IsDebuggingExport;
        }
        /// <summary>
        /// Tapping a row exports it in the default report format. The tap is ignored when
        /// IsSwipeEnabled is false, which for connect users means they lack VIEW_REPORT.
        /// </summary>
        public async Task DataFileSelected(DataFileInfo dataFileInfo)
        {
            if (!IsSwipeEnabled)
                return;

            // Only a PDF that includes table data triggers the large-report warning first. Every
            // other format and PDF setting exports straight away.
            if (AppPreferences.DefaultReportFormat.Equals(ReportType.PDF) && AppPreferences.IncludeTableDataInPDF)
                await LargeDataPopup(dataFileInfo, AppPreferences.DefaultReportFormat);
            else
                await Export(dataFileInfo, AppPreferences.DefaultReportFormat);
        }
        /// <summary>
        /// Shows the large-PDF warning and runs Export only when the user confirms. Cancel returns
        /// without exporting.
        /// </summary>
        private async Task LargeDataPopup(DataFileInfo dataFileInfo, ReportType reportType)
        {
            await DialogService.ShowMessage(AppResource.LargePDFPopupTitle, AppResource.LargePDFPopupDescription, string.Empty, UploadAppResource.ButtonNameOk, UploadAppResource.ButtonNameCancel, async (result) =>
            {
                if (result)
                {
                    await Export(dataFileInfo, reportType);
                }
                else
                {
                    return;
                }
            });
        }
        /// <summary>
        /// A finished upload is uploaded again only after the user confirms, and a failed upload
        /// marked as not retried is uploaded at once. Rows in any other state are left alone.
        /// </summary>
        private async Task RetryUploadAsync(DataFileInfo dataFileInfo)
        {
            if (dataFileInfo.UploadStatus == ITXUploadStatus.UPLOAD_STATE_FINISHED)
            {
                await DialogService.ShowMessage(UploadAppResource.UploadStatusTitle, UploadAppResource.ReuploadMessage, "", UploadAppResource.ButtonNameReset, UploadAppResource.ButtonNameCancel, async (result) =>
                {
                    if (result)
                    {
                        await UploadData(dataFileInfo);
                    }
                    else
                    {
                        return;
                    }
                });
            }
            else if (dataFileInfo.UploadStatus == ITXUploadStatus.UPLOAD_STATE_ERROR_RETRY_NO)
            {
                await UploadData(dataFileInfo);
            }
        }
        /// <summary>
        /// Marks the row as uploading, reloads the stored record to confirm its binary exists, and
        /// sends the row's data with the account credentials. A missing binary instead offers to
        /// delete the row.
        /// </summary>
        private async Task UploadData(DataFileInfo dataFileInfo)
        {
            // The status is set before any await so the row shows uploading while the record
            // loads. The final status arrives later through CloudUploadHandler.
            dataFileInfo.UploadStatus = ITXUploadStatus.UPLOAD_STATE_UPLOADING;

            var accountService = NorsaFen.Current.CloudManager.InTemp;

            string userName = accountService.Account.Username;
            string password = accountService.Account.Password;

            long readoutTime = dataFileInfo.DownloadTime;

            var pendingDataUpload = await _dataFileRepo.GetRecordWithChildren(dataFileInfo.Id, false);

            if (pendingDataUpload.DataFileBinary != null)
            {

                // Because SerialNumber is the formatted label, the name here is that label plus
                // ".hobo". A stored parsed-file path overrides it with that file's name.
                string fileName = string.IsNullOrEmpty(dataFileInfo.SerialNumber)
                    ? "InTemp.hobo"
                    : dataFileInfo.SerialNumber + ".hobo";

                if (!string.IsNullOrEmpty(pendingDataUpload.DataFileBinary.ParsedFilePath))
                    fileName = Path.GetFileName(pendingDataUpload.DataFileBinary.ParsedFilePath);

                await _uploadService.UploadReadoutAsync(dataFileInfo.Data,
                                fileName, userName, password,
                                readoutTime, dataFileInfo.Id, CancellationToken.None);
            }
            else
            {
                // When the stored binary is missing, Yes deletes the row. No sets the status to
                // error-retry-no, so RetryUploadAsync will accept the row again.
                await DialogService.ShowMessage(UploadAppResource.TitleError, AppResource.MessageNoDataFoundInReports, "",
                    UploadAppResource.ButtonYes, UploadAppResource.ButtonNo,
                    async (result) =>
                    {
                        if (result)
                        {
                            await DeleteDataFile(dataFileInfo);
                        }
                        else
                            dataFileInfo.UploadStatus = ITXUploadStatus.UPLOAD_STATE_ERROR_RETRY_NO;
                    });

            }
        }

        /// <summary>
        /// Turns export progress messages into text and a percentage on the shared dialog message,
        /// then republishes it.
        /// </summary>
        private void ExportStatusHandler(ExportStatusMessage obj)
        {
            // Progress is ignored unless it belongs to the dialog currently on screen. After an
            // export ends _exportDialogID is Guid.Empty, so late messages are dropped.
            if (_exportDialog.ID != _exportDialogID)
                return;

            switch (obj.ExportStatus)
            {
                // The initialising, compiling and saving stages show an indeterminate spinner. The
                // header, row and page stages show determinate progress using the message's
                // percentage.
                case ExportStatus.REPORT_INIT:
                    _exportDialog.Description = UploadAppResource.MessageInitialisingExporter + "\n" + UploadAppResource.MessageTapToCancel;
                    _exportDialog.IsInderminate = true;
                    break;

                case ExportStatus.WORKING_FORMATTING_DATA:
                    _exportDialog.Description = AppResource.MessageCompilingData + "\n" + UploadAppResource.MessageTapToCancel;
                    _exportDialog.IsInderminate = true;
                    break;

                case ExportStatus.WORKING_FORMATTING_HEADER:
                    _exportDialog.Description = UploadAppResource.MessageFormattingColumn + " " + obj.CurrentChannel + "\n" + UploadAppResource.MessageTapToCancel;
                    _exportDialog.IsInderminate = false;
                    _exportDialog.Percentage = obj.Percentage;
                    break;

                case ExportStatus.WORKING_WRITING_HEADER:
                    _exportDialog.Description = UploadAppResource.MessageWritingColumn + " " + obj.CurrentChannel + "\n" + UploadAppResource.MessageTapToCancel;
                    _exportDialog.IsInderminate = false;
                    _exportDialog.Percentage = obj.Percentage;
                    break;

                case ExportStatus.WORKING_WRITING_ROWS:
                    _exportDialog.Description = UploadAppResource.MessageWritingRow + " " + obj.CurrentChannel + "\n" + UploadAppResource.MessageTapToCancel;
                    _exportDialog.IsInderminate = false;
                    _exportDialog.Percentage = obj.Percentage;
                    break;

                case ExportStatus.WORKING_FINISHING_PAGE:
                    // The page stage is the only one whose text does not add the tap-to-cancel
                    // hint.
                    _exportDialog.Description = string.Format(AppResource.MessageWritingPage, obj.CurrentPageNumber);
                    _exportDialog.IsInderminate = false;
                    _exportDialog.Percentage = obj.Percentage;
                    break;

                case ExportStatus.REPORT_FINALISING:
                    _exportDialog.Description = UploadAppResource.MessageSavingFile + "\n" + UploadAppResource.MessageTapToCancel;
                    _exportDialog.IsInderminate = true;
                    break;

                // For the finished status nothing is changed, but the message is still republished
                // with its last values.
                case ExportStatus.REPORT_FINISHED:
                    break;
            }

            OnsetApplication.AppMessenger.Publish(_exportDialog);
        }
        /// <summary>
        /// Upload results can arrive off the UI thread, so the bound row is updated on the main
        /// thread. Only DataFile uploads for a row in the current list are applied.
        /// </summary>
        private void CloudUploadHandler(CloudUploadMessage message)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                var existingEntity = DataFiles.FirstOrDefault(d => d.Id.Equals(message.EntityId));
                if (message.UploadType == UploadType.DataFile)
                {
                    if (existingEntity != null)
                    {
                        existingEntity.UploadStatus = message.ITXUploadStatus;
                    }
                }
            });
        }
        /// <summary>
        /// Runs a report export on a background thread. It shows a cancellable progress dialog,
        /// builds the report with the deployment's user events, and shares the file unless the user
        /// cancelled.
        /// </summary>
        private Task Export(DataFileInfo dataFileInfo, ReportType type)
        {
            return Task.Run(async () =>
            {
                // Corrupt files are rejected with a message that names the requested report type.
                if (dataFileInfo.IsCorrupt)
                {
                    await DialogService.ShowMessage(UploadAppResource.TitleError, string.Format(AppResource.MessageCorruptDataExportMessage, type), "", UploadAppResource.ButtonNameOk);
                    return;
                }

                string message = "";

                switch (type)
                {
                    case ReportType.PDF:
                        message = AppResource.MessageExportingToPDF;
                        break;
                    case ReportType.XLSX:
                        message = AppResource.MessageExportingToXLSX;
                        break;
                    case ReportType.VFC:
                        message = AppResource.MessageExportingToVFC;
                        break;
                }

                // Any open dialog, such as the large-PDF popup, is closed before the progress
                // dialog opens.
                await NavigationService.HideDialog();

                var ctSource = new CancellationTokenSource();

                _exportDialog.Message = message;

                // Tapping the dialog republishes it in a cancelling state and cancels the token.
                // The token source is captured by the callback, so each export has its own.
                _exportDialogID = await DialogService.ShowInderminate(UploadAppResource.TitleExporting, message, UploadAppResource.MessageTapToCancel,
                            () =>
                            {
                                _exportDialog.Message = UploadAppResource.MessageCancellingExport;
                                _exportDialog.Description = "";
                                _exportDialog.IsInderminate = true;
                                _exportDialog.ID = _exportDialogID;
                                OnsetApplication.AppMessenger.Publish(_exportDialog);

                                if (ctSource != null && !ctSource.IsCancellationRequested)
                                    ctSource.Cancel();
                            });

                // The dialog message gets the new dialog's ID so ExportStatusHandler accepts
                // progress for this export.
                _exportDialog.ID = _exportDialogID;

                var currentDeployment = await _reportDataService.GetDeploymentForData(dataFileInfo.Data);
                var userEvents = (await _reportDataService.GetUserEventsForDeployment(currentDeployment, dataFileInfo.DownloadTime))?.ToList();
                // EndDateTime holds the download time formatted in the ITX format. Parsing it and
                // formatting it again gives a string in that same format for the exporter.
                var endDateTime = DateTime.ParseExact(dataFileInfo.EndDateTime, StringToFormattedDateConverter.ITXDateFormat, null)
                    .ToString(StringToFormattedDateConverter.ITXDateFormat);
                var exportedFile = await _exportUtility.Export(dataFileInfo.Data, endDateTime, type, userEvents, false, ctSource.Token);
                await NavigationService.HideDialog();

                // Clearing the ID stops ExportStatusHandler from updating a dialog that has
                // already been hidden.
                _exportDialogID = Guid.Empty;

                // A cancelled export still returns from the exporter, but its result is not
                // shared.
                if (!ctSource.IsCancellationRequested)
                {
                    try
                    {
                        await _exportUtility.Share(exportedFile, Path.GetFileNameWithoutExtension(exportedFile));
                    }
                    catch (FeatureNotSupportedException fbEx)
                    {
                        await DialogService.ShowMessage(UploadAppResource.TitleError, AppResource.SomethingWentWrongMessage, string.Empty, UploadAppResource.ButtonOK);
                    }
                }
            });
        }
        /// <summary>
        /// Follows the same dialog, cancellation and share steps as Export, but for raw bytes
        /// picked from a file. There is no corruption check, the user-event list is empty, and the
        /// current local time is used as the end date.
        /// </summary>
        private Task DebugExport(byte[] data, ReportType type)
        {
            return Task.Run(async () =>
            {
                string message = "";

                switch (type)
                {
                    case ReportType.PDF:
                        message = AppResource.MessageExportingToPDF;
                        break;
                    case ReportType.XLSX:
                        message = AppResource.MessageExportingToXLSX;
                        break;
                    case ReportType.VFC:
                        message = AppResource.MessageExportingToVFC;
                        break;
                }

                await NavigationService.HideDialog();

                var ctSource = new CancellationTokenSource();

                _exportDialog.Message = message;

                _exportDialogID = await DialogService.ShowInderminate(UploadAppResource.TitleExporting, message, UploadAppResource.MessageTapToCancel,
                            () =>
                            {
                                _exportDialog.Message = UploadAppResource.MessageCancellingExport;
                                _exportDialog.Description = "";
                                _exportDialog.IsInderminate = true;
                                _exportDialog.ID = _exportDialogID;
                                OnsetApplication.AppMessenger.Publish(_exportDialog);

                                if (ctSource != null && !ctSource.IsCancellationRequested)
                                    ctSource.Cancel();
                            });

                _exportDialog.ID = _exportDialogID;

                var exportedFile = await _exportUtility.Export(data, DateTime.Now.ToString(), type, new List<UserEvent>(), false, ctSource.Token);
                await NavigationService.HideDialog();

                _exportDialogID = Guid.Empty;

                if (!ctSource.IsCancellationRequested)
                {
                    try
                    {
                        await _exportUtility.Share(exportedFile, Path.GetFileNameWithoutExtension(exportedFile));
                    }
                    catch (FeatureNotSupportedException fbEx)
                    {
                        await DialogService.ShowMessage(UploadAppResource.TitleError, AppResource.SomethingWentWrongMessage, string.Empty, UploadAppResource.ButtonOK);
                    }
                }
            });
        }
    }
}
