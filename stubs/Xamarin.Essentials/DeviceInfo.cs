// Stand-in for Xamarin.Essentials (not usable here: the served netstandard build throws): the device is
// this machine, which plays the phone's part; its system version is this machine's.
using System;

namespace Xamarin.Essentials
{
    public static class DeviceInfo
    {
        public static Version Version => Environment.OSVersion.Version;
    }
}
