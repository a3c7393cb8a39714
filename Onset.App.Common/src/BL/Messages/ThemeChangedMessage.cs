namespace OnsetApp.BL.Messages
{
    /// <summary>
    /// The user chose another theme; the screen is rebuilt with it.
    /// </summary>
    public class ThemeChangedMessage : OnsetAppMessage
    {
        public Theme Theme { get; set; }

        public ThemeChangedMessage(Theme theme)
        {
            Theme = theme;
        }
    }

    public enum Theme
    {
        Light,
        Dark,
        Splash
    }
}
