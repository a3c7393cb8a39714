// Stand-in for Android.Widget.Toast (Mono.Android, not usable here): a short message over the app.
// Nothing is drawn; Show marks it shown.
using Android.Content;

namespace Android.Widget
{
    public class Toast
    {
        Toast(string text, ToastLength duration)
        {
            Text = text;
            Duration = duration;
        }

        public string Text { get; }

        public ToastLength Duration { get; }

        public bool IsShown { get; private set; }

        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text, duration);

        public void Show()
        {
            IsShown = true;
        }
    }

    public enum ToastLength
    {
        Short = 0,
        Long = 1,
    }
}
