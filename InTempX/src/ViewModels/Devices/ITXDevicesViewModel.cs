/*
 * Runs the device discovery list on top of the base devices view model, adding bulk-configure
 * selection, account and privilege driven filter setup, handling of connection-state messages that
 * leads to the device details page, and storage of newly seen devices in the local SQLite
 * repositories. Subscriptions made in the constructor (connection closed, login, account selected)
 * are never removed in this class, while connection-state and device-data subscriptions are added
 * in OnAppearing and removed in OnDisAppearing. Bulk-configure mode is shared state:
 * IsBulkConfigureInProcess is mirrored into AppPreferences, the Loggers filter predicate is
 * swapped while it is on, and the checkbox handler narrows FilteredDevices to one device family
 * through _bulkConfigFilter. Each newly added device triggers a footer refresh and a database pass
 * serialized by a static semaphore.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using InTempX.Constants;
using InTempX.Helpers;
using InTempX.Messages;
using InTempX.Models;
using InTempX.Models.DatabaseEntities;
using InTempX.Resources;
using InTempX.Services.Interfaces;
using InTempX.ViewModels.BulkConfigure;
using InTempX.ViewModels.DeviceDetails;
using LightInject;
using OnsetApp.BL.Helpers;
using OnsetApp.BL.Interfaces;
using OnsetApp.BL.Messages;
using OnsetApp.BL.Models;
using OnsetApp.UI.Interfaces;
using OnsetApp.UI.Models;
using OnsetApp.UI.Services.DialogService;
using OnsetApp.UI.Services.PermissionService;
using OnsetApp.UI.Services.SqliteService;
using OnsetApp.UI.Utilities;
using OnsetApp.UI.ViewModels;
using OnsetApp.UI.ViewModels.Devices;
using LorraVex;
using LorraVex.Cloud;
using LorraVex.Cloud.InTemp;
using LorraVex.Common;
using LorraVex.Devices;
using LorraVex.Devices.Connection;
using LorraVex.Devices.Manager;
using LorraVex.Utilities;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using DeviceInfo = InTempX.Models.DatabaseEntities.DeviceInfo;

namespace InTempX.ViewModels.Devices
{
    /// <summary>
    /// Device entries in FilteredDevices are cast to ITXDevicesInfoViewModel throughout, which
    /// matches the type GetDeviceInfo hands back for each discovered device.
    /// </summary>
    public class ITXDevicesViewModel : DevicesViewModel
    {
        #region Private Members

        private readonly ICloudService _cloudService;
        private readonly ISqliteRepository<DeviceInfo> _deviceInfoRepository;
        private readonly ISqliteRepository<Gateway> _gatewayRepository;
        private readonly IDeviceInfoService _deviceInfoService;
        private readonly IUserPrivilegesService _userPrivilegesService;
        /// <summary>
        /// Holds the single exclusive family filter built by the last checkbox tick. It is cleared
        /// and rebuilt on each tick, and OnNewDeviceAdded reuses it so devices found later get the
        /// same family narrowing.
        /// </summary>
        private readonly List<SelectableData<Filter>> _bulkConfigFilter;
        /// <summary>
        /// In-memory copy of the stored logger rows, loaded on the first database pass and extended
        /// after each insert, so later passes can skip serial numbers already stored without
        /// querying again.
        /// </summary>
        private readonly List<DeviceInfo> _listOfDevices;
        /// <summary>
        /// In-memory copy of the stored gateway rows, filled and extended the same way as
        /// _listOfDevices.
        /// </summary>
        private readonly List<Gateway> _listOfGateways;
        /// <summary>
        /// Guards the add/remove batches that the checkbox handler and OnNewDeviceAdded apply to
        /// FilteredDevices on the main thread, so two batches never interleave.
        /// </summary>
        private object _filteredListLock = new object();
        private bool _hasBulkConfigurePermission;
        /// <summary>
        /// Recomputed on login and account selection; it stays false for anyone who is not an
        /// InTempConnect user, and it decides whether saved filter preferences are honoured.
        /// </summary>
        private bool _hasGatewayAdministratorPrivilege = false;
        /// <summary>
        /// Starts from the persisted preference; every later change goes through the property
        /// setter, which writes it back.
        /// </summary>
        private bool _isBulkConfigureInProcess = AppPreferences.IsBulkConfigureInProcess;
        private bool _isFooterVisible;
        private bool _isGatewayInformationVisible;
        private string _footerDeviceCount;
        private string _messageConfigureLoggers;
        private bool _isDevicesSelectedForBulkConfigure;
        private bool _isFilterOptionVisible;
        private bool _isPullToRefreshEnabled;
        private bool _isRefreshing;
        /// <summary>
        /// 50 is the header height used when the user may bulk configure; it drops to 0 otherwise.
        /// </summary>
        private double _headerSize = 50;
        /// <summary>
        /// True while a checkbox tick is being processed; CanExecuteBulkSelection reads it so the
        /// command reports it cannot run during that time.
        /// </summary>
        private bool isBulkSelectionInProcess = false;
        /// <summary>
        /// Static, so all instances share it and only one AddDevicesToLocalDb pass reads or writes
        /// the repositories and the caches at a time.
        /// </summary>
        private static SemaphoreSlim _semaphoreSlimForDeviceDatabase = new SemaphoreSlim(1, 1);
        /// <summary>
        /// Per-instance gate that makes overlapping checkbox taps run one after another.
        /// </summary>
        private SemaphoreSlim semaphoreSlim = new SemaphoreSlim(1, 1);
        #endregion

        #region Public Properties

        /// <summary>
        /// Command to Update BulkConfigure
        /// </summary>
        public ICommand BulkConfigureCommand { get; set; }

        /// <summary>
        /// Command to Execute To go For Bulk Config
        /// </summary>
        public ICommand ProcessBulkConfigureCommand { get; set; }

        /// <summary>
        /// Command to Execute Device Bulk Configuration Checkbox Tapped
        /// </summary>
        public ICommand DeviceBulkConfigurationCheckboxTapped { get; private set; }

        /// <summary>
        /// Command to Execute Refresh
        /// </summary>
        public ICommand RefreshCommand { get; private set; }
        /// <summary>
        /// Handed to the bulk configure popup together with the selected devices, so the popup can
        /// end the flow through HandleResetBulkConfigureFlow.
        /// </summary>
        public ICommand ResetBulkConfigureFlowCommand { get; private set; }

        /// <summary>
        /// Counts the ticked devices among those currently visible. It is computed on every read
        /// and raises no change notification of its own.
        /// </summary>
        public int SelectedDeviceCountForBulkConfigure
        {
            get
            {
                return FilteredDevices.Where(x => ((ITXDevicesInfoViewModel)x).IsDeviceSelectedForBulkConfigure).Count();
            }
        }

        /// <summary>
        /// The setter writes AppPreferences after SetProperty on every assignment, even when the
        /// value is unchanged, so the stored preference always follows the last value set.
        /// </summary>
        public bool IsBulkConfigureInProcess
        {
            get => _isBulkConfigureInProcess;
            set
            {
                SetProperty(ref _isBulkConfigureInProcess, value);
                AppPreferences.IsBulkConfigureInProcess = value;
            }
        }

        /// <summary>
        /// Either 50 or 0, chosen from HasBulkConfigurePermission on login and account selection.
        /// </summary>
        public double HeaderSize
        {
            get => _headerSize;
            set => SetProperty(ref _headerSize, value);
        }

        /// <summary>
        /// Set from the CONNECT_LOGGER and CONFIGURE_LOGGER privileges; it also decides HeaderSize.
        /// </summary>
        public bool HasBulkConfigurePermission
        {
            get => _hasBulkConfigurePermission;
            set => SetProperty(ref _hasBulkConfigurePermission, value);
        }

        /// <summary>
        /// Hidden when navigating to details and when the page disappears; UpdateFooterDeviceCount
        /// otherwise ties it to ShouldShowDevicesList.
        /// </summary>
        public bool IsFooterVisible
        {
            get => _isFooterVisible;
            set => SetProperty(ref _isFooterVisible, value);
        }

        /// <summary>
        /// Driven by FilterUpdated: false only while the Loggers filter text is selected.
        /// </summary>
        public bool IsGatewayInformationVisible
        {
            get => _isGatewayInformationVisible;
            set => SetProperty(ref _isGatewayInformationVisible, value);
        }

        /// <summary>
        /// Text built by UpdateFooterDeviceCount from resource formats and current FilteredDevices
        /// counts.
        /// </summary>
        public string FooterDeviceCount
        {
            get => _footerDeviceCount;
            set => SetProperty(ref _footerDeviceCount, value);
        }

        /// <summary>
        /// Built from AppResources.MessageConfigureLoggers with the number of ticked devices; it is
        /// reset to 0 when bulk mode toggles or Bluetooth turns on.
        /// </summary>
        public string MessageConfigureLoggers
        {
            get => _messageConfigureLoggers;
            set => SetProperty(ref _messageConfigureLoggers, value);
        }

        /// <summary>
        /// True when at least one visible device is ticked, so the process step can be offered.
        /// </summary>
        public bool IsDevicesSelectedForBulkConfigure
        {
            get => _isDevicesSelectedForBulkConfigure;
            set => SetProperty(ref _isDevicesSelectedForBulkConfigure, value);
        }

        /// <summary>
        /// Shown only to InTempConnect users holding GATEWAY_ADMIN.
        /// </summary>
        public bool IsFilterOptionVisible
        {
            get => _isFilterOptionVisible;
            set => SetProperty(ref _isFilterOptionVisible, value);
        }

        /// <summary>
        /// Enabled only for InTempConnect users, the only case where a refresh has names to fetch.
        /// </summary>
        public bool IsPullToRefreshEnabled
        {
            get => _isPullToRefreshEnabled;
            set => SetProperty(ref _isPullToRefreshEnabled, value);
        }

        /// <summary>
        /// Also serves as the re-entry guard for GetLoggerLables.
        /// </summary>
        public bool IsRefreshing
        {
            get => _isRefreshing;
            set => SetProperty(ref _isRefreshing, value);
        }

        #endregion

        /// <summary>
        /// Stores the services, creates empty caches, builds the commands and subscribes to the
        /// app-wide messages. _bulkConfigFilter is created last; none of the subscribed handlers
        /// touch it.
        /// </summary>
        public ITXDevicesViewModel(
            IDeviceService deviceService,
            IFilterService filterService,
            IPermissionService permissionService,
            IPlatformService platformService,
            IKeyboardService keyboardService,
            ISqliteRepository<DeviceInfo> deviceInfoRepository,
            IBulkConfigurationService bulkConfigurationService,
            ISqliteRepository<Gateway> gatewayRepository,
            ICloudService cloudService,
            IDeviceInfoService deviceInfoService,
            IUserPrivilegesService userPrivilegesService) : base(deviceService, filterService, permissionService,
                                                        platformService, keyboardService)
        {
            _listOfDevices = new List<DeviceInfo>();
            _listOfGateways = new List<Gateway>();
            _deviceInfoRepository = deviceInfoRepository;
            _gatewayRepository = gatewayRepository;
            _cloudService = cloudService;
            _deviceInfoService = deviceInfoService;
            _userPrivilegesService = userPrivilegesService;
            PlaceHolderText = AppResources.MessageSearch;

            #region Commands Initialization

            BulkConfigureCommand = new OnsetApp.UI.Utilities.Command(HandleBulkConfigureCommand);
            ProcessBulkConfigureCommand = new AsyncCommand(HandleProcessBulkConfigureCommand);
            // The checkbox command runs DeviceBulkConfigurationCheckBoxHandler, with
            // CanExecuteBulkSelection deciding whether it may run.
            DeviceBulkConfigurationCheckboxTapped = new AsyncCommand<object>(DeviceBulkConfigurationCheckBoxHandler, CanExecuteBulkSelection, null, true, false);
            // Pull-to-refresh reloads device names rather than restarting discovery.
            RefreshCommand = new AsyncCommand(GetLoggerLables);
            ResetBulkConfigureFlowCommand = new OnsetApp.UI.Utilities.Command(HandleResetBulkConfigureFlow);
            #endregion

            // Reports inactivity disconnects with a dialog; see HandleDeviceConnectionClosed.
            OnsetApplication.AppMessenger.Subscribe<ClosingDeviceConnectionMessage>(HandleDeviceConnectionClosed);

            // Recomputes privileges and filters after login.
            OnsetApplication.AppMessenger.Subscribe<LoginSuccessMessage>(OnLoginSuccess);

            // Recomputes privileges and cancels any bulk configure flow when the account changes.
            OnsetApplication.AppMessenger.Subscribe<AccountSelectedMessage>(OnAccountSelected);

            _bulkConfigFilter = new List<SelectableData<Filter>>();
        }

        /// <summary>
        /// Same privilege and filter setup as OnLoginSuccess, followed by an unconditional cancel
        /// of bulk configure, since ticks made under the previous account should not carry over.
        /// </summary>
        private void OnAccountSelected(AccountSelectedMessage obj)
        {
            // The privilege flag has to be set before SetFilterAsperUserPreference runs below,
            // because that method chooses between saved filters and a forced Loggers selection
            // from it.
            _hasGatewayAdministratorPrivilege = (AppPreferences.IsInTempConnectUser) ? _userPrivilegesService.HasPrivileges(new string[] { "GATEWAY_ADMIN" }, false) : false;
            IsFilterOptionVisible = (AppPreferences.IsInTempConnectUser && _hasGatewayAdministratorPrivilege);
            IsPullToRefreshEnabled = AppPreferences.IsInTempConnectUser;
            // Both CONNECT_LOGGER and CONFIGURE_LOGGER are checked in one call.
            HasBulkConfigurePermission = _userPrivilegesService.HasPrivileges(new string[] { "CONNECT_LOGGER", "CONFIGURE_LOGGER" }, true);
            HeaderSize = HasBulkConfigurePermission ? 50 : 0;
            // Passing true re-applies the filters at once, restoring the normal Loggers predicate
            // if bulk mode had replaced it.
            SetFilterAsperUserPreference(true);

            // sends message to reset the bulk config fragment
            OnsetApplication.AppMessenger.Publish(new BulkConfigureOperationMessage(BulkConfigurationsState.Canceled));
            // The setter already writes AppPreferences, so the next line only repeats that write.
            IsBulkConfigureInProcess = false;
            AppPreferences.IsBulkConfigureInProcess = false;
        }

        /// <summary>
        /// Run by the bulk configure popup through ResetBulkConfigureFlowCommand. It ends bulk
        /// mode, restores and re-applies the user's filters, tells listeners the flow is canceled
        /// and starts discovery again.
        /// </summary>
        private void HandleResetBulkConfigureFlow(object obj)
        {
            AppPreferences.IsBulkConfigureInProcess = false;
            IsBulkConfigureInProcess = false;
            SetFilterAsperUserPreference(true);

            // sends message to reset the bulk config fragment
            OnsetApplication.AppMessenger.Publish(new BulkConfigureOperationMessage(IsBulkConfigureInProcess ? BulkConfigurationsState.Start : BulkConfigurationsState.Canceled));

            // Back to discovery from bulk config flow, so start discovery again
            StartDiscovery();
        }

        /// <summary>
        /// Fetches device names from the InTempConnect API for pull-to-refresh. The IsRefreshing
        /// check drops a second refresh that arrives while one is still running.
        /// </summary>
        private async Task GetLoggerLables()
        {
            if (IsRefreshing)
                return;

            IsRefreshing = true;
            await _deviceInfoService.GetDeviceNamesFromInTempConnectApi();
            IsRefreshing = false;
        }

        /// <summary>
        /// Collects the ticked devices from the visible list and passes them with the reset command
        /// as a tuple navigation parameter to the bulk configure popup.
        /// </summary>
        private async Task HandleProcessBulkConfigureCommand()
        {
            var SelectedDevices = FilteredDevices.Where(x => ((ITXDevicesInfoViewModel)x).IsDeviceSelectedForBulkConfigure).ToList();

            await NavigationService.NavigateToAsync<BulkConfigureLoggersPopupViewModel>((SelectedDevices, ResetBulkConfigureFlowCommand));
        }

        /// <summary>
        /// Toggles bulk configure mode. On entry only the Loggers filter is selected and its
        /// predicate is narrowed; on exit the user's filter preference is restored. In both cases
        /// the selection counter resets to 0, listeners get Start or Canceled, and
        /// ApplyFilterCommand re-filters the list.
        /// </summary>
        private void HandleBulkConfigureCommand(object obj)
        {
            IsBulkConfigureInProcess = !IsBulkConfigureInProcess;
            // A fresh flow always starts with no devices ticked, so the message shows 0.
            MessageConfigureLoggers = string.Format(AppResources.MessageConfigureLoggers, 0);
            IsDevicesSelectedForBulkConfigure = false;

            OnsetApplication.AppMessenger.Publish(new BulkConfigureOperationMessage(IsBulkConfigureInProcess ? BulkConfigurationsState.Start : BulkConfigurationsState.Canceled));

            if (IsBulkConfigureInProcess)
            {
                // Discovery of Gateway should not be automatically stopped when BC flow is started.

                // Display only loggers for bulk configuration
                Filters.ForEach(c =>
                {
                    // Leaves exactly the Loggers filter selected and clears every other one,
                    // including All.
                    c.IsSelected = c.Data.DisplayName == OnsetApp.UI.Resources.AppResources.LabelLoggers;

                    // The Loggers predicate is swapped in place to drop gateways and single-use
                    // loggers; SetFilterAsperUserPreference puts the plain non-gateway predicate
                    // back later.
                    if (c.Data.DisplayName == OnsetApp.UI.Resources.AppResources.LabelLoggers)
                        c.Data.Predicate = (x) => !x.Device.IsGateway && ShouldAllowConfiguration(x.Device as LorraVex.Devices.Device);
                });
            }
            else
            {
                // Called without applying, since ApplyFilterCommand runs right after on either
                // branch.
                SetFilterAsperUserPreference();
            }

            ApplyFilterCommand.Execute(Filters);
        }

        #region PermissionState

        /// <summary>
        /// Starts file logging only when the Files permission is granted and logging is enabled in
        /// preferences, and starts location updates when Location is granted. The base handler is
        /// not called.
        /// </summary>
        protected override void PermissionStateChanged_Handler(PermissionStateChangedMessage obj)
        {
            ApplicationLogger._LogInfo(this, "Permission State Changed Message");
            if (obj.PermissionResult.ContainsKey(AppPermission.Files) &&
                obj.PermissionResult[AppPermission.Files] == AppPermissionStatus.Granted && Preferences.EnableLogging)
            {
                var loggingService = Bootstrapper.Container.GetInstance<ILogService>();
                loggingService.StartLogging();
            }
            // If Location Permission is Granted then Start LocationService to get Location Updates
            if (obj.PermissionResult.ContainsKey(AppPermission.Location) && obj.PermissionResult[AppPermission.Location] == AppPermissionStatus.Granted)
            {
                var locationService = Bootstrapper.Container.GetInstance<LorraVex.Utilities.ILocationService>();
                locationService.StartLocationUpdates();
            }
        }

        #endregion

        #region App Messenger Handler

        /// <summary>
        /// Base Bluetooth handling runs only for a logged-in user; the bulk selection counter and
        /// flag are reset whenever Bluetooth turns on, logged in or not.
        /// </summary>
        protected override void BluetoothStateChanged(BluetoothStateChangedMessage obj)
        {
            if (AppUtilityMethods.IsUserLoggedIn())
                base.BluetoothStateChanged(obj);

            if (obj.IsBluetoothEnabled)
            {
                MessageConfigureLoggers = string.Format(AppResources.MessageConfigureLoggers, 0);
                IsDevicesSelectedForBulkConfigure = false;
            }
        }

        /// <summary>
        /// Base location handling runs only for a logged-in user.
        /// </summary>
        protected override void LocationStateChanged(LocationStateChangedMessage obj)
        {
            if (AppUtilityMethods.IsUserLoggedIn())
                base.LocationStateChanged(obj);
        }

        /// <summary>
        /// Repeats the privilege and filter setup of OnAccountSelected without cancelling bulk
        /// configure, then checks location permissions without waiting for the result.
        /// </summary>
        private void OnLoginSuccess(LoginSuccessMessage obj)
        {
            _hasGatewayAdministratorPrivilege = (AppPreferences.IsInTempConnectUser) ? _userPrivilegesService.HasPrivileges(new string[] { "GATEWAY_ADMIN" }, false) : false;
            IsFilterOptionVisible = (AppPreferences.IsInTempConnectUser && _hasGatewayAdministratorPrivilege);
            IsPullToRefreshEnabled = AppPreferences.IsInTempConnectUser;
            HasBulkConfigurePermission = _userPrivilegesService.HasPrivileges(new string[] { "CONNECT_LOGGER", "CONFIGURE_LOGGER" }, true);
            HeaderSize = HasBulkConfigurePermission ? 50 : 0;
            SetFilterAsperUserPreference(true);
            CommandUtility.SafeFireAndForget(ManageLocationPermissionsStatus());
        }

        #endregion

        /// <summary>
        /// Only closures caused by inactivity produce a dialog, with gateway or logger wording;
        /// other closures are ignored here. The dialog is fired and forgotten so the message
        /// handler returns at once.
        /// </summary>
        private void HandleDeviceConnectionClosed(ClosingDeviceConnectionMessage obj)
        {
            if (obj.IsClosingDueToInActivity)
            {
                if (obj.IsGateway)
                    CommandUtility.SafeFireAndForget(DialogService.ShowMessage(AppResources.TitleGatewayDisconnect,
                        AppResources.MessageGatewayDisconnectDueToInActivity,
                        string.Empty, OnsetApp.UI.Resources.AppResources.ButtonNameOk, null, TextAlignment.Center));
                else
                    CommandUtility.SafeFireAndForget(DialogService.ShowMessage(AppResources.TitleLoggerDisconnect,
                    AppResources.MessageLoggerDisconnect,
                    string.Empty, OnsetApp.UI.Resources.AppResources.ButtonNameOk, null, TextAlignment.Center));
            }
        }

        /// <summary>
        /// Single-use loggers are kept out of bulk configuration, both by the Loggers predicate in
        /// bulk mode and by the family filter.
        /// </summary>
        private bool ShouldAllowConfiguration(LorraVex.Devices.Device device)
        {
            return !AppUtilityMethods.IsSingleUseLogger(device);
        }
        /// <summary>
        /// Runs on the thread pool behind the per-instance semaphore. If no device is ticked, or
        /// the tapped device is ticked, the list is changed: a tick narrows it to the tapped
        /// device's family, and the last untick restores the user filters. Unticking one of several
        /// ticked devices leaves the list as it is. Example: tick A1 (family A) gives count 1 and
        /// the list shows only family A; tick A2 rebuilds the same family filter; untick A1 with A2
        /// still ticked changes nothing; untick A2 gives count 0 and ApplyFilterCommand restores
        /// the normal list.
        /// </summary>
        public Task DeviceBulkConfigurationCheckBoxHandler(object obj)
        {
            return Task.Run(async () =>
            {
                await semaphoreSlim.WaitAsync();
                // Set only after the semaphore is acquired, so CanExecuteBulkSelection turns false
                // while a tap is actually being handled.
                isBulkSelectionInProcess = true;

                try
                {
                    //Code to Select device for Bulk Configuration
                    var deviceInfoViewModel = obj as ITXDevicesInfoViewModel;
                    // Reads the tick state as it stands when the handler runs, which the branch
                    // below depends on.
                    var totalSelectedDevicesForBulkConfiguration = FilteredDevices.Where(x => ((ITXDevicesInfoViewModel)x).IsDeviceSelectedForBulkConfigure).Count();

                    if (totalSelectedDevicesForBulkConfiguration <= 0 || deviceInfoViewModel.IsDeviceSelectedForBulkConfigure)
                    {
#pragma warning disable CS0618 // Type or member is obsolete
                        var selectedDeviceFamily = AppUtilityMethods.GetDeviceFamily(deviceInfoViewModel.Device.ModelNumber);
#pragma warning restore CS0618 // Type or member is obsolete
                        if (deviceInfoViewModel.IsDeviceSelectedForBulkConfigure)
                        {
                            // Each tick replaces the family filter with one that matches the family of
                            // the device just ticked, together with the single-use check.
                            _bulkConfigFilter.Clear();
                            _bulkConfigFilter.Add(new SelectableData<Filter>()
                            {
                                IsExclusive = true,
                                Data = new Filter()
                                {
#pragma warning disable CS0618 // Type or member is obsolete
                                    Predicate = (x) => AppUtilityMethods.GetDeviceFamily(x.Device.ModelNumber).Equals(AppUtilityMethods.GetDeviceFamily(deviceInfoViewModel.Device.ModelNumber)) && ShouldAllowConfiguration(x.Device as LorraVex.Devices.Device)
#pragma warning restore CS0618 // Type or member is obsolete
                                }
                            });

                            // Filters the full Devices collection rather than the visible list, so
                            // same-family devices hidden by search or by other filters come back
                            // into view.
                            var devices = await _filterService.ProcessFilters(Devices, _bulkConfigFilter, CancellationToken.None);

                            var filteredDevices = devices;
                            var filtered = FilteredDevices.ToList();

                            // The add and remove sets are worked out off the main thread by
                            // comparing the new result with a snapshot of the visible list, so
                            // only the differences touch the bound collection.
                            var devicesToAdd = filteredDevices.Where(x => !filtered.Contains(x)).ToList();
                            var devicesToRemove = filtered.Where(x => !filteredDevices.Contains(x)).ToList();
                            // Search is cleared so the search box does not disagree with the
                            // family-narrowed list.
                            SearchText = string.Empty;

                            // FilteredDevices is bound to the UI, so its changes are marshalled to
                            // the main thread and done under _filteredListLock.
                            Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                            {
                                lock (_filteredListLock)
                                {
                                    if (devicesToAdd != null && devicesToAdd.Count() > 0)
                                    {
                                        foreach (IDeviceInfo device in devicesToAdd)
                                        {
                                            FilteredDevices.Add(device);
                                        }
                                    }

                                    if (devicesToRemove != null && devicesToRemove.Count() > 0)
                                    {
                                        foreach (IDeviceInfo device2 in devicesToRemove)
                                        {
                                            FilteredDevices.Remove(device2);
                                        }
                                    }
                                }
                            });
                        }
                        else
                        {
                            // Reached only when nothing is ticked and the tapped device is
                            // unticked; the user's normal filters are re-applied.
                            ApplyFilterCommand.Execute(Filters);
                        }
                    }

                    // Recounts after the list change and refreshes the message and the flag that
                    // offers the process step.
                    totalSelectedDevicesForBulkConfiguration = FilteredDevices.ToList().Where(x => ((ITXDevicesInfoViewModel)x).IsDeviceSelectedForBulkConfigure).Count();
                    MessageConfigureLoggers = string.Format(AppResources.MessageConfigureLoggers, totalSelectedDevicesForBulkConfiguration);
                    IsDevicesSelectedForBulkConfigure = totalSelectedDevicesForBulkConfiguration > 0;
                }
                finally
                {
                    // Released on every path, so a tap whose handling throws does not block later taps.
                    isBulkSelectionInProcess = false;
                    semaphoreSlim.Release();
                }
            });
        }

        /// <summary>
        /// Blocks new checkbox taps while isBulkSelectionInProcess is set.
        /// </summary>
        private bool CanExecuteBulkSelection(object arg)
        {
            return !isBulkSelectionInProcess;
        }

        #region Initialize

        /// <summary>
        /// Default sort options, used when no saved order exists: name, serial number, model and
        /// discovery time. They are mutually exclusive, and discovery time is selected by default.
        /// PropertyName values are property paths, with "Device." naming a member of the wrapped
        /// device.
        /// </summary>
        protected override List<SelectableData<OrderByMenuItem>> GetOrderByFilterList()
        {
            return new List<SelectableData<OrderByMenuItem>>()
            {
                new SelectableData<OrderByMenuItem>()
                {
                    Data = new OrderByMenuItem()
                    {
                        DisplayString = AppResources.Option_Name,
                        PropertyName = "DeviceName"
                    },
                    IsExclusive = true,
                    IsSelected = false,
                },
                new SelectableData<OrderByMenuItem>()
                {
                    Data = new OrderByMenuItem()
                    {
                        DisplayString = OnsetApp.UI.Resources.AppResources.Option_SerialNumber,
                        PropertyName = "Device.SerialNumber"
                    },
                    IsExclusive = true,
                    IsSelected = false,
                },
                new SelectableData<OrderByMenuItem>()
                {
                    Data = new OrderByMenuItem()
                    {
                        DisplayString = OnsetApp.UI.Resources.AppResources.Option_Model,
                        PropertyName = "Device.DeviceName"
                    },
                    IsExclusive = true,
                    IsSelected = false,
                },
                new SelectableData<OrderByMenuItem>()
                {
                    Data = new OrderByMenuItem()
                    {
                        DisplayString = OnsetApp.UI.Resources.AppResources.Option_DiscoveryTime,
                        PropertyName = "StateChangedTime"
                    },
                    IsExclusive = true,
                    IsSelected = true,
                }
            };
        }

        /// <summary>
        /// Builds the three device filters: All (Id 1, selected, exclusive, matches everything),
        /// Gateways (Id 2) and Loggers (Id 3), the latter two non-exclusive. Other methods find the
        /// Loggers entry by its DisplayName, so that resource text must stay unique among the
        /// filters.
        /// </summary>
        protected override ObservableCollection<SelectableData<Filter>> GetFiltersForDevices()
        {
            return new ObservableCollection<SelectableData<Filter>>()
            {
                new SelectableData<Filter>()
                 {
                     Data = new Filter()
                     {
                         Id = 1,
                         DisplayName = OnsetApp.UI.Resources.AppResources.LabelAll,
                         Predicate = (x) => { return true; }
                     },
                     IsSelected = true,
                     IsExclusive=true
                 },
                 new SelectableData<Filter>()
                 {
                     Data = new Filter()
                     {
                         Id = 2,
                         DisplayName = OnsetApp.UI.Resources.AppResources.LabelGateways,
                         Predicate = (x) => x.Device.IsGateway
                     },
                     IsSelected = false,
                     IsExclusive=false
                 },
                 new SelectableData<Filter>()
                 {
                     Data = new Filter()
                     {
                         Id = 3,
                         DisplayName = OnsetApp.UI.Resources.AppResources.LabelLoggers,
                         Predicate = (x) => !x.Device.IsGateway
                     },
                     IsSelected = false,
                     IsExclusive=false
                 }
            };
        }

        #endregion

        /// <summary>
        /// Ends bulk mode without publishing a cancel message, refreshes gateway info visibility
        /// and the footer from the current filter text, subscribes to connection and device data
        /// messages (undone in OnDisAppearing), checks location permissions for logged-in users and
        /// closes any on-demand connection kept by the details view model.
        /// </summary>
        public override void OnAppearing()
        {
            IsBulkConfigureInProcess = false;
            // FilterUpdated takes the selected filter text and also recomputes the footer.
            FilterUpdated(GetSelectedFiltersText());

            ApplicationLogger._LogInfo(this, $"Registering Handlers for => {nameof(DeviceConnectionStateChangedMessege)}");
            OnsetApplication.AppMessenger.Subscribe<DeviceConnectionStateChangedMessege>(OnDeviceConnectionStateChangedHandler);
            OnsetApplication.AppMessenger.Subscribe<DeviceDataChangeMessage>(DeviceServiceDevicesUpdated);

            // We need to be able to close the OnDemand device connection that we have opened from Gateway Config UI
            // We cannot close this in OnDisAppearing because in the events that cause OnAppearing and OnDisAppearing
            // we would be unnecessarily closing connection.
            // Thus we will write similar statement in the OnAppearing
            // and will avoid this in cases where we have not tried to connect on-demand to gateway.
            if (AppUtilityMethods.IsUserLoggedIn())
                CommandUtility.SafeFireAndForget(ManageLocationPermissionsStatus());

            // The details view model is resolved from the container and asked to close its
            // connection, with the result neither awaited nor checked.
            ITXDeviceDetailsViewModel deviceDetailsViewModel =
                Bootstrapper.Container.GetInstance<ITXDeviceDetailsViewModel>();
            CommandUtility.SafeFireAndForget(deviceDetailsViewModel.CloseDeviceConnection(false));
        }

        /// <summary>
        /// Every message first updates the session's connected device, even in bulk mode. Outside
        /// bulk mode the rest runs on the main thread and branches on status: connected opens the
        /// details page, scanning shows the animation, failures offer a retry, authentication
        /// failure asks for a password, and a security error restarts discovery.
        /// </summary>
        private void OnDeviceConnectionStateChangedHandler(DeviceConnectionStateChangedMessege obj)
        {
            if (obj.Status == STATUS_CODES.STATUS_OK && obj.SubStatus == STATUS_CODES.STATUS_DEVICE_CONNECTION_CONNNECTED)
            {
                // Looked up by serial number in the visible list only, so a connected device
                // hidden by a filter leaves the session value null.
                OnsetApplication.Session.ConnectedDevice =
                    FilteredDevices.FirstOrDefault(x => x.SerialNumber == obj.Device.SerialNumber);
            }
            else
            {
                OnsetApplication.Session.ConnectedDevice = null;
            }

            // During bulk configure, connection changes belong to that flow, so no navigation or
            // dialogs happen here.
            if (IsBulkConfigureInProcess)
                return;

            Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
            {
                if (obj.Status == STATUS_CODES.STATUS_OK && obj.SubStatus == STATUS_CODES.STATUS_DEVICE_CONNECTION_CONNNECTED)
                {
                    IsConnectingToDevice = false;
                    // Unsubscribed before navigating so later state messages cannot start a second
                    // navigation; it is subscribed again in the failure dialog's OK handler or on
                    // the next OnAppearing.
                    OnsetApplication.AppMessenger.Unsubscribe<DeviceConnectionStateChangedMessege>(OnDeviceConnectionStateChangedHandler);
                    var deviceInfo = FindDeviceInfo(obj.Device.DeviceAddress);

                    if (deviceInfo != null)
                    {
                        // The connected device leaves both the visible and the full list while its
                        // details page is open.
                        FilteredDevices.Remove(deviceInfo);
                        Devices.Remove(deviceInfo);

                        // For a gateway, the name from its description property is saved for the
                        // current local account.
                        if (deviceInfo.Device.IsGateway)
                        {
                            var deviceName = AppUtilityMethods.GetDeviceNameUsingDescriptionProperty(deviceInfo.Device);
                            var currentLocalAccount = (InTempAccount)NorsaFen.Current.CloudManager.InTemp.Account;
                            await _deviceInfoService.UpdateDeviceNameBySerialNumberAndAccountId(deviceInfo.Device.SerialNumber, currentLocalAccount.CurrentLocalAccountId, deviceName);
                        }

                        IsScanning = false;
                        ApplicationLogger._LogInfo(this, $"Navigate to the device details page => Device Serial: {deviceInfo?.Device?.SerialNumber}");

                        // A local lookup from the container that hides the field of the same name
                        // within this block.
                        var _userPrivilegesService = Bootstrapper.Container.GetInstance<IUserPrivilegesService>();

                        //Code to add shipment details to device when user is logged in to inTempConnect
                        if ((_cloudService.Account as InTempAccount).IsInTempConnectUser && _userPrivilegesService.HasPrivileges(new string[] { "MANAGE_SHIPMENTS" }, false))
                        {
                            var currentAccount = _cloudService.Account as InTempAccount;
                            var shipmentDetails = await _cloudService.GetShipmentDetailsFromSerialNumber(AppUtilityMethods.GetCurrentInTempAccount(currentAccount).AccountId, deviceInfo.Device.SerialNumber);
                            (deviceInfo as ITXDevicesInfoViewModel).Shipment = shipmentDetails.Item1;
                        }

                        // An analytics event is recorded whenever the device has a shipment,
                        // whether it was fetched just now or set earlier.
                        if ((deviceInfo as ITXDevicesInfoViewModel).Shipment != null)
                            RecordEvent("Create_Shipment",
                                new Dictionary<string, string>
                                {
                                    {"Serial_Number", deviceInfo.Device.SerialNumber},
                                    {
                                        "Deployment_Name",
                                        UtilityMethods.ModelNameFromNumber(deviceInfo.Device.ModelNumber)
                                    }
                                });

                        // Opens the details page modally. If navigation fails, a dialog's OK
                        // handler disconnects the device, subscribes to connection state again and
                        // hides the dialog.
                        var success = await NavigationService
                            .NavigateToAsync<ITXDeviceDetailsViewModel>(deviceInfo, OnsetApp.UI.Services.NavigationService.DisplayType.Modal);

                        if (!success)
                        {
#pragma warning disable CS0618 // Type or member is obsolete
                            await DialogService.ShowMessage(OnsetApp.UI.Resources.AppResources.TitleConnectionError,
                                OnsetApp.UI.Resources.AppResources.MessageErrorNavigatingNextPage, "",
                                 OnsetApp.UI.Resources.AppResources.ButtonNameOk,
                                async () =>
                                {
                                    var deviceService = Bootstrapper.Container.GetInstance<IDeviceService>();
                                    await deviceService.Disconnect(deviceInfo.Device);
                                    OnsetApplication.AppMessenger.Subscribe<DeviceConnectionStateChangedMessege>(OnDeviceConnectionStateChangedHandler);
                                    await NavigationService.HideDialog();
                                }, TextAlignment.Center);
#pragma warning restore CS0618 // Type or member is obsolete
                        }

                        // The footer stays hidden while the details page is shown over this one.
                        IsFooterVisible = false;
                    }
                }
                else if (obj.Status == STATUS_CODES.STATUS_SCANNING)
                {
                    IsConnectingToDevice = false;
                    ShouldShowScanningAnimation();
                }
                else if (obj.Status == STATUS_CODES.STATUS_DEVICE_CONNECTION_FAILED || obj.Status == STATUS_CODES.STATUS_COMMAND_TIMED_OUT || obj.Status == STATUS_CODES.STATUS_CANCELLED)
                {
                    IsConnectingToDevice = false;
                    await NavigationService.HideDialog();
                    await DialogService.ShowMessage(OnsetApp.UI.Resources.AppResources.TitleConnectionError, OnsetApp.UI.Resources.AppResources.ErrorConnectionTimeout, "",
                     OnsetApp.UI.Resources.AppResources.ButtonTryAgain, OnsetApp.UI.Resources.AppResources.ButtonClose, (result) =>
                     {

                         if (result)
                         {
                             // Looks the device up again by address when the button is pressed, so
                             // it assumes the device is still in the list at that point.
                             var deviceInfoViewModel = (ITXDevicesInfoViewModel)FindDeviceInfo(obj.Device.DeviceAddress);
                             deviceInfoViewModel.ItemTappedCommand.Execute(null);
                         }
                         else
                         {
                             StartDiscovery();
                         }
                     }, TextAlignment.Center);
                }
                else if (obj.Status == STATUS_CODES.STATUS_AUTHENTICATION_FAILED)
                {
                    IsConnectingToDevice =
                        false; // If authentication fails user will need to log back in so connecting progress bar will need turn off
                    ApplicationLogger._LogInfo(this,
                        $"Authentication Failed While Connecting To Device {obj.Device.ModelNumber}");
                    await NavigationService.HideDialog();
                    // If authentication fails the device will try to connect of private mode but we would like to show the password only to user because user will have to manually enter the password as part of the SDK API Call.
                    var deviceInfo = Devices.FirstOrDefault(arg => arg.SerialNumber == obj.SerialNumber);
                    if (deviceInfo != null)
                    {
                        await deviceInfo.ShowDevicePasswordPopup();
                    }
                }
                else if (obj.Status == STATUS_CODES.STATUS_DEVICE_CONNECTION_CLOSED)
                {
                    if (IsConnectingToDevice)
                    {
                        IsConnectingToDevice = false;

                        await NavigationService.HideDialog();
                        await DialogService.ShowMessage(OnsetApp.UI.Resources.AppResources.TitleConnectionError, OnsetApp.UI.Resources.AppResources.MessageConnectionClosed, "", OnsetApp.UI.Resources.AppResources.ButtonClose, null, TextAlignment.Center);
                    }
                }
                else if (obj.Status == STATUS_CODES.STATUS_SECURITY_ERROR)
                {
                    IsConnectingToDevice = false;

                    await NavigationService.HideDialog();
                    StartDiscovery();
                }
            });
        }

        /// <summary>
        /// Undoes the OnAppearing subscriptions, stops discovery and hides the gateway info and the
        /// footer.
        /// </summary>
        public override void OnDisAppearing()
        {
            ApplicationLogger._LogInfo(this, $"UnRegistering Handlers for => {nameof(DeviceConnectionStateChangedMessege)}, {nameof(DeviceDataChangeMessage)}");
            OnsetApplication.AppMessenger.Unsubscribe<DeviceConnectionStateChangedMessege>(OnDeviceConnectionStateChangedHandler);
            OnsetApplication.AppMessenger.Unsubscribe<DeviceDataChangeMessage>(DeviceServiceDevicesUpdated);
            StopDiscovery();
            IsGatewayInformationVisible = false;
            IsFooterVisible = false;
        }

        #region Override Methods 

        /// <summary>
        /// Builds the entry through the container registration that takes the device. The as cast
        /// returns null if that registration yields any other type.
        /// </summary>
        protected override IDeviceInfo GetDeviceInfo(IDevice updatedDevice)
        {
            var deviceInfo = Bootstrapper.Container.GetInstance<IDevice, IDeviceInfo>(updatedDevice);
            return deviceInfo as ITXDevicesInfoViewModel;
        }

        /// <summary>
        /// After base handling, work continues in the background: in bulk mode with at least one
        /// tick, the saved family filter is run over all devices again so a new same-family device
        /// shows up and others stay hidden. The selection message and the footer are then refreshed
        /// and new devices are saved to the local database.
        /// </summary>
        protected override void OnNewDeviceAdded(IDeviceInfo deviceInfo)
        {
            base.OnNewDeviceAdded(deviceInfo);
            Task.Run(async () =>
            {
                var filtered = FilteredDevices.ToList();
                var selectedDevices = filtered.Where(x => ((ITXDevicesInfoViewModel)x).IsDeviceSelectedForBulkConfigure).ToList();

                // With no ticks, or outside bulk mode, the visible list is left to the base
                // filtering and only the counts and the database are updated.
                if (IsBulkConfigureInProcess && selectedDevices.Count > 0)
                {
                    var devices = await _filterService.ProcessFilters(Devices, _bulkConfigFilter, CancellationToken.None);

                    var filteredDevices = devices;
                    var devicesToAdd = filteredDevices.Where(x => !filtered.Contains(x)).ToList();
                    var devicesToRemove = filtered.Where(x => !filteredDevices.Contains(x)).ToList();

                    Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                   {
                       lock (_filteredListLock)
                       {
                           if (devicesToAdd != null && devicesToAdd.Count() > 0)
                           {
                               foreach (IDeviceInfo device in devicesToAdd)
                               {
                                   FilteredDevices.Add(device);
                               }
                           }

                           if (devicesToRemove != null && devicesToRemove.Count() > 0)
                           {
                               foreach (IDeviceInfo device2 in devicesToRemove)
                               {
                                   FilteredDevices.Remove(device2);
                               }
                           }
                       }
                   });
                }

                // Recounted on a snapshot, since the main-thread batch above may still be changing
                // the list.
                var totalSelectedDevicesForBulkConfiguration = FilteredDevices.ToList().Where(x => ((ITXDevicesInfoViewModel)x).IsDeviceSelectedForBulkConfigure).Count();
                MessageConfigureLoggers = string.Format(AppResources.MessageConfigureLoggers, totalSelectedDevicesForBulkConfiguration);

                UpdateFooterDeviceCount();

                // Add Device to Local Database
                await AddDevicesToLocalDb();
            });
        }

        /// <summary>
        /// Gateway info is hidden only when the selected filter text is exactly Loggers; Gateways,
        /// All or any combined text show it.
        /// </summary>
        protected override void FilterUpdated(string selectedFilter)
        {
            if (selectedFilter == OnsetApp.UI.Resources.AppResources.LabelGateways)
            {
                IsGatewayInformationVisible = true;
            }
            else if (selectedFilter == OnsetApp.UI.Resources.AppResources.LabelLoggers)
            {
                IsGatewayInformationVisible = false;
            }
            else
            {
                IsGatewayInformationVisible = true;
            }
            UpdateFooterDeviceCount();
        }

        #endregion

        /// <summary>
        /// Picks the footer format from the selected filter text: Gateways or Loggers show
        /// FilteredDevices.Count with the matching wording, and anything else counts both kinds.
        /// For example 3 loggers and 1 gateway visible under All format
        /// MessageNumberOfLoggersAndGatewaysFound with (3, 1).
        /// </summary>
        private void UpdateFooterDeviceCount()
        {
            var filterApplied = GetSelectedFiltersText();

            if (filterApplied == OnsetApp.UI.Resources.AppResources.LabelGateways)
            {
                FooterDeviceCount = string.Format(AppResources.MessageNumberOfGatewayFound, FilteredDevices.Count);
            }
            else if (filterApplied == OnsetApp.UI.Resources.AppResources.LabelLoggers)
            {
                FooterDeviceCount = string.Format(AppResources.MessageNumberOfLoggersFound, FilteredDevices.Count);
            }
            else
            {
                var loggers = FilteredDevices.Count(c => !c.IsGateway);
                var gateways = FilteredDevices.Count(c => c.IsGateway);
                FooterDeviceCount = string.Format(AppResources.MessageNumberOfLoggersAndGatewaysFound, loggers, gateways);
            }

            // The footer follows the base ShouldShowDevicesList flag each time the count is
            // refreshed.
            IsFooterVisible = ShouldShowDevicesList;
        }

        /// <summary>
        /// Adds every visible device not yet stored: loggers go to the DeviceInfo repository, and
        /// gateways go to the Gateway repository plus a name entry for the current local account.
        /// One pass runs at a time across instances, and any exception is logged and ends the pass
        /// without rethrowing.
        /// </summary>
        private Task AddDevicesToLocalDb()
        {
            return Task.Run(async () =>
            {
                try
                {
                    await _semaphoreSlimForDeviceDatabase.WaitAsync();
                    // Product records supply the ProductId stored below. If no product matches a
                    // device's ModelNumber, product.Id throws, the catch logs it, and nothing
                    // gathered in that pass is written.
                    var products = App.Products;

                    List<DeviceInfo> newDevices = new List<DeviceInfo>();
                    List<Gateway> newGateways = new List<Gateway>();
                    var gatewayDeviceNames = new List<DeviceName>();

                    // Due to multiple tasks interlocked, to avoid repeated local database calls
                    // we cache the list of items from database in memory and refresh the list at end.
                    if (_listOfDevices.Count == 0)
                        _listOfDevices.AddRange(await _deviceInfoRepository.GetAllRecords());

                    // When a table has no rows the cache stays empty, so it is queried again on
                    // the next pass until something is inserted.
                    if (_listOfGateways.Count == 0)
                        _listOfGateways.AddRange(await _gatewayRepository.GetAllRecords());

                    var inTempAccount = (InTempAccount)NorsaFen.Current.CloudManager.InTemp.Account;
                    // Only devices in the visible list are stored; devices hidden by the current
                    // filter are saved once a later pass sees them.
                    foreach (IDeviceInfo item in FilteredDevices.ToList())
                    {
                        var product = products.FirstOrDefault(c => c.ProductId == item.Device.ModelNumber);
                        var gatewayInfo = _listOfGateways.FirstOrDefault(c => c.SerialNumber == item.Device.SerialNumber);
                        var deviceInfo = _listOfDevices.FirstOrDefault(c => c.SerialNumber == item.Device.SerialNumber);

                        // Stored rows are matched by serial number within their own kind, so a
                        // gateway and a logger are checked against separate caches.
                        if (item.Device.IsGateway && gatewayInfo != null)
                        {
                            continue;
                        }
                        else if (!item.Device.IsGateway && deviceInfo != null)
                        {
                            continue;
                        }
                        else if (!item.Device.IsGateway)
                        {
                            // Discovery-time logger row: not a favourite, no group, no connection
                            // time and no sensor details yet, with LastTimeSeen as Unix seconds
                            // and battery units set to "V".
                            newDevices.Add(new DeviceInfo()
                            {
                                IsFavorite = false, // Always set to false at time of Discovery
                                IsLocked = item.Device.IsPasswordLocked,
                                IsShownOnUI = true,
                                LastSignalStrength = item.Device.Rssi,
                                GroupId = null,
                                LastConnectionTime = null,
                                SerialNumber = item.Device.SerialNumber,
                                LastTimeSeen = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                                LastBatteryLevelPercentage = item.Device.BatteryPercentage.ToString(),
                                LastBatteryLevelRealUnits = "V",
                                LastStatus = item.Device.Status.ToString(),
                                Passkey = null,
                                FirmwareVersion = AppUtilityMethods.FormatFirmwareVersionInfo(item.Device.ModelNumber, item.Device.RadioFirmwareVersion, item.Device.PICFirmwareVersion),
                                SensorFirmwareVersion = null,
                                SensorSerialNumber = null,
                                BackUpHeader = null,
                                SensorCalibrationDate = null,
                                SensorModelNumber = null,
                                SensorRange = null,
                                ManufacturerCode = AppConstants.ManufacturerCode,
                                ProductId = product.Id // ModelNumber is the same as ProductId, just in this case stored as string.
                            });
                        }
                        else
                        {
                            // Gateway row with its network status, config id and the name taken
                            // from the description property; the same name is also queued for the
                            // account's device names.
                            newGateways.Add(new Gateway()
                            {
                                IsLocked = item.Device.IsPasswordLocked,
                                LastNetworkStatus = (int)((LorraVex.Devices.Device)item.Device).NetworkStatus,
                                LastSignalStrengthScaled = item.Device.Rssi,
                                ManufacturerCode = AppConstants.ManufacturerCode,
                                ProductId = product.Id,
                                LastConnectionTime = null,
                                LastTimeSeen = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                                LastStatus = item.Device.Status.ToString(),
                                Name = AppUtilityMethods.GetDeviceNameUsingDescriptionProperty((LorraVex.Devices.Device)item.Device),
                                SerialNumber = item.Device.SerialNumber,
                                GatewayConfigId = ((LorraVex.Devices.Device)item.Device).GatewayConfigId //We need gatewayConfigId if Gateway is found in the Manual BLE discovery mode.
                            });

                            gatewayDeviceNames.Add(new DeviceName()
                            {
                                AccountId = inTempAccount.CurrentLocalAccountId,
                                SerialNumber = item.Device.SerialNumber,
                                Name = AppUtilityMethods.GetDeviceNameUsingDescriptionProperty((LorraVex.Devices.Device)item.Device),
                                LastUpdated = DateTimeOffset.UtcNow.ToUnixTimeSeconds()
                            });
                        }
                    }

                    // Each repository is written before its cache grows, so if AddRecords throws
                    // the cache is unchanged and the devices are tried again on a later pass.
                    if (newDevices.Any())
                    {
                        await _deviceInfoRepository.AddRecords(newDevices);

                        _listOfDevices.AddRange(newDevices);
                    }

                    if (newGateways.Any())
                    {
                        await _gatewayRepository.AddRecords(newGateways);

                        _listOfGateways.AddRange(newGateways);
                    }

                    if (gatewayDeviceNames.Any())
                    {
                        await _deviceInfoService.AddDeviceNames(gatewayDeviceNames);
                    }
                }
                catch (Exception ex)
                {
                    ApplicationLogger._LogError(this,
                        $"Error occured while saving device in local database: " +
                                                                    $" {ex.Message}", ex.ToString());
                }
                finally
                {
                    // Released in finally, so a failed pass does not block later ones.
                    _semaphoreSlimForDeviceDatabase.Release();
                }
            });
        }

        /// <summary>
        /// Runs on the thread pool: rebuilds the default filters, applies saved filters only when
        /// some exist, uses the saved sort order if present or the defaults otherwise, and then
        /// refreshes the summary text.
        /// </summary>
        protected override Task InitializeFilters()
        {
            return Task.Run(() =>
            {
                Filters = GetFiltersForDevices();

                if (Preferences.CurrentFilters != null && Preferences.CurrentFilters.Count > 0)
                    SetFilterAsperUserPreference();

                // Set order by and filters preference
                OrderbyItems = (Preferences.CurrentOrderByItems != null && Preferences.CurrentOrderByItems.Count > 0) ? Preferences.CurrentOrderByItems : GetOrderByFilterList();
                // Runs last so the text reflects both the filters and the sort order chosen above.
                SetOrderByAndFilterText();
            });
        }

        /// <summary>
        /// For InTempConnect gateway admins, saved filters replace the selection by DisplayName
        /// match; with none saved the current selection is kept. Everyone else gets only Loggers.
        /// In both cases the Loggers predicate goes back to plain non-gateway, undoing the
        /// bulk-mode predicate. Example: an admin with saved [Gateways] ends with only Gateways
        /// selected; a non-admin always ends with only Loggers.
        /// </summary>
        private void SetFilterAsperUserPreference(bool executeApplyFilterCommand = false)
        {
            if (AppPreferences.IsInTempConnectUser && _hasGatewayAdministratorPrivilege)
            {
                if (Preferences.CurrentFilters != null && Preferences.CurrentFilters.Count > 0)
                    Filters.ToList().ForEach(x => x.IsSelected = false);
            }
            else
            {
                Filters.ToList().ForEach(x => x.IsSelected = false);
            }

            foreach (SelectableData<Filter> filter in Filters)
            {
                if (filter.Data.DisplayName == OnsetApp.UI.Resources.AppResources.LabelLoggers)
                    filter.Data.Predicate = (x) => !x.Device.IsGateway;

                if (AppPreferences.IsInTempConnectUser && _hasGatewayAdministratorPrivilege)
                {
                    if (Preferences.CurrentFilters != null && Preferences.CurrentFilters.Count > 0)
                    {
                        foreach (var currentFilter in Preferences.CurrentFilters)
                        {
                            if (filter.Data.DisplayName.Equals(currentFilter.Data.DisplayName))
                            {
                                filter.IsSelected = true;
                            }
                        }
                    }
                }
                else
                {
                    if (filter.Data.DisplayName == OnsetApp.UI.Resources.AppResources.LabelLoggers)
                        filter.IsSelected = true;
                }
            }

            // Filters are applied only on request; InitializeFilters and
            // HandleBulkConfigureCommand call without it, the latter because it applies them
            // itself.
            if (executeApplyFilterCommand)
                ApplyFilterCommand.Execute(Filters);
        }

        /// <summary>
        /// Passes filter changes to the base only for InTempConnect gateway admins outside bulk
        /// mode, so the forced Loggers selection of other users and the temporary bulk-mode
        /// selection never reach it.
        /// </summary>
        protected override void UpdateCurrentFilters(object obj)
        {
            if (AppPreferences.IsInTempConnectUser && _hasGatewayAdministratorPrivilege && !IsBulkConfigureInProcess)
                base.UpdateCurrentFilters(obj);
        }
    }
}
