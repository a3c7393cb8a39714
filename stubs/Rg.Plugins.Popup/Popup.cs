// Stand-in for Rg.Plugins.Popup (not served here): the Android set-up call. Popups are kept by
// PopupNavigation over the app's own pages, so Init only keeps the activity that hosts them.
using Android.Content;

namespace Rg.Plugins.Popup
{
    public static class Popup
    {
        public static Context Context { get; private set; }

        public static void Init(Context context)
        {
            Context = context;
        }
    }
}
