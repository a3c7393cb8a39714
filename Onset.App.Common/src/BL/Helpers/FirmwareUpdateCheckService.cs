using System;
using System.Threading.Tasks;
using LorraVex.Devices;
using OnsetApp.BL.Messages;
using OnsetApp.UI.Resources;

namespace OnsetApp.BL.Helpers
{
    /// <summary>
    /// Tells whether a logger can take a firmware update now: not on a low battery, and (when the
    /// logger's state is checked) not while it is logging. The progress dialog given shows the check.
    /// </summary>
    public class FirmwareUpdateCheckService
    {
        private readonly Device _device;
        private readonly DialogStateChangedMessage _dialogState;

        public FirmwareUpdateCheckService(Device device, DialogStateChangedMessage dialogState)
        {
            _device = device;
            _dialogState = dialogState;
        }

        /// <summary>
        /// Item1 is true when the update can start at once; otherwise Item2 is the warning to show
        /// before the user chooses to update anyway.
        /// </summary>
        public Task<Tuple<bool, string>> ShouldUpdateFirware(bool checkForLoggerState)
        {
            if (_dialogState != null)
            {
                _dialogState.Message = AppResources.MessageValidating;
                _dialogState.IsInderminate = true;
                OnsetApplication.AppMessenger.Publish(_dialogState);
            }

            if (_device.IsLowBattery)
                return Task.FromResult(Tuple.Create(false, AppResources.MessageFirmwareUpdateLowBatteryWarning));
            if (checkForLoggerState && _device.IsLogging)
                return Task.FromResult(Tuple.Create(false, AppResources.MessageFirmwareUpdateWhileLogging));
            return Task.FromResult(Tuple.Create(true, string.Empty));
        }
    }
}
