/*
 * Platform and idiom enums, both with Unknown at 0 as their default, and IPlatformInfo, which
 * reports the current platform, idiom and system version.
 */
using System;
namespace LorraVex.Platform
{
        public enum Platform
        {
            Unknown = 0,
            droid = 1,
            iOS = 2,
            UWP = 3,
            Mac = 4
        }
      
            public enum Idiom
            {
                Unknown = 0,
                Desktop = 1,
                Phone = 2,
                Tablet = 3,
            }


        public interface IPlatformInfo
        {
            Platform CurrentPlatform { get;  }
            Idiom CurrentIdiom { get; } 
            Version SystemVersion { get; }
        }
}
