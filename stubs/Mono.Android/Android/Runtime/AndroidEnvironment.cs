// Stand-in for Mono.Android (not available here): the hook that Android raises for an exception that
// nobody caught. Here it is raised for an exception that the main-thread loop (Android.OS.Looper) or
// the .NET process (AppDomain.UnhandledException) didn't catch.
using System;

namespace Android.Runtime
{
    public class RaiseThrowableEventArgs : EventArgs
    {
        public RaiseThrowableEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; }
        public bool Handled { get; set; }
    }

    public static class AndroidEnvironment
    {
        static EventHandler<RaiseThrowableEventArgs> raiser;
        static bool hooked;

        public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser {
            add {
                lock (typeof(AndroidEnvironment)) {
                    raiser += value;
                    if (!hooked) {
                        hooked = true;
                        AppDomain.CurrentDomain.UnhandledException += (s, e) => {
                            if (e.ExceptionObject is Exception ex)
                                RaiseUnhandledException(ex);
                        };
                    }
                }
            }
            remove {
                lock (typeof(AndroidEnvironment))
                    raiser -= value;
            }
        }

        // Returns whether a handler marked the exception handled.
        internal static bool RaiseUnhandledException(Exception exception)
        {
            var handlers = raiser;
            if (handlers == null)
                return false;
            var args = new RaiseThrowableEventArgs(exception);
            handlers(null, args);
            return args.Handled;
        }
    }
}
