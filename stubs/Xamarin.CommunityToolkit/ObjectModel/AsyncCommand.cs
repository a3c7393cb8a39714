// Stand-in for Xamarin.CommunityToolkit (not served here): commands that run a Task. Execute starts the
// task; a fault goes to onException when one is given, else it is thrown again, as the toolkit does.
// With allowsMultipleExecutions false the command cannot execute while a run is still going.
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Xamarin.CommunityToolkit.ObjectModel
{
    public interface IAsyncCommand : ICommand
    {
        Task ExecuteAsync();

        void RaiseCanExecuteChanged();
    }

    public interface IAsyncCommand<in T> : ICommand
    {
        Task ExecuteAsync(T parameter);

        void RaiseCanExecuteChanged();
    }

    public abstract class BaseAsyncCommand : ICommand
    {
        readonly Func<object, bool> canExecute;
        readonly Action<Exception> onException;
        readonly bool continueOnCapturedContext;
        int executionCount;

        protected BaseAsyncCommand(Func<object, bool> canExecute, Action<Exception> onException,
            bool continueOnCapturedContext, bool allowsMultipleExecutions)
        {
            this.canExecute = canExecute ?? (_ => true);
            this.onException = onException;
            this.continueOnCapturedContext = continueOnCapturedContext;
            AllowsMultipleExecutions = allowsMultipleExecutions;
        }

        public event EventHandler CanExecuteChanged;

        public bool AllowsMultipleExecutions { get; }

        public bool IsExecuting => executionCount > 0;

        public bool CanExecute(object parameter) =>
            (AllowsMultipleExecutions || !IsExecuting) && canExecute(parameter);

        public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);

        async void ICommand.Execute(object parameter) => await Run(parameter);

        protected abstract Task ExecuteCore(object parameter);

        protected async Task Run(object parameter)
        {
            executionCount++;
            if (executionCount == 1 && !AllowsMultipleExecutions)
                RaiseCanExecuteChanged();
            try
            {
                await ExecuteCore(parameter).ConfigureAwait(continueOnCapturedContext);
            }
            catch (Exception ex) when (onException != null)
            {
                onException(ex);
            }
            finally
            {
                executionCount--;
                if (executionCount == 0 && !AllowsMultipleExecutions)
                    RaiseCanExecuteChanged();
            }
        }
    }

    public class AsyncCommand : BaseAsyncCommand, IAsyncCommand
    {
        readonly Func<Task> execute;

        public AsyncCommand(Func<Task> execute, Func<object, bool> canExecute = null, Action<Exception> onException = null,
            bool continueOnCapturedContext = false, bool allowsMultipleExecutions = true)
            : base(canExecute, onException, continueOnCapturedContext, allowsMultipleExecutions)
        {
            this.execute = execute ?? throw new ArgumentNullException(nameof(execute));
        }

        public AsyncCommand(Func<Task> execute, Func<bool> canExecute, Action<Exception> onException = null,
            bool continueOnCapturedContext = false, bool allowsMultipleExecutions = true)
            : this(execute, canExecute == null ? null : new Func<object, bool>(_ => canExecute()), onException,
                continueOnCapturedContext, allowsMultipleExecutions)
        {
        }

        public Task ExecuteAsync() => execute();

        protected override Task ExecuteCore(object parameter) => execute();
    }

    public class AsyncCommand<T> : BaseAsyncCommand, IAsyncCommand<T>
    {
        readonly Func<T, Task> execute;

        public AsyncCommand(Func<T, Task> execute, Func<object, bool> canExecute = null, Action<Exception> onException = null,
            bool continueOnCapturedContext = false, bool allowsMultipleExecutions = true)
            : base(canExecute, onException, continueOnCapturedContext, allowsMultipleExecutions)
        {
            this.execute = execute ?? throw new ArgumentNullException(nameof(execute));
        }

        public Task ExecuteAsync(T parameter) => execute(parameter);

        protected override Task ExecuteCore(object parameter)
        {
            if (parameter is T value)
                return execute(value);
            if (parameter == null && default(T) == null)
                return execute(default);
            throw new InvalidCastException($"Command parameter of type {parameter?.GetType().FullName ?? "null"} is not a {typeof(T).FullName}");
        }
    }
}
