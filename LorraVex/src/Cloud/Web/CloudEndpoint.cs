using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using LorraVex.Platform.Network;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;

namespace LorraVex.Cloud.Web
{
    /// <summary>
    /// Where the cloud is and how its answers read. The setting INTEMPX_CLOUD_URL (an environment
    /// variable) gives the base URL that every CloudEnvironment uses; without it there is no cloud
    /// and every call answers NetworkError. JSON on the wire is camelCase with enums by name.
    /// </summary>
    public static class CloudEndpoint
    {
        public const string Setting = "INTEMPX_CLOUD_URL";

        public static readonly JsonSerializerSettings Json = new JsonSerializerSettings
        {
            ContractResolver = new CamelCasePropertyNamesContractResolver(),
            Converters = { new StringEnumConverter() },
            NullValueHandling = NullValueHandling.Ignore
        };

        /// <summary>The cloud's base URL, ending in '/', or null when the setting is not given.</summary>
        public static string BaseUrl
        {
            get
            {
                var url = Environment.GetEnvironmentVariable(Setting);
                if (string.IsNullOrWhiteSpace(url))
                    return null;
                url = url.Trim();
                return url.EndsWith("/") ? url : url + "/";
            }
        }

        /// <summary>True when the setting is given and the cloud there answers (any HTTP status) within the timeout.</summary>
        public static async Task<bool> IsReachable(int msTimeout)
        {
            var baseUrl = BaseUrl;
            if (baseUrl == null)
                return false;
            try
            {
                using (var cancel = new CancellationTokenSource(msTimeout))
                using (var http = new HttpClient())
                using (await http.GetAsync(baseUrl, cancel.Token))
                    return true;
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is TaskCanceledException || ex is InvalidOperationException)
            {
                return false;
            }
        }

        /// <summary>The outcome an HTTP status stands for.</summary>
        public static CloudConnectionStatus StatusOf(HttpStatusCode status)
        {
            var code = (int)status;
            if (status == HttpStatusCode.Accepted)
                return CloudConnectionStatus.Validating;
            if (code >= 200 && code < 300)
                return CloudConnectionStatus.LoggedIn;
            switch (status)
            {
                case HttpStatusCode.Unauthorized: return CloudConnectionStatus.Invalid_Credentials;
                case HttpStatusCode.Forbidden: return CloudConnectionStatus.Forbidden;
                case HttpStatusCode.Locked: return CloudConnectionStatus.Locked;
                case HttpStatusCode.BadGateway:
                case HttpStatusCode.ServiceUnavailable:
                case HttpStatusCode.GatewayTimeout: return CloudConnectionStatus.WebServiceUnavailable;
            }
            if (code >= 400 && code < 500)
                return CloudConnectionStatus.BadRequest;
            return code >= 500 ? CloudConnectionStatus.ServerError : CloudConnectionStatus.Unknown;
        }

        /// <summary>The header that signs a call in with a user's credentials.</summary>
        public static Dictionary<string, string> Credentials(string username, string password) => new Dictionary<string, string>
        {
            ["Authorization"] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes((username ?? string.Empty) + ":" + (password ?? string.Empty)))
        };

        /// <summary>The header that signs a call in with the current account: its token, else its credentials.</summary>
        public static Dictionary<string, string> Credentials(IAccount account)
        {
            if (account == null)
                return null;
            if (!string.IsNullOrEmpty(account.AuthToken))
                return new Dictionary<string, string> { ["Authorization"] = "Bearer " + account.AuthToken };
            return Credentials(account.Username, account.Password);
        }

        /// <summary>
        /// Sends one call to the cloud (path relative to the base URL, body as JSON) and gives back
        /// the reply when it is a success, or else the CloudResult that tells why not.
        /// </summary>
        public static async Task<(WebServiceResponse<T> Reply, CloudResult Failure)> Call<T>(IWebService web, RequestMethod method, string path,
            object body = null, Dictionary<string, string> headers = null, CancellationToken cancellationToken = default) where T : class
        {
            var baseUrl = BaseUrl;
            if (baseUrl == null)
                return (null, new CloudResult(CloudConnectionStatus.NetworkError, CloudType.InTemp, "No cloud is set (" + Setting + ")."));
            try
            {
                var content = body == null ? null : new StringContent(JsonConvert.SerializeObject(body, Json), Encoding.UTF8, "application/json");
                var reply = await web.Receive<T>(baseUrl + path, method, content, cancellationToken, headers);
                var status = StatusOf(reply.Status);
                if (status == CloudConnectionStatus.LoggedIn || status == CloudConnectionStatus.Validating)
                    return (reply, null);
                return (reply, new CloudResult(status, CloudType.InTemp, reply.Message));
            }
            catch (HttpRequestException ex)
            {
                return (null, new CloudResult(CloudConnectionStatus.NetworkError, CloudType.InTemp, ex.Message));
            }
            catch (TaskCanceledException ex) when (!cancellationToken.IsCancellationRequested)
            {
                return (null, new CloudResult(CloudConnectionStatus.NetworkError, CloudType.InTemp, ex.Message));
            }
        }
    }
}
