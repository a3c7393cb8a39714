// Stand-in for Xamarin.Essentials (not usable here: the served netstandard build throws): the phone's
// keystore-backed store; on this machine its entries are kept beside the preferences, in their own section.
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class SecureStorage
    {
        const string SharedName = "xamarin.essentials.securestorage";

        public static Task<string> GetAsync(string key) =>
            Task.FromResult(Preferences.Get(key, (string)null, SharedName));

        public static Task SetAsync(string key, string value)
        {
            Preferences.Set(key, value, SharedName);
            return Task.CompletedTask;
        }
    }
}
