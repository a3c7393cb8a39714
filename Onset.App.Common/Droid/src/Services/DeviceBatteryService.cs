// The phone's battery charge (IDeviceBatteryService). The app calls none of its members.
using OnsetApp.UI.Interfaces;

namespace OnsetApp.UI.Droid.Services
{
    public class DeviceBatteryService : IDeviceBatteryService
    {
    }
}
