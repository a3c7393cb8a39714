/*
 * Converts gateway network settings to and from a property dictionary keyed by the names in Keys.
 * ToProperties writes the network type plus only that type's fields: SSID and password for WIFI,
 * otherwise the DHCP flag and the four address strings. FromProperties reads them back and gives a
 * default for any missing key. A round trip therefore keeps the chosen type's fields, while the
 * other type's fields return as defaults.
 */
using System.Collections.Generic;
using LorraVex.Devices.Properties;
using LorraVex.Devices.States;

namespace LorraVex.Devices
{
    /// <summary>
    /// A gateway's network settings: Wi-Fi (SSID and password) or Ethernet (DHCP, or a fixed
    /// address with mask, router and DNS server).
    /// </summary>
    public class GatewayNetworkSettings
    {
        /// <summary>The property names the settings travel under.</summary>
        public static class Keys
        {
            /// <summary>
            /// Taken from PropertyNames, so the network type travels under the same name used
            /// elsewhere.
            /// </summary>
            public const string NetworkType = PropertyNames.NetworkType;
            public const string Ssid = "WiFi.SSID";
            public const string Password = "WiFi.Password";
            public const string Dhcp = "Ethernet.DHCP";
            public const string IpAddress = "Ethernet.IPAddress";
            public const string SubnetMask = "Ethernet.SubnetMask";
            public const string RouterAddress = "Ethernet.Router";
            public const string DnsServer = "Ethernet.DNSServer";
        }

        /// <summary>
        /// These defaults match what FromProperties yields for missing keys: Ethernet, DHCP on and
        /// empty strings.
        /// </summary>
        public GATEWAY_NETWORK_TYPE NetworkType { get; set; } = GATEWAY_NETWORK_TYPE.Ethernet;
        public string Ssid { get; set; } = string.Empty;
        public string Password { get; set; } = string.Empty;
        public bool UseDhcp { get; set; } = true;
        public string IpAddress { get; set; } = string.Empty;
        public string SubnetMask { get; set; } = string.Empty;
        public string RouterAddress { get; set; } = string.Empty;
        public string DnsServer { get; set; } = string.Empty;

        public Dictionary<string, PropertyValue> ToProperties()
        {
            // The enum is stored as a 4-byte integer, and FromProperties casts AsInteger32 back to
            // the enum.
            var p = new Dictionary<string, PropertyValue> { [Keys.NetworkType] = new PropertyValue(TAG_TYPEID.TAGTYPEID_INT4, (int)NetworkType) };
            // Any type other than WIFI, not only Ethernet, takes the Ethernet branch.
            if (NetworkType == GATEWAY_NETWORK_TYPE.WIFI)
            {
                // Null strings are written as empty strings, so every value written holds a
                // string.
                p[Keys.Ssid] = new PropertyValue(Ssid ?? string.Empty);
                p[Keys.Password] = new PropertyValue(Password ?? string.Empty);
            }
            else
            {
                p[Keys.Dhcp] = new PropertyValue(UseDhcp);
                p[Keys.IpAddress] = new PropertyValue(IpAddress ?? string.Empty);
                p[Keys.SubnetMask] = new PropertyValue(SubnetMask ?? string.Empty);
                p[Keys.RouterAddress] = new PropertyValue(RouterAddress ?? string.Empty);
                p[Keys.DnsServer] = new PropertyValue(DnsServer ?? string.Empty);
            }
            return p;
        }

        public static GatewayNetworkSettings FromProperties(IReadOnlyDictionary<string, PropertyValue> p)
        {
            // A null dictionary or a missing key gives an empty string.
            string Get(string k) => p != null && p.TryGetValue(k, out var v) ? v.AsString : string.Empty;
            // With a null dictionary the result is Ethernet with DHCP on. UseDhcp is true unless
            // the key is present and false. A dictionary holding only the WIFI network type gives
            // WIFI with an empty SSID and password.
            return new GatewayNetworkSettings
            {
                NetworkType = p != null && p.TryGetValue(Keys.NetworkType, out var t) ? (GATEWAY_NETWORK_TYPE)t.AsInteger32 : GATEWAY_NETWORK_TYPE.Ethernet,
                Ssid = Get(Keys.Ssid),
                Password = Get(Keys.Password),
                UseDhcp = p == null || !p.TryGetValue(Keys.Dhcp, out var d) || d.AsBoolean,
                IpAddress = Get(Keys.IpAddress),
                SubnetMask = Get(Keys.SubnetMask),
                RouterAddress = Get(Keys.RouterAddress),
                DnsServer = Get(Keys.DnsServer)
            };
        }
    }
}
