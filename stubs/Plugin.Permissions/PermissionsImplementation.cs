// Stand-in for Plugin.Permissions' Android implementation (not served here): the activity hands it
// the permission results the phone reports; it keeps the latest result for each permission.
using System.Collections.Generic;
using Android.Content.PM;

namespace Plugin.Permissions
{
    public class PermissionsImplementation
    {
        public static PermissionsImplementation Current { get; } = new PermissionsImplementation();

        readonly Dictionary<string, Permission> _results = new Dictionary<string, Permission>();

        public IReadOnlyDictionary<string, Permission> Results => _results;

        public void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            lock (_results)
                for (int i = 0; i < permissions.Length && i < grantResults.Length; i++)
                    _results[permissions[i]] = grantResults[i];
        }
    }
}
