/*
 * Backs the popup that gathers settings for configuring several loggers in one batch: how each
 * logger is named, an optional shipment with an ID, an origin and a destination, and the trip
 * information fields. OnAppearing resets the naming choice and the shipment fields. It also starts
 * a background check that decides whether shipment creation is offered. Picker commands open
 * option popups, and their callback commands write the chosen item back into the Selected*
 * properties. The start command validates every input, turns the trip cells into
 * DeploymentTripInformation records, and can create a shipment through ICloudService once no
 * device already belongs to one. It then hands everything to BulkConfigureQueuePopupViewModel.
 * TripInfoViewModel must be set before the popup appears, and ProfilesViewModel and DevicesList
 * before the start command runs.
 */
using InTempX.Constants;
using InTempX.Models;
using InTempX.Models.DatabaseEntities;
using InTempX.Resources;
using InTempX.Services.Interfaces;
using InTempX.Helpers;
using InTempX.ViewModels.ConfigProfiles;
using InTempX.ViewModels.TripInformation;
using LightInject;
using Microsoft.AppCenter.Analytics;
using OnsetApp.BL.Interfaces;
using OnsetApp.UI.Models.Options;
using OnsetApp.UI.Services;
using OnsetApp.UI.Utilities;
using OnsetApp.UI.ViewModels;
using LorraVex;
using LorraVex.Cloud;
using LorraVex.Cloud.InTemp;
using LorraVex.Devices;
using LorraVex.Platform.Network;
using LorraVex.Utilities;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms.Internals;
using OnsetApp.UI.Interfaces;
using Xamarin.Forms;
using Command = OnsetApp.UI.Utilities.Command;

namespace InTempX.ViewModels.BulkConfigure
{
    public class BulkConfigureLoggersPopupViewModel : BaseViewModel
    {
        private readonly ICloudService _cloudService;
        private readonly INetworkService _networkService;
        private bool _isBulkConfigureEnabled;
        private bool _isTripInfoAvailable;
        private bool _isManualEntryVisible;
        private string _loggerName;
        private IOptionItem _selectedLoggerNameOption;
        /// <summary>
        /// Holds the three naming choices, rebuilt on every appearance. The same instance is handed
        /// to the option popup, so it is cleared and refilled rather than replaced.
        /// </summary>
        private ObservableCollection<IOptionItem> _loggerNameOptions = new ObservableCollection<IOptionItem>();
        /// <summary>
        /// Origin and destination hold separate OptionItem instances for the same locations, so a
        /// check mark in one picker does not show in the other. Both stay empty until the first
        /// location fetch succeeds.
        /// </summary>
        private ObservableCollection<IOptionItem> _shipmentOriginLocations = new ObservableCollection<IOptionItem>();
        private ObservableCollection<IOptionItem> _shipmentDestinationLocations = new ObservableCollection<IOptionItem>();
        /// <summary>
        /// Starts from the stored preference and is later overwritten by the privilege and network
        /// check started in InitializeBulkConfigureSettings.
        /// </summary>
        private bool _isShipmentCreationAllowed = AppPreferences.IsInTempConnectUser;
        private bool _enableShipment;
        private string _shipmentId;
        private IOptionItem _selectedOriginOption;
        private IOptionItem _selectedDestinationOption;
        /// <summary>
        /// Display text for the origin and destination buttons. It falls back to the select prompt
        /// when no option is chosen, so validation tests the option properties, not this text.
        /// </summary>
        private string _selectedOrigin;
        private string _selectedDestination;
        /// <summary>
        /// Taken from the cloud account on each appearance. The location fetch in both pickers is
        /// skipped while it is null.
        /// </summary>
        private InTempAccount _currentAccount;

