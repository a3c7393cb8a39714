// Stand-in for Android.Content.Intent (Mono.Android, not usable here): an action, a data URI, a
// type, flags and extras, kept as given.
using System;
using Android.OS;

namespace Android.Content
{
    public class Intent
    {
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionSend = "android.intent.action.SEND";
        public const string ActionSendMultiple = "android.intent.action.SEND_MULTIPLE";
        public const string ActionDial = "android.intent.action.DIAL";
        public const string ActionSendto = "android.intent.action.SENDTO";
        public const string ExtraText = "android.intent.extra.TEXT";
        public const string ExtraSubject = "android.intent.extra.SUBJECT";
        public const string ExtraEmail = "android.intent.extra.EMAIL";
        public const string ExtraStream = "android.intent.extra.STREAM";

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

        public Intent(Context packageContext, System.Type type)
        {
            Component = type;
        }

        public string Action { get; set; }

        public Android.Net.Uri Data { get; set; }

        public string Type { get; set; }

        public System.Type Component { get; set; }

        public ActivityFlags Flags { get; set; }

        /// <summary>The extras, or null while none were put.</summary>
        public Bundle Extras => _extras == null || _extras.IsEmpty ? null : new Bundle(_extras);

        public Intent SetAction(string action)
        {
            Action = action;
            return this;
        }

        public Intent SetType(string type)
        {
            Type = type;
            return this;
        }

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

        public Intent PutExtra(string name, int value)
        {
            (_extras ??= new Bundle()).PutInt(name, value);
            return this;
        }

        public Intent PutExtra(string name, bool value)
        {
            (_extras ??= new Bundle()).PutBoolean(name, value);
            return this;
        }

        public Intent PutExtras(Bundle extras)
        {
            if (extras != null)
                foreach (var key in extras.KeySet())
                    PutValue(key, extras.Get(key));
            return this;
        }

        void PutValue(string key, object value)
        {
            _extras ??= new Bundle();
            switch (value)
            {
                case int i: _extras.PutInt(key, i); break;
                case bool b: _extras.PutBoolean(key, b); break;
                default: _extras.PutString(key, value?.ToString()); break;
            }
        }

        public string GetStringExtra(string name) => _extras?.GetString(name);

        public int GetIntExtra(string name, int defaultValue) => _extras == null ? defaultValue : _extras.GetInt(name, defaultValue);

        public bool GetBooleanExtra(string name, bool defaultValue) => _extras == null ? defaultValue : _extras.GetBoolean(name, defaultValue);

        public bool HasExtra(string name) => _extras != null && _extras.ContainsKey(name);
    }

    [Flags]
    public enum ActivityFlags
    {
        NewTask = 0x10000000,
    }
}
