/*
 * Reports the outcome of a named action, with its name and success flag fixed at construction and
 * an optional Parameter that stays settable afterwards.
 */
using OnsetApp.BL.Messages;

namespace InTempX.Messages
{
    public class ActionExecutedMessage : OnsetAppMessage
    {
        public string ActionName { get; private set; }
        public bool IsSuccess { get; private set; }
        public object Parameter { get; set; }

        public ActionExecutedMessage(string actionName, bool isSuccess, object parameter = null) : base()
        {
            this.ActionName = actionName;
            this.IsSuccess = isSuccess;
            this.Parameter = parameter;
        }
    }
}
