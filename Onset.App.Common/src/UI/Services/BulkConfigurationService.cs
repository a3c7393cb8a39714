/*
 * Wraps a bulk operation queue. Work items are added and their status changes are passed on
 * through StatusChanged, and StartExecution runs the queue on a thread-pool task. The queue's
 * events keep the in-progress flag and the item currently running up to date, and Abort relies on
 * that item to stop it and drop the rest.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using LorraVex.Bulk;
using OnsetApp.BL.Helpers;
using OnsetApp.UI.Interfaces;

namespace OnsetApp.UI.Services
{
    /// <summary>
    /// Runs the bulk configuration's work items on the SDK's operation queue, in the background.
    /// </summary>
    public class BulkConfigurationService : IBulkConfigurationService
    {
        private readonly IBulkOperationQueue _queue = new BulkOperationQueue();
        private CancellationTokenSource _cancellation;
        private IWorkItem _current;

        public BulkConfigurationService()
        {
            _queue.ExecutionCompleted += (s, result) =>
            {
                IsBulkConfigurationInProgress = false;
                _current = null;
                ExecutionCompleted?.Invoke(this, result);
            };
            _queue.WorkItemDequeued += (s, item) => _current = item;
        }

        public event EventHandler<WorkItemStatus> StatusChanged;

        public event EventHandler<object> ExecutionCompleted;

        public bool IsBulkConfigurationInProgress { get; private set; }

        public int Count => _queue.Count;

        public void Add(IWorkItem workItem)
        {
            // Removing the handler before adding it means an item added twice still raises each
            // status change only once.
            workItem.WorkItemStatusChanged -= OnWorkItemStatusChanged;
            workItem.WorkItemStatusChanged += OnWorkItemStatusChanged;
            _queue.Add(workItem);
        }

        public IEnumerable<IWorkItem> GetAllWorkItems() => _queue.GetAllWorkItems();

        public void StartExecution()
        {
            // A second start while the flag is set is ignored.
            if (IsBulkConfigurationInProgress) return;
            IsBulkConfigurationInProgress = true;
            _cancellation = new CancellationTokenSource();
            var token = _cancellation.Token;
            System.Threading.Tasks.Task.Run(async () =>
            {
                try
                {
                    // When the queue finishes, its ExecutionCompleted handler clears the flag and
                    // the current item, then raises this service's ExecutionCompleted. If
                    // ExecuteAsync throws instead, the catch clears the flag.
                    await _queue.ExecuteAsync(token);
                }
                catch (Exception ex)
                {
                    IsBulkConfigurationInProgress = false;
                    ApplicationLogger._LogError(this, ex.Message, ex.ToString(), nameof(StartExecution));
                }
            });
        }

        /// <summary>
        /// Stops the run: the item running is aborted and the items left are dropped.
        /// </summary>
        public void Abort()
        {
            // Cancels the token given to ExecuteAsync, then aborts the running item and each
            // queued one before emptying the queue.
            _cancellation?.Cancel();
            _current?.Abort();
            foreach (var item in _queue.GetAllWorkItems())
                item.Abort();
            _queue.Clear();
        }

        private void OnWorkItemStatusChanged(object sender, WorkItemStatus status)
        {
            StatusChanged?.Invoke(sender, status);
        }
    }
}
