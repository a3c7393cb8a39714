// Stand-in for Xamarin.Essentials (not usable here: the served netstandard build throws): the charge level
// of this machine's battery as the kernel reports it; a machine without one runs on mains and counts as full.
using System.Globalization;
using System.IO;
using System.Linq;

namespace Xamarin.Essentials
{
    public static class Battery
    {
        const string PowerSupplies = "/sys/class/power_supply";

        public static double ChargeLevel
        {
            get
            {
                if (!Directory.Exists(PowerSupplies))
                    return 1.0;
                var capacity = Directory.GetDirectories(PowerSupplies)
                    .Select(d => Path.Combine(d, "capacity"))
                    .FirstOrDefault(File.Exists);
                if (capacity != null && int.TryParse(File.ReadAllText(capacity).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out var percent))
                    return percent / 100.0;
                return 1.0;
            }
        }
    }
}
