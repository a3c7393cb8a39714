using LorraVex.HOBO;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace LorraVex.Cloud
{
    /// <summary>
    /// The upload API for readout data is reached through the service.
    /// </summary>
    public interface IUploadService
    {
        /// <summary>
        /// The error flag is true, so any call to this method fails at compile time. It remains
        /// only for interface compatibility.
        /// </summary>
        [Obsolete("This method is obolete as this is not generic enough. Use Upload method instead.", true)]
        Task<CloudResult> UploadReadoutFile(string fileName, long readoutStartTime, Byte[] readOutData, string username, string password, double latitude, double longitude, CancellationToken cancellationToken);
        /// <summary>
        /// Upload the response data by providing username and password.
        /// </summary>
        /// <param name="fileName">File name.</param>
        /// <param name="readOutData">Read out data.</param>
        /// <param name="username">Username.</param>
        /// <param name="password">Password.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <param name="eventInfoList">Event meta data.</param>
        /// <param name="tripInfoList">Trip meta data.</param>
        Task<CloudResult> UploadHOBOData(string fileName, Byte[] readOutData, string username, string password, CancellationToken cancellationToken, List<EventInfo> eventInfoList = null, List<TripInfo> tripInfoList = null);
    }
}