        public ICommand ConfigureStartCommand { get; set; }
        public ICommand SelectLoggerNameCommand { get; set; }
        public ICommand LoggerNameOptionSelectedCommand { get; set; }
        public ICommand SelectOriginCommand { get; set; }
        public ICommand SelectDestinationCommand { get; set; }
        public ICommand OriginSelectedCommand { get; set; }
        public ICommand DestinationSelectedCommand { get; set; }
        /// <summary>
        /// Assigned from outside. This class never executes it; it is only forwarded to
        /// BulkConfigureQueuePopupViewModel before navigating there.
        /// </summary>
        public ICommand ResetBulkConfigureFlowCommand { get; set; }
        public ConfigProfilesContentViewModel ProfilesViewModel { get; set; }
        public TripInfoContentViewCellViewModel TripInfoViewModel { get; set; }
        /// <summary>
        /// These are the loggers to configure. Each serial number is checked against existing
        /// shipments, and it is parsed as a long when shipment configs are built.
        /// </summary>
        public List<IDeviceInfo> DevicesList { get; set; } = new List<IDeviceInfo>();
        public int LoggerNameMaxLength => AppConstants.LoggerNameMaxLength;
        public bool IsBulkConfigureEnabled
        {
            get => _isBulkConfigureEnabled;
            set => SetProperty(ref _isBulkConfigureEnabled, value);
        }
        public bool IsTripInfoAvailable
        {
            get => _isTripInfoAvailable;
            set => SetProperty(ref _isTripInfoAvailable, value);
        }
        
        public bool IsManualEntryVisible
        {
            get => _isManualEntryVisible;
            set => SetProperty(ref _isManualEntryVisible, value);
        }
        public string LoggerName
        {
            get => _loggerName;
            set => SetProperty(ref _loggerName, value);
        }
        public IOptionItem SelectedLoggerNameOption
        {
            get => _selectedLoggerNameOption;
            set
            {
                SetProperty(ref _selectedLoggerNameOption, value);
                // Manual entry is detected by comparing the option's Value with the localized
                // EnterManuallyLabel. This works only because the manual option is created with
                // that label as its Value.
                IsManualEntryVisible = _selectedLoggerNameOption.Value.ToString() == AppResources.EnterManuallyLabel;
            }
        }

        public bool IsShipmentCreationAllowed
        {
            get
            {
                return _isShipmentCreationAllowed;
            }
            set
            {
                SetProperty(ref _isShipmentCreationAllowed, value);
            }
        }
        public bool EnableShipment
        {
            get => _enableShipment;
            set
            {
                SetProperty(ref _enableShipment, value);
                // Turning shipments off clears the ID, origin, destination and check marks. A
                // later re-enable then starts blank and validation never sees stale values.
                if (!_enableShipment)
                    ResetShipmentData();
            }
        }
        public string ShipmentId
        {
            get => _shipmentId;
            set => SetProperty(ref _shipmentId, value);
        }
        public IOptionItem SelectedOriginOption
        {
            get => _selectedOriginOption;
            set
            {
                SetProperty(ref _selectedOriginOption, value);
                // Setting the option to null, as ResetShipmentData does, puts the prompt text back
                // on the origin button; the destination setter below works the same way.
                SelectedOrigin = _selectedOriginOption != null ? _selectedOriginOption.Option : AppResources.SelectOriginText;
            }
        }
        public IOptionItem SelectedDestinationOption
        {
            get => _selectedDestinationOption;
            set
            {
                SetProperty(ref _selectedDestinationOption, value);
                SelectedDestination = _selectedDestinationOption != null ? _selectedDestinationOption.Option : AppResources.SelectDestinationText;
            }
        }
        public string SelectedOrigin
        {
            get => _selectedOrigin;
            set => SetProperty(ref _selectedOrigin, value);
        }
        public string SelectedDestination
        {
            get => _selectedDestination;
            set => SetProperty(ref _selectedDestination, value);
        }

