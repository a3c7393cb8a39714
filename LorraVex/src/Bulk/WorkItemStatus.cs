namespace LorraVex.Bulk
{
    /// <summary>
    /// Values 0 to 7 match TaskStatus numbering, as BulkOperationQueueStatus does. Values 8 and
    /// above are extra states (retries, upload, connection), so keep that range free of overlap.
    /// </summary>
    public enum WorkItemStatus
    {
        Canceled = 6,
        Created = 0,
        Faulted = 7,
        RanToCompletion = 5,
        Running = 3,
        WaitingForActivation = 1,
        WaitingForChildrenToComplete = 4,
        WaitingToRun = 2,
        Retrying = 8,
        RetryFaulted = 9,
        RetryRanToCompletion = 10,
        WaitingForCancellation = 11,
        ConnectionFailed = 12,
        AuthenticationFailed = 13,
        UploadingDeployment = 14,
        Connecting = 15,
        ReadyToDisconnect = 16,
        SkippedConfigure = 17
    }
}
