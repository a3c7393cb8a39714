// Stand-in for Xamarin.Essentials (not usable here: the served netstandard build throws): the app's data
// folder is the one that the setting INTEMPX_DATA names (default ./appdata), created on first use.
using System;
using System.IO;

namespace Xamarin.Essentials
{
    public static class FileSystem
    {
        public static string AppDataDirectory
        {
            get
            {
                var dir = Environment.GetEnvironmentVariable("INTEMPX_DATA");
                if (string.IsNullOrWhiteSpace(dir))
                    dir = "appdata";
                dir = Path.GetFullPath(dir);
                Directory.CreateDirectory(dir);
                return dir;
            }
        }
    }
}
