// Stand-in for Mono.Android (not available here): IJavaObject, the managed side of a Java object,
// whose Handle indexes the object table of the Java VM bridge process (see JavaBridge.cs).
using System;

namespace Android.Runtime
{
    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }
}
