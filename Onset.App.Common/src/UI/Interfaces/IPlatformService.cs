using System.Threading.Tasks;

namespace OnsetApp.UI.Interfaces
{
    /// <summary>
    /// What the app asks of the phone: folders, keeping the screen on, the settings screen, links.
    /// </summary>
    public interface IPlatformService
    {
        bool KeepScreenOn { get; set; }

        string GetPathForStoringDatabase();

        string GetRootOnsetDirectory();

        void OpenPermissionsSettings();

        Task OpenUriAsync(string uri);
    }
}
