// Stand-in for Android.Views.Window (Mono.Android, not usable here): an activity's window and the
// flags set on it (AddFlags/ClearFlags keep them in Attributes.Flags).
using System;
using Android.Content;

namespace Android.Views
{
    public class Window
    {
        public Window(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        public WindowManagerLayoutParams Attributes { get; } = new WindowManagerLayoutParams();

        public void AddFlags(WindowManagerFlags flags)
        {
            Attributes.Flags |= flags;
        }

        public void ClearFlags(WindowManagerFlags flags)
        {
            Attributes.Flags &= ~flags;
        }
    }

    public class WindowManagerLayoutParams
    {
        public WindowManagerFlags Flags { get; set; }
    }

    [Flags]
    public enum WindowManagerFlags
    {
        KeepScreenOn = 0x00000080,
    }
}
