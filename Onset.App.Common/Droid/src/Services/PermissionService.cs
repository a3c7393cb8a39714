// The phone's runtime permissions (IPermissionService). This phone's user allows every permission:
// each request is shown as a prompt (kept in Prompts, where a run can read it), answered once the
// main thread has settled, and the answers are published as PermissionStateChangedMessage.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.OS;
using OnsetApp.BL.Helpers;
using OnsetApp.BL.Messages;
using OnsetApp.UI.Services.PermissionService;

namespace OnsetApp.UI.Droid.Services
{
    public class PermissionService : IPermissionService
    {
        public List<AppPermission[]> Prompts { get; } = new List<AppPermission[]>();

        public Task<AppPermissionStatus> CurrentPermissionStatus(AppPermission permission) => Task.FromResult(AppPermissionStatus.Granted);

        public async Task<bool> RequestPermissionAsync(AppPermission permission)
        {
            var result = await RequestPermissionsAsync(new[] { permission });
            return result[permission] == AppPermissionStatus.Granted;
        }

        public Task<Dictionary<AppPermission, AppPermissionStatus>> RequestPermissionsAsync(AppPermission[] permissions)
        {
            lock (Prompts)
                Prompts.Add(permissions.ToArray());
            var answer = new TaskCompletionSource<Dictionary<AppPermission, AppPermissionStatus>>();
            Looper.MainLooper.Queue.AddIdleHandler(new WhenIdle(() =>
            {
                var result = permissions.Distinct().ToDictionary(p => p, p => AppPermissionStatus.Granted);
                OnsetApplication.AppMessenger.Publish(new PermissionStateChangedMessage(result));
                answer.SetResult(result);
            }));
            return answer.Task;
        }

        // Granted permissions need no explanation.
        public Task<bool> ShouldShowRationale(AppPermission permission) => Task.FromResult(false);

        sealed class WhenIdle : MessageQueue.IIdleHandler
        {
            readonly System.Action _action;

            public WhenIdle(System.Action action) => _action = action;

            public bool QueueIdle()
            {
                _action();
                return false;
            }
        }
    }
}
