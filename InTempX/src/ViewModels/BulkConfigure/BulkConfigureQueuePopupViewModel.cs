/*
 * Runs a popup that configures a batch of loggers through a shared bulk configuration service and
 * shows each logger's progress. BuildConfigurationQueue turns the chosen devices into work items
 * and adds them to the service. OnAppearing starts the run. Each StatusChanged event then moves
 * that logger's progress row from the queued list to the successful or failed list.
 * ExecutionCompleted shows a summary dialog and puts the popup into its completed state; Retry
 * re-queues failed rows, and Cancel aborts the run and returns to the root page. Two NorsaFen
 * message subscriptions also update a row's status and percentage during configuration and
 * readout, and a finished readout is saved to a file. BuildConfigurationQueue must run before
 * OnAppearing, because Title and UpdateValues read Devices.Count.
 */
using LightInject;
using OnsetApp.BL.Helpers;
using OnsetApp.BL.Interfaces;
using OnsetApp.BL.Models;
using OnsetApp.UI.Interfaces;
using OnsetApp.UI.Models.Options;
using OnsetApp.UI.Utilities;
using OnsetApp.UI.ViewModels;
using LorraVex;
using LorraVex.Bulk;
using LorraVex.Cloud;
using LorraVex.Cloud.InTemp;
using LorraVex.Common;
using LorraVex.Devices;
using LorraVex.Devices.Configuration;
using LorraVex.Devices.Properties;
using LorraVex.Utilities;
using InTempX.Helpers;
using InTempX.Models;
using InTempX.Models.DatabaseEntities;
using InTempX.ViewModels.ConfigProfiles;
using InTempX.ViewModels.TripInformation;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace InTempX.ViewModels.BulkConfigure
{
    /// <summary>
    /// The three row collections and their count texts are bound by the popup. Every move between
    /// lists is followed by UpdateValues, so the computed ShouldShow flags get their change
    /// notifications.
    /// </summary>
    public class BulkConfigureQueuePopupViewModel : BaseViewModel
    {
        private readonly IBulkConfigurationService _bulkConfigurationService;
        private readonly Services.Interfaces.IReportDataService _reportDataService;
        private readonly WorkItemUtility _workItemUtility;
        /// <summary>
        /// Cancel sets this flag and BuildConfigurationQueue clears it. It stops the summary dialog
        /// from appearing when the service reports completion after an abort.
        /// </summary>
        private bool _isBulkConfigureAborted = false;
        /// <summary>
        /// With the manual naming option, every device in the batch gets this same name.
        /// </summary>
        private string _loggerName;
        /// <summary>
        /// Held while a status change updates a row and moves it between lists. Those updates run
        /// inside BeginInvokeOnMainThread.
        /// </summary>
        protected object _lockForUpdatingQueuedIndex = new object();

        public ICommand CancelCommand { get; set; }
        public ICommand RetryCommand { get; set; }
        /// <summary>
        /// No value is assigned to this command in this class, so CancelBulkConfigurationProcess
        /// calls it with a null-conditional and skips it when it is unset.
        /// </summary>
        public ICommand ResetBulkConfigureFlowCommand { get; set; }

        /// <summary>
        /// This list is given to every work item that BuildConfigurationQueue creates.
        /// </summary>
        public List<DeploymentTripInformation> TripInfoList { get; set; }

        private List<IDeviceInfo> _devices;
        public List<IDeviceInfo> Devices
        {
            get => _devices;
            set => SetProperty(ref _devices, value);
        }

        /// <summary>
        /// Holds rows that are waiting or running. A row leaves this list when it reaches a final
        /// status, which is either success, cancellation or one of the failure statuses.
        /// </summary>
        private ObservableCollection<ConfigureProgressModel> _queuedConfigurations = new ObservableCollection<ConfigureProgressModel>();
        public ObservableCollection<ConfigureProgressModel> QueuedConfigurations
        {
            get => _queuedConfigurations;
            set => SetProperty(ref _queuedConfigurations, value);
        }

        private ObservableCollection<ConfigureProgressModel> _successfulConfigurations = new ObservableCollection<ConfigureProgressModel>();
        public ObservableCollection<ConfigureProgressModel> SuccessfulConfigurations
        {
            get => _successfulConfigurations;
            set => SetProperty(ref _successfulConfigurations, value);
        }

        private ObservableCollection<ConfigureProgressModel> _failedConfigurations = new ObservableCollection<ConfigureProgressModel>();
        public ObservableCollection<ConfigureProgressModel> FailedConfigurations
        {
            get => _failedConfigurations;
            set => SetProperty(ref _failedConfigurations, value);
        }

        public ConfigProfilesContentViewModel ConfigProfilesViewModel { get; set; }
        public TripInfoContentViewCellViewModel TripInfoViewModel { get; set; }

        private string _title;
        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }

        private string _queueCountText;
        public string QueueCountText
        {
            get => _queueCountText;
            set => SetProperty(ref _queueCountText, value);
        }

        private string _successfulCountText;
        public string SuccessfulCountText
        {
            get => _successfulCountText;
            set => SetProperty(ref _successfulCountText, value);
        }

        private string _failedCountText;
        public string FailedCountText
        {
            get => _failedCountText;
            set => SetProperty(ref _failedCountText, value);
        }

        private bool _isBulkConfigureComplete;
        public bool IsBulkConfigureComplete
        {
            get => _isBulkConfigureComplete;
            set => SetProperty(ref _isBulkConfigureComplete, value);
        }

        /// <summary>
        /// These flags have no backing fields, so they never raise change notifications themselves.
        /// UpdateValues raises them by name after the lists change.
        /// </summary>
        public bool ShouldShowQueuedConfigurationsList => QueuedConfigurations.Count > 0;
        public bool ShouldShowSuccessfulConfigurationsList => SuccessfulConfigurations.Count > 0;
        public bool ShouldShowFailedConfigurationsList => FailedConfigurations.Count > 0;

        public BulkConfigureQueuePopupViewModel(IBulkConfigurationService bulkConfigurationService, WorkItemUtility workItemUtility, Services.Interfaces.IReportDataService reportDataService)
        {
            _bulkConfigurationService = bulkConfigurationService;
            _workItemUtility = workItemUtility;
            _reportDataService = reportDataService;

            // When user taps on Cancel Button
            CancelCommand = new OnsetApp.UI.Utilities.Command(HandleCancelCommand);
            RetryCommand = new OnsetApp.UI.Utilities.Command(HandleRetryCommand);

            // The service raises these events for the whole run and for each work item. Rows are
            // matched to work items by name.
            _bulkConfigurationService.ExecutionCompleted += BulkConfigurationQueueExecutionHandler;
            _bulkConfigurationService.StatusChanged += BulkConfigurationQueueStatusChangedHandler;

            // These messages carry per-device configuration and readout progress. Rows are matched
            // to them by serial number.
            NorsaFen.Current.Subscribe<ConfigurationProgressStatus>(ConfigurationCompleted_Handler);
            NorsaFen.Current.Subscribe<LorraVex.Devices.Readout.OffloadResultMessage>(HandleOffloadResultStatus);
        }

        /// <summary>
        /// Retry runs only when the service is idle and empty and at least one row has failed. The
        /// failed work items are added back to the service. StartBulkConfigureProcess then replaces
        /// QueuedConfigurations with new rows built from the service's items, at 0% and Waiting.
        /// Earlier successes stay in SuccessfulConfigurations. With 10 devices and 3 re-queued, the
        /// title reads 10 - 3 + 1 = 8 of 10.
        /// </summary>
        private void HandleRetryCommand(object obj)
        {
            if (_bulkConfigurationService != null && !_bulkConfigurationService.IsBulkConfigurationInProgress && _bulkConfigurationService.Count == 0 && FailedConfigurations.Count > 0)
            {
                QueuedConfigurations.Clear();
                foreach (var failedConfig in FailedConfigurations)
                {
                    _bulkConfigurationService.Add(failedConfig.WorkItem);
                    QueuedConfigurations.Add(failedConfig);
                }
                FailedConfigurations.Clear();
                StartBulkConfigureProcess();
            }
        }

        private void HandleCancelCommand(object obj)
        {
            CommandUtility.SafeFireAndForget(ConfirmToCancelBulkConfigurationProcess());
        }

        /// <summary>
        /// A confirmation is asked for only while the run is unfinished. Once the run is complete,
        /// Cancel simply closes the flow.
        /// </summary>
        private async Task ConfirmToCancelBulkConfigurationProcess()
        {
            if (!IsBulkConfigureComplete)
            {
                await DialogService.ShowMessage(
                    Resources.AppResources.AreYouSureLabel,
                    Resources.AppResources.ConfirmBulkConfigureCancelMessage,
                    string.Empty,
                    Resources.AppResources.LabelYes,
                    Resources.AppResources.LabelNo,
                    async result =>
                    {
                        if (result)
                        {
                            CancelBulkConfigurationProcess();
                        }
                    },
                    TextAlignment.Center);
            }
            else
                CancelBulkConfigurationProcess();
        }

        private void CancelBulkConfigurationProcess()
        {
            // The flag is set before Abort. If the service reports completion after the abort, the
            // summary dialog is then skipped.
            _isBulkConfigureAborted = true;
            _bulkConfigurationService.Abort();
            QueuedConfigurations.Clear();
            SuccessfulConfigurations.Clear();
            FailedConfigurations.Clear();
            ResetBulkConfigureFlowCommand?.Execute(null);
            NavigationService.PopToRoot();
        }

        /// <summary>
        /// This runs on every appearance. The guard in StartBulkConfigureProcess stops a second
        /// start while a run is active or when the queue is empty; in those cases only the texts
        /// are refreshed.
        /// </summary>
        public override void OnAppearing()
        {
            StartBulkConfigureProcess();
        }

        private void StartBulkConfigureProcess()
        {
            // Execution starts only if the service is idle and holds work items. Otherwise only
            // UpdateValues runs.
            if (_bulkConfigurationService != null && !_bulkConfigurationService.IsBulkConfigurationInProgress && _bulkConfigurationService.Count > 0)
            {
                IsBulkConfigureComplete = false;
                var queueItems = new ObservableCollection<ConfigureProgressModel>();
                var workItems = _bulkConfigurationService.GetAllWorkItems();
                foreach (var item in workItems)
                {
                    // Id and Name both take the work item name. Status events match rows by Name.
                    // The message handlers compare Id with a device serial number, so they only
                    // find rows whose work item name equals that serial.
                    queueItems.Add(new ConfigureProgressModel
                    {
                        Id = item.Name,
                        Name = item.Name,
                        Progress = 0,
                        Status = ConfigureStatus.Waiting,
                        WorkItem = item
                    });
                }
                // The whole collection is replaced instead of cleared. SetProperty then notifies
                // the binding of the new list.
                QueuedConfigurations = queueItems;
                FailedConfigurations.Clear();
                _bulkConfigurationService.StartExecution();
            }
            UpdateValues();
        }

        /// <summary>
        /// The sender is cast to IWorkItem. Events for items that have no row in
        /// QueuedConfigurations, for example after they left the queue, are ignored.
        /// </summary>
        private void BulkConfigurationQueueStatusChangedHandler(object sender, WorkItemStatus status)
        {
            var workItem = (IWorkItem)sender;
            ApplicationLogger._LogInfo(this, $"BulkConfigureQueuePopupViewModel : BulkConfigurationQueueStatusChangedHandler() => Serial number: {workItem.Name} status: {status}", "BulkConfigurationQueueStatusChangedHandler");
            ApplicationLogger._LogInfo(this, $"BulkConfigureQueuePopupViewModel : BulkConfigurationQueueStatusChangedHandler() => QUEUE count: {QueuedConfigurations.Count} SUCCESSFUL count: {SuccessfulConfigurations.Count} FAILED count: {FailedConfigurations.Count}", "BulkConfigurationQueueStatusChangedHandler");
            var progressItem = QueuedConfigurations.FirstOrDefault(x => x.Name == workItem.Name);

            if (progressItem == null)
                return;

            // The title counts finished rows plus one and is worked out before the row moves. With
            // 5 devices and 2 still queued it shows 5 - 2 + 1 = 4 of 5.
            Title = string.Format(Resources.AppResources.BulkConfigPopupLabel, Devices.Count - QueuedConfigurations.Count + 1, Devices.Count);
            // The collection changes are posted to the main thread, and UpdateValues runs there
            // after the move.
            Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                lock (_lockForUpdatingQueuedIndex)
                {
                    switch (status)
                    {
                        case WorkItemStatus.WaitingToRun:
                            progressItem.Status = ConfigureStatus.Waiting;
                            break;
                        case WorkItemStatus.Connecting:
                            progressItem.Status = ConfigureStatus.Connecting;
                            break;
                        case WorkItemStatus.Retrying:
                            progressItem.Status = ConfigureStatus.Retrying;
                            break;
                        // Remove returns false if the row has already left the queue. Adding only
                        // on true means a repeated final status cannot add the same row to a
                        // result list twice.
                        case WorkItemStatus.RanToCompletion:
                            progressItem.Status = ConfigureStatus.ConfigureSuccess;
                            if (QueuedConfigurations.Remove(progressItem))
                                SuccessfulConfigurations.Add(progressItem);
                            break;
                        // A cancelled row leaves the queue but joins neither result list, so it is
                        // not counted as successful or failed.
                        case WorkItemStatus.Canceled:
                            progressItem.Status = ConfigureStatus.Canceled;
                            QueuedConfigurations.Remove(progressItem);
                            break;
                        // Faulted and SkippedConfigure items both become ConfigureFailed. They can
                        // then be retried along with the other failed rows.
                        case WorkItemStatus.Faulted:
                        case WorkItemStatus.SkippedConfigure:
                            progressItem.Status = ConfigureStatus.ConfigureFailed;
                            if (QueuedConfigurations.Remove(progressItem))
                                FailedConfigurations.Add(progressItem);
                            break;
                        case WorkItemStatus.ConnectionFailed:
                            progressItem.Status = ConfigureStatus.ConfigureFailedConnectionLost;
                            if (QueuedConfigurations.Remove(progressItem))
                                FailedConfigurations.Add(progressItem);
                            break;
                        case WorkItemStatus.AuthenticationFailed:
                            progressItem.Status = ConfigureStatus.AuthenticationFailed;
                            if (QueuedConfigurations.Remove(progressItem))
                                FailedConfigurations.Add(progressItem);
                            break;
                        // This status only changes the row's label and leaves it queued. Statuses
                        // not handled by this switch leave the row unchanged.
                        case WorkItemStatus.UploadingDeployment:
                            progressItem.Status = ConfigureStatus.UploadingDeployment;
                            break;
                    }
                }
                UpdateValues();
            });
        }

        /// <summary>
        /// This runs once the service finishes the queue. UpdateValues still writes the progress
        /// title first, because IsBulkConfigureComplete is still false. The summary title and
        /// completion flag are then set, so later UpdateValues calls keep the summary title.
        /// </summary>
        private void BulkConfigurationQueueExecutionHandler(object sender, object e)
        {
            ApplicationLogger._LogInfo(this, "BulkConfigureQueuePopupViewModel : Queue execution completed", "BulkConfigurationQueueExecutionHandler");
            UpdateValues();
            if (!_isBulkConfigureAborted)
            {
                // The failure message is formatted with the number of failed rows. Without
                // failures, the success message is shown. After an abort neither dialog is shown.
                if (FailedConfigurations != null && FailedConfigurations.Count > 0)
                    DialogService.ShowMessage(Resources.AppResources.BulkConfigSuccessTitle, string.Format(Resources.AppResources.BulkConfigFailedMessage, FailedConfigurations.Count), string.Empty, OnsetApp.UI.Resources.AppResources.ButtonNameOk, null, TextAlignment.Center);
                else
                    DialogService.ShowMessage(Resources.AppResources.BulkConfigSuccessTitle, Resources.AppResources.BulkConfigSuccessMessage, string.Empty, OnsetApp.UI.Resources.AppResources.ButtonNameOk, null, TextAlignment.Center);
            }
            Title = Resources.AppResources.BulkConfigSummaryTitle;
            IsBulkConfigureComplete = true;
        }

        /// <summary>
        /// This refreshes the title, the three count texts and the ShouldShow flags. The progress
        /// title is only written while the run is unfinished, so the summary title stays once the
        /// run completes.
        /// </summary>
        public void UpdateValues()
        {
            if (!IsBulkConfigureComplete)
                Title = string.Format(Resources.AppResources.BulkConfigPopupLabel, Devices.Count - QueuedConfigurations.Count + 1, Devices.Count);
            QueueCountText = string.Format(Resources.AppResources.ConfigQueueCountLabel, QueuedConfigurations.Count);
            SuccessfulCountText = string.Format(Resources.AppResources.SuccessQueueCountLabel, SuccessfulConfigurations.Count);
            FailedCountText = string.Format(Resources.AppResources.FailedQueueCountLabel, FailedConfigurations.Count);
            OnPropertyChanged("ShouldShowQueuedConfigurationsList");
            OnPropertyChanged("ShouldShowSuccessfulConfigurationsList");
            OnPropertyChanged("ShouldShowFailedConfigurationsList");
        }

        /// <summary>
        /// This returns a pair of a success flag and a message. If there is no account, it returns
        /// (false, ""). If a device's alarm ranges are invalid, it returns the validator's own
        /// pair. If the service already holds items or Devices is empty, it returns (true,
        /// no-loggers message). After queueing every device, it returns (true, "").
        /// </summary>
        public async Task<(bool, string)> BuildConfigurationQueue(List<IDeviceInfo> devicesList,
                                                        ConfigProfilesContentViewModel profilesViewModel,
                                                        TripInfoContentViewCellViewModel tripInfoViewModel,
                                                        List<DeploymentTripInformation> tripInfoList,
                                                        IOptionItem selectedLoggerNameOption,
                                                        string loggerName,
                                                        ShipmentInfoModel shipmentInfoResponse = null)
        {
            Devices = devicesList;
            ConfigProfilesViewModel = profilesViewModel;
            TripInfoViewModel = tripInfoViewModel;
            TripInfoList = tripInfoList;
            _loggerName = loggerName;

            // The abort flag is cleared so that a new batch after an earlier cancel shows its
            // summary dialog again.
            _isBulkConfigureAborted = false;
            var cloudService = OnsetApp.UI.Utilities.Bootstrapper.Container.GetInstance<ICloudService>();
            var _intempAccount = (InTempAccount)cloudService.Account;
            if (_intempAccount == null)
                return (false, "");

            // The account whose Id matches the preferred selected account supplies the AccountId
            // and Passkey used for every device.
            var _currentAccount = AppUtilityMethods.GetInTempAccounts(_intempAccount).FirstOrDefault(c => c.Id == AppPreferences.SelectedAccountId);
            var workItems = new List<IWorkItem>();
            if (_bulkConfigurationService != null && _bulkConfigurationService.Count == 0)
            {
                // An empty device list falls through to the no-loggers message, with nothing
                // queued.
                if (Devices.Count > 0)
                {
                    foreach (IDeviceInfo device in Devices)
                    {
                        var telnotroDevice = device.Device as LorraVex.Devices.Device;
                        string deviceName = string.Empty;
                        // Alarm ranges are checked for each device against the current profile's
                        // alarm settings. The first invalid device ends the method before anything
                        // is added to the service.
                        var isValidAlarms = ConfigurationUtility.IsAlaramRangesValid(telnotroDevice, ConfigProfilesViewModel.CurrentItem.DeviceAlarmConfigs);
                        if (!isValidAlarms.Item1)
                            return isValidAlarms;

                        // With the serial number option, a device with serial 123 is named "SN
                        // 123". Any other option key leaves the name empty.
                        switch (selectedLoggerNameOption.OptionKey)
                        {
                            case "LoggerNameAsSerialNumber":
                                deviceName = $"SN {telnotroDevice.SerialNumber}";
                                break;
                            case "LoggerNameManual":
                                deviceName = _loggerName;
                                break;
                        }
                        ApplicationLogger._LogInfo(this, $"InTempConnect User Id: {_intempAccount.CloudUserId}", nameof(BuildConfigurationQueue));
                        ApplicationLogger._LogInfo(this, $"InTempConnect Account Id: {_currentAccount.AccountId}", nameof(BuildConfigurationQueue));
                        ApplicationLogger._LogInfo(this, $"InTempConnect WebService URL: {cloudService.WebServiceUrl}", nameof(BuildConfigurationQueue));
                        // The logger password is fetched for each device, using the account's
                        // passkey and the connected-user flag.
                        var password = await AppUtilityMethods.GetLoggerPassword(telnotroDevice, _intempAccount.IsInTempConnectUser, (int)_currentAccount.Passkey);
                        var configProperties = ConfigurationUtility.GetConfigurationProperties(telnotroDevice, ConfigProfilesViewModel.CurrentItem, deviceName, _intempAccount.CloudUserId, _currentAccount.AccountId, cloudService.WebServiceUrl, shipmentInfoResponse);
                        // Each work item gets its own CancellationTokenSource, together with the
                        // configuration properties and the trip list.
                        IWorkItem configureWorkItem = _workItemUtility.CreateDownloadAndConfigureWorkItem(telnotroDevice.SerialNumber, password, configProperties, new System.Threading.CancellationTokenSource(), tripInfoList);
                        workItems.Add(configureWorkItem);
                    }

                    // Items are collected first and added to the service only after every device
                    // has passed validation. Because of this, a failed check never leaves part of
                    // the batch queued.
                    workItems.ForEach(w => {
                        _bulkConfigurationService.Add(w);
                    });
                    return (true, "");
                }
            }
            // This is reached when the service already holds work items or no devices were given.
            return (true, Resources.AppResources.MessageNoLoggersSelectedForBulk);
        }

        /// <summary>
        /// This handler only changes a row's label and percentage; moving rows between lists is
        /// left to the service status events. It does nothing unless the bulk-configure preference
        /// flag is set.
        /// </summary>
        private void ConfigurationCompleted_Handler(ConfigurationProgressStatus msg)
        {
            if (!AppPreferences.IsBulkConfigureInProcess) return;

            var configProgressItem = QueuedConfigurations.FirstOrDefault(x => x.Id == msg.TelnotroDevice.SerialNumber);
            if (configProgressItem == null)
                return;

            if (msg.ProgressState == ConfigurationProgressStatus.PROGRESS_STATE.FINISHED)
            {
                // Gateway devices are not marked successful by this message.
                if (!msg.TelnotroDevice.IsGateway)
                {
                    configProgressItem.Status = ConfigureStatus.ConfigureSuccess;
                }
            }
            else if (msg.ProgressState == ConfigurationProgressStatus.PROGRESS_STATE.ERROR
                || msg.ProgressState == ConfigurationProgressStatus.PROGRESS_STATE.ERROR)
            {
                configProgressItem.Status = ConfigureStatus.ConfigureFailed;
            }
            else if (msg.ProgressState == ConfigurationProgressStatus.PROGRESS_STATE.DETERMINISTIC)
            {
                configProgressItem.Status = ConfigureStatus.Configuring;
                // The percentage is truncated by the int cast, so 42.7 becomes 42.
                configProgressItem.Progress = (int)msg.ProgressPercentage;
            }
            else if (msg.ProgressState == ConfigurationProgressStatus.PROGRESS_STATE.DETERMINISTIC)
            {
                if (!msg.TelnotroDevice.IsGateway)
                {
                    configProgressItem.Status = ConfigureStatus.Configuring;
                    configProgressItem.Progress = (int)msg.ProgressPercentage;
                }
            }
        }

        /// <summary>
        /// The readout is run without being awaited, so the message subscriber is not blocked while
        /// the file is saved.
        /// </summary>
        private void HandleOffloadResultStatus(LorraVex.Devices.Readout.OffloadResultMessage obj)
        {
            CommandUtility.SafeFireAndForget(ReadoutLoggerAndSaveHoboFile(obj));
        }

        /// <summary>
        /// The checks run in order, so a command time-out becomes DownloadFailedConnectionLost
        /// whatever the readout status. A readout that is completed with an OK status is saved to a
        /// file. Preparing and reading show Downloading, and a cancelled sub-status shows Canceled.
        /// Any other non-OK status fails, and what is left updates the percentage.
        /// </summary>
        private async Task ReadoutLoggerAndSaveHoboFile(LorraVex.Devices.Readout.OffloadResultMessage obj)
        {
            if (!AppPreferences.IsBulkConfigureInProcess) return;

            var configProgressItem = QueuedConfigurations.FirstOrDefault(x => x.Id == obj.Device.SerialNumber);
            if (configProgressItem == null)
                return;

            if (obj.SubStatus == STATUS_CODES.STATUS_COMMAND_TIMED_OUT)
            {
                configProgressItem.Status = ConfigureStatus.DownloadFailedConnectionLost;
            }
            else if (obj.ReadoutStatus == LorraVex.Devices.Readout.READOUT_STATUS.COMPLETED && obj.Status == STATUS_CODES.STATUS_OK)
            {
                // The row is marked successful before saving. Only a missing data block or an
                // exception during saving turns it into DownloadFailed.
                configProgressItem.Status = ConfigureStatus.DownloadSucess;

                try
                {
                    LorraVex.Devices.Device connectedDevice = obj.Device as LorraVex.Devices.Device;
                    var fileService = OnsetApp.UI.Utilities.Bootstrapper.Container.GetInstance<IFileService>();
                    // The header and device data are read from the device memory. If there is no
                    // data, the row becomes DownloadFailed and no file is offered.
                    var data = connectedDevice.DeviceMemory.GetHeaderAndDeviceData();
                    if (data != null)
                    {
                        var isHeaderCorrupt = AppUtilityMethods.IsHeaderCorrupt(connectedDevice);
                        var isDataCorrupt = AppUtilityMethods.IsDataCorrupt(connectedDevice);
                        if (isHeaderCorrupt || isDataCorrupt)
                        {
                            // A corrupt header or corrupt data is still saved. Its file name gets
                            // a CORRUPT_ prefix and no time zones are passed.
                            var suggestedName = $"CORRUPT_{OnsetApp.UI.Utilities.FileUtility.GetHoboFileName(connectedDevice, DateTime.Now, null, null)}.hobo";
                            await fileService.PickSaveFile(data, suggestedName, string.Empty);
                        }
                        else
                        {
                            // The data time zone comes from the device's StartTZString property
                            // and falls back to the local time zone id if that is missing.
                            var dataTimeZoneId = connectedDevice.GetProperty("StartTZString")?.GetPropertyValue()?.AsString ?? TimeZoneInfo.Local.Id;
                            var dataTimeZoneInfo = NorsaFen.Current.GetInstance<ITimeZoneService>().GetTimeZoneInfoById(dataTimeZoneId);
                            string suggestedName = $"{OnsetApp.UI.Utilities.FileUtility.GetHoboFileName(connectedDevice, DateTime.Now, TimeZoneInfo.Local, dataTimeZoneInfo)}.hobo";
                            var fileData = await fileService.PickSaveFile(data, suggestedName, "");
                            // On UWP the saved file is renamed, so its name uses the file's UTC
                            // creation time instead of the time the name was first suggested.
                            if (Xamarin.Forms.Device.RuntimePlatform == "UWP")
                            {
                                string newName = $"{OnsetApp.UI.Utilities.FileUtility.GetHoboFileName(connectedDevice, fileData.CreationTimeUTC, TimeZoneInfo.Local, dataTimeZoneInfo)}.hobo";
                                fileService.RenameFile(fileData.FilePath, newName);
                            }
                        }
                    }
                    else
                    {
                        configProgressItem.Status = ConfigureStatus.DownloadFailed;
                    }
                }
                catch (Exception)
                {
                    // Any exception from reading, checking or saving the file marks the row
                    // DownloadFailed and is not rethrown.
                    configProgressItem.Status = ConfigureStatus.DownloadFailed;
                }
            }
            else if (obj.ReadoutStatus == LorraVex.Devices.Readout.READOUT_STATUS.PREPARING || obj.ReadoutStatus == LorraVex.Devices.Readout.READOUT_STATUS.READING)
            {
                configProgressItem.Status = ConfigureStatus.Downloading;
            }
            else if (obj.SubStatus == STATUS_CODES.STATUS_CANCELLED)
            {
                configProgressItem.Status = ConfigureStatus.Canceled;
            }
            else if (obj.Status != STATUS_CODES.STATUS_OK)
            {
                configProgressItem.Status = ConfigureStatus.DownloadFailed;
            }
            else
            {
                configProgressItem.Status = ConfigureStatus.Downloading;
                // The percentage is truncated to an int for the row's progress value.
                configProgressItem.Progress = (int)obj.Percentage;
            }
        }
    }
}
