namespace OnsetApp.BL.Helpers
{
    /// <summary>
    /// What the whole app shares: the message hub and the session (the logger connected now).
    /// </summary>
    public static class OnsetApplication
    {
        public static Messenger AppMessenger { get; } = new Messenger();

        public static AppSession Session { get; } = new AppSession();
    }
}
