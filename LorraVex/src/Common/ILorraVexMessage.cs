using System;

namespace LorraVex.Common
{
    // STATUS_CODES is declared once, in Constants.cs; its message states (OperationStarted ...)
    // follow the device codes there.
    public interface ILorraVexMessage
    {
        String Messege { get; set; }

        STATUS_CODES Status { get; set; }

        STATUS_CODES SubStatus { get; set; }
    }
}
