namespace OnsetApp.BL.Messages
{
    /// <summary>
    /// A theme was loaded into the application's resources.
    /// </summary>
    public class LoadThemeMessage : OnsetAppMessage
    {
        public Theme NewTheme { get; set; }
    }
}
