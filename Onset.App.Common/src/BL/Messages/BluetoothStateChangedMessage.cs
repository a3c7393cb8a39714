namespace OnsetApp.BL.Messages
{
    /// <summary>
    /// The phone's Bluetooth was switched on or off.
    /// </summary>
    public class BluetoothStateChangedMessage : OnsetAppMessage
    {
        public bool IsBluetoothEnabled { get; set; }
    }
}
