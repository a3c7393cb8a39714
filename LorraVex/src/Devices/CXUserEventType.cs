namespace LorraVex.HOBO
{
    /// <summary>
    /// Events the app records in a logger's data (and in its own event table). The values are
    /// written to the logger, so members keep their numbers.
    /// </summary>
    public enum CXUserEventType
    {
        LoggingStopped = 1,
        DAILY_CHECK = 2,
        ButtonTriggeredAlarm = 3,
        HighAndLowTemperatureAlarmActivated = 4,
        TemperatureLowerThreshold = 5,
        TemperatureUpperThreshold = 6,
        Configured = 7,
        Downloaded = 8
    }
}
