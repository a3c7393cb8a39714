/*
 * Wraps the SDK's device manager: it starts and stops scanning, connects and disconnects devices,
 * and remembers the connected device for property reads and password changes. Data and
 * connection-state messages from NorsaFen.Current are republished on the app messenger. A
 * connection-state message reporting the remembered device as disconnected also clears it.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using LorraVex;
using LorraVex.Devices;
using LorraVex.Devices.Connection;
using LorraVex.Devices.Manager;
using LorraVex.Devices.Properties;
using OnsetApp.BL.Helpers;
using OnsetApp.BL.Interfaces;
using OnsetApp.UI.Interfaces;

namespace OnsetApp.UI.Services
{
    /// <summary>
    /// Drives the SDK's device manager and passes its device messages on to the app's messenger.
    /// </summary>
    public class DeviceService : IDeviceService
    {
        /// <summary>
        /// Holds the instance whose handlers are currently subscribed. A new instance unsubscribes
        /// the old one's handlers, so each message is republished only once.
        /// </summary>
        static DeviceService _forwarding;

        // One service passes the SDK's messages on: the app started again in the same process
        // builds a new one (a new container), which takes over from the last.
        public DeviceService()
        {
            if (_forwarding != null)
            {
                NorsaFen.Current.Unsubscribe<DeviceDataChangeMessage>(_forwarding.OnDataChanged);
                NorsaFen.Current.Unsubscribe<DeviceConnectionStateChangedMessege>(_forwarding.OnConnectionStateChanged);
            }
            _forwarding = this;
            NorsaFen.Current.Subscribe<DeviceDataChangeMessage>(OnDataChanged);
            NorsaFen.Current.Subscribe<DeviceConnectionStateChangedMessege>(OnConnectionStateChanged);
        }

        private void OnDataChanged(DeviceDataChangeMessage message) => OnsetApplication.AppMessenger.Publish(message);

        public Device ConnectedDevice { get; private set; }

        public void StartDiscovery()
        {
            NorsaFen.Current.DeviceManager.StartScanning(null);
        }

        public void StopDiscovery()
        {
            NorsaFen.Current.DeviceManager.StopScanning();
        }

        public async Task Connect(IDevice device, string password, CancellationToken cancellationToken)
        {
            try
            {
                var connected = await device.Connect(password, cancellationToken);
                // ConnectedDevice is set only when the result is a connected Device. A failed
                // connection leaves the previous value in place, and exceptions are logged rather
                // than thrown.
                if (connected is Device connectedDevice && connectedDevice.IsConnected)
                    ConnectedDevice = connectedDevice;
            }
            catch (Exception ex)
            {
                ApplicationLogger._LogError(this, $"Connecting to {device?.SerialNumber} failed: {ex.Message}", ex.ToString(), nameof(Connect));
            }
        }

        public async Task Disconnect(IDevice device)
        {
            if (device == null) return;
            try
            {
                await device.Disconnect();
            }
            finally
            {
                // This runs even when Disconnect throws. Matching on the serial number as well
                // clears ConnectedDevice when a different object for the same device is passed.
                if (ReferenceEquals(device, ConnectedDevice) || device.SerialNumber == ConnectedDevice?.SerialNumber)
                    ConnectedDevice = null;
            }
        }

        public PropertyEntry GetProperty(string propertyName)
        {
            return ConnectedDevice?.GetProperty(propertyName);
        }

        public async Task<bool> SetPassword(string passkey)
        {
            // With no connected device, the passkey is not sent and the result is false.
            if (ConnectedDevice == null) return false;
            return await ConnectedDevice.SetPassword(passkey);
        }

        private void OnConnectionStateChanged(DeviceConnectionStateChangedMessege message)
        {
            // The device is cleared before republishing, so subscribers that read ConnectedDevice
            // see the new state.
            if (message?.Device != null && !message.Device.IsConnected &&
                message.Device.SerialNumber == ConnectedDevice?.SerialNumber)
                ConnectedDevice = null;
            OnsetApplication.AppMessenger.Publish(message);
        }
    }
}
