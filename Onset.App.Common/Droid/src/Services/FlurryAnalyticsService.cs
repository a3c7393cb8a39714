// One analytics back end (IAnalyticsService). Its service's SDK is not on this machine, so the
// events it is sent are kept in Events, where a run can read them.
using System.Collections.Generic;
using OnsetApp.UI.Services.AnalyticsService;

namespace OnsetApp.UI.Droid.Services
{
    public class FlurryAnalyticsService : IAnalyticsService
    {
        public List<(string Name, IDictionary<string, string> Parameters)> Events { get; } = new List<(string, IDictionary<string, string>)>();

        public void TrackEvent(string eventName, IDictionary<string, string> parameters)
        {
            lock (Events)
                Events.Add((eventName, new Dictionary<string, string>(parameters)));
        }
    }
}
