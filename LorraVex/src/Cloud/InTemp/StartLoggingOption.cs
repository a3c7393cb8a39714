namespace LorraVex.Cloud.InTemp
{
    /// <summary>
    /// How a logger starts after it is configured. The value is written to the logger as its
    /// StartType, so the numbers are fixed. (The cloud's configuration profiles use the same
    /// enum.)
    /// </summary>
    public enum StartLoggingOption
    {
        START_NOW = 0,
        START_ON_INTERVAL = 1,
        START_ON_BUTTON = 2,
        START_AFTER_DELAY = 3,
        START_AT_DATE = 4,
        START_ON_BUTTON_AFTER_DELAY = 5
    }
}
