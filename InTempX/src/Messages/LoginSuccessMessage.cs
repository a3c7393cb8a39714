/*
 * Signals a successful login, carrying the IsInTempConnectUser flag given to the constructor,
 * which stays settable.
 */
using OnsetApp.BL.Messages;

namespace InTempX.Messages
{
    public class LoginSuccessMessage : OnsetAppMessage
    {
        public bool IsInTempConnectUser { get; set; }

        public LoginSuccessMessage(bool isInTempConnectUser) : base()
        {
            IsInTempConnectUser = isInTempConnectUser;
        }
    }
}
