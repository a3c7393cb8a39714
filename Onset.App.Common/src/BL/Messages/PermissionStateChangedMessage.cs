/*
 * Carries a map from each app permission that was asked for to the status the user gave, for
 * handlers on the message hub.
 */
using System.Collections.Generic;
using OnsetApp.UI.Services.PermissionService;

namespace OnsetApp.BL.Messages
{
    /// <summary>
    /// The answers the user gave to a permission request.
    /// </summary>
    public class PermissionStateChangedMessage : OnsetAppMessage
    {
        public Dictionary<AppPermission, AppPermissionStatus> PermissionResult { get; set; }

        /// <summary>
        /// Starts with an empty map, so handlers can read PermissionResult without a null check.
        /// </summary>
        public PermissionStateChangedMessage()
        {
            PermissionResult = new Dictionary<AppPermission, AppPermissionStatus>();
        }

        /// <summary>
        /// Keeps the caller's dictionary as given; a null argument leaves PermissionResult null.
        /// </summary>
        public PermissionStateChangedMessage(Dictionary<AppPermission, AppPermissionStatus> permissionResult)
        {
            PermissionResult = permissionResult;
        }
    }
}
