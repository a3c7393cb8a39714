using System;
using System.Collections.Generic;
using System.Linq;
using InTempX.ViewCells.Config;
using InTempX.ViewModels.DeviceDetails;
using LorraVex.Devices;
using OnsetApp.BL.Interfaces;
using OnsetApp.UI.Utilities.DynamicUI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Device = LorraVex.Devices.Device;

namespace InTempX.Pages
{
    /// <summary>
    /// Opened by ITXDevicesViewModel once a device is connected, with the device as its navigation
    /// parameter. When its view model arrives it sets the screen up for the device
    /// (SetUpDeviceDetailScreen) and builds a row for each entry of the device's layout; leaving
    /// the page closes the connection.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeviceDetailsPage : ContentPage
    {
        private readonly IDeviceInfo _deviceInfo;
        private bool _isViewLoaded;
        private readonly List<AppBaseConfigViewCell> _cells = new List<AppBaseConfigViewCell>();

        public DeviceDetailsPage(IDeviceInfo deviceInfo)
        {
            InitializeComponent();
            _deviceInfo = deviceInfo;
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            if (_isViewLoaded || !(BindingContext is ITXDeviceDetailsViewModel viewModel))
                return;
            viewModel.SetUpDeviceDetailScreen(_deviceInfo);
            // The device is connected: the "Connecting to ..." progress dialog of the tap is done.
            _ = OnsetApp.UI.ViewModels.BaseViewModel.DialogService.Hide();
            RenderDeviceDetails(viewModel.Device);
            _isViewLoaded = true;
        }

        private void RenderDeviceDetails(IDevice device)
        {
            SetViewCellMappingsForUIFactory();
            // The properties a row shows are read from the SDK's device (Device.GetProperty).
            var deviceProperties = device as Device;
            foreach (var section in GetLayout(device.IsGateway, device.IsInRecoveryMode))
            {
                var layout = GetLayoutByKey(section.Key);
                foreach (var config in section.Value)
                {
                    var properties = ((string[])config["PropertyNames"])
                        .Select(name => deviceProperties?.GetProperty(name))
                        .Where(p => p != null)
                        .ToList();
                    if (UIFactory.CreateViewCell(config["Type"].ToString(), config, properties) is AppBaseConfigViewCell cell)
                    {
                        _cells.Add(cell);
                        layout.Children.Add(cell);
                    }
                }
            }
        }

        private static void SetViewCellMappingsForUIFactory()
        {
            UIFactory.SetViewCellMappings(new Dictionary<string, Type>
            {
                { "StaticInfo", typeof(HeaderInfoViewCell) },
                { "IconInfo", typeof(IconInfoViewCell) },
                { "KeyValueInfo", typeof(KeyValueViewCell) },
                { "AlarmInfo", typeof(AlarmInfoViewCell) },
                { "ActionInfo", typeof(ActionInfoViewCell) },
                { "GatewayProfileInfo", typeof(GatewayProfileViewCell) }
            }, true);
        }

        private StackLayout GetLayoutByKey(string key)
        {
            switch (key)
            {
                case "HeaderInfo":
                    return HeaderInfo;
                case "LoggindAndConfigurationInfo":
                    return LoggingAndConfigurationInfo;
                default:
                    return Actions;
            }
        }

        private async void OnDisconnectClicked(object sender, EventArgs e)
        {
            if (BindingContext is ITXDeviceDetailsViewModel viewModel)
                await viewModel.CloseDeviceConnection();
        }

        protected override bool OnBackButtonPressed()
        {
            OnDisconnectClicked(this, EventArgs.Empty);
            return true;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // The rows' view models are released once the connection is closed (the page is gone).
            if (!(BindingContext is ITXDeviceDetailsViewModel viewModel) || viewModel.Device?.IsConnected == true)
                return;
            foreach (var cell in _cells)
                cell.TakeDown();
        }
    }
}
