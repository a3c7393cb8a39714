// Stand-in for Xamarin.Essentials (not usable here: the served netstandard build throws): the versions
// launched so far are kept in the preferences file, so "first launch" holds across restarts.
using System.Collections.Generic;
using System.Linq;

namespace Xamarin.Essentials
{
    public static class VersionTracking
    {
        const string SharedName = "xamarin.essentials.versiontracking";
        const string VersionsKey = "VersionTracking.Versions";
        static readonly object gate = new object();
        static string trackedIn;
        static bool firstForVersion;

        // Records this launch once per data folder; later calls read what the first one saw.
        static void Track()
        {
            lock (gate)
            {
                var folder = FileSystem.AppDataDirectory;
                if (trackedIn == folder)
                    return;
                trackedIn = folder;
                var versions = (Preferences.Get(VersionsKey, string.Empty, SharedName) ?? string.Empty)
                    .Split('|').Where(s => s.Length > 0).ToList();
                firstForVersion = !versions.Contains(CurrentVersion);
                if (firstForVersion)
                {
                    versions.Add(CurrentVersion);
                    Preferences.Set(VersionsKey, string.Join("|", versions), SharedName);
                }
            }
        }

        public static bool IsFirstLaunchForCurrentVersion { get { Track(); return firstForVersion; } }

        static string CurrentVersion => AppInfo.VersionString;
    }
}
