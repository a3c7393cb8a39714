using System.Collections.Generic;

namespace OnsetApp.UI.Services.AnalyticsService
{
    /// <summary>
    /// One analytics back end: records named events with their parameters.
    /// </summary>
    public interface IAnalyticsService
    {
        void TrackEvent(string eventName, IDictionary<string, string> parameters);
    }
}
