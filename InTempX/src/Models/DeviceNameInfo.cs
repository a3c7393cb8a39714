using System;
using System.Collections.Generic;

namespace InTempX.Models
{
    /// <summary>
    /// Cache the device label
    /// </summary>
    public class DeviceNameInfo
    {
        /// <summary>
        /// new DateTime(1970, 1, 1) means that it's never updated. Default value is that
        /// </summary>
        public DateTime TimeOfLastCall { get; set; } = new DateTime(1970, 1, 1);

        /// <summary>
        /// Device labels
        /// </summary>
        public List<Dictionary<string, string>> LoggerLabels { get; set; } = new List<Dictionary<string, string>>();

        /// <summary>
        /// The cloud account name
        /// </summary>
        public string AccountName { get; set; }
    }
}
