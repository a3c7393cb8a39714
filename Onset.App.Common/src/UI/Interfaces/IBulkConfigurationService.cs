using System;
using System.Collections.Generic;
using LorraVex.Bulk;

namespace OnsetApp.UI.Interfaces
{
    /// <summary>
    /// The queue of a bulk configuration: work items run one after another. StatusChanged is
    /// raised by each item (the item is the sender); ExecutionCompleted when the queue ran out or was
    /// aborted.
    /// </summary>
    public interface IBulkConfigurationService
    {
        event EventHandler<WorkItemStatus> StatusChanged;

        event EventHandler<object> ExecutionCompleted;

        bool IsBulkConfigurationInProgress { get; }

        int Count { get; }

        void Add(IWorkItem workItem);

        IEnumerable<IWorkItem> GetAllWorkItems();

        void StartExecution();

        void Abort();
    }
}
