using System.Collections.Generic;
using LorraVex.Devices.Properties;
using LorraVex.Devices.States;

namespace LorraVex.Devices
{
    /// <summary>
    /// The daily check box of a logger: one check a day (24-hour function) or two (12-hour
    /// function), counted since the logger's midnight.
    /// </summary>
    public class CheckBoxStatus : ICheckBoxStatus
    {
        public bool IsDailyCheckEnabled { get; set; }
        public bool IsFirstCheckCompleted { get; set; }
        public bool IsSecondCheckCompleted { get; set; }
        public ChkBoxCheckFunction CheckFunction { get; set; }
        public uint SecondsToMidnight { get; set; }

        /// <summary>A check can be made while the box is on and today's checks are not all done.</summary>
        public bool CanPerformCheck =>
            IsDailyCheckEnabled &&
            (CheckFunction == ChkBoxCheckFunction.CHKBOXCheckFunction12Hour ? !IsSecondCheckCompleted : !IsFirstCheckCompleted);

        internal static CheckBoxStatus FromStatus(IReadOnlyDictionary<string, PropertyValue> status)
        {
            int Get(string name) => status.TryGetValue(name, out var v) ? v.AsInteger32 : 0;
            var checks = Get(PropertyNames.NumDailyChecks);
            var done = Get(PropertyNames.ChecksDone);
            return new CheckBoxStatus
            {
                IsDailyCheckEnabled = Get(PropertyNames.CheckBoxEnabled) != 0 && checks > 0,
                CheckFunction = checks >= 2 ? ChkBoxCheckFunction.CHKBOXCheckFunction12Hour :
                                checks == 1 ? ChkBoxCheckFunction.CHKBOXCheckFunction24Hour : ChkBoxCheckFunction.CHKBOXCheckFunctionNull,
                IsFirstCheckCompleted = done >= 1,
                IsSecondCheckCompleted = done >= 2,
                SecondsToMidnight = (uint)Get(PropertyNames.SecondsToMidnight)
            };
        }
    }
}
