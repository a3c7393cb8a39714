// Stand-in for Microsoft.AppCenter (an online service, not reachable here): Start keeps the app secret and
// the services started; Analytics and Crashes record what they are sent while their service is started.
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

        public static bool IsStarted(Type service)
        {
            lock (started)
                return started.Contains(service);
        }
    }

    // What one TrackEvent or TrackError was handed.
    public class Tracked
    {
        internal Tracked(string name, Exception exception, IDictionary<string, string> properties)
        {
            Name = name;
            Exception = exception;
            Properties = properties == null
                ? new Dictionary<string, string>()
                : properties.ToDictionary(p => p.Key, p => p.Value);
        }

        public string Name { get; }

        public Exception Exception { get; }

        public IReadOnlyDictionary<string, string> Properties { get; }
    }
}

namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
        static readonly List<Tracked> events = new List<Tracked>();

        public static IReadOnlyList<Tracked> Events
        {
            get { lock (events) return events.ToArray(); }
        }

        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            if (!AppCenter.IsStarted(typeof(Analytics)))
                return;
            lock (events)
                events.Add(new Tracked(name, null, properties));
        }
    }
}

namespace Microsoft.AppCenter.Crashes
{
    public static class Crashes
    {
        static readonly List<Tracked> errors = new List<Tracked>();

        public static IReadOnlyList<Tracked> Errors
        {
            get { lock (errors) return errors.ToArray(); }
        }

        public static void TrackError(Exception exception, IDictionary<string, string> properties = null)
        {
            if (!AppCenter.IsStarted(typeof(Crashes)))
                return;
            lock (errors)
                errors.Add(new Tracked(exception?.GetType().FullName, exception, properties));
        }
    }
}
