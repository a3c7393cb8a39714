// Values kept in the phone's protected storage (ISecureStorage). The app calls none of its members.
using OnsetApp.UI.Interfaces;

namespace OnsetApp.UI.Droid.Services
{
    public class SecureStorage : ISecureStorage
    {
    }
}
