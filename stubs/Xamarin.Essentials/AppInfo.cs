// Stand-in for Xamarin.Essentials (not usable here: the served netstandard build throws): the app's name
// and version are those of the program started (its entry assembly).
using System;
using System.Reflection;

namespace Xamarin.Essentials
{
    public static class AppInfo
    {
        static Assembly App => Assembly.GetEntryAssembly() ?? typeof(AppInfo).Assembly;

        static Version Version => App.GetName().Version ?? new Version(1, 0);

        public static string VersionString => $"{Version.Major}.{Version.Minor}.{Math.Max(Version.Build, 0)}";

        public static string BuildString => Math.Max(Version.Revision, 0).ToString();
    }
}
