// Opens the phone's dialer with a number (IPhoneDialerService). The app calls none of its members.
using OnsetApp.UI.Interfaces;

namespace OnsetApp.UI.Droid.Services
{
    public class PhoneDialerService : IPhoneDialerService
    {
    }
}
