/*
 * ICommand that runs an asynchronous delegate: Execute casts the parameter and hands the task from
 * ExecuteAsync to CommandUtility.SafeFireAndForget, which logs failures and passes them to
 * onException. _executionCount counts runs in progress. When multiple executions are disallowed,
 * CanExecute returns false while that count is above zero, and CanExecuteChanged fires at each
 * start and end so bound controls disable and re-enable. The non-generic class adapts
 * parameterless or object-taking delegates to the generic one.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace OnsetApp.UI.Utilities
{
    /// <summary>
    /// A command that runs a task. Its failures go to onException (and the log); while it runs it
    /// refuses to run again unless multiple executions are allowed.
    /// </summary>
    public class AsyncCommand<T> : ICommand
    {
        private readonly Func<T, Task> _execute;
        private readonly Func<object, bool> _canExecute;
        private readonly Action<Exception> _onException;
        private readonly bool _continueOnCapturedContext;
        private readonly bool _allowsMultipleExecutions;
        /// <summary>
        /// Runs started but not yet finished; the finally block in ExecuteAsync brings it back down
        /// even when the delegate throws.
        /// </summary>
        private int _executionCount;

        public AsyncCommand(Func<T, Task> execute, Func<object, bool> canExecute = null, Action<Exception> onException = null,
            bool continueOnCapturedContext = false, bool allowsMultipleExecutions = true)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = canExecute;
            _onException = onException;
            _continueOnCapturedContext = continueOnCapturedContext;
            _allowsMultipleExecutions = allowsMultipleExecutions;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            // Blocks a second run while one is pending, before the caller's own test is consulted;
            // with no test given, the command is enabled.
            if (!_allowsMultipleExecutions && _executionCount > 0) return false;
            return _canExecute?.Invoke(parameter) ?? true;
        }

        public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);

        public async Task ExecuteAsync(T parameter)
        {
            _executionCount++;
            if (!_allowsMultipleExecutions) RaiseCanExecuteChanged();
            try
            {
                await _execute(parameter).ConfigureAwait(_continueOnCapturedContext);
            }
            finally
            {
                _executionCount--;
                if (!_allowsMultipleExecutions) RaiseCanExecuteChanged();
            }
        }

        public void Execute(object parameter)
        {
            // A parameter of another type, or null, becomes default(T): for AsyncCommand<int>, a
            // string parameter runs the delegate with 0.
            var value = parameter is T typed ? typed : default;
            CommandUtility.SafeFireAndForget(ExecuteAsync(value), _onException, _continueOnCapturedContext);
        }
    }

    public class AsyncCommand : AsyncCommand<object>
    {
        /// <summary>
        /// The parameter is discarded so that a parameterless delegate fits the base's Func&lt;T,
        /// Task&gt;.
        /// </summary>
        public AsyncCommand(Func<Task> execute, Func<object, bool> canExecute = null, Action<Exception> onException = null,
            bool continueOnCapturedContext = false, bool allowsMultipleExecutions = true)
            : base(_ => execute(), canExecute, onException, continueOnCapturedContext, allowsMultipleExecutions)
        {
        }

        public AsyncCommand(Func<object, Task> execute, Func<object, bool> canExecute = null, Action<Exception> onException = null,
            bool continueOnCapturedContext = false, bool allowsMultipleExecutions = true)
            : base(execute, canExecute, onException, continueOnCapturedContext, allowsMultipleExecutions)
        {
        }
    }
}
