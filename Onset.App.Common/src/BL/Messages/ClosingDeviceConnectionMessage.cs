namespace OnsetApp.BL.Messages
{
    /// <summary>
    /// The connection to the device is being closed (because the user was idle or not) and whether it is a gateway.
    /// </summary>
    public class ClosingDeviceConnectionMessage : OnsetAppMessage
    {
        public bool IsClosingDueToInActivity { get; }

        public bool IsGateway { get; }

        public ClosingDeviceConnectionMessage(bool isClosingDueToInActivity, bool isGateway)
        {
            IsClosingDueToInActivity = isClosingDueToInActivity;
            IsGateway = isGateway;
        }
    }
}
