// Watches for a time without user interaction (IApplicationIdleObserverService). Start begins the
// count, Restart (each touch or key, from MainActivity.OnUserInteraction) counts again from now
// while watching, Stop ends it. When the time passes, ApplicationIdleMessage is published on the
// main thread.
using System;
using System.Threading;
using Android.OS;
using OnsetApp.BL.Helpers;
using OnsetApp.BL.Messages;
using OnsetApp.UI.Interfaces;

namespace OnsetApp.UI.Droid.Services
{
    public class ApplicationIdleObserverService : IApplicationIdleObserverService
    {
        readonly TimeSpan _idleTime;
        readonly Timer _timer;
        readonly object _lock = new object();
        bool _watching;

        public ApplicationIdleObserverService(int seconds)
        {
            _idleTime = TimeSpan.FromSeconds(seconds);
            _timer = new Timer(_ => OnIdle());
        }

        public void Start()
        {
            lock (_lock)
            {
                _watching = true;
                _timer.Change(_idleTime, Timeout.InfiniteTimeSpan);
            }
        }

        public void Restart()
        {
            lock (_lock)
            {
                if (_watching)
                    _timer.Change(_idleTime, Timeout.InfiniteTimeSpan);
            }
        }

        public void Stop()
        {
            lock (_lock)
            {
                _watching = false;
                _timer.Change(Timeout.InfiniteTimeSpan, Timeout.InfiniteTimeSpan);
            }
        }

        void OnIdle()
        {
            lock (_lock)
            {
                if (!_watching)
                    return;
            }
            new Handler(Looper.MainLooper).Post(() => OnsetApplication.AppMessenger.Publish(new ApplicationIdleMessage()));
        }
    }
}
