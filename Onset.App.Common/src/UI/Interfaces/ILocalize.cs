using System.Globalization;

namespace OnsetApp.UI.Interfaces
{
    /// <summary>
    /// The phone's language: its culture, and setting the culture the app runs in.
    /// </summary>
    public interface ILocalize
    {
        CultureInfo GetCurrentCultureInfo();

        void SetLocale(CultureInfo cultureInfo);
    }
}
