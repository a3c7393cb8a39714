// Stand-in for Xamarin.Essentials (not usable here: the served netstandard build throws): on the phone the
// URI goes to another app; here it is kept in Opened, where a run can see what was opened.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Launcher
    {
        static readonly List<Uri> opened = new List<Uri>();

        public static IReadOnlyList<Uri> Opened
        {
            get { lock (opened) return opened.ToArray(); }
        }

        public static Task OpenAsync(string uri)
        {
            if (uri == null)
                throw new ArgumentNullException(nameof(uri));
            lock (opened)
                opened.Add(new Uri(uri));
            return Task.CompletedTask;
        }
    }
}
