using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using LorraVex.Devices;
using LorraVex.Devices.Manager;
using OnsetApp.BL.Helpers;
using OnsetApp.BL.Interfaces;
using OnsetApp.BL.Messages;
using OnsetApp.BL.Models;
using OnsetApp.UI.Interfaces;
using OnsetApp.UI.Resources;
using OnsetApp.UI.Services;
using OnsetApp.UI.Services.PermissionService;
using OnsetApp.UI.Utilities;
using Xamarin.Forms;

namespace OnsetApp.UI.ViewModels.Devices
{
    /// <summary>
    /// The devices list: every device discovery has found (Devices) and those the selected filters,
    /// the search text and the chosen order let through (FilteredDevices, what the page shows). The
    /// app's subclass gives the filters, the order-by choices and the view model of each device.
    /// </summary>
    public abstract class DevicesViewModel : BaseViewModel
    {
        protected readonly IDeviceService _deviceService;
        protected readonly IFilterService _filterService;
        protected readonly IPermissionService _permissionService;
        protected readonly IPlatformService _platformService;
        protected readonly IKeyboardService _keyboardService;

        private readonly object _devicesLock = new object();
        private ObservableCollection<SelectableData<Filter>> _filters = new ObservableCollection<SelectableData<Filter>>();
        private List<SelectableData<OrderByMenuItem>> _orderbyItems = new List<SelectableData<OrderByMenuItem>>();
        private string _searchText = string.Empty;
        private string _placeHolderText;
        private string _filterText;
        private string _orderByText;
        private bool _isScanning;
        private bool _isConnectingToDevice;
        private bool _shouldShowDevicesList;
        private bool _isScanningAnimationVisible;

        protected DevicesViewModel(IDeviceService deviceService, IFilterService filterService, IPermissionService permissionService,
            IPlatformService platformService, IKeyboardService keyboardService)
        {
            _deviceService = deviceService;
            _filterService = filterService;
            _permissionService = permissionService;
            _platformService = platformService;
            _keyboardService = keyboardService;

            ApplyFilterCommand = new Xamarin.Forms.Command(async obj => await ApplyFilter(obj));
            ApplyOrderByCommand = new Xamarin.Forms.Command(obj => ApplyOrderBy(obj as SelectableData<OrderByMenuItem>));
            ShowFilterCommand = new Xamarin.Forms.Command(async () => await NavigationService.NavigateToAsync(OptionsPopupViewModel.DevicesFilterPopup, NavigationService.DisplayType.Popup, this));
            ShowOrderByCommand = new Xamarin.Forms.Command(async () => await NavigationService.NavigateToAsync(OptionsPopupViewModel.OrderByPopup, NavigationService.DisplayType.Popup, this));
            SearchCommand = new Xamarin.Forms.Command(() => _keyboardService?.HideKeyboard());

            OnsetApplication.AppMessenger.Subscribe<BluetoothStateChangedMessage>(BluetoothStateChanged);
            OnsetApplication.AppMessenger.Subscribe<LocationStateChangedMessage>(LocationStateChanged);
            OnsetApplication.AppMessenger.Subscribe<PermissionStateChangedMessage>(PermissionStateChanged_Handler);
        }

        #region Properties

        /// <summary>Every device found, in the order found.</summary>
        public ObservableCollection<IDeviceInfo> Devices { get; } = new ObservableCollection<IDeviceInfo>();

        /// <summary>The devices shown: filtered, searched and ordered. Changed on the main thread.</summary>
        public ObservableCollection<IDeviceInfo> FilteredDevices { get; } = new ObservableCollection<IDeviceInfo>();

        public ObservableCollection<SelectableData<Filter>> Filters
        {
            get => _filters;
            set => SetProperty(ref _filters, value);
        }

        public List<SelectableData<OrderByMenuItem>> OrderbyItems
        {
            get => _orderbyItems;
            set => SetProperty(ref _orderbyItems, value);
        }

        /// <summary>Shows only the devices whose name or serial number holds this text.</summary>
        public string SearchText
        {
            get => _searchText;
            set
            {
                if (SetProperty(ref _searchText, value ?? string.Empty))
                    ApplyFilterCommand.Execute(Filters);
            }
        }

