/*
 * Outcome of a cloud call: a status, a message and an optional parsed payload. Only the cloud type
 * can be changed after construction.
 */
using Newtonsoft.Json;
using LorraVex.Common;
using LorraVex.Platform;
using System.Net.Http;
using LorraVex.HOBO;

namespace LorraVex.Cloud
{
    public class CloudResult
    {
        public CloudConnectionStatus Result { get; }
        public CloudType CloudType { get; set; }
        public string Message { get; }
        public object ParsedObject { get; }
        /// <summary>
        /// parsedObj defaults to null when a call has no payload.
        /// </summary>
        public CloudResult(CloudConnectionStatus result, CloudType cloudType, string message, object parsedObj = null)
        {
            this.Result = result;
            this.Message = message;
            this.CloudType = cloudType;
            this.ParsedObject = parsedObj;
        }
    }
}