        public BulkConfigureLoggersPopupViewModel(ICloudService cloudService)
        {
            _cloudService = cloudService;
            // The cloud service is injected, but the network service is resolved from
            // NorsaFen.Current. Both are used as soon as OnAppearing runs.
            _networkService = NorsaFen.Current.GetInstance<INetworkService>();

            // Handlers that open popups or call the cloud are async commands. The three
            // ...Selected commands are plain commands, passed to popups as callbacks, and they
            // only assign the chosen item.
            ConfigureStartCommand = new AsyncCommand(HandleStartConfigureCommand);
            SelectLoggerNameCommand = new AsyncCommand(HandleSelectLoggerNameCommand);
            LoggerNameOptionSelectedCommand = new Command(HandleLoggerNameOptionSelected);

            SelectOriginCommand = new AsyncCommand(HandleSelectOriginCommand);
            SelectDestinationCommand = new AsyncCommand(HandleSelectDestinationCommand);
            OriginSelectedCommand = new Command(HandleOriginSelectedCommand);
            DestinationSelectedCommand = new Command(HandleDestinationSelectedCommand);
        }

        /// <summary>
        /// Runs on every appearance. Each time the popup shows, naming returns to the first option,
        /// the manual name is emptied, and the shipment section is switched off and cleared.
        /// </summary>
        private void InitializeBulkConfigureSettings()
        {
            _currentAccount = _cloudService.Account as InTempAccount;
            // This work is not awaited, so IsShipmentCreationAllowed can change after the popup is
            // already visible.
            Task.Run(async () =>
            {
                var userPrivilegesService = Bootstrapper.Container.GetInstance<IUserPrivilegesService>();
                // Shipment creation requires a connect-user account that holds the
                // MANAGE_SHIPMENTS privilege. Only then is reachability awaited, and an
                // unreachable network also leaves it disabled.
                var result = (_currentAccount.IsInTempConnectUser
                            && userPrivilegesService.HasPrivileges(new string[] { "MANAGE_SHIPMENTS" }));
                if (result)
                    result = await _networkService.IsReachable("https://www.google.com", 5000);
                IsShipmentCreationAllowed = result;
            });
            // Cleared first so repeated appearances do not stack duplicate options.
            _loggerNameOptions.Clear();
            _loggerNameOptions.Add(new OptionItem
            {
                Option = AppResources.CurrentLoggerNameLabel,
                OptionKey = "LoggerNameAsCurrentName",
                Value = AppResources.CurrentLoggerNameLabel,
                IsExclusive = true
            });
            _loggerNameOptions.Add(new OptionItem
            {
                Option = AppResources.SerialNumberLabel,
                OptionKey = "LoggerNameAsSerialNumber",
                Value = AppResources.SerialNumberLabel,
                IsExclusive = true
            });
            _loggerNameOptions.Add(new OptionItem
            {
                Option = AppResources.EnterManuallyLabel,
                OptionKey = "LoggerNameManual",
                Value = AppResources.EnterManuallyLabel,
                IsExclusive = true
            });
            // The current-name option is first and becomes the default. Through the setter this
            // also hides manual entry.
            SelectedLoggerNameOption = _loggerNameOptions.First();
            LoggerName = string.Empty;
            // The setter runs ResetShipmentData whenever the value is false, even if it was
            // already false, so the shipment fields are emptied on each appearance.
            EnableShipment = false;
        }
        private void ResetShipmentData()
        {
            ShipmentId = string.Empty;
            SelectedOriginOption = null;
            SelectedDestinationOption = null;
            // Check marks are cleared on the existing items instead of rebuilding the lists, so
            // fetched locations are kept for the next pick.
            _shipmentOriginLocations.ForEach(c => { c.IsCheckVisible = false; });
            _shipmentDestinationLocations.ForEach(c => { c.IsCheckVisible = false; });
        }

