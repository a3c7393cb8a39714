// Stand-in for Mono.Android (not available here): java.io.InputStream and java.io.OutputStream, whose
// read()/write(int) are called on the Java object in the bridge process.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.IO
{
    [Register("java/io/InputStream", DoNotGenerateAcw = true)]
    public partial class InputStream : Java.Lang.Object, ICloseable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/io/InputStream", typeof(InputStream));

        protected InputStream(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Mono.Android makes InputStream, OutputStream, Read() and Write(int) abstract; here they
        /// are concrete and call the Java object's methods.
        /// </summary>
        public virtual unsafe int Read() => _members.InstanceMethods.InvokeVirtualInt32Method("read.()I", this, null);
    }

    [Register("java/io/OutputStream", DoNotGenerateAcw = true)]
    public partial class OutputStream : Java.Lang.Object, ICloseable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/io/OutputStream", typeof(OutputStream));

        protected OutputStream(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public override JniPeerMembers JniPeerMembers => _members;

        public virtual unsafe void Write(int b)
        {
            var args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(b);
            _members.InstanceMethods.InvokeVirtualVoidMethod("write.(I)V", this, args);
        }
    }
}
