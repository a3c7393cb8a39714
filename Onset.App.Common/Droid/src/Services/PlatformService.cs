// What the app asks of the phone (IPlatformService): keeping the screen on (MainActivity sets the
// window flag on KeepScreenOnMessage), the app's folders, its settings screen, links.
using System.Threading.Tasks;
using Android.Content;
using Android.Provider;
using OnsetApp.BL.Helpers;
using OnsetApp.BL.Messages;
using OnsetApp.UI.Interfaces;
using Xamarin.Essentials;

namespace OnsetApp.UI.Droid.Services
{
    public class PlatformService : IPlatformService
    {
        bool _keepScreenOn;

        public bool KeepScreenOn
        {
            get => _keepScreenOn;
            set
            {
                _keepScreenOn = value;
                OnsetApplication.AppMessenger.Publish(new KeepScreenOnMessage(value));
            }
        }

        /// <summary>The app's private folder; the local databases are kept there.</summary>
        public string GetPathForStoringDatabase() => FileSystem.AppDataDirectory;

        /// <summary>The folder the exported reports and readouts go to (FileService's root folder).</summary>
        public string GetRootOnsetDirectory() => FileService.RootFolder;

        public void OpenPermissionsSettings()
        {
            var context = Android.App.Application.Context;
            var intent = new Intent(Settings.ActionApplicationDetailsSettings, Android.Net.Uri.FromParts("package", context.PackageName, null));
            intent.AddFlags(ActivityFlags.NewTask);
            context.StartActivity(intent);
        }

        public Task OpenUriAsync(string uri) => Launcher.OpenAsync(uri);
    }
}
