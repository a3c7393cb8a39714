// Stand-in for Mono.Android (not available here): java.lang.Throwable's managed peer, a .NET exception.
// A Java exception sent back by the Java VM bridge is raised as the binding class registered for its
// Java class (or nearest registered superclass), with the Java message.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public partial class Throwable : System.Exception, IJavaObject, IJavaPeerable, IDisposable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Throwable", typeof(Throwable));
        IntPtr handle;
        string javaMessage;

        public Throwable(IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle(handle, transfer);
        }

        public IntPtr Handle => handle;

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => typeof(Throwable);

        public override string Message => javaMessage ?? GetType().FullName;

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            handle = Peers.Adopt(value, transfer);
        }

        internal static Throwable FromJavaException(IntPtr handle, string message)
        {
            var throwable = (Throwable)Peers.Wrap(handle, JniHandleOwnership.TransferLocalRef, typeof(Throwable));
            throwable.javaMessage = message;
            return throwable;
        }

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
}
