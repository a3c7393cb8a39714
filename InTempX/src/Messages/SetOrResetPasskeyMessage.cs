/*
 * Pairs an action name with a new passkey string; both are set only by the constructor, and
 * neither is checked here.
 */
using OnsetApp.BL.Models;
using OnsetApp.BL.Messages;

namespace InTempX.Messages
{
    public class SetOrResetPasskeyMessage : OnsetAppMessage
    {
        public string ActionName { get; private set; }
        public string NewPasskey { get; private set; }

        public SetOrResetPasskeyMessage(string actionName, string newPasskey) : base()
        {
            this.ActionName = actionName;
            this.NewPasskey = newPasskey;
        }
    }
}
