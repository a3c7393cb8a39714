using System.Collections.Generic;
using System.Threading.Tasks;

namespace OnsetApp.UI.Services.PermissionService
{
    public enum AppPermission
    {
        Bluetooth,
        Storage,
        Location
    }

    public enum AppPermissionStatus
    {
        Unknown,
        Granted,
        Denied
    }

    /// <summary>
    /// The phone's runtime permissions: their state, asking for them, and whether to explain first.
    /// </summary>
    public interface IPermissionService
    {
        Task<AppPermissionStatus> CurrentPermissionStatus(AppPermission permission);

        Task<AppPermissionStatus> RequestPermissionAsync(AppPermission permission);

        Task<Dictionary<AppPermission, AppPermissionStatus>> RequestPermissionsAsync(AppPermission[] permissions);

        bool ShouldShowRationale(AppPermission permission);
    }
}