        public string PlaceHolderText { get => _placeHolderText; set => SetProperty(ref _placeHolderText, value); }

        /// <summary>The selected filters, as the list header shows them.</summary>
        public string FilterText { get => _filterText; set => SetProperty(ref _filterText, value); }

        /// <summary>The chosen order, as the list header shows it.</summary>
        public string OrderByText { get => _orderByText; set => SetProperty(ref _orderByText, value); }

        public bool IsScanning
        {
            get => _isScanning;
            set
            {
                SetProperty(ref _isScanning, value);
                ShouldShowScanningAnimation();
            }
        }

        public bool IsConnectingToDevice { get => _isConnectingToDevice; set => SetProperty(ref _isConnectingToDevice, value); }

        /// <summary>True while some device is shown.</summary>
        public bool ShouldShowDevicesList { get => _shouldShowDevicesList; set => SetProperty(ref _shouldShowDevicesList, value); }

        /// <summary>True while discovery runs and no device is shown yet.</summary>
        public bool IsScanningAnimationVisible { get => _isScanningAnimationVisible; set => SetProperty(ref _isScanningAnimationVisible, value); }

        /// <summary>Takes the filter list (Filters) and shows the devices its selected filters let through.</summary>
        public ICommand ApplyFilterCommand { get; }

        /// <summary>Takes the order-by choice to sort the list by.</summary>
        public ICommand ApplyOrderByCommand { get; }

        public ICommand ShowFilterCommand { get; }

        public ICommand ShowOrderByCommand { get; }

        public ICommand SearchCommand { get; }

        #endregion

        #region Lifecycle

        public override Task InitializeAsync()
        {
            return InitializeFilters();
        }

        /// <summary>
        /// Called by the devices page each time it appears: discovery starts again.
        /// </summary>
        public void OnPageAppearing()
        {
            StartDiscovery();
        }

        #endregion

        #region What the app's subclass gives

        protected abstract IDeviceInfo GetDeviceInfo(IDevice updatedDevice);

        protected abstract ObservableCollection<SelectableData<Filter>> GetFiltersForDevices();

        protected abstract List<SelectableData<OrderByMenuItem>> GetOrderByFilterList();

        /// <summary>
        /// Sets the filters and order-by choices, from the saved preferences where there are some.
        /// </summary>
        protected virtual Task InitializeFilters()
        {
            Filters = GetFiltersForDevices();
            if (Preferences.CurrentFilters != null && Preferences.CurrentFilters.Count > 0)
            {
                foreach (var filter in Filters)
                    filter.IsSelected = Preferences.CurrentFilters.Any(saved => saved.Data?.DisplayName == filter.Data.DisplayName);
            }
            OrderbyItems = Preferences.CurrentOrderByItems != null && Preferences.CurrentOrderByItems.Count > 0 ? Preferences.CurrentOrderByItems : GetOrderByFilterList();
            SetOrderByAndFilterText();
            return Task.CompletedTask;
        }

        /// <summary>Told the selected filters' names after each filtering, once the list shows its result.</summary>
        protected virtual void FilterUpdated(string selectedFilter)
        {
        }

        /// <summary>Saves the selected filters as the user's preference.</summary>
        protected virtual void UpdateCurrentFilters(object obj)
        {
            Preferences.CurrentFilters = Filters.Where(x => x.IsSelected).ToList();
        }

        protected virtual void PermissionStateChanged_Handler(PermissionStateChangedMessage obj)
        {
        }

        /// <summary>Discovery runs while Bluetooth is on; with it off the list is emptied.</summary>
        protected virtual void BluetoothStateChanged(BluetoothStateChangedMessage obj)
        {
            if (obj.IsBluetoothEnabled)
            {
                StartDiscovery();
            }
            else
            {
                StopDiscovery();
                ClearDevices();
            }
        }

        /// <summary>Discovery needs the location service on the phone; with it off the list is emptied.</summary>
        protected virtual void LocationStateChanged(LocationStateChangedMessage obj)
        {
            if (obj.IsLocationEnabled)
            {
                StartDiscovery();
            }
            else
            {
                StopDiscovery();
                ClearDevices();
            }
        }

