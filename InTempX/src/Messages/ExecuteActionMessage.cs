/*
 * Asks for the action named by ActionName to be run; the name cannot change once the message is
 * constructed.
 */
using OnsetApp.BL.Messages;

namespace InTempX.Messages
{
    public class ExecuteActionMessage : OnsetAppMessage
    {
        public string ActionName { get; private set; }

        public ExecuteActionMessage(string actionName) : base()
        {
            this.ActionName = actionName;
        }
    }
}
