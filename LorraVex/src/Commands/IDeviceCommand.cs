/*
 * Command sent over a BLE characteristic, with its expected response size and a handler for the
 * response.
 */
using LorraVex.Platform.Devices.BLE;

namespace LorraVex.Commands
{
    public interface IDeviceCommand
    {
        bool IsReponseExpected { get; }
        IBLECharacteristic BLECharacteristic { get; }
        bool ProcessCommandResults(ICommandResponse commandResponse);
        int GetExpectedResponseSize();
    }
}
