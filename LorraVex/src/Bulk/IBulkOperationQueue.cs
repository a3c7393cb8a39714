/*
 * Contract for a queue that collects work items through Add and runs them in ExecuteAsync under a
 * cancellation token. It reports progress through status-change, dequeue and completion events,
 * and Clear and TakeDown manage the queue.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace LorraVex.Bulk
{
    /// <summary>
    /// Values 0 to 7 mirror System.Threading.Tasks.TaskStatus numbering, so casting between the two
    /// keeps the meaning.
    /// </summary>
    public enum BulkOperationQueueStatus
    {
        Canceled = 6,
        Created = 0,
        Faulted = 7,
        RanToCompletion = 5,
        Running = 3,
        WaitingForActivation = 1,
        WaitingForChildrenToComplete = 4,
        WaitingToRun = 2
    }

    public interface IBulkOperationQueue
    {
        void Add(IWorkItem item);

        Task ExecuteAsync(CancellationToken cancellationToken);

        int Count { get; }

        bool IsExecutionStarted { get; }

        void Clear();

        event EventHandler<BulkOperationQueueStatus> QueueStatusChanged;
        event EventHandler<object> ExecutionCompleted;
        event EventHandler<IWorkItem> WorkItemDequeued;

        IEnumerable<IWorkItem> GetAllWorkItems();

        BulkOperationQueueStatus QueueStatus { get; }

        void TakeDown();
    }
}
