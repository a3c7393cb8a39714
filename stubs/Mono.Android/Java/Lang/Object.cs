// Stand-in for Mono.Android (not available here): java.lang.Object's managed peer. Handle indexes the
// Java VM bridge's object table; GetObject wraps a Java object in the binding class registered for its
// runtime Java class (or the nearest registered superclass), across all loaded binding assemblies.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public partial class Object : IJavaObject, IJavaPeerable, IDisposable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));
        IntPtr handle;

        public Object()
        {
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle(handle, transfer);
        }

        public IntPtr Handle => handle;

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => typeof(Object);

        // The wrapper keeps a reference of its own: it takes over a transferred one, or makes one.
        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            handle = Peers.Adopt(value, transfer);
        }

        // java.lang.Object.equals on the Java objects; a peer without a Java object equals only itself.
        public virtual unsafe bool Equals(Object obj)
        {
            if (handle == IntPtr.Zero || obj == null || obj.handle == IntPtr.Zero)
                return ReferenceEquals(this, obj);
            var args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(obj);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("equals.(Ljava/lang/Object;)Z", this, args);
        }

        // java.lang.Object.toString of the Java object.
        public override unsafe string ToString()
        {
            if (handle == IntPtr.Zero)
                return base.ToString();
            var r = _members.InstanceMethods.InvokeVirtualObjectMethod("toString.()Ljava/lang/String;", this, null);
            return JNIEnv.GetString(r.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // A java.lang.String for a .NET string, and back.
        public static implicit operator Object(string value)
            => value == null ? null : new Object(JNIEnv.NewString(value), JniHandleOwnership.TransferLocalRef);

        public static explicit operator string(Object value) => value?.ToString();

        // Bindings call it unqualified from their n_* callbacks.
        protected static string GetString(IntPtr value, JniHandleOwnership transfer) => JNIEnv.GetString(value, transfer);

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
            => (T)GetObject(handle, transfer, typeof(T));

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
            => (T)GetObject(handle, transfer, typeof(T));

        internal static IJavaObject GetObject(IntPtr handle, JniHandleOwnership transfer, Type type)
            => Peers.Wrap(handle, transfer, type ?? typeof(Object));

        public void Dispose()
        {
            Dispose(true);
            JNIEnv.DeleteGlobalRef(handle);
            handle = IntPtr.Zero;
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }

    // How Java.Lang.Object and Java.Lang.Throwable take references and pick wrapper classes.
    internal static class Peers
    {
        internal static IntPtr Adopt(IntPtr value, JniHandleOwnership transfer)
        {
            if (value == IntPtr.Zero)
                return IntPtr.Zero;
            if ((transfer & (JniHandleOwnership.TransferLocalRef | JniHandleOwnership.TransferGlobalRef)) != 0)
                return value;
            return JNIEnv.NewGlobalRef(value);
        }

        internal static IJavaObject Wrap(IntPtr handle, JniHandleOwnership transfer, Type target)
        {
            if (handle == IntPtr.Zero)
                return null;
            var chain = new List<string>(JavaBridge.Call("CH " + JNIEnv.Token(handle)).Split(' '));
            Type type = TypeManager.GetPeerType(chain, target);
            try {
                return (IJavaObject)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                    null, new object[] { handle, transfer }, null);
            } catch (TargetInvocationException e) when (e.InnerException != null) {
                throw e.InnerException;
            } catch (MissingMethodException) {
                throw new InvalidCastException(type + " has no (IntPtr, JniHandleOwnership) constructor to wrap " + chain[0] + ".");
            }
        }
    }
}
