// Stand-in for Xamarin.Forms.Platform.Android's Forms class (the Android renderers are not usable
// here): Init installs a headless platform — Device.PlatformServices on the phone stand-in's main
// thread, the device info and the system resources — so the app's pages and bindings run without a screen.
using System;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms
{
    public static class Forms
    {
        public static bool IsInitialized { get; private set; }

        public static Context Context { get; private set; }

        public static void Init(Context activity, Bundle bundle)
        {
            if (activity == null)
                throw new ArgumentNullException(nameof(activity));
            Context = activity;
            Device.PlatformServices = new AndroidPlatformServices(activity);
            Device.Info = new AndroidDeviceInfo();
            Device.SetIdiom(TargetIdiom.Phone);
            Device.SetFlowDirection(FlowDirection.LeftToRight);
            DependencyService.Register<ISystemResourcesProvider, ResourcesProvider>();
            IsInitialized = true;
        }
    }
}
