/*
 * A payload-free message whose type alone signals a profile action.
 */
using OnsetApp.BL.Messages;

namespace InTempX.Messages
{
    public class ProfileActionPerformedMessage : OnsetAppMessage
    {
        public ProfileActionPerformedMessage() : base()
        {
        }
    }
}
