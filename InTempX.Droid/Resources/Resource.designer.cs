// The resource ids of Resources/ that the code reads (Resource.Style.*, Resource.Layout.*), in the
// form the Android build generates. The Android toolchain's resource compiler is not run in this
// build, so the class is kept by hand: the ids are those that Debian's aapt assigns to these
// resources (file names lowercased, as the Android build does; the AppCompat/Material parents and
// attributes swapped for the framework's, since the AndroidX resources are not served here).
namespace InTempX.Droid
{
    public partial class Resource
    {
        public partial class Id
        {
            public const int sliding_tabs = 0x7f050000;
            public const int toolbar = 0x7f050001;
        }

        public partial class Layout
        {
            public const int Tabbar = 0x7f030000;
            public const int Toolbar = 0x7f030001;
        }

        public partial class Mipmap
        {
            public const int icon_rounded = 0x7f020000;
            public const int icon_square = 0x7f020001;
        }

        public partial class Style
        {
            public const int MainTheme_Base = 0x7f040000;
            public const int Theme_Splash = 0x7f040001;
            public const int Splash_Light = 0x7f040002;
            public const int Splash_Dark = 0x7f040003;
        }
    }
}
