/*
 * Job state, outcome and type enums used by IJobInfo. JobStatus runs from Success at 0 to
 * WriteFailed at 5, with Invalid at 255, the largest byte value.
 */
namespace LorraVex.Devices.States
{
    public enum JobState
    {
        Idle,
        InProcess,
        Complete
    }

    public enum JobStatus
    {
        Success,
        Error,
        Timeout,
        TransferFailed,
        CRCFailed,
        WriteFailed,
        Invalid = 255

    }
    
    public enum JobType
    {
        None = 0,
        Bootload,
        Create,
        Read,
        Update,
        Delete
    }
}
