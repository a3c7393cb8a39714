/*
 * Result of a web service call: message, raw content, HTTP status code and the content parsed into
 * T. All four are set once in the constructor and are read-only after that.
 */
using Newtonsoft.Json;
using LorraVex.HOBO;
using System.Net;
using System.Net.Http;

namespace LorraVex.Platform.Network{
    public class WebServiceResponse<T>
    {
        public string Message { get; }
        public string Content { get; }
        public HttpStatusCode Status { get; }
        public T ParsedObject { get;}

        public WebServiceResponse(string message, string content, HttpStatusCode status, T parsedObject)
        {
            this.Message = message;
            this.Content = content;
            this.Status = status;
            this.ParsedObject = parsedObject;
        }
    }
}
