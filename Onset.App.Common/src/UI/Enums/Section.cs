namespace OnsetApp.UI.Enums
{
    /// <summary>
    /// The tabs of the main page, in their order.
    /// </summary>
    public enum Section
    {
        Loggers
    }
}