        /// <summary>
        /// Each location is wrapped twice, once per list, with the ShipmentLocation itself as
        /// Value. CreateShipmentOnITC reads origin and destination back from that Value.
        /// </summary>
        public void InitializeShipmentLocations(List<ShipmentLocation> shipmentLocations)
        {
            _shipmentOriginLocations.Clear();
            _shipmentDestinationLocations.Clear();

            foreach (var item in shipmentLocations)
            {
                _shipmentOriginLocations.Add(new OptionItem { Option = item.LocationLabel, OptionKey = item.LocationLabel, Value = item, IsExclusive = true, IsCheckVisible = false });
                _shipmentDestinationLocations.Add(new OptionItem { Option = item.LocationLabel, OptionKey = item.LocationLabel, Value = item, IsExclusive = true, IsCheckVisible = false });
            }
        }

        private void HandleDestinationSelectedCommand(object selectedItem)
        {
            // A null callback argument is ignored and keeps the previous destination. A non-null
            // object that is not an IOptionItem becomes null through the cast and clears the
            // choice.
            if (selectedItem != null)
                SelectedDestinationOption = selectedItem as IOptionItem;
        }

        private void HandleOriginSelectedCommand(object selectedItem)
        {
            if (selectedItem != null)
                SelectedOriginOption = selectedItem as IOptionItem;
        }

        private async Task HandleSelectDestinationCommand()
        {
            // Locations are fetched only when both lists are empty and an account is loaded. A
            // response that is not LoggedIn leaves them empty, so the next tap on either picker
            // fetches again, and the popup shows the no-locations message meanwhile.
            if (_shipmentOriginLocations.Count == 0 && _shipmentDestinationLocations.Count == 0 && _currentAccount != null)
            {
                await DialogService.ShowInderminate(string.Empty, AppResources.LabelFetchingLocations, string.Empty,null);
                var shipmentLocationsResponse = await _cloudService.GetShipmentLocations(_currentAccount.GetCurrentInTempAccount().AccountId);
                await DialogService.Hide();
                // Item2 carries the call status, and the list in Item1 is used only when that
                // status is LoggedIn.
                if (shipmentLocationsResponse.Item2?.Result == CloudConnectionStatus.LoggedIn)
                    InitializeShipmentLocations(shipmentLocationsResponse.Item1);
            }
            // The chosen location comes back through DestinationSelectedCommand, which sets
            // SelectedDestinationOption and the button text.
            var parameters = new OptionPopupInfo
            {
                Options = _shipmentDestinationLocations,
                PopupTitle = AppResources.LocationsLabel,
                CallBackCommand = DestinationSelectedCommand,
                HidePopupOnSave = true,
                IsSaveButtonVisible = false,
                HeightRequest = 350,
                EmptyMessage = AppResources.LabelNoLocationsAvailable,
                UseCollectionView = true
            };

            await NavigationService.NavigateToAsync<OptionSelectionWithSearchPopupViewModel>(parameters);
        }

        /// <summary>
        /// Mirrors HandleSelectDestinationCommand. Either picker triggers the shared fetch that
        /// fills both lists, then this one shows origin choices with OriginSelectedCommand as the
        /// callback.
        /// </summary>
        private async Task HandleSelectOriginCommand()
        {
            if (_shipmentOriginLocations.Count == 0 && _shipmentDestinationLocations.Count == 0 && _currentAccount != null)
            {
                await DialogService.ShowInderminate(string.Empty, AppResources.LabelFetchingLocations, string.Empty, null);
                var shipmentLocationsResponse = await _cloudService.GetShipmentLocations(_currentAccount.GetCurrentInTempAccount().AccountId);
                await DialogService.Hide();
                if (shipmentLocationsResponse.Item2?.Result == CloudConnectionStatus.LoggedIn)
                    InitializeShipmentLocations(shipmentLocationsResponse.Item1);
            }
            
            var parameters = new OptionPopupInfo
            {
                Options = _shipmentOriginLocations,
                PopupTitle = AppResources.LocationsLabel,
                CallBackCommand = OriginSelectedCommand,
                HidePopupOnSave = true,
                IsSaveButtonVisible = false,
                HeightRequest = 350,
                EmptyMessage = AppResources.LabelNoLocationsAvailable,
                UseCollectionView = true
            };

            await NavigationService.NavigateToAsync<OptionSelectionWithSearchPopupViewModel>(parameters);
        }

