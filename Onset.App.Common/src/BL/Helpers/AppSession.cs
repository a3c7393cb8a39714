using LorraVex;
using OnsetApp.BL.Interfaces;

namespace OnsetApp.BL.Helpers
{
    /// <summary>
    /// State of the running session: the device whose details screen is open, and the SDK's
    /// services.
    /// </summary>
    public class AppSession
    {
        public static AppSession Current => OnsetApplication.Session;

        public IDeviceInfo ConnectedDevice { get; set; }

        public T GetSdkServiceInstance<T>()
        {
            return NorsaFen.Current.GetInstance<T>("");
        }
    }
}
