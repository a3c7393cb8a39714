namespace LorraVex.Cloud.InTemp
{
    /// <summary>
    /// How the samples out of range are counted before an alarm trips: in all, or only in a row.
    /// The number is what the logger's RaiseTimeCumulative flag holds (0 reads as cumulative),
    /// and each name has a "Label" resource in the app.
    /// </summary>
    public enum AlarmTripAction
    {
        Cumulative = 0,
        Consecutive = 1
    }
}