        /// <summary>
        /// Shows a newly found device when the filters and the search let it through. The device is
        /// in FilteredDevices when this returns (the list is changed on the main thread, waited for),
        /// so the app's subclass can go on with the list that shows it.
        /// </summary>
        protected virtual void OnNewDeviceAdded(IDeviceInfo deviceInfo)
        {
            if (!MatchesSearch(deviceInfo) || !PassesSelectedFilters(deviceInfo))
                return;

            Xamarin.Forms.Device.InvokeOnMainThreadAsync(() =>
            {
                if (FilteredDevices.Contains(deviceInfo))
                    return;
                FilteredDevices.Insert(OrderedIndex(deviceInfo), deviceInfo);
                ShouldShowScanningAnimation();
            }).Wait();
        }

        #endregion

        #region Discovery

        protected void StartDiscovery()
        {
            _deviceService.StartDiscovery();
            IsScanning = true;
        }

        protected void StopDiscovery()
        {
            _deviceService.StopDiscovery();
            IsScanning = false;
        }

        /// <summary>
        /// Takes discovery's list (the app's subclass subscribes it to DeviceDataChangeMessage while
        /// the page shows): a device already listed is refreshed, a new one gets its view model and
        /// is added.
        /// </summary>
        protected void DeviceServiceDevicesUpdated(DeviceDataChangeMessage message)
        {
            if (message?.DiscoveredDevices == null)
                return;

            foreach (var device in message.DiscoveredDevices.ToList())
            {
                IDeviceInfo known, deviceInfo = null;
                // Looked up and added in one step: discovery may publish from more than one thread.
                lock (_devicesLock)
                {
                    known = Devices.FirstOrDefault(x => x.SerialNumber == device.SerialNumber);
                    if (known == null && (deviceInfo = GetDeviceInfo(device)) != null)
                        Devices.Add(deviceInfo);
                }

                if (known != null)
                    (known as DeviceInfoViewModel)?.Refresh(device);
                else if (deviceInfo != null)
                    OnNewDeviceAdded(deviceInfo);
            }
        }

        protected IDeviceInfo FindDeviceInfo(string deviceAddress)
        {
            lock (_devicesLock)
                return Devices.FirstOrDefault(x => x.Device?.DeviceAddress == deviceAddress);
        }

        /// <summary>
        /// Discovery needs the location permission on the phone: it is asked for when missing, and
        /// discovery starts once it is granted.
        /// </summary>
        protected async Task ManageLocationPermissionsStatus()
        {
            var isGranted = await _permissionService.CurrentPermissionStatus(AppPermission.Location) == AppPermissionStatus.Granted
                || await _permissionService.RequestPermissionAsync(AppPermission.Location);

            if (isGranted)
            {
                StartDiscovery();
                return;
            }

            await DialogService.ShowMessage(AppResources.TitleLocationPermission, AppResources.MessageLocationPermissionRequired, string.Empty,
                AppResources.ButtonOpenSettings, AppResources.ButtonClose, openSettings =>
                {
                    if (openSettings)
                        _platformService.OpenPermissionsSettings();
                });
        }

        /// <summary>
        /// The list shows while some device is listed; the scanning animation while discovery runs
        /// and none is.
        /// </summary>
        protected void ShouldShowScanningAnimation()
        {
            ShouldShowDevicesList = FilteredDevices.Count > 0;
            IsScanningAnimationVisible = IsScanning && !ShouldShowDevicesList;
        }

        private void ClearDevices()
        {
            lock (_devicesLock)
                Devices.Clear();
            Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
            {
                FilteredDevices.Clear();
                ShouldShowScanningAnimation();
            });
        }

        #endregion

        #region Filters and order

        /// <summary>The names of the selected filters, comma separated.</summary>
        protected string GetSelectedFiltersText()
        {
            return string.Join(", ", SelectedFilters().Select(x => x.Data.DisplayName));
        }

