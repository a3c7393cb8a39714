// Stand-in for Xamarin.Essentials (not usable here: the served netstandard build throws): the Android
// hooks that MainActivity calls. Init keeps the activity that the features run on.
using Android.App;
using Android.Content.PM;
using Android.OS;

namespace Xamarin.Essentials
{
    public static class Platform
    {
        public static Activity CurrentActivity { get; private set; }

        public static void Init(Activity activity, Bundle bundle)
        {
            CurrentActivity = activity;
        }

        // The permission results that the phone hands back after a prompt. No feature of this stand-in
        // asks the phone for a permission, so none is waiting for them.
        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
        }
    }
}
