using System;
using System.Threading.Tasks;
using System.Windows.Input;
using LorraVex.Devices;
using LorraVex.Devices.States;
using OnsetApp.BL.Interfaces;
using OnsetApp.UI.Converters.NetworkConverters;
using Xamarin.Forms;

namespace OnsetApp.UI.ViewModels.Devices
{
    /// <summary>
    /// One found device as its tile in the devices list shows it. The app's subclass fills the
    /// fields from the SDK device (Refresh), reacts to a tap (ItemTapped) and asks for the passkey
    /// when the device refuses the connection (ShowDevicePasswordPopup, bound to the passkey popup).
    /// </summary>
    public abstract class DeviceInfoViewModel : BaseViewModel, IDeviceInfo
    {
        private IDevice _device;
        private string _serialNumber;
        private string _modelNumber;
        private string _deviceName;
        private string _group;
        private string _status;
        private string _password = string.Empty;
        private string _sensorData;
        private string _networkStatusSource;
        private bool _isFavourite;
        private bool _isLocked;
        private bool _isAlarmed;
        private bool _isGateway;
        private bool _isInRecoveryMode;
        private bool _isInBulkConfigurationMode;
        private PresenseState _presenceState;
        private LoggerState _loggerState;
        private DeviceStatus _deviceStatus;
        private GATEWAY_NETWORK_STATUS _networkStatus;
        private int _loggersInRange;
        private short _rssi;
        private double _batteryPercentage;
        private DateTime _stateChangedTime = DateTime.Now;

        protected DeviceInfoViewModel(IDevice device)
        {
            _device = device;
            ItemTappedCommand = new Command(async () => await ItemTapped());
            CancelCommand = new Command(async () => await HideDialog());
            Refresh(device);
        }

        public IDevice Device
        {
            get => _device;
            protected set => SetProperty(ref _device, value);
        }

        public string SerialNumber { get => _serialNumber; set => SetProperty(ref _serialNumber, value); }
        public string ModelNumber { get => _modelNumber; set => SetProperty(ref _modelNumber, value); }
        public string DeviceName { get => _deviceName; set => SetProperty(ref _deviceName, value); }
        public string Group { get => _group; set => SetProperty(ref _group, value); }
        public string Status { get => _status; set => SetProperty(ref _status, value); }
        public string SensorData { get => _sensorData; set => SetProperty(ref _sensorData, value); }
        public bool IsFavourite { get => _isFavourite; set => SetProperty(ref _isFavourite, value); }
        public bool IsLocked { get => _isLocked; set => SetProperty(ref _isLocked, value); }
        public bool IsAlarmed { get => _isAlarmed; set => SetProperty(ref _isAlarmed, value); }
        public bool IsGateway { get => _isGateway; set => SetProperty(ref _isGateway, value); }
        public bool IsInRecoveryMode { get => _isInRecoveryMode; set => SetProperty(ref _isInRecoveryMode, value); }
        public bool IsInBulkConfigurationMode { get => _isInBulkConfigurationMode; set => SetProperty(ref _isInBulkConfigurationMode, value); }
        public LoggerState LoggerState { get => _loggerState; set => SetProperty(ref _loggerState, value); }
        public DeviceStatus DeviceStatus { get => _deviceStatus; set => SetProperty(ref _deviceStatus, value); }
        public int LoggersInRange { get => _loggersInRange; set => SetProperty(ref _loggersInRange, value); }
        public short Rssi { get => _rssi; set => SetProperty(ref _rssi, value); }
        public double BatteryPercentage { get => _batteryPercentage; set => SetProperty(ref _batteryPercentage, value); }

        /// <summary>
        /// When the device's presence last changed; the list can be ordered by it (discovery time).
        /// </summary>
        public DateTime StateChangedTime { get => _stateChangedTime; set => SetProperty(ref _stateChangedTime, value); }

        public PresenseState PresenceState
        {
            get => _presenceState;
            set
            {
                if (SetProperty(ref _presenceState, value))
                    StateChangedTime = DateTime.Now;
            }
        }

        /// <summary>
        /// A gateway's network status; NetworkStatusSource is the icon shown for it.
        /// </summary>
        public GATEWAY_NETWORK_STATUS NetworkStatus
        {
            get => _networkStatus;
            set
            {
                SetProperty(ref _networkStatus, value);
                NetworkStatusSource = (string)new NetworkStatusToCloudIconConverter().Convert(value, typeof(string), null, null);
            }
        }

        public string NetworkStatusSource { get => _networkStatusSource; set => SetProperty(ref _networkStatusSource, value); }

        /// <summary>
        /// The passkey typed in the passkey popup; Connect stays off while it is empty.
        /// </summary>
        public string Password
        {
            get => _password;
            set
            {
                SetProperty(ref _password, value);
                OnPropertyChanged(nameof(IsConnectDisabled));
            }
        }

        public bool IsConnectDisabled => string.IsNullOrEmpty(Password);

        public ICommand ItemTappedCommand { get; }

        /// <summary>Connects with the passkey typed (set by the app's subclass).</summary>
        public ICommand ConnectCommand { get; set; }

        /// <summary>Closes the passkey popup without connecting.</summary>
        public ICommand CancelCommand { get; set; }

        /// <summary>
        /// Takes the SDK device's current state into the fields the tile shows.
        /// </summary>
        public abstract void Refresh(IDevice device);

        public abstract Task ShowDevicePasswordPopup();

        protected abstract Task ItemTapped();

        protected abstract void ProcessSensorsAndUpdateGraph(IDevice device);
    }
}
