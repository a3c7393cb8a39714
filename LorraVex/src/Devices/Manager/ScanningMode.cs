/*
 * Scan transports matching DeviceConnectionType, plus Mock and All.
 */
namespace LorraVex.Devices.Manager
{
    public enum ScanningMode
    {
        BLE,
        USB,
        Network,
        Mock,
        All
    }
}
