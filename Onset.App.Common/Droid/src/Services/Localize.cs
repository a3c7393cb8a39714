// The phone's language for the app (ILocalize): the culture the phone runs in, and the culture
// the app is set to run in (on every thread).
using System.Globalization;
using System.Threading;
using OnsetApp.UI.Interfaces;

namespace OnsetApp.UI.Droid.Services
{
    public class Localize : ILocalize
    {
        public CultureInfo GetCurrentCultureInfo()
        {
            var culture = CultureInfo.CurrentUICulture;
            // A phone always has a language; a machine left on the invariant culture counts as US English.
            return string.IsNullOrEmpty(culture.Name) ? new CultureInfo("en-US") : culture;
        }

        public void SetLocale(CultureInfo cultureInfo)
        {
            Thread.CurrentThread.CurrentCulture = cultureInfo;
            Thread.CurrentThread.CurrentUICulture = cultureInfo;
            CultureInfo.DefaultThreadCurrentCulture = cultureInfo;
            CultureInfo.DefaultThreadCurrentUICulture = cultureInfo;
        }
    }
}
