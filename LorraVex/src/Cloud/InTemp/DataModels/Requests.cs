using System.Collections.Generic;

namespace LorraVex.Cloud.InTemp.DataModels
{
    /// <summary>The body of a sign-in.</summary>
    public class LoginRequest
    {
        public string Username { get; set; }
        public string Password { get; set; }
    }

    /// <summary>The answer to a token refresh.</summary>
    public class TokenReply
    {
        public string Token { get; set; }
    }

    /// <summary>A logger's name in an account, as the cloud lists it.</summary>
    public class LoggerLabel
    {
        public string SerialNumber { get; set; }
        public string DeviceName { get; set; }
    }

    /// <summary>
    /// The body of an upload: the file as read from the logger (Base64 on the wire), with the
    /// deployment's events and trip information when there are some.
    /// </summary>
    public class UploadRequest
    {
        public string FileName { get; set; }
        public byte[] Data { get; set; }
        public List<EventInfo> Events { get; set; }
        public List<TripInfo> TripInfos { get; set; }
    }

    /// <summary>The cloud's receipt for an upload.</summary>
    public class UploadReply
    {
        public long UploadId { get; set; }
        public long Size { get; set; }
    }
}
