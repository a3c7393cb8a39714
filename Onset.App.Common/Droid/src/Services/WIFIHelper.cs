// The phone's Wi-Fi connection (IWIFIHelper). The app calls none of its members.
using OnsetApp.UI.Interfaces;

namespace OnsetApp.UI.Droid.Services
{
    public class WIFIHelper : IWIFIHelper
    {
    }
}
