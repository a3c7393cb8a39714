/*
 * Carries out the configuration picked on ContextViewModel once a StartLoggerConfigurationMessage
 * arrives. The handler sends gateways to ConfigureGateway and loggers to ConfigureLogger; both
 * take the name from ContextViewModel.LoggerName, stop the idle observer and keep-alive, build a
 * configure work item through WorkItemUtility and await it. Analytics are recorded only after a
 * run completes. Any failure resets ITXDeviceDetailsViewModel.IsConfiguring, is logged and ends in
 * an error dialog. ConnectedDevice and ContextViewModel are read without null checks, so both must
 * be assigned before OnAppearing runs or the message is published.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using InTempX.Helpers;
using InTempX.Messages;
using InTempX.Models;
using InTempX.Models.DatabaseEntities;
using InTempX.Resources;
using InTempX.ViewModels.DeviceDetails;
using InTempX.ViewModels.Devices;
using InTempX.ViewModels.TripInformation;
using LightInject;
using OnsetApp.BL.Enumerations;
using OnsetApp.BL.Helpers;
using OnsetApp.UI.Interfaces;
using OnsetApp.UI.Utilities;
using OnsetApp.UI.ViewModels;
using LorraVex;
using LorraVex.Bulk;
using LorraVex.Cloud.InTemp;
using LorraVex.Devices;
using LorraVex.Devices.Properties;
using LorraVex.Utilities;

namespace InTempX.ViewModels.ConfigProfiles
{
    /// <summary>
    /// Page view model that carries out configuration when StartLoggerConfigurationMessage arrives,
    /// then records analytics for it.
    /// </summary>
    public class ConfigurationProfilesPageViewModel : BaseProfilesViewModel
    {
        /// <summary>
        /// Stopped before each configuration run.
        /// </summary>
        private readonly IApplicationIdleObserverService _applicationIdleObserverService;
        /// <summary>
        /// Used here only to read WebServiceUrl, which is logged and passed into the logger
        /// configuration properties.
        /// </summary>
        private ICloudService _cloudService;
        /// <summary>
        /// Creates the configure and download-and-configure work items that carry out each
        /// configuration run.
        /// </summary>
        private readonly WorkItemUtility _workItemUtility;

        /// <summary>
        /// Read unguarded by OnAppearing and the message handler, so it must be set first.
        /// </summary>
        public Device ConnectedDevice { get; set; }
        /// <summary>
        /// Supplies the chosen logger profile, the chosen gateway profile and the name typed for
        /// the device.
        /// </summary>
        public ConfigProfilesContentViewModel ContextViewModel { get; set; }

        private string _pageTitle;
        public string PageTitle { get => _pageTitle; set => SetProperty(ref _pageTitle, value); }
        public ConfigurationProfilesPageViewModel(IApplicationIdleObserverService applicationIdleObserverService, ICloudService cloudService, WorkItemUtility workItemUtility)
        {
            _workItemUtility = workItemUtility;
            _applicationIdleObserverService = applicationIdleObserverService;
            _cloudService = cloudService;
            // Unsubscribing before subscribing keeps repeated construction from adding the same
            // handler twice.
            OnsetApplication.AppMessenger.Unsubscribe<StartLoggerConfigurationMessage>(ConfigurationStarted_Handler);
            // The handler is an instance method, so the messenger calls it on this instance for
            // every published message.
            OnsetApplication.AppMessenger.Subscribe<StartLoggerConfigurationMessage>(ConfigurationStarted_Handler);
        }

        public override void OnAppearing()
        {
            base.OnAppearing();

            PageTitle = ConnectedDevice.IsGateway ? AppResources.TitleConfigureGateway : AppResources.TitleConfigureLogger;
        }
        private void ConfigurationStarted_Handler(StartLoggerConfigurationMessage message)
        {
            // The gateway branch ignores both IsDownloadAndRestartFlow and the message's trip
            // list.
            if (ConnectedDevice.IsGateway)
            {
                // Not awaited, so the handler returns at once and failures are handled inside
                // ConfigureGateway.
                CommandUtility.SafeFireAndForget(ConfigureGateway(ConnectedDevice, ContextViewModel.CurrentGatewayProfileModel));
            }
            else
            {
                // The download-and-restart flow is handled elsewhere, so this page ignores it for
                // loggers.
                if (!message.IsDownloadAndRestartFlow)
                {
                    // Assumes the session's connected device is an ITXDevicesInfoViewModel; any
                    // other type makes this cast null and throws.
                    CommandUtility.SafeFireAndForget(HandleConfigurationStartCommand(message.TripInfoList, (OnsetApplication.Session.ConnectedDevice as ITXDevicesInfoViewModel).Shipment));
                }
            }
        }

        private async Task HandleConfigurationStartCommand(List<DeploymentTripInformation> tripInfoList, ShipmentInfoModel shipment)
        {
            // Any dialog that is still open is closed before configuration starts.
            await DialogService.Hide();
            // The account passkey is narrowed to int; the logger password is derived from it
            // together with the serial number.
            await ConfigureLogger(ConnectedDevice, ContextViewModel.CurrentItem, (int)_currentAccount.Passkey, tripInfoList, shipment);
        }

        private async Task ConfigureLogger(Device device, ProfileModel profile, int AccountPasskey, List<DeploymentTripInformation> tripInfoList, ShipmentInfoModel shipment)
        {
            // Resolved before the try block so that the catch can reset its configuring flag.
            ITXDeviceDetailsViewModel deviceDetailsViewModel = Bootstrapper.Container.GetInstance<ITXDeviceDetailsViewModel>();
            try
            {
                // For example, a connected device with no profile chosen ends here with the
                // generic configure error, while a disconnected device gets the connection error.
                if (profile == null || device == null || !device.IsConnected)
                {
                    await HideDialogAndPopToRoot(device, profile);
                    return;
                }
                string deviceName = ContextViewModel.LoggerName;
                // An empty name falls back to the serial number, so serial 12345 gives "SN 12345".
                if (string.IsNullOrEmpty(ContextViewModel.LoggerName))
                    deviceName = "SN " + device.SerialNumber;

                string password = UtilityMethods.GenerateInTempPassKey(device.SerialNumber, AccountPasskey);

                // The idle observer and keep-alive are stopped before the work item runs, so they
                // do not act on the device during configuration.
                _applicationIdleObserverService.Stop();
                if (device.KeepAliveOperation != null)
                    await device.KeepAliveOperation.StopTask();

                // These IDs and the URL are logged for diagnosis before the properties that embed
                // them are built.
                ApplicationLogger._LogInfo(this, string.Format("InTempConnect User Id: {0}", _intempAccount.CloudUserId), nameof(ConfigureLogger));
                ApplicationLogger._LogInfo(this, string.Format("InTempConnect Account Id: {0}", _currentAccount.AccountId), nameof(ConfigureLogger));
                ApplicationLogger._LogInfo(this, "InTempConnect WebService URL: " + _cloudService.WebServiceUrl, nameof(ConfigureLogger));

                // Combines the profile's settings with the name, the cloud user and account IDs,
                // the service URL and the shipment.
                var configurationProperties = ConfigurationUtility.GetConfigurationProperties(device, profile, deviceName, _intempAccount.CloudUserId, _currentAccount.AccountId, _cloudService.WebServiceUrl, shipment);

                // When a shipment is given, the trip list from the message is replaced by one
                // taken from the shipment.
                if (shipment != null)
                    tripInfoList = AppUtilityMethods.FetchTripInformationFromShipment(device, shipment);

                IWorkItem configurationWorkItem;
                // A logger with a corrupt header or corrupt data is downloaded first and then
                // configured, instead of only being configured.
                if (AppUtilityMethods.IsHeaderCorrupt(device) || AppUtilityMethods.IsDataCorrupt(device))
                {
                    configurationWorkItem = _workItemUtility.CreateDownloadAndConfigureWorkItem(device.SerialNumber, password, configurationProperties, new System.Threading.CancellationTokenSource(), tripInfoList, true);
                }
                else
                {
                    configurationWorkItem = _workItemUtility.CreateConfigureWorkItem(WorkItemType.Configure, device.SerialNumber, password, configurationProperties, tripInfoList, true);
                }
                // The configuring flag is set while the configuration runs; its outcome message clears it.
                deviceDetailsViewModel.IsConfiguring = true;
                // The result is discarded; only completion matters, and a thrown exception goes to
                // the catch below.
                await (Task<object>)configurationWorkItem.RunAsync();
                // Reached only when the work item finished without throwing.
                RecordInformation(deviceName, profile.Title);
            }
            catch (Exception e)
            {
                // Runs for any exception in the try block, including ones thrown before the flag
                // was set.
                deviceDetailsViewModel.IsConfiguring = false;
                ApplicationLogger._LogError(this, "Configuration failed with exception: " + e.Message + " " + e.StackTrace, "", nameof(ConfigureLogger));
                // The device's connection state at this point chooses which dialog is shown.
                await HideDialogAndPopToRoot(device, profile);
            }
        }

        private async Task HideDialogAndPopToRoot(Device device, ProfileModel profile)
        {
            // Both flags may be false here, because the catch path also calls this method.
            ApplicationLogger._LogInfo(this, $"Device configuration canceled, Profile null:{profile == null}, Device null:{device == null}", nameof(HideDialogAndPopToRoot));

            await DialogService.Hide();
            // A lost connection sends the user back to the root page once they dismiss the dialog;
            // any other failure only shows an error.
            if (device == null || !device.IsConnected)
            {
                await DialogService.ShowMessage(OnsetApp.UI.Resources.AppResources.TitleConnectionError, OnsetApp.UI.Resources.AppResources.MessageConnectionClosed, "", OnsetApp.UI.Resources.AppResources.ButtonOK, async () =>
                {
                    // Navigation happens in the dialog callback, so only after the user taps OK.
                    await NavigationService.PopToRoot();
                });
            }
            else
            {
                await DialogService.ShowMessage(OnsetApp.UI.Resources.AppResources.TitleError, OnsetApp.UI.Resources.AppResources.ErrorErrorConfigureDevice, "", OnsetApp.UI.Resources.AppResources.ButtonOK);
            }

        }

        private async Task ConfigureGateway(Device device, GatewayProfileModel gatewayProfileModel)
        {
            // Unlike the logger path, this returns without any dialog, log entry or stop of the
            // idle observer.
            if (gatewayProfileModel == null || device == null)
            {
                return;
            }
            var gatewayName = ContextViewModel.LoggerName;
            if (string.IsNullOrEmpty(ContextViewModel.LoggerName))
                gatewayName = "SN " + device.SerialNumber;

            // These steps come before the try block, so an exception here escapes to the
            // fire-and-forget caller instead of the catch below.
            _applicationIdleObserverService.Stop();
            if (device.KeepAliveOperation != null)
                await device.KeepAliveOperation.StopTask();

            // Uses the device's local time zone when the user has not chosen one.
            string selectedTimeZone = String.IsNullOrEmpty(AppPreferences.SelectedTimezoneId) ? TimeZoneInfo.Local.Id : AppPreferences.SelectedTimezoneId;
            // A gateway gets only these three properties; the profile itself is passed by ID on
            // the device.
            var properties = new Dictionary<string, PropertyValue>
            {
                { "Description", new PropertyValue(TAG_TYPEID.TAGTYPEID_ASCIIZ, gatewayName) },
                { "InTempConnectAccountId", new PropertyValue(_currentAccount.AccountId) },
                { "StartTZString", new PropertyValue(selectedTimeZone) }
            };
            // The profile ID is narrowed to int and stays on the device even if the run below
            // fails.
            device.GatewayConfigId = (int)gatewayProfileModel.Id;

            ITXDeviceDetailsViewModel deviceDetailsViewModel = Bootstrapper.Container.GetInstance<ITXDeviceDetailsViewModel>();
            try
            {
                // Gateways are configured with an empty password and no trip information.
                IWorkItem workItem = _workItemUtility.CreateConfigureWorkItem(WorkItemType.Configure, device.SerialNumber, String.Empty, properties, null, true);
                deviceDetailsViewModel.IsConfiguring = true;
                // Same awaiting pattern as the logger run; the result is ignored.
                await (Task<object>)workItem.RunAsync();
                RecordInformation(gatewayName, gatewayProfileModel.Title);
            }
            catch (Exception e)
            {
                deviceDetailsViewModel.IsConfiguring = false;
                ApplicationLogger._LogError(this, "Gateway configuration failed with exception: " + e.Message + " " + e.StackTrace, "", nameof(ConfigureGateway));
                await DialogService.Hide();
                // The device is known to be non-null here because of the early return, so only its
                // connection state is checked.
                if (!device.IsConnected)
                {
                    await DialogService.ShowMessage(OnsetApp.UI.Resources.AppResources.TitleConnectionError, OnsetApp.UI.Resources.AppResources.MessageConnectionClosed, "", OnsetApp.UI.Resources.AppResources.ButtonOK, async () =>
                    {
                        await NavigationService.PopToRoot();
                    });
                }
                else
                {
                    await DialogService.ShowMessage(OnsetApp.UI.Resources.AppResources.TitleError, OnsetApp.UI.Resources.AppResources.ErrorErrorConfigureDevice, "", OnsetApp.UI.Resources.AppResources.ButtonOK);
                }
            }
        }

        /// <summary>
        /// The task is neither awaited nor stored, so the caller continues at once and exceptions
        /// from the analytics stay on that task.
        /// </summary>
        private void RecordInformation(string deploymentName, string profileName)
        {
            // Analytics run on a background thread so that configuration is not held up by them.
            Task.Run(() =>
            {
                // The configure event is recorded before the location event on the same background
                // task.
                RecordConfigureEvent(deploymentName, profileName);
                RecordLocationEvent();
            });
        }

        private void RecordConfigureEvent(string deploymentName, string profileName)
        {
            // Deployment_Name holds the typed name or its "SN" fallback, and Configuration_Name
            // holds the profile title.
            var eventData = new Dictionary<string, string>
            {
                { "Deployment_Name", deploymentName },
                { "Configuration_Name", profileName }
            };

            RecordEvent("Configure", eventData);
        }

        private void RecordLocationEvent()
        {
            // The current location is read from the InTemp cloud manager when this runs, not when
            // configuration started.
            var (locationLatitude, locationLongitude) = NorsaFen.Current.CloudManager.InTemp.UserLocation;

            var eventData = new Dictionary<string, string>
            {
                { "Latitude", locationLatitude.ToString() },
                { "Longitude", locationLongitude.ToString() }
            };

            // Latitude and longitude are sent as strings built with ToString.
            RecordEvent("Set_Location", eventData);
        }
    }
}
