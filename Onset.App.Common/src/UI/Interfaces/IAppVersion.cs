namespace OnsetApp.UI.Interfaces
{
    /// <summary>
    /// The installed app's version name and build number.
    /// </summary>
    public interface IAppVersion
    {
        string GetVersion();

        string GetBuild();
    }
}
