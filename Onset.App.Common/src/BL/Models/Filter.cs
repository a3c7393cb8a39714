using System;
using Newtonsoft.Json;
using OnsetApp.BL.Interfaces;

namespace OnsetApp.BL.Models
{
    /// <summary>
    /// A filter of the device list: its name and the test a device must pass. Stored filters keep
    /// the name only; the test comes from the list's own filters.
    /// </summary>
    public class Filter
    {
        public int Id { get; set; }

        public string DisplayName { get; set; }

        [JsonIgnore]
        public Func<IDeviceInfo, bool> Predicate { get; set; }
    }
}
