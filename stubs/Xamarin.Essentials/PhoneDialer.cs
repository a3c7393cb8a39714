// Stand-in for Xamarin.Essentials (not usable here: the served netstandard build throws): on the phone the
// dialer opens with the number; here each number is kept in Dialed, where a run can see it.
using System;
using System.Collections.Generic;

namespace Xamarin.Essentials
{
    public static class PhoneDialer
    {
        static readonly List<string> dialed = new List<string>();

        public static IReadOnlyList<string> Dialed
        {
            get { lock (dialed) return dialed.ToArray(); }
        }

        public static void Open(string number)
        {
            if (string.IsNullOrWhiteSpace(number))
                throw new ArgumentNullException(nameof(number));
            lock (dialed)
                dialed.Add(number);
        }
    }
}
