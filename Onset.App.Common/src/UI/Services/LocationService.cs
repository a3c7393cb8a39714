/*
 * Fetches the phone's location once for each StartLocationUpdates call, on a background task, and
 * keeps the result as a state with an optional latitude and longitude. GetCurrentLocation returns
 * that stored value, and LocationUpdated reports it when a fetch ends. Failures are turned into
 * states instead of exceptions.
 */
using System;
using System.Threading.Tasks;
using LorraVex.Utilities;
using OnsetApp.BL.Helpers;
using Xamarin.Essentials;

namespace OnsetApp.UI.Services
{
    /// <summary>
    /// The phone's location for the SDK and the app: StartLocationUpdates fetches it (the last known
    /// one first), keeps it and tells LocationUpdated.
    /// </summary>
    public class LocationService : ILocationService
    {
        /// <summary>
        /// Until the first fetch ends, callers see LocationUnavailable with no coordinates.
        /// </summary>
        private (LocationState state, double? latitude, double? longitude) _current = (LocationState.LocationUnavailable, null, null);

        public event EventHandler<(LocationState state, double? latitude, double? longitude)> LocationUpdated;

        public (LocationState state, double? latitude, double? longitude) GetCurrentLocation() => _current;

        public void StartLocationUpdates()
        {
            Task.Run(async () =>
            {
                try
                {
                    // A cached fix is used when there is one; a fresh fix is requested only when
                    // the cache is empty. When both give null, the state stays unavailable.
                    var location = await Geolocation.GetLastKnownLocationAsync() ?? await Geolocation.GetLocationAsync();
                    _current = location == null
                        ? (LocationState.LocationUnavailable, null, null)
                        : (LocationState.NewLocation, location.Latitude, location.Longitude);
                }
                catch (PermissionException)
                {
                    // A permission refusal gets its own state, so callers can tell it apart from a
                    // missing fix.
                    _current = (LocationState.PermissionsDenied, null, null);
                }
                catch (Exception ex)
                {
                    // Any other failure is logged and reported as unavailable.
                    ApplicationLogger._LogError(this, ex.Message, ex.ToString(), nameof(StartLocationUpdates));
                    _current = (LocationState.LocationUnavailable, null, null);
                }
                // The event fires after _current is set, so handlers and GetCurrentLocation see
                // the same value. It runs on the background task, and it fires for every outcome.
                LocationUpdated?.Invoke(this, _current);
            });
        }
    }
}
