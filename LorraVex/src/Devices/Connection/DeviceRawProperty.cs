/*
 * Selects which raw value IDataStream.GetDeviceRawProperty reads from a device.
 */
namespace LorraVex.Devices.Connection
{
    public enum DeviceRawProperty
    {
        RSSI,
        Battery,
        PIC,
        RADIO
    }
}
