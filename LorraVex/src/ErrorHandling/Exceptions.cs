using System;
using LorraVex.Common;

namespace LorraVex.ErrorHandling
{
    /// <summary>The device to work on was not found by a scan.</summary>
    public class DeviceNotFoundException : Exception
    {
        public DeviceNotFoundException(string serialNumber) : base($"Logger {serialNumber} was not found.")
        {
            SerialNumber = serialNumber;
        }

        public string SerialNumber { get; }
    }

    /// <summary>The connection to a device failed; Status says why (a wrong passkey is STATUS_AUTHENTICATION_FAILED).</summary>
    public class DeviceConnectionException : Exception
    {
        public DeviceConnectionException(string serialNumber, STATUS_CODES status)
            : base($"Connecting to {serialNumber} failed: {status}")
        {
            SerialNumber = serialNumber;
            Status = status;
        }

        public string SerialNumber { get; }
        public STATUS_CODES Status { get; }
    }

    /// <summary>An operation on a connected device failed.</summary>
    public class DeviceOperationException : Exception
    {
        public DeviceOperationException(string message) : base(message) { }
    }

    /// <summary>An upload was refused by the server.</summary>
    public class UploadFailedException : Exception
    {
        public UploadFailedException(string message, Exception inner = null) : base(message, inner) { }
    }

    /// <summary>The server could not be reached.</summary>
    public class NetworkFailedException : Exception
    {
        public NetworkFailedException(string message, Exception inner = null) : base(message, inner) { }
    }

    /// <summary>The server answered with an error of its own.</summary>
    public class ServerErrorException : Exception
    {
        public ServerErrorException(string message, Exception inner = null) : base(message, inner) { }
    }
}
