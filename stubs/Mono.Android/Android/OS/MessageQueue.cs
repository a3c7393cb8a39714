// Stand-in for Android.OS.MessageQueue (Mono.Android, not usable here): the idle handlers of a
// Looper, run on its thread each time it has run every message queued.
using System.Collections.Generic;

namespace Android.OS
{
    public class MessageQueue
    {
        readonly List<IIdleHandler> _idleHandlers = new List<IIdleHandler>();
        readonly System.Action _wake;

        internal MessageQueue(System.Action wake)
        {
            _wake = wake;
        }

        public interface IIdleHandler
        {
            /// <summary>Runs when the queue is idle; false removes the handler.</summary>
            bool QueueIdle();
        }

        public void AddIdleHandler(IIdleHandler handler)
        {
            lock (_idleHandlers)
                _idleHandlers.Add(handler);
            _wake();
        }

        public void RemoveIdleHandler(IIdleHandler handler)
        {
            lock (_idleHandlers)
                _idleHandlers.Remove(handler);
        }

        internal void RunIdleHandlers()
        {
            IIdleHandler[] handlers;
            lock (_idleHandlers)
                handlers = _idleHandlers.ToArray();
            foreach (var handler in handlers)
                if (!handler.QueueIdle())
                    RemoveIdleHandler(handler);
        }
    }
}
