/*
 * Declares an asynchronous contract for HTTP requests, where every call returns a Task of
 * WebServiceResponse, along with an enum naming network link types. Callers pick an overload by
 * how the request body is supplied: either a parameters string with a content type, or a ready
 * HttpContent. Extra request headers go in an optional dictionary that defaults to null. The
 * byte[] variant takes no type argument; the others bind the response to a reference type T.
 */
using Newtonsoft.Json;
using LorraVex.Platform.Network;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace LorraVex.Platform.Network
{
  /// <summary>
  /// Only ReceiveAsync takes Newtonsoft JsonSerializerSettings. Only the last overload takes a
  /// CancellationToken, and it sits before the header dictionary because optional parameters must
  /// come last.
  /// </summary>
  public interface IWebService
  {
    /// <summary>
    /// Async request with response
    /// </summary>
    Task<WebServiceResponse<T>> ReceiveAsync<T>(string requestURL, RequestMethod method, string contentType,
                                                string parameters,
                                                Dictionary<string, string> headerKeyValuePairs = null,
                                                JsonSerializerSettings jsonSerializerSettings = null) where T : class;

    /// <summary>
    /// Request with response
    /// </summary>
    Task<WebServiceResponse<T>> Receive<T>(string requestURL, RequestMethod method, string contentType,
                                                 string parameters, Dictionary<string, string> headerKeyValuePairs = null) where T : class;

    /// <summary>
    /// Request with response
    /// </summary>
    Task<WebServiceResponse<byte[]>> ReceiveData(string requestURL, RequestMethod method, string contentType,
                                                 string parameters, Dictionary<string, string> headerKeyValuePairs = null);

    /// <summary>
    /// Request with http content
    /// </summary>
    Task<WebServiceResponse<T>> Receive<T>(string requestURL, RequestMethod method, HttpContent content,
                                               Dictionary<string, string> headerKeyValuePairs = null) where T : class;

    /// <summary>
    /// Request with http content and cancellation token
    /// </summary>
    Task<WebServiceResponse<T>> Receive<T>(string requestURL, RequestMethod method, HttpContent content, 
      CancellationToken cancellationToken, Dictionary<string, string> headerKeyValuePairs = null) where T : class;
  }

  /// <summary>
  /// Network profiles
  /// </summary>
  public enum NetworkProfile
  {
    /// <summary>
    /// Unknown is declared first, so it has the value 0, which is what an unset NetworkProfile
    /// field holds.
    /// </summary>
    Unknown,
    Bluetooth,
    Cellular,
    Ethernet,
    WiFi
  }
}
