/*
 * A payload-free message whose type alone signals an expander size update.
 */
using OnsetApp.BL.Messages;

namespace InTempX.Messages
{
    public class UpdateExpanderSizeMessage : OnsetAppMessage
    {
        public UpdateExpanderSizeMessage() : base()
        {
        }

    }
}
