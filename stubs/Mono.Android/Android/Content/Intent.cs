// Stand-in for Android.Content.Intent (Mono.Android, not usable here): an action, a data URI,
// flags and string extras, kept as given.
using System;
using Android.OS;

namespace Android.Content
{
    public class Intent
    {
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionView = "android.intent.action.VIEW";

        Bundle _extras;

        public Intent()
        {
        }

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(string action, Android.Net.Uri uri)
        {
            Action = action;
            Data = uri;
        }

        public string Action { get; set; }

        public Android.Net.Uri Data { get; set; }

        public ActivityFlags Flags { get; set; }

        /// <summary>A copy of the extras, or null while none were put.</summary>
        public Bundle Extras => _extras == null ? null : new Bundle(_extras);

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        public Intent PutExtra(string name, string value)
        {
            (_extras ??= new Bundle()).PutString(name, value);
            return this;
        }

        public string GetStringExtra(string name) => _extras?.GetString(name);
    }

    [Flags]
    public enum ActivityFlags
    {
        NewTask = 0x10000000,
    }
}
