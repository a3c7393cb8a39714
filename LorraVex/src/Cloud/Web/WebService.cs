/*
 * Every public method builds its request with Request and sends it on one shared HttpClient. The
 * typed methods all go through Send, which reads the reply as text and turns it into T only on
 * success. ReceiveData keeps the raw bytes and never parses JSON. Only the overload that takes a
 * CancellationToken can cancel a call; all the others pass CancellationToken.None.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using LorraVex.Platform.Network;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace LorraVex.Cloud.Web
{
    /// <summary>
    /// The cloud services' HTTP calls (HttpClient, JSON by Newtonsoft with CloudEndpoint.Json).
    /// A reply that is not a success carries its status, its body and the server's message, and
    /// no parsed object. A request that reaches no server throws HttpRequestException (a timeout
    /// or a cancel throws TaskCanceledException).
    /// </summary>
    public class WebService : IWebService
    {
        /// <summary>
        /// One client serves every instance and every call, so the 60-second timeout applies to
        /// each request, whichever method sends it.
        /// </summary>
        static readonly HttpClient Http = new HttpClient { Timeout = TimeSpan.FromSeconds(60) };

        /// <summary>
        /// This is the only overload that lets the caller pick JSON settings; passing null falls
        /// back to CloudEndpoint.Json inside Send.
        /// </summary>
        public Task<WebServiceResponse<T>> ReceiveAsync<T>(string requestURL, RequestMethod method, string contentType, string parameters,
            Dictionary<string, string> headerKeyValuePairs = null, JsonSerializerSettings jsonSerializerSettings = null) where T : class =>
            Send<T>(requestURL, method, Body(contentType, parameters), headerKeyValuePairs, jsonSerializerSettings, CancellationToken.None);

        public Task<WebServiceResponse<T>> Receive<T>(string requestURL, RequestMethod method, string contentType, string parameters,
            Dictionary<string, string> headerKeyValuePairs = null) where T : class =>
            Send<T>(requestURL, method, Body(contentType, parameters), headerKeyValuePairs, null, CancellationToken.None);

        /// <summary>
        /// Takes ready-made content, so the caller chooses its media type and encoding.
        /// </summary>
        public Task<WebServiceResponse<T>> Receive<T>(string requestURL, RequestMethod method, HttpContent content,
            Dictionary<string, string> headerKeyValuePairs = null) where T : class =>
            Send<T>(requestURL, method, content, headerKeyValuePairs, null, CancellationToken.None);

        /// <summary>
        /// CloudEndpoint.Call uses this overload; it is the only one that passes a caller's token
        /// on to SendAsync.
        /// </summary>
        public Task<WebServiceResponse<T>> Receive<T>(string requestURL, RequestMethod method, HttpContent content,
            CancellationToken cancellationToken, Dictionary<string, string> headerKeyValuePairs = null) where T : class =>
            Send<T>(requestURL, method, content, headerKeyValuePairs, null, cancellationToken);

        /// <summary>
        /// On success the message is the reason phrase, the second field is an empty string and the
        /// data is the bytes. On failure the bytes are decoded as UTF-8 into the second field and
        /// the data is null.
        /// </summary>
        public async Task<WebServiceResponse<byte[]>> ReceiveData(string requestURL, RequestMethod method, string contentType, string parameters,
            Dictionary<string, string> headerKeyValuePairs = null)
        {
            // Disposing the request also disposes its content, so the body built here does not
            // outlive the call.
            using (var request = Request(requestURL, method, Body(contentType, parameters), headerKeyValuePairs))
            using (var response = await Http.SendAsync(request))
            {
                var data = await response.Content.ReadAsByteArrayAsync();
                var ok = response.IsSuccessStatusCode;
                return new WebServiceResponse<byte[]>(response.ReasonPhrase, ok ? string.Empty : Encoding.UTF8.GetString(data), response.StatusCode, ok ? data : null);
            }
        }

        /// <summary>
        /// A null parameters means no body at all. An empty content type defaults to JSON, so
        /// Body(null, "{}") sends application/json.
        /// </summary>
        static HttpContent Body(string contentType, string parameters) =>
            parameters == null ? null : new StringContent(parameters, Encoding.UTF8, string.IsNullOrEmpty(contentType) ? "application/json" : contentType);

        static HttpRequestMessage Request(string url, RequestMethod method, HttpContent content, Dictionary<string, string> headers)
        {
            // The enum member's name is sent verbatim as the HTTP verb.
            var request = new HttpRequestMessage(new HttpMethod(method.ToString()), url) { Content = content };
            if (headers != null)
                foreach (var header in headers)
                    request.Headers.TryAddWithoutValidation(header.Key, header.Value);
            return request;
        }

        static async Task<WebServiceResponse<T>> Send<T>(string url, RequestMethod method, HttpContent content, Dictionary<string, string> headers,
            JsonSerializerSettings settings, CancellationToken cancellationToken) where T : class
        {
            // The token only reaches SendAsync; reading the body afterwards cannot be cancelled.
            using (var request = Request(url, method, content, headers))
            using (var response = await Http.SendAsync(request, cancellationToken))
            {
                var body = await response.Content.ReadAsStringAsync();
                // The server's JSON "message" is preferred over the reason phrase, and no parsing
                // into T is tried.
                if (!response.IsSuccessStatusCode)
                    return new WebServiceResponse<T>(ServerMessage(body) ?? response.ReasonPhrase, body, response.StatusCode, null);
                // A success with an empty or blank body, such as 204, yields a null object. A body
                // that is not valid JSON for T throws JsonException out of Send.
                var parsed = string.IsNullOrWhiteSpace(body) ? null : JsonConvert.DeserializeObject<T>(body, settings ?? CloudEndpoint.Json);
                return new WebServiceResponse<T>(response.ReasonPhrase, body, response.StatusCode, parsed);
            }
        }

        /// <summary>The "message" of a JSON error body, when there is one.</summary>
        static string ServerMessage(string body)
        {
            try
            {
                // Parsing an empty body, a JSON array or plain text throws a JsonException
                // subclass. A missing "message" key gives null.
                return JObject.Parse(body).Value<string>("message");
            }
            catch (JsonException)
            {
                // Null makes Send fall back to the reason phrase.
                return null;
            }
        }
    }
}
