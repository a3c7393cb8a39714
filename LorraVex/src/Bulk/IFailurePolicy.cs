/*
 * Strategy run against a queue and a failed work item that returns an object result. It can also
 * be serialized to key-value pairs.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace LorraVex.Bulk
{
    public interface IFailurePolicy
    {
        Task<object> ExecutePolicyAsync(IBulkOperationQueue queue, IWorkItem workItem, object args);
        #region Deserialization
        Dictionary<string,object> GetSerializedObject();
        #endregion
    }
}
