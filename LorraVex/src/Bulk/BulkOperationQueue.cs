/*
 * Holds a list of work items and runs them one at a time in the order they were added, giving an
 * item the result of the item before it only when the item asks for it. The list is guarded by a
 * lock, so items can be added, listed or cleared while a run is going on, and items added during a
 * run are picked up because the loop reads the list again on every pass. Each run that starts ends
 * with RanToCompletion, Canceled or Faulted and then raises ExecutionCompleted with the last
 * result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace LorraVex.Bulk
{
    /// <summary>
    /// Runs its work items one after another. A failing item's exception is matched against
    /// the item's failure policies (by exception type); the first matching policy decides (for
    /// example, retries). Without one the item is Faulted and the queue goes on.
    /// </summary>
    public class BulkOperationQueue : IBulkOperationQueue
    {
        readonly List<IWorkItem> _items = new List<IWorkItem>();
        CancellationTokenSource _cts;
        BulkOperationQueueStatus _status = BulkOperationQueueStatus.Created;

        public event EventHandler<BulkOperationQueueStatus> QueueStatusChanged;
        public event EventHandler<object> ExecutionCompleted;
        public event EventHandler<IWorkItem> WorkItemDequeued;

        public int Count { get { lock (_items) return _items.Count; } }

        public bool IsExecutionStarted { get; private set; }

        public BulkOperationQueueStatus QueueStatus
        {
            get => _status;
            private set
            {
                _status = value;
                QueueStatusChanged?.Invoke(this, value);
            }
        }

        public void Add(IWorkItem item)
        {
            lock (_items)
            {
                item.CurrentStatus = WorkItemStatus.WaitingToRun;
                _items.Add(item);
            }
        }

        public IEnumerable<IWorkItem> GetAllWorkItems()
        {
            lock (_items) return _items.ToList();
        }

        public void Clear()
        {
            lock (_items) _items.Clear();
        }

        public async Task ExecuteAsync(CancellationToken cancellationToken)
        {
            // A second call during a run returns at once without waiting; the finally block clears
            // the flag so the queue can be run again.
            if (IsExecutionStarted)
                return;
            IsExecutionStarted = true;
            // Linked so that either the caller's token or the Cancel in TakeDown stops the run.
            _cts = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
            var token = _cts.Token;
            // Overwritten by each item that runs, including with null from a faulted item, so an
            // item that needs the previous result gets null after a failure.
            object previous = null;
            QueueStatus = BulkOperationQueueStatus.Running;
            try
            {
                while (true)
                {
                    IWorkItem item;
                    lock (_items)
                    {
                        if (_items.Count == 0)
                            break;
                        // Items are removed before they run, so Count, GetAllWorkItems and
                        // TakeDown see only the items still waiting.
                        item = _items[0];
                        _items.RemoveAt(0);
                    }
                    WorkItemDequeued?.Invoke(this, item);
                    // After cancellation the remaining items are still dequeued one by one and
                    // marked Canceled without running, so WorkItemDequeued fires for each of them.
                    if (token.IsCancellationRequested)
                    {
                        item.CurrentStatus = WorkItemStatus.Canceled;
                        continue;
                    }
                    // Run catches item exceptions, so only an exception from a failure policy or
                    // from an event handler reaches the catch below and faults the whole queue.
                    previous = await Run(item, item.RequireResultFromPreviousTask ? previous : null);
                }
                // A cancel that arrives while the last item runs still gives Canceled, even though
                // no item was skipped.
                QueueStatus = token.IsCancellationRequested ? BulkOperationQueueStatus.Canceled : BulkOperationQueueStatus.RanToCompletion;
            }
            catch (Exception ex)
            {
                QueueStatus = BulkOperationQueueStatus.Faulted;
                NorsaFen.Current.Logger.Error($"Bulk queue stopped: {ex.Message}");
            }
            finally
            {
                IsExecutionStarted = false;
                ExecutionCompleted?.Invoke(this, previous);
            }
        }

        /// <summary>
        /// Returns the item's result; on failure, the result of the first policy whose exception
        /// types match (IsInstanceOfType, so a rule for a base exception type also matches derived
        /// ones); otherwise null.
        /// </summary>
        async Task<object> Run(IWorkItem item, object args)
        {
            try
            {
                return await item.RunAsync(args);
            }
            catch (Exception ex)
            {
                item.ExceptionInfo = ex;
                var rule = item.FailurePolicies?.FirstOrDefault(r => r.ExceptionTypes != null && r.ExceptionTypes.Any(t => t.IsInstanceOfType(ex)));
                if (rule?.Policy != null)
                    return await rule.Policy.ExecutePolicyAsync(this, item, args);
                // A status the item already set for a failed authentication, a failed connection
                // or a cancel is kept rather than replaced by the general Faulted.
                if (item.CurrentStatus != WorkItemStatus.AuthenticationFailed && item.CurrentStatus != WorkItemStatus.ConnectionFailed && item.CurrentStatus != WorkItemStatus.Canceled)
                    item.CurrentStatus = WorkItemStatus.Faulted;
                return null;
            }
        }

        /// <summary>
        /// Cancels a running loop, lets each waiting item drop its handlers, then empties the list;
        /// the item being run has already left the list, so it is not taken down here.
        /// </summary>
        public void TakeDown()
        {
            _cts?.Cancel();
            foreach (var item in GetAllWorkItems())
                item.TakeDown();
            Clear();
        }
    }
}
