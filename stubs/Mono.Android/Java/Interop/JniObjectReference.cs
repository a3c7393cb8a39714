// Stand-in for Mono.Android's Java.Interop (not available here): a handle into the Java VM bridge's
// object table, with the kind of reference it is.
using System;

namespace Java.Interop
{
    public enum JniObjectReferenceType
    {
        Invalid = 0,
        Local = 1,
        Global = 2,
        WeakGlobal = 3,
    }

    public struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle)
            : this(handle, JniObjectReferenceType.Local)
        {
        }

        public JniObjectReference(IntPtr handle, JniObjectReferenceType type)
        {
            Handle = handle;
            Type = handle == IntPtr.Zero ? JniObjectReferenceType.Invalid : type;
        }

        public IntPtr Handle { get; }
        public JniObjectReferenceType Type { get; }
        public bool IsValid => Handle != IntPtr.Zero;
    }
}
