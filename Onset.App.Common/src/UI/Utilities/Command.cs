using System;

namespace OnsetApp.UI.Utilities
{
    /// <summary>
    /// A command that runs an action (given the command parameter), when its test allows.
    /// </summary>
    public class Command : Xamarin.Forms.Command
    {
        public Command(Action<object> execute) : base(execute)
        {
        }

        public Command(Action execute) : base(execute)
        {
        }

        public Command(Action<object> execute, Func<object, bool> canExecute) : base(execute, canExecute)
        {
        }

        /// <summary>
        /// With executeOnMainThread the action is posted to the main thread instead of run at once.
        /// </summary>
        public Command(Action<object> execute, bool executeOnMainThread, Func<object, bool> canExecute)
            : base(executeOnMainThread ? (p => Xamarin.Forms.Device.BeginInvokeOnMainThread(() => execute(p))) : execute,
                   canExecute ?? (_ => true))
        {
        }
    }
}