        protected void SetOrderByAndFilterText()
        {
            FilterText = GetSelectedFiltersText();
            OrderByText = OrderbyItems?.FirstOrDefault(x => x.IsSelected)?.Data?.DisplayString ?? string.Empty;
        }

        private async Task ApplyFilter(object obj)
        {
            var filters = (obj as IEnumerable<SelectableData<Filter>>)?.Where(x => x.IsSelected).ToList() ?? SelectedFilters();
            List<IDeviceInfo> devices;
            lock (_devicesLock)
                devices = Devices.ToList();

            var passed = await _filterService.ProcessFilters(devices, filters, CancellationToken.None);
            var shown = Order(passed.Where(MatchesSearch)).ToList();

            Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
            {
                FilteredDevices.Clear();
                foreach (var device in shown)
                    FilteredDevices.Add(device);
                ShouldShowScanningAnimation();
                FilterUpdated(GetSelectedFiltersText());
            });

            UpdateCurrentFilters(obj);
            SetOrderByAndFilterText();
        }

        /// <summary>Makes the choice the one order (the choices exclude each other) and sorts by it.</summary>
        private void ApplyOrderBy(SelectableData<OrderByMenuItem> choice)
        {
            if (choice != null)
            {
                foreach (var item in OrderbyItems)
                    item.IsSelected = item == choice;
            }
            Preferences.CurrentOrderByItems = OrderbyItems;
            SetOrderByAndFilterText();

            Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
            {
                var ordered = Order(FilteredDevices.ToList()).ToList();
                for (var index = 0; index < ordered.Count; index++)
                {
                    var current = FilteredDevices.IndexOf(ordered[index]);
                    if (current != index)
                        FilteredDevices.Move(current, index);
                }
            });
        }

        private List<SelectableData<Filter>> SelectedFilters()
        {
            return Filters?.Where(x => x.IsSelected).ToList() ?? new List<SelectableData<Filter>>();
        }

        private bool PassesSelectedFilters(IDeviceInfo deviceInfo)
        {
            var filters = SelectedFilters();
            return filters.Count == 0 || filters.Any(x => x.Data?.Predicate == null || x.Data.Predicate(deviceInfo));
        }

        private bool MatchesSearch(IDeviceInfo deviceInfo)
        {
            if (string.IsNullOrWhiteSpace(SearchText))
                return true;
            var name = (deviceInfo as DeviceInfoViewModel)?.DeviceName ?? string.Empty;
            return name.IndexOf(SearchText, StringComparison.OrdinalIgnoreCase) >= 0
                || (deviceInfo.SerialNumber ?? string.Empty).IndexOf(SearchText, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// Sorts by the chosen property path (e.g. "Device.SerialNumber"); discovery time puts the
        /// latest first, the others sort ascending.
        /// </summary>
        private IEnumerable<IDeviceInfo> Order(IEnumerable<IDeviceInfo> devices)
        {
            var propertyName = OrderbyItems?.FirstOrDefault(x => x.IsSelected)?.Data?.PropertyName;
            if (string.IsNullOrEmpty(propertyName))
                return devices;
            return devices.OrderBy(x => ReadPath(x, propertyName), new OrderComparer(descending: propertyName == nameof(DeviceInfoViewModel.StateChangedTime)));
        }

        private int OrderedIndex(IDeviceInfo deviceInfo)
        {
            var ordered = Order(FilteredDevices.Concat(new[] { deviceInfo })).ToList();
            return ordered.IndexOf(deviceInfo);
        }

        private static object ReadPath(object source, string path)
        {
            foreach (var name in path.Split('.'))
            {
                if (source == null)
                    return null;
                source = source.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance)?.GetValue(source);
            }
            return source;
        }

        private class OrderComparer : IComparer<object>
        {
            private readonly bool _descending;

            public OrderComparer(bool descending)
            {
                _descending = descending;
            }

            public int Compare(object x, object y)
            {
                int result;
                if (x is string || y is string)
                    result = string.Compare(x?.ToString(), y?.ToString(), StringComparison.OrdinalIgnoreCase);
                else
                    result = Comparer<object>.Default.Compare(x, y);
                return _descending ? -result : result;
            }
        }

        #endregion
    }
}
