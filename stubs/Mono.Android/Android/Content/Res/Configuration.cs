// Stand-in for Android.Content.Res (Mono.Android, not usable here): the phone's configuration
// (UI mode: day or night) and the resources that carry it.
using System;

namespace Android.Content.Res
{
    public class Resources
    {
        /// <summary>The phone's resources; its configuration starts as a normal UI in day mode.</summary>
        public static Resources System { get; } = new Resources(new Configuration { UiMode = UiMode.TypeNormal | UiMode.NightNo });

        public Resources(Configuration configuration)
        {
            Configuration = configuration;
        }

        public Configuration Configuration { get; }
    }

    public class Configuration
    {
        public UiMode UiMode { get; set; }
    }

    [Flags]
    public enum UiMode
    {
        TypeUndefined = 0x00,
        TypeNormal = 0x01,
        TypeDesk = 0x02,
        TypeCar = 0x03,
        TypeTelevision = 0x04,
        TypeAppliance = 0x05,
        TypeWatch = 0x06,
        TypeVrHeadset = 0x07,
        TypeMask = 0x0f,
        NightUndefined = 0x00,
        NightNo = 0x10,
        NightYes = 0x20,
        NightMask = 0x30,
    }
}
