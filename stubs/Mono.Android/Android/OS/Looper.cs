// Stand-in for Android.OS.Looper (Mono.Android, not usable here): the phone's main (UI) thread.
// One thread runs the queued messages in order, with a SynchronizationContext that posts back to
// it, so awaits on the main thread resume there as they do on the phone.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Android.OS
{
    public sealed class Looper
    {
        static readonly Lazy<Looper> s_main = new Lazy<Looper>(() => new Looper("main"));

        readonly Queue<Action> _queue = new Queue<Action>();
        readonly object _lock = new object();
        bool _running;

        Looper(string name)
        {
            // A handler added while the loop waits is run after a message that wakes it.
            Queue = new MessageQueue(() => Post(() => { }));
            Thread = new Thread(Loop) { Name = name, IsBackground = true };
            Thread.Start();
        }

        public static Looper MainLooper => s_main.Value;

        public Thread Thread { get; }

        public MessageQueue Queue { get; }

        public bool IsCurrentThread => Thread.CurrentThread == Thread;

        internal void Post(Action action)
        {
            lock (_lock)
            {
                _queue.Enqueue(action);
                Monitor.PulseAll(_lock);
            }
        }

        /// <summary>Blocks until the queue is empty and no message is running.</summary>
        internal void WaitForIdle()
        {
            if (IsCurrentThread)
                throw new InvalidOperationException("WaitForIdle cannot be called on the main thread.");
            lock (_lock)
            {
                while (_queue.Count > 0 || _running)
                    Monitor.Wait(_lock);
            }
        }

        void Loop()
        {
            SynchronizationContext.SetSynchronizationContext(new LooperSynchronizationContext(this));
            while (true)
            {
                bool idle;
                lock (_lock)
                    _running = idle = _queue.Count == 0;
                if (idle)
                {
                    RunSafely(Queue.RunIdleHandlers);
                    lock (_lock)
                    {
                        _running = false;
                        Monitor.PulseAll(_lock);
                    }
                }
                Action action;
                lock (_lock)
                {
                    while (_queue.Count == 0)
                        Monitor.Wait(_lock);
                    action = _queue.Dequeue();
                    _running = true;
                }
                RunSafely(action);
                lock (_lock)
                {
                    _running = false;
                    Monitor.PulseAll(_lock);
                }
            }
        }

        static void RunSafely(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                // The phone would end the app here; the stand-in reports it and goes on.
                if (!Android.Runtime.AndroidEnvironment.RaiseUnhandledException(ex))
                    Console.Error.WriteLine("Unhandled exception on the main thread: " + ex);
            }
        }

        sealed class LooperSynchronizationContext : SynchronizationContext
        {
            readonly Looper _looper;

            public LooperSynchronizationContext(Looper looper) => _looper = looper;

            public override void Post(SendOrPostCallback d, object state) => _looper.Post(() => d(state));

            public override void Send(SendOrPostCallback d, object state)
            {
                if (_looper.IsCurrentThread)
                    d(state);
                else
                    new Handler(_looper).RunSync(() => d(state));
            }

            public override SynchronizationContext CreateCopy() => this;
        }
    }
}
