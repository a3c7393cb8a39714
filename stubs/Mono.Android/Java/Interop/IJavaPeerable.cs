// Stand-in for Mono.Android's Java.Interop (not available here): marker of a managed peer of a Java object.
using System;

namespace Java.Interop
{
    public interface IJavaPeerable : IDisposable
    {
    }
}
