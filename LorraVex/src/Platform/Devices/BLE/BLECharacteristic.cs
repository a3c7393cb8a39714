/*
 * Holds one BLE service id with its command and argument characteristic ids and compares incoming
 * ids against them without regard to case. For maps a connection mode to one of two preset sets:
 * Nordic for DeviceConnectionMode.Nordic and Telnotro for every other mode.
 */
using System;
using LorraVex.Devices;

namespace LorraVex.Platform.Devices.BLE
{
    /// <summary>
    /// The service and characteristics a connection mode uses.
    /// </summary>
    public class BLECharacteristic : IBLECharacteristic
    {
        public BLECharacteristic(string serviceId, string commandId, string argumentId)
        {
            ServiceId = serviceId;
            CommandCharacteristicId = commandId;
            ArgumentCharacteristicId = argumentId;
        }

        public string ServiceId { get; }
        public string CommandCharacteristicId { get; }
        public string ArgumentCharacteristicId { get; }

        public bool IsExpectedService(string serviceId) => string.Equals(serviceId, ServiceId, StringComparison.OrdinalIgnoreCase);

        /// <summary>
        /// True for either of the two characteristics; a null id matches neither unless the stored
        /// id is also null.
        /// </summary>
        public bool IsExpectedCharacterstic(string characteristicId) =>
            string.Equals(characteristicId, CommandCharacteristicId, StringComparison.OrdinalIgnoreCase) ||
            string.Equals(characteristicId, ArgumentCharacteristicId, StringComparison.OrdinalIgnoreCase);

        public static readonly BLECharacteristic Nordic = new BLECharacteristic(
            "6e400001-b5a3-f393-e0a9-e50e24dcca9e", "6e400002-b5a3-f393-e0a9-e50e24dcca9e", "6e400003-b5a3-f393-e0a9-e50e24dcca9e");

        public static readonly BLECharacteristic Telnotro = new BLECharacteristic(
            "7a6f0001-3c8e-4b1e-9d3a-5f1b2c4d6e80", "7a6f0002-3c8e-4b1e-9d3a-5f1b2c4d6e80", "7a6f0003-3c8e-4b1e-9d3a-5f1b2c4d6e80");

        public static IBLECharacteristic For(DeviceConnectionMode mode) => mode == DeviceConnectionMode.Nordic ? Nordic : Telnotro;
    }
}
