/*
 * Bluetooth adapter states; IBLEInfo exposes the current one as settable.
 */
namespace LorraVex.Platform.Devices.BLE
{
    public enum BLEState
    {
        Active,
        NotPowered,
        InActive,
        NotAllowed,
        Connect,
        Disconnect,
        Unknown,
    }

    public interface IBLEInfo
    {
        BLEState CurrentState { get; set; }
    }
}
