// The installed app's version name and build number (IAppVersion), as the package reports them.
using OnsetApp.UI.Interfaces;
using Xamarin.Essentials;

namespace OnsetApp.UI.Droid.Services
{
    public class AppVersion : IAppVersion
    {
        public string GetVersion() => AppInfo.VersionString;

        public string GetBuild() => AppInfo.BuildString;

        public override string ToString() => GetVersion();
    }
}
