namespace OnsetApp.UI.Models
{
    /// <summary>
    /// What a gateway does with a logger's connection when a profile says so.
    /// </summary>
    public enum ConnectionAction
    {
        NONE,
        STOP,
        RESTART
    }

    /// <summary>
    /// How often a daily check is asked for.
    /// </summary>
    public enum DailyChecksAction
    {
        NEVER,
        ONCE_A_DAY,
        TWICE_A_DAY
    }

    /// <summary>
    /// How often a "seen" count is incremented.
    /// </summary>
    public enum SeenIncrementAction
    {
        HALFDAY,
        DAILY,
        WEEKLY,
        MONTHLY
    }
}
