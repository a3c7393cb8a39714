/*
 * Wraps an HTTP method name, which ToString returns. GET, POST and PUT are shared static instances
 * of it.
 */
using Newtonsoft.Json;
using LorraVex.HOBO;
using System.Net.Http;

namespace LorraVex.Platform.Network{
    public class RequestMethod
    {
        private readonly string Method;

        public RequestMethod(string method) => Method = method;
        public override string ToString() => Method;

        public static RequestMethod GET = new RequestMethod("GET");
        public static RequestMethod POST = new RequestMethod("POST");
        public static RequestMethod PUT = new RequestMethod("PUT");
    }
}
