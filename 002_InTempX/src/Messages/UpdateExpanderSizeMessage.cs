using TelnotroApp.BL.Messages;

namespace InTempX.Messages
{
    /// <summary>
    /// Carries no data; it only asks subscribers to recompute expander sizes.
    /// </summary>
    public class UpdateExpanderSizeMessage : TelnotroAppMessage
    {
        public UpdateExpanderSizeMessage() : base()
        {
        }

    }
}
