// Stand-in for Microsoft.AppCenter (an online service, not reachable here): Start keeps the app secret and
// the services started; Analytics records the events it is sent while its service is started, in Events.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        static readonly HashSet<Type> started = new HashSet<Type>();

        public static string AppSecret { get; private set; }

        public static void Start(string appSecret, params Type[] services)
        {
            lock (started)
            {
                AppSecret = appSecret ?? throw new ArgumentNullException(nameof(appSecret));
                foreach (var service in services ?? new Type[0])
                    started.Add(service);
            }
        }

        internal static bool IsStarted(Type service)
        {
            lock (started)
                return started.Contains(service);
        }
    }
}

namespace Microsoft.AppCenter.Analytics
{
    // One event as TrackEvent was handed it.
    public class TrackedEvent
    {
        internal TrackedEvent(string name, IDictionary<string, string> properties)
        {
            Name = name;
            Properties = properties == null
                ? new Dictionary<string, string>()
                : properties.ToDictionary(p => p.Key, p => p.Value);
        }

        public string Name { get; }

        public IReadOnlyDictionary<string, string> Properties { get; }
    }

    public static class Analytics
    {
        static readonly List<TrackedEvent> events = new List<TrackedEvent>();

        public static IReadOnlyList<TrackedEvent> Events
        {
            get { lock (events) return events.ToArray(); }
        }

        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            if (!AppCenter.IsStarted(typeof(Analytics)))
                return;
            lock (events)
                events.Add(new TrackedEvent(name, properties));
        }
    }
}

namespace Microsoft.AppCenter.Crashes
{
    // The crash service, named to AppCenter.Start; the app reports nothing to it itself.
    public static class Crashes
    {
    }
}
