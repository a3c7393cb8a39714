using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace LorraVex.Bulk
{
    /// <summary>
    /// Represents an unit of work that goes inside a bulk operation queue.
    /// </summary>
    public interface IWorkItem
    {
        event EventHandler<WorkItemStatus> WorkItemStatusChanged;

        Guid Id { get; set; }

        string Name { get; set; }

        /// <summary>
        /// Holds the exception from the last failed run. It is null while nothing has failed.
        /// </summary>
        Exception ExceptionInfo { get; set; }

        Task<object> RunAsync(object args);

        WorkItemStatus CurrentStatus { get; set; }

        List<FailurePolicyRule> FailurePolicies { get; set; }

        /// <summary>
        /// Specifies to the bulk queue to keep the results from the previously run task
        /// if it is true. Otherwise, it will use the argument specified when RunAsync was called.
        /// </summary>
        bool RequireResultFromPreviousTask { get; set; }
        void TakeDown();

        object Result { get; }
        #region Deserialization
        Dictionary<string, object> GetSerializedObject();
        #endregion

        void Abort();
    }
}
