// Stand-in for Android.OS.Handler (Mono.Android, not usable here): posts work to a Looper's thread.
using System;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;

namespace Android.OS
{
    /// <summary>
    /// Posts actions to a Looper's thread, now, later, or waiting for them.
    /// </summary>
    public class Handler
    {
        public Handler(Looper looper)
        {
            Looper = looper ?? throw new ArgumentNullException(nameof(looper));
        }

        public Looper Looper { get; }

        public bool Post(Action action)
        {
            Looper.Post(action);
            // Always true here, unlike Android, which returns false when the looper is exiting.
            return true;
        }

        public bool PostDelayed(Action action, long delayMillis)
        {
            if (delayMillis <= 0)
                return Post(action);
            Task.Delay(TimeSpan.FromMilliseconds(delayMillis)).ContinueWith(_ => Looper.Post(action), TaskScheduler.Default);
            return true;
        }

        /// <summary>Runs the action on the looper's thread and waits for it; its exception is rethrown here.</summary>
        internal void RunSync(Action action)
        {
            if (Looper.IsCurrentThread)
            {
                action();
                return;
            }
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                Looper.Post(() =>
                {
                    try { action(); }
                    catch (Exception ex) { error = ex; }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }
    }
}
