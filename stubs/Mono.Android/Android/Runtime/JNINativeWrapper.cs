// Stand-in for Mono.Android (not available here): wraps the n_* callbacks that Java would call.
// Java never calls back into .NET through the bridge process, so the delegate is returned as it is.
using System;

namespace Android.Runtime
{
    public static class JNINativeWrapper
    {
        public static Delegate CreateDelegate(Delegate dlg)
        {
            if (dlg == null)
                throw new ArgumentNullException(nameof(dlg));
            return dlg;
        }
    }
}
