using TelnotroApp.BL.Messages;

namespace InTempX.Messages
{
    /// <summary>
    /// Carries no data about which profile changed.
    /// </summary>
    public class ProfileActionPerformedMessage : TelnotroAppMessage
    {
        public ProfileActionPerformedMessage() : base()
        {
        }
    }
}
