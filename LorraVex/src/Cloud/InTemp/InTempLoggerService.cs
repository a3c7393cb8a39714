using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using LorraVex.Cloud.InTemp.DataModels;
using LorraVex.Cloud.Web;
using LorraVex.Platform.Network;

namespace LorraVex.Cloud.InTemp
{
    /// <summary>The loggers of a cloud account: the names the account gave them.</summary>
    public class InTempLoggerService : ILoggerService
    {
        readonly IWebService _web;

        public InTempLoggerService(IWebService web)
        {
            _web = web;
        }

        /// <summary>
        /// The names set in the account since timeOfLastCall (UTC). ParsedObject is a
        /// List&lt;Dictionary&lt;string, string&gt;&gt; with the keys "serialNumber" and "deviceName".
        /// </summary>
        public async Task<CloudResult> GetLoggerLabels(string accountName, DateTime timeOfLastCall, string userName, string password)
        {
            var since = DateTime.SpecifyKind(timeOfLastCall, DateTimeKind.Utc).ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture);
            var path = "api/v1/accounts/" + Uri.EscapeDataString(accountName ?? string.Empty) + "/logger-labels?since=" + Uri.EscapeDataString(since);
            var (reply, failure) = await CloudEndpoint.Call<List<LoggerLabel>>(_web, RequestMethod.GET, path, headers: CloudEndpoint.Credentials(userName, password));
            if (failure != null)
                return failure;
            var labels = (reply.ParsedObject ?? new List<LoggerLabel>())
                .Select(l => new Dictionary<string, string> { ["serialNumber"] = l.SerialNumber, ["deviceName"] = l.DeviceName })
                .ToList();
            return new CloudResult(CloudConnectionStatus.LoggedIn, CloudType.InTemp, string.Empty, labels);
        }

        /// <summary>The app does not search loggers in the cloud.</summary>
        public Task<CloudResult> FilterLoggers(Dictionary<string, object> keyValuePairs, string username, string password) =>
            throw new NotSupportedException("Loggers are not searched in the cloud.");
    }
}
