/*
 * A payload-free message whose type alone signals an account selection.
 */
using OnsetApp.BL.Messages;

namespace InTempX.Messages
{
    public class AccountSelectedMessage : OnsetAppMessage
    {
        public AccountSelectedMessage() : base()
        {
        }
    }
}
