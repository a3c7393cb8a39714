using LightInject;
using LorraVex.Common;
using LorraVex.Logs;
using LorraVex.Mocks;
using LorraVex.Platform.Network;
using LorraVex.Utilities;

namespace LorraVex.Droid
{
    /// <summary>
    /// Sets the SDK up on Android: registers the platform's services in NorsaFen's container and
    /// initialises the session. The devices reachable here are the mock fleet (the "Mock"
    /// device service), used when NorsaFen.UseMockBleImplementation is on. Each start initialises
    /// the session again, so the SDK runs in the mode the app asks for (NorsaFen.SDKMode).
    /// </summary>
    public static class LorraVexBootstrapper
    {
        static bool _done;

        public static INorsaFen Bootstrap()
        {
            if (_done)
                return NorsaFen.Current.Init(SDKMode.All, SDKUnits.SI, "droid", null);
            _done = true;
            NorsaFen.RegisterService(typeof(LorraVex.Platform.IPlatformInfo), typeof(PlatformInfo), new PerContainerLifetime());
            NorsaFen.RegisterService(typeof(ITimeZoneService), typeof(TimeZoneService), new PerContainerLifetime());
            NorsaFen.RegisterService(typeof(INetworkService), typeof(NetworkService), new PerContainerLifetime());
            NorsaFen.RegisterService(typeof(ILogger), typeof(FileLogger), new PerContainerLifetime());
            MockFleet.Register();
            var resources = new ResourceService();
            return NorsaFen.Current.Init(SDKMode.All, SDKUnits.SI, "droid", resources);
        }
    }
}
