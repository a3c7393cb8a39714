// Stand-in for Syncfusion.Licensing (paid): the key registered is kept, as given, and unlocks nothing;
// the stand-in controls of this folder work the same with or without it.
namespace Syncfusion.Licensing
{
    public static class SyncfusionLicenseProvider
    {
        public static string RegisteredKey { get; private set; }

        public static void RegisterLicense(string licenseKey)
        {
            RegisteredKey = licenseKey;
        }
    }
}
