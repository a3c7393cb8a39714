namespace OnsetApp.UI.Messages
{
    /// <summary>
    /// Texts of the connection progress dialogs (the device name follows them).
    /// </summary>
    public static class MessageConstants
    {
        public const string MessageConnectingTo = "Connecting to ";

        public const string MessageAbortingConnectionTo = "Aborting connection to ";
    }
}
