using System;
using System.Threading.Tasks;
using OnsetApp.BL.Helpers;

namespace OnsetApp.UI.Utilities
{
    public static class CommandUtility
    {
        /// <summary>
        /// Runs the task without waiting for it; a failure is logged and handed to onException.
        /// </summary>
        public static async void SafeFireAndForget(Task task, Action<Exception> onException = null, bool continueOnCapturedContext = false)
        {
            try
            {
                await task.ConfigureAwait(continueOnCapturedContext);
            }
            catch (Exception ex)
            {
                ApplicationLogger._LogError(nameof(CommandUtility), ex.Message, ex.ToString(), nameof(SafeFireAndForget));
                onException?.Invoke(ex);
            }
        }
    }
}
