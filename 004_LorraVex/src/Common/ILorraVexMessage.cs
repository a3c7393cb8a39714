using System;

namespace LorraVex.Common
{
    /// <summary>
    /// The values are explicit and so stable. Complete is 0 and is therefore the default for a new
    /// message.
    /// </summary>
    public enum STATUS_CODES
    {
        Complete = 0,
        OperationStarted = 1,
        OperationUpdates = 2,
        OperationAborted = 3,
        UnknownError = 4,
        DebugMessege = 5,
        ButtonStates = 6,
        CalibrationRunningState = 7,
        CalibrationReadings = 8
    }
    public interface ILorraVexMessage
    {
        String Messege { get; set; }

        STATUS_CODES Status { get; set; }

        STATUS_CODES SubStatus { get; set; }
    }
}
