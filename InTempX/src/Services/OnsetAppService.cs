using System.Collections.Generic;
using System.Linq;
using InTempX.Constants;
using InTempX.Helpers;
using LorraVex;
using LorraVex.Common;
using LorraVex.Devices.Factories.MARS;
using Xamarin.Essentials;

namespace InTempX.Services
{
    /// <summary>
    /// What the app tells the SDK about itself: its names, folders, database file, the SDK mode
    /// chosen in the settings and, when the mock BLE implementation is on, how many mock loggers
    /// to simulate.
    /// </summary>
    public class OnsetAppService : ITelnotroAppService
    {
        /// <summary>
        /// One logger or gateway of each model the mock fleet cycles through.
        /// </summary>
        const int MockDeviceCount = 6;

        public string RootFolderName => "InTempX";

        public string ApplicationName => "InTempX";

        public string LogFolderName => "Logs";

        public string AppVersion => AppInfo.VersionString;

        public int NumberOfMockDevices => NorsaFen.UseMockBleImplementation ? MockDeviceCount : 0;

        public SDKMode RequiredSdkMode => AppPreferences.CurrentSdkMode;

        public string LocalDatabaseName => AppConstants.DatabaseName + ".sqlite";

        public string AndroidFlurryApiKey => string.Empty;

        public string IosFlurryApiKey => string.Empty;

        public IEnumerable<string> GetSupportedDevices()
        {
            return DeviceModels.All.Select(m => m.Name).ToList();
        }

        public Dictionary<string, string> GetAboutPageUrls()
        {
            return new Dictionary<string, string>
            {
                { "Portal", AppUtilityMethods.GetInTempConnectPortalUrlAsPerCurrentEnvironment() }
            };
        }
    }
}
