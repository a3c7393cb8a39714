// One analytics back end (IAnalyticsService): the events go to App Center's analytics.
using System.Collections.Generic;
using Microsoft.AppCenter.Analytics;
using OnsetApp.UI.Services.AnalyticsService;

namespace OnsetApp.UI.Droid.Services
{
    public class AppCenterAnalyticService : IAnalyticsService
    {
        public void TrackEvent(string eventName, IDictionary<string, string> parameters)
        {
            Analytics.TrackEvent(eventName, parameters);
        }
    }
}