        public override void OnAppearing()
        {
            InitializeBulkConfigureSettings();
            // Read after the reset. With an empty ContextList the trip section is hidden, and the
            // trip checks in the start command have nothing to examine.
            IsTripInfoAvailable = TripInfoViewModel.ContextList.Count > 0;
        }

        private void HandleLoggerNameOptionSelected(object selectedItem)
        {
            if (selectedItem != null)
                SelectedLoggerNameOption = selectedItem as IOptionItem;
        }

        /// <summary>
        /// Unlike the location pickers, this popup shows a save button. The chosen option returns
        /// through LoggerNameOptionSelectedCommand.
        /// </summary>
        private async Task HandleSelectLoggerNameCommand()
        {
            var parameters = new OptionPopupInfo
            {
                Options = _loggerNameOptions,
                PopupTitle = AppResources.LoggerNameOptionsLabel,
                CallBackCommand = LoggerNameOptionSelectedCommand,
                HidePopupOnSave = true,
                IsSaveButtonVisible = true
            };

            await NavigationService.NavigateToAsync<OptionSelectionPopupViewModel>(parameters);
        }

        /// <summary>
        /// Shipment and trip errors are gathered into one multi-line message. A missing manual name
        /// or start date is reported on its own first and ends the command before that message is
        /// shown. For example, with shipments on, no ID and the same origin and destination, the
        /// message has two lines: ShipmentIdRequired and OriginAndDestinationSameError.
        /// </summary>
        private async Task HandleStartConfigureCommand()
        {
            //Validations...
            var errorMessage = string.Empty;
            (ShipmentInfoModel shipment, CloudResult error) shipmentResponse = (null, null);

            #region Shipment info validation
            if (EnableShipment)
            {
                if (string.IsNullOrEmpty(ShipmentId))
                {
                    errorMessage += AppResources.ShipmentIdRequired + "\n";
                }

                if (SelectedOriginOption == null)
                {
                    errorMessage += AppResources.ShipmentOriginRequired + "\n";
                }

                if (SelectedDestinationOption == null)
                {
                    errorMessage += AppResources.ShipmentDestinationRequired + "\n";
                }

                // Origin and destination are compared by display text. The null checks keep this
                // test from running when a side is missing, which is already reported above.
                if (SelectedOriginOption != null && SelectedDestinationOption != null && SelectedOrigin.Equals(SelectedDestination))
                {
                    errorMessage += AppResources.OriginAndDestinationSameError + "\n";
                }
            }
            #endregion Shipment info validation

            #region Trip info validations
            // Each ContextList entry's Value pairs a cell view model type with its instance. The
            // type decides the cast and the emptiness test: an empty string for text and list
            // cells, a null value for date cells.
            foreach (var tripInfoItem in TripInfoViewModel.ContextList)
            {
                if (tripInfoItem.Value.Item1 == typeof(TextInputCellViewModel))
                {
                    var textCellViewModel = tripInfoItem.Value.Item2 as TextInputCellViewModel;
                    if (textCellViewModel.IsRequired && string.IsNullOrEmpty(textCellViewModel.Value))
                        errorMessage += string.Format(AppResources.RequiredFieldErrorMessage, textCellViewModel.Key) + "\n";
                }
                if (tripInfoItem.Value.Item1 == typeof(ListInputCellViewModel))
                {
                    var listCellViewModel = tripInfoItem.Value.Item2 as ListInputCellViewModel;
                    if (listCellViewModel.IsRequired && string.IsNullOrEmpty(listCellViewModel.Value))
                        errorMessage += string.Format(AppResources.RequiredFieldErrorMessage, listCellViewModel.Key) + "\n";
                }
                if (tripInfoItem.Value.Item1 == typeof(DateInputCellViewModel))
                {
                    var dateCellViewModel = tripInfoItem.Value.Item2 as DateInputCellViewModel;
                    if (dateCellViewModel.IsRequired && dateCellViewModel.Value == null)
                        errorMessage += string.Format(AppResources.RequiredFieldErrorMessage, dateCellViewModel.Key) + "\n";
                }
            } 
            #endregion Trip info validations

            // Checked only while the manual option is selected, since the other options take the
            // name from the logger itself.
            if (IsManualEntryVisible && string.IsNullOrEmpty(LoggerName))
            {
                await DialogService.ShowMessage(AppResources.ValidationErrorTitle, AppResources.LoggerNameRequiredText, string.Empty, OnsetApp.UI.Resources.AppResources.ButtonNameOk, null, TextAlignment.Center);
                return;
            }

            // The first configurable property of the selected profile carries the start date, and
            // when it exists it must have a date. CreateShipmentOnITC repeats the same lookup and
            // relies on this check.
            var configurableProperty = ProfilesViewModel.CurrentItem.PropertyList.FirstOrDefault(x => x.IsConfigurable );
            if (configurableProperty != null)
            {
                if (!configurableProperty.SelectedDate.HasValue)
                {
                    await DialogService.ShowMessage(AppResources.LoggerStartDateTimeRequiredTitle, AppResources.LoggerStartDateTimeRequiredMessage, string.Empty,
                        OnsetApp.UI.Resources.AppResources.ButtonNameOk, null, TextAlignment.Center);
                    return;
                }
            }

            var tripInfoList = new List<DeploymentTripInformation>();
            // Trip records are built only after every validation has passed.
            if (string.IsNullOrEmpty(errorMessage))
            {
                //Trip info validation passed..
                foreach (var tripInfoItem in TripInfoViewModel.ContextList.Where(c => c.Value.Item2.IsValueEntered))
                {
                    // Only cells with an entered value become records, so optional empty fields
                    // are left out of the deployment.
                    var tripInfoField = new DeploymentTripInformation();
                    tripInfoField.FieldId = tripInfoItem.Value.Item2.TripInfoDefinition.FieldId;
                    tripInfoField.DateValue = null;
                    tripInfoField.FieldName = tripInfoItem.Value.Item2.TripInfoDefinition.FieldName;
                    tripInfoField.FieldNumber = tripInfoItem.Value.Item2.TripInfoDefinition.FieldNumber;
                    // Text and list cells store their string in Value. Any other cell type falls
                    // to the date branch.
                    if (tripInfoItem.Value.Item1 == typeof(TextInputCellViewModel))
                    {
                        var textCellViewModel = tripInfoItem.Value.Item2 as TextInputCellViewModel;
                        tripInfoField.DateValue = null;
                        tripInfoField.Value = textCellViewModel.Value;
                        tripInfoField.ValueType = AppConstants.TripInfoType.TEXT.ToString();
                    }
                    else if (tripInfoItem.Value.Item1 == typeof(ListInputCellViewModel))
                    {
                        var listCellViewModel = tripInfoItem.Value.Item2 as ListInputCellViewModel;
                        tripInfoField.DateValue = null;
                        tripInfoField.Value = listCellViewModel.Value;
                        tripInfoField.ValueType = AppConstants.TripInfoType.LIST.ToString();
                    }
                    else
                    {
                        var dateCellViewModel = tripInfoItem.Value.Item2 as DateInputCellViewModel;
                        // Dates are sent as Unix seconds in DateValue, with Value left null; for
                        // example, a UTC value of 1970-01-02 00:00 becomes 86400. The cast to
                        // DateTimeOffset treats a DateTime whose kind is not UTC as local time.
                        tripInfoField.DateValue = ((DateTimeOffset)dateCellViewModel.Value.Value).ToUnixTimeSeconds();
                        tripInfoField.Value = null;
                        tripInfoField.ValueType = AppConstants.TripInfoType.DATE.ToString();
                    }

                    tripInfoList.Add(tripInfoField);
                }
            }
            else
            {
                //Trip validation failed
                await DialogService.ShowMessage(AppResources.LabelTripInfoError, errorMessage, string.Empty,
                    OnsetApp.UI.Resources.AppResources.ButtonNameOk, null, TextAlignment.Center);
                return;
            }

            if (ProfilesViewModel != null)
            {
                if (EnableShipment)
                {
                    var dialogId = await DialogService.ShowInderminate(string.Empty, AppResources.MessageCreatingShipment, string.Empty);
                    var _intempAccount = _cloudService.Account as InTempAccount;

                    var loggersUnderShipment = new List<string>();
                    // Devices are checked one call at a time. Any serial that already returns
                    // shipment details blocks the whole batch.
                    foreach (var device in DevicesList)
                    {
                        var shipmentDetailsResponse = await _cloudService.GetShipmentDetailsFromSerialNumber(_intempAccount.GetCurrentInTempAccount().AccountId, device.SerialNumber);
                        if (shipmentDetailsResponse.Item1 != null)
                            loggersUnderShipment.Add(device.SerialNumber);
                    }

                    // The blocked serials are joined with commas, such as 10001,10002, into
                    // LoggerUnderShipmentError. The busy dialog is hidden before the message is
                    // shown.
                    if (loggersUnderShipment.Count > 0)
                    {
                        await DialogService.Hide();
                        await DialogService.ShowMessage(AppResources.ValidationErrorTitle, string.Format(AppResources.LoggerUnderShipmentError, string.Join(",", loggersUnderShipment)), string.Empty,
                        OnsetApp.UI.Resources.AppResources.ButtonNameOk, null, TextAlignment.Center);
                        return;
                    }

                    // When shipments are off, shipmentResponse stays (null, null), so the queue
                    // below receives a null shipment.
                    shipmentResponse = await CreateShipmentOnITC(tripInfoList);

                    await DialogService.Hide();
                    if (shipmentResponse.shipment == null)
                    {
                        var errorString = shipmentResponse.error.Message;
                        // Errors containing the Bad Request marker are cut to the text after its
                        // last occurrence. 13 is the length of "Bad Request: ", so "HTTP 400 Bad
                        // Request: Duplicate number" becomes "Duplicate number". An empty
                        // remainder falls back to MessageShipmentFailed.
                        if (shipmentResponse.error.Message.Contains("Bad Request:"))
                            errorString = shipmentResponse.error.Message.Substring(shipmentResponse.error.Message.LastIndexOf("Bad Request: ") + 13);

                        if (string.IsNullOrEmpty(errorString))
                            errorString = AppResources.MessageShipmentFailed;
                        await DialogService.ShowMessage(OnsetApp.UI.Resources.AppResources.TitleError, errorString, null, OnsetApp.UI.Resources.AppResources.ButtonOK, null, TextAlignment.Center);
                        return;
                    }
                }

                // A queue view model is resolved from the container and given the reset command,
                // then builds its queue from all collected inputs before any navigation.
                var bulkConfigureQueuePopupViewModel = Bootstrapper.Container.GetInstance<BulkConfigureQueuePopupViewModel>();

                bulkConfigureQueuePopupViewModel.ResetBulkConfigureFlowCommand = ResetBulkConfigureFlowCommand;

                var result = await bulkConfigureQueuePopupViewModel.BuildConfigurationQueue(DevicesList, ProfilesViewModel, TripInfoViewModel, tripInfoList, SelectedLoggerNameOption, LoggerName, shipmentResponse.shipment);
                // Item1 reports whether the queue was built. When it is false, Item2 holds the
                // message shown to the user and the popup stays open.
                if (result.Item1)
                    await NavigationService.NavigateToAsync<BulkConfigureQueuePopupViewModel>();
                else
                {
                    await DialogService.ShowMessage(AppResources.ValidationErrorTitle, result.Item2, string.Empty,
                        OnsetApp.UI.Resources.AppResources.ButtonNameOk, null, TextAlignment.Center);
                    return;
                }
            }
        }

