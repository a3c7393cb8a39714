using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using LorraVex.Cloud.InTemp.DataModels;
using LorraVex.Cloud.Web;
using LorraVex.Platform.Network;

namespace LorraVex.Cloud.InTemp
{
    /// <summary>
    /// Sends logger files (readouts, and the headers of new deployments) to the cloud, which
    /// keeps each one as received. The outcome is in the result, never thrown (except a cancel):
    /// LoggedIn when kept, Validating when accepted for later, Invalid_Credentials for wrong
    /// credentials, BadRequest when refused, ServerError when the server failed, NetworkError when
    /// no cloud answered.
    /// </summary>
    public class InTempUploadService : IUploadService
    {
        readonly IWebService _web;

        public InTempUploadService(IWebService web)
        {
            _web = web;
        }

        public async Task<CloudResult> UploadHOBOData(string fileName, Byte[] readOutData, string username, string password, CancellationToken cancellationToken,
                                                      List<EventInfo> eventInfoList = null, List<TripInfo> tripInfoList = null)
        {
            var request = new UploadRequest { FileName = fileName, Data = readOutData, Events = eventInfoList, TripInfos = tripInfoList };
            var (reply, failure) = await CloudEndpoint.Call<UploadReply>(_web, RequestMethod.POST, "api/v1/uploads", request,
                                                                        CloudEndpoint.Credentials(username, password), cancellationToken);
            return failure ?? new CloudResult(CloudEndpoint.StatusOf(reply.Status), CloudType.InTemp, string.Empty, reply.ParsedObject);
        }

        public Task<CloudResult> UploadReadoutFile(string fileName, long readoutStartTime, Byte[] readOutData, string username, string password,
                                                   double latitude, double longitude, CancellationToken cancellationToken) =>
            throw new NotSupportedException("Use UploadHOBOData.");
    }
}
