using System.Collections.Generic;
using System.Threading.Tasks;

namespace OnsetApp.UI.Services.PermissionService
{
    /// <summary>
    /// The permissions the app asks for; Files is the storage permission by the name the logging
    /// code uses.
    /// </summary>
    public enum AppPermission
    {
        Bluetooth,
        Storage,
        Location,
        Files = Storage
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

        /// <summary>
        /// Asks for one permission; true when it is granted.
        /// </summary>
        Task<bool> RequestPermissionAsync(AppPermission permission);

        /// <summary>
        /// Asks for the permissions; the answers are also published as PermissionStateChangedMessage.
        /// </summary>
        Task<Dictionary<AppPermission, AppPermissionStatus>> RequestPermissionsAsync(AppPermission[] permissions);

        /// <summary>
        /// True when the phone wants the app to explain why it needs the permission first.
        /// </summary>
        Task<bool> ShouldShowRationale(AppPermission permission);
    }
}
