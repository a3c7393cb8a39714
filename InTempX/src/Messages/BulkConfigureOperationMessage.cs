/*
 * Wraps a BulkConfigurationsState value so a bulk configuration operation's state can travel as a
 * message.
 */
using OnsetApp.BL.Messages;

namespace InTempX.Messages
{
    public class BulkConfigureOperationMessage : OnsetAppMessage
    {
        public BulkConfigurationsState State { get; set; }
        public BulkConfigureOperationMessage(BulkConfigurationsState state) : base()
        {
            this.State = state;
        }
    }
}
