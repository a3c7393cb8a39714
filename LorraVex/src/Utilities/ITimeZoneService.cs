namespace LorraVex.Utilities
{
  /// <summary>
  /// <see cref="ITimeZoneService.GetTimeZoneId(string)"/> returns the time zone id that represents id.
  /// <see cref="ITimeZoneService.GetTimeZoneInfoById(string)"/> returns the time zone Info that represents id.
  /// </summary>
  public interface ITimeZoneService
  {
    /// <summary>
    /// Returns the time zone id that represents id.
    /// </summary>
    /// <param name="id">The time zone identifier to search.</param>
    /// <returns>A time zone id that represents id or an emptry string if id has no corresponding time zone id.</returns>
    string GetTimeZoneId(string id);

    /// <summary>
    /// Returns the time zone info that represents id.
    /// </summary>
    /// <param name="id">The time zone identifier to search.</param>
    /// <returns>A time zone info that represents id.</returns>
    System.TimeZoneInfo GetTimeZoneInfoById(string id);
  }
}
