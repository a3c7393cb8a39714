using System.Collections.Generic;
using System.Threading.Tasks;
using System;

namespace LorraVex.Platform.Network
{
    /// <summary>
    /// Checks for network access and reachability.
    /// </summary>
    public interface INetworkService
    {
        /// <summary>
        /// Determines if the device has physical hardware access to a network.
        /// It does NOT determine if any backend services are available. Use IsReachable() to determine this.
        /// This method DOES NOT tell you what type of connection it is. Use ConnectionType to see this.
        /// If you get false from this method, there may still be a virtual interface such as VPN/Zerotier/Hamachi available.
        /// See discussion not for more details.
        /// </summary>
        /// <returns></returns>
        bool HasNetworkAccess();

        /// <summary>
        /// Pings a url available publicly. Defaults to www.google.com and application-specific web api request timeouts.
        /// This method is a nice alternative to doing a network request to see if your web service is available since any response
        /// (including HTTPS errors) from the requested host will return true for internet connectivity.
        /// </summary>
        /// <param name="url">Url.</param>
        /// <param name="msTimeout">Ms timeout.</param>
        Task<Boolean> IsReachable(string url="https://www.google.com", int msTimeout=5000);

        /// <summary>
        /// Indicates that we only have a cellular connection available.
        /// </summary>
        /// <returns></returns>
        Boolean IsCellularOnly();

        /// <summary>
        /// Raised when connectivity changes. The Boolean argument carries the new connected state.
        /// </summary>
        event EventHandler<Boolean> ConnectivityChanged;

        /// <summary>
        /// The network connection profiles that are available right now.
        /// </summary>
        IList<NetworkProfile> ConnectionProfiles {get; }
    }
}
