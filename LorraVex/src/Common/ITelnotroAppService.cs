/*
 * App-level settings: folder, app and database names, version, mock device count, required SDK
 * mode, supported devices, about-page links and per-platform analytics keys.
 */
using System;
using System.Collections.Generic;

namespace LorraVex.Common
{
    public interface ITelnotroAppService
    {
        string RootFolderName { get; }
        string ApplicationName { get; }
        string LogFolderName { get; }
        string AppVersion { get; }
        int NumberOfMockDevices { get; }
        SDKMode RequiredSdkMode { get; }
        IEnumerable<String> GetSupportedDevices();
        Dictionary<String, String> GetAboutPageUrls();
        String LocalDatabaseName { get; }
        string AndroidFlurryApiKey { get; }
        string IosFlurryApiKey { get; }
    }
}
