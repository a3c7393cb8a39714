using Newtonsoft.Json;

namespace LorraVex.Cloud
{
    /// <summary>
    /// Readout trip information
    /// Processing: serialize using Json
    /// possible error: none
    /// </summary>
    public class TripInfo
    {
        /// <summary>
        /// The JsonProperty names are the wire field names. Renaming a C# property is safe, but
        /// changing these strings changes the payload.
        /// </summary>
        [JsonProperty(PropertyName = "infoFieldId")]
        public long InfoFieldId { get; set; } //required: the id for an additional field attached to this deployment
        /// <summary>
        /// Nullable, so Newtonsoft writes it as null when unset unless null handling is configured
        /// elsewhere.
        /// </summary>
        [JsonProperty(PropertyName = "date")]
        public long? Date { get; set; } //(optional)

        // the value for this piece of meta data
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; } //(optional) the name of the info field
        [JsonProperty(PropertyName = "value")]
        public string Value { get; set; } //required: the value for the additional field

        /// <summary>
        /// This is a plain long, so it is always serialized and sent as 0 when not set.
        /// </summary>
        [JsonProperty(PropertyName = "infoFieldNum")]
        public long InfoFieldNum { get; set; }
    }

    /// <summary>
    /// Event location
    /// Processing: serialize by Json
    /// possible error: none
    /// </summary>
    public class Location
    {
        /// <summary>
        /// These are plain doubles, so an unset location serializes as 0,0 and not as absent.
        /// </summary>
        [JsonProperty(PropertyName = "latitude")]
        public double Latitude { get; set; }
        [JsonProperty(PropertyName = "longitude")]
        public double Longitude { get; set; }
    }

    /// <summary>
    /// Readout deployment event information
    /// processing: serialize using Json
    /// possible error: none
    /// </summary>
    public class EventInfo
    {
        /// <summary>
        /// EventCode and EventSubcode are unsigned, so negative codes cannot be represented.
        /// </summary>
        [JsonProperty(PropertyName = "eventCode")]
        public uint EventCode { get; set; } //required: the event code
        /// <summary>
        /// The serialized name is "time" even though the property is EventTime.
        /// </summary>
        [JsonProperty(PropertyName = "time")]
        public long EventTime { get; set; }  //required: the timestamp in seconds
        [JsonProperty(PropertyName = "eventSubcode")]
        public uint EventSubcode { get; set; }

        [JsonProperty(PropertyName = "eventValue")]
        public double? EventValue { get; set; }  //(optional) the event value
        [JsonProperty(PropertyName = "eventValueString")]
        public string EventValueString { get; set; }  //(optional) the event value string
        /// <summary>
        /// Null leaves out a location only if serializer settings ignore nulls; otherwise it is
        /// sent as null.
        /// </summary>
        [JsonProperty(PropertyName = "location")]
        public Location Location { get; set; }  //(optional) GPS location (latitude longitude)
    }
}
