/*
 * A failure policy that runs a failed work item again with the same argument, up to
 * NumberOfRetries more times, stopping at the first attempt that succeeds and returning its
 * result. Each failed attempt's exception replaces the item's ExceptionInfo, and after the last
 * one the policy returns null.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace LorraVex.Bulk.FailurePolicies
{
    /// <summary>
    /// Runs a failed work item again, up to the given number of times; the item ends
    /// RetryRanToCompletion or RetryFaulted.
    /// </summary>
    public class RetryFailurePolicy : IFailurePolicy
    {
        public RetryFailurePolicy(int numberOfRetries)
        {
            NumberOfRetries = numberOfRetries;
        }

        public int NumberOfRetries { get; }

        public async Task<object> ExecutePolicyAsync(IBulkOperationQueue queue, IWorkItem workItem, object args)
        {
            // With NumberOfRetries 0 or less the loop never runs and the item is RetryFaulted at
            // once; with 3, the item runs at most four times counting the first failure.
            for (int attempt = 1; attempt <= NumberOfRetries; attempt++)
            {
                workItem.CurrentStatus = WorkItemStatus.Retrying;
                try
                {
                    var result = await workItem.RunAsync(args);
                    workItem.CurrentStatus = WorkItemStatus.RetryRanToCompletion;
                    return result;
                }
                catch (Exception ex)
                {
                    workItem.ExceptionInfo = ex;
                }
            }
            workItem.CurrentStatus = WorkItemStatus.RetryFaulted;
            return null;
        }

        public Dictionary<string, object> GetSerializedObject() => new Dictionary<string, object>
        {
            ["Type"] = nameof(RetryFailurePolicy),
            [nameof(NumberOfRetries)] = NumberOfRetries
        };
    }
}
