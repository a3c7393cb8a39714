// Stand-in for Mono.Android (not available here): java.net classes.
// Bindings of Java classes that the parts name; each wraps a Java object of the bridge process.
using System;
using Android.Runtime;

namespace Java.Net
{
    [Register("java/net/InetAddress", DoNotGenerateAcw = true)]
    public partial class InetAddress : Java.Lang.Object
    {
        protected InetAddress(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/net/ServerSocket", DoNotGenerateAcw = true)]
    public partial class ServerSocket : Java.Lang.Object
    {
        protected ServerSocket(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/net/Socket", DoNotGenerateAcw = true)]
    public partial class Socket : Java.Lang.Object
    {
        protected Socket(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/net/URL", DoNotGenerateAcw = true)]
    public partial class URL : Java.Lang.Object
    {
        protected URL(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
