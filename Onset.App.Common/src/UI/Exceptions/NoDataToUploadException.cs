using System;

namespace OnsetApp.UI.Exceptions
{
    /// <summary>
    /// A readout holds no readings, so there is nothing to upload.
    /// </summary>
    public class NoDataToUploadException : Exception
    {
        public NoDataToUploadException(string message) : base(message)
        {
        }
    }
}
