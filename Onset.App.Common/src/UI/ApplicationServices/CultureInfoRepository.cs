using OnsetApp.UI.Resources;

namespace OnsetApp.UI.ApplicationServices
{
    /// <summary>
    /// The framework's texts that pages show in code, in the app's culture.
    /// </summary>
    public class CultureInfoRepository
    {
        public static CultureInfoRepository Instance { get; } = new CultureInfoRepository();

        public string ToastMessageTryAgain() => AppResources.ToastMessageTryAgain;
    }
}
