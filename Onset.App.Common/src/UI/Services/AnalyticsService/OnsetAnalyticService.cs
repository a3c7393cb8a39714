/*
 * Sends one event out to every registered analytics back end, but only while the
 * diagnostics-sharing preference is on.
 */
using System.Collections.Generic;
using OnsetApp.BL.Helpers;

namespace OnsetApp.UI.Services.AnalyticsService
{
    /// <summary>
    /// Sends each event to every analytics back end, while the user shares diagnostics.
    /// </summary>
    public class OnsetAnalyticService
    {
        private readonly List<IAnalyticsService> _services;

        public OnsetAnalyticService(List<IAnalyticsService> services)
        {
            // A null list leaves no back ends, so events are dropped without error.
            _services = services ?? new List<IAnalyticsService>();
        }

        public void RecordEvent(string eventName, IDictionary<string, string> parameters = null)
        {
            if (!Utilities.Preferences.ShareDiagnosticsWithOnset) return;
            foreach (var service in _services)
            {
                try
                {
                    // Each back end is tried separately: a failure is logged and the rest still
                    // receive the event. Null parameters go out as an empty dictionary.
                    service.TrackEvent(eventName, parameters ?? new Dictionary<string, string>());
                }
                catch (System.Exception ex)
                {
                    ApplicationLogger._LogError(this, ex.Message, ex.ToString(), nameof(RecordEvent));
                }
            }
        }
    }
}
