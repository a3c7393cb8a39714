// Stand-in for Xamarin.Essentials (not usable here: the served netstandard build throws): network state
// read from this machine's network interfaces.
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;

namespace Xamarin.Essentials
{
    public enum NetworkAccess
    {
        Unknown = 0,
        None = 1,
        Local = 2,
        ConstrainedInternet = 3,
        Internet = 4
    }

    public enum ConnectionProfile
    {
        Unknown = 0,
        Bluetooth = 1,
        Cellular = 2,
        Ethernet = 3,
        WiFi = 4
    }

    public static class Connectivity
    {
        static IEnumerable<NetworkInterface> UpInterfaces =>
            NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.OperationalStatus == OperationalStatus.Up
                            && n.NetworkInterfaceType != NetworkInterfaceType.Loopback);

        // An interface that is up with an address of its own counts as a way out, as the phone counts
        // a connected Wi-Fi or cellular network.
        public static NetworkAccess NetworkAccess
        {
            get
            {
                if (UpInterfaces.Any(n => n.GetIPProperties().UnicastAddresses.Count > 0))
                    return NetworkAccess.Internet;
                return NetworkInterface.GetAllNetworkInterfaces().Any(n => n.OperationalStatus == OperationalStatus.Up)
                    ? NetworkAccess.Local
                    : NetworkAccess.None;
            }
        }

        public static IEnumerable<ConnectionProfile> ConnectionProfiles =>
            UpInterfaces.Select(n => n.NetworkInterfaceType == NetworkInterfaceType.Wireless80211
                    ? ConnectionProfile.WiFi
                    : ConnectionProfile.Ethernet)
                .Distinct()
                .ToList();
    }
}
