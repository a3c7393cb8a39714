using System;
using System.Threading.Tasks;

namespace OnsetApp.UI.Utilities
{
    public static class TaskExtensions
    {
        /// <summary>
        /// Runs the task without waiting for it; a failure is logged and handed to onException.
        /// </summary>
        public static void SafeFireAndForget(this Task task, Action<Exception> onException = null, bool continueOnCapturedContext = false)
        {
            CommandUtility.SafeFireAndForget(task, onException, continueOnCapturedContext);
        }
    }
}
