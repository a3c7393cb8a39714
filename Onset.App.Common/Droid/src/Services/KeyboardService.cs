// The phone's on-screen keyboard (IKeyboardService). Nothing is drawn on this phone, so no keyboard
// is ever up and hiding it has nothing to do.
using OnsetApp.UI.Interfaces;

namespace OnsetApp.UI.Droid.Services
{
    public class KeyboardService : IKeyboardService
    {
        public void HideKeyboard()
        {
        }
    }
}
