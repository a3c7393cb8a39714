// Stand-in for Android.Content.PM.ConfigChanges (Mono.Android, not usable here): the configuration
// changes an activity handles itself (ActivityAttribute.ConfigurationChanges).
using System;

namespace Android.Content.PM
{
    /// <summary>
    /// Same values as Android's, but ColorMode (0x4000) and others are absent.
    /// </summary>
    [Flags]
    public enum ConfigChanges
    {
        Mcc = 0x0001,
        Mnc = 0x0002,
        Locale = 0x0004,
        Touchscreen = 0x0008,
        Keyboard = 0x0010,
        KeyboardHidden = 0x0020,
        Navigation = 0x0040,
        Orientation = 0x0080,
        ScreenLayout = 0x0100,
        UiMode = 0x0200,
        ScreenSize = 0x0400,
        SmallestScreenSize = 0x0800,
        Density = 0x1000,
        LayoutDirection = 0x2000,
        FontScale = 0x40000000,
    }

    public enum LaunchMode
    {
        Multiple = 0,
        SingleTop = 1,
        SingleTask = 2,
        SingleInstance = 3,
    }
}
