// Stand-in for Xamarin.Forms.Platform.Android's ticker (not usable here): animation frames every
// 16 ms, sent on the main thread.
using System.Threading;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    sealed class AndroidTicker : Ticker
    {
        const int FrameMillis = 16;
        readonly Handler _main = new Handler(Looper.MainLooper);
        Timer _timer;

        protected override void EnableTimer()
        {
            _timer ??= new Timer(_ => _main.Post(() => SendSignals(FrameMillis)), null, FrameMillis, FrameMillis);
        }

        protected override void DisableTimer()
        {
            _timer?.Dispose();
            _timer = null;
        }
    }
}
