using System;

namespace LorraVex.Utilities
{
  /// <summary>
  /// Represents an interface to retrieve a location via the <see cref="ILocationService.GetCurrentLocation"/> function.
  /// The <see cref="ILocationService.LocationUpdated"/> event also provides the location data via tuple via the <see cref="LocationState">LocationState Enum</see>.
  /// </summary>
  public interface ILocationService
  {
    /// <summary>
    /// Gets the current fetched location and its state.
    /// </summary>
    /// <returns>the current location via tuple</returns>
    (LocationState state, double? latitude, double? longitude) GetCurrentLocation();

    /// <summary>
    /// Event occurs when the current location has changed.
    /// </summary>
    event EventHandler<(LocationState state, double? latitude, double? longitude)> LocationUpdated;

    /// <summary>
    /// Only a new location is promised by the LocationUpdated event; nothing here says whether a
    /// fetch happens before this call. The tuple is nullable, so a state other than NewLocation may
    /// carry null coordinates. The enum order is fixed by its own summary: PermissionsDenied is 0,
    /// LocationUnavailable 1 and NewLocation 2, so inserting a member shifts those documented
    /// values.
    /// </summary>
    void StartLocationUpdates();
  }

  /// <summary>
  /// Location states. The value 0 represents the 
  /// <see cref="PermissionsDenied">PermissionsDenied State</see> which represents
  /// that the user disabled location permissions for the application. The value of 1 
  /// represents the <see cref="LocationUnavailable">LocationUnavailable State</see> which represents 
  /// that the location is not reachable. The value of 2 represents the 
  /// <see cref="NewLocation">NewLocation State</see> which represents that a new 
  /// location has been fetched.
  /// </summary>
  public enum LocationState
  {
    /// <summary>
    /// The user disabled location permissions for the application.
    /// </summary>
    PermissionsDenied,

    /// <summary>
    /// The location is not reachable.
    /// </summary>
    LocationUnavailable,

    /// <summary>
    /// A new location has been fetched.
    /// </summary>
    NewLocation
  }
}
