// Stand-in for Xamarin.Essentials (not usable here: the served netstandard build throws): this machine has
// no location receiver; its position is the one that the setting INTEMPX_LOCATION gives ("latitude,
// longitude", decimal degrees). Without it there is no fix and both calls give null, as the phone's do
// when no fix comes in time.
using System;
using System.Globalization;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public class Location
    {
        public Location(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; }

        public double Longitude { get; }
    }

    public static class Geolocation
    {
        public static Task<Location> GetLastKnownLocationAsync() => Task.FromResult(Fix());

        public static Task<Location> GetLocationAsync() => Task.FromResult(Fix());

        static Location Fix()
        {
            var setting = Environment.GetEnvironmentVariable("INTEMPX_LOCATION");
            if (string.IsNullOrWhiteSpace(setting))
                return null;
            var parts = setting.Split(',');
            if (parts.Length != 2
                || !double.TryParse(parts[0].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out var latitude)
                || !double.TryParse(parts[1].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out var longitude)
                || Math.Abs(latitude) > 90 || Math.Abs(longitude) > 180)
                throw new FormatException($"INTEMPX_LOCATION must be \"latitude,longitude\" in decimal degrees, not \"{setting}\"");
            return new Location(latitude, longitude);
        }
    }
}
