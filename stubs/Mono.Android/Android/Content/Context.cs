// Stand-in for Android.Content.Context (Mono.Android, not usable here): what the app's code asks
// of its context on the phone — resources, the package name, starting activities.
using System.Collections.Generic;

namespace Android.Content
{
    public abstract class Context
    {
        public virtual Android.Content.Res.Resources Resources => Android.Content.Res.Resources.System;

        public virtual string PackageName => Android.App.Application.Context.PackageName;

        /// <summary>The intents started through any context (a settings screen, a link...), oldest first.</summary>
        public static List<Intent> StartedActivities { get; } = new List<Intent>();

        public virtual void StartActivity(Intent intent)
        {
            lock (StartedActivities)
                StartedActivities.Add(intent);
        }
    }
}
