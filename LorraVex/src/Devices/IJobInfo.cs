/*
 * Describes a device job by id, type, state and byte status; it is comparable, so jobs can be
 * ordered.
 */
using LorraVex.Devices.States;
using LorraVex.HOBO;
using System;
namespace LorraVex.Devices
{
    public interface IJobInfo : IComparable
    {
        UInt32 JobId { get; }
        JobType JobType { get; }
        JobState JobState { get; }
        Byte Status { get; }
        JobStatus ToJobStatus();
    }
}
