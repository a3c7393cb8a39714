using System;
using System.Collections.Generic;
using System.Linq;

namespace OnsetApp.BL.Helpers
{
    /// <summary>
    /// The app-wide message hub: handlers subscribe by message type and receive every published
    /// message of that type (or of a type derived from it). The same handler instance unsubscribes.
    /// </summary>
    public class Messenger
    {
        private readonly object _lock = new object();
        private readonly List<(Type type, Delegate handler)> _handlers = new List<(Type, Delegate)>();

        public void Subscribe<T>(Action<T> handler)
        {
            if (handler == null) return;
            lock (_lock)
                _handlers.Add((typeof(T), handler));
        }

        public void Unsubscribe<T>(Action<T> handler)
        {
            if (handler == null) return;
            lock (_lock)
                _handlers.RemoveAll(h => h.type == typeof(T) && h.handler.Equals(handler));
        }

        /// <summary>
        /// Forgets every subscription: the objects that made them are gone (a new app container).
        /// </summary>
        internal void Clear()
        {
            lock (_lock)
                _handlers.Clear();
        }

        /// <summary>
        /// Handlers run on the caller's thread, in the order they subscribed. A null message goes
        /// to the handlers of T. A handler that throws is logged and the others still run.
        /// </summary>
        public void Publish<T>(T message)
        {
            List<Delegate> targets;
            var messageType = message?.GetType() ?? typeof(T);
            lock (_lock)
                targets = _handlers.Where(h => h.type.IsAssignableFrom(messageType) || h.type == typeof(T))
                                   .Select(h => h.handler).ToList();
            foreach (var handler in targets)
            {
                try
                {
                    handler.DynamicInvoke(message);
                }
                catch (System.Reflection.TargetInvocationException ex)
                {
                    var error = ex.InnerException ?? ex;
                    ApplicationLogger._LogError(handler.Target ?? this, $"{messageType.Name}: {error.Message}", error.ToString(), handler.Method.Name);
                }
            }
        }
    }
}
