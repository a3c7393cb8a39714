using OnsetApp.UI.Resources;

namespace OnsetApp.UI.Messages
{
    /// <summary>
    /// Texts of the connection progress dialogs (the device name follows them).
    /// </summary>
    public static class MessageConstants
    {
        public static string MessageConnectingTo => AppResources.MessageConnectingTo;

        public static string MessageAbortingConnectionTo => AppResources.MessageAbortingConnectionTo;

        public static string MessageTapToCancel => AppResources.MessageTapToCancel;
    }
}