        /// <summary>
        /// Trip records are copied into ShipmentTripInfo once, and that one list is shared by every
        /// logger's config. Origin and destination are read from the selected options' Value, which
        /// the start command has required to be non-null.
        /// </summary>
        private async Task<(ShipmentInfoModel shipment, CloudResult error)> CreateShipmentOnITC(List<DeploymentTripInformation> tripInfoList)
        {
            var tripInfos = new List<ShipmentTripInfo>();
            if (tripInfoList != null && tripInfoList.Count > 0)
            {
                foreach (var tripInfo in tripInfoList)
                {
                    tripInfos.Add(new ShipmentTripInfo
                    {
                        Id = tripInfo.Id,
                        FieldId = tripInfo.FieldId,
                        FieldName = tripInfo.FieldName,
                        FieldNum = tripInfo.FieldNumber,
                        FieldValueString = tripInfo.Value,
                        FieldValueTime = tripInfo.DateValue
                    });
                }
            }

            var loggerCloudConfigsList = new List<CloudLoggerConfig>();
            foreach (var device in DevicesList)
            {
                // Looked up again for each device. When the property exists its SelectedDate was
                // already required to have a value, so the .Value below is safe to read.
                var configurableProperty = ProfilesViewModel.CurrentItem.PropertyList.FirstOrDefault(x => x.IsConfigurable);

                // WebConfigId falls back to 0 when absent. ProductCode comes from the first
                // device's model for every config, while the analytics event below uses each
                // device's own model.
                loggerCloudConfigsList.Add(new CloudLoggerConfig()
                {
                    SerialNumber = long.Parse(device.SerialNumber),
                    StandaloneConfigProfileId = ProfilesViewModel.CurrentItem.WebConfigId ?? 0,
                    Label = ProfilesViewModel.CurrentItem.Title,
                    ProductCode = AppUtilityMethods.GetLoggerFamily(DevicesList.First().Device.ModelNumber),
                    Status = DeviceConfigurationStatus.Created,
                    TripInfos = tripInfos,
                    StartDate = (configurableProperty == null) ? null : AppUtilityMethods.GetDateTimeInUtcInApiFormat(configurableProperty.SelectedDate.Value),
                    UnitsPreference = Preferences.Units == OnsetApp.UI.Utilities.Units.SI ? "SI" : "US"
                });
                // One Create_Shipment analytics event is recorded per device, before the shipment
                // request is sent.
                RecordEvent("Create_Shipment", new Dictionary<string, string> { { "Serial_Number", device.SerialNumber }, { "Deployment_Name", UtilityMethods.ModelNameFromNumber((device.Device as LorraVex.Devices.Device).ModelNumber) } });
            }

            var currentInTempAccount = (_cloudService.Account as InTempAccount).GetCurrentInTempAccount();

            // The shipment ID is used both as the deployment name and as the shipment number.
            var shipment = new ShipmentInfoModel
            {
                DeploymentName = ShipmentId,
                ShipmentNumber = ShipmentId,
                ShipmentStatus = ShipmentStatus.Created,
                CloudLoggerConfigs = loggerCloudConfigsList,
                Origin = SelectedOriginOption.Value as ShipmentLocation,
                Destination = SelectedDestinationOption.Value as ShipmentLocation,
                OrganizationId = currentInTempAccount.AccountId,
                OrganizationName = currentInTempAccount.Name
            };

            // The cloud result is returned unchanged. A null shipment signals failure, and the
            // caller reads the error from it.
            return await _cloudService.CreateShipment(currentInTempAccount.AccountId, shipment);
        }
    }
}
