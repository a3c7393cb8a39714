/*
 * Names the BLE service and the command and argument characteristics of a device, with checks for
 * whether a given id is the expected one.
 */
using System;
namespace LorraVex.Platform.Devices.BLE
{
    public interface IBLECharacteristic
    {
        String ServiceId { get; }
        String CommandCharacteristicId { get; }
        String ArgumentCharacteristicId { get; }

        Boolean IsExpectedService(String serviceId);
        Boolean IsExpectedCharacterstic(String characteristicId);
    }
}
