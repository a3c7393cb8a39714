namespace OnsetApp.BL.Messages
{
    /// <summary>
    /// The phone's location service was switched on or off.
    /// </summary>
    public class LocationStateChangedMessage : OnsetAppMessage
    {
        public bool IsLocationEnabled { get; set; }
    }
}
