// Stand-in for Mono.Android (not available here): java.nio.channels classes.
// Bindings of Java classes that the parts name; each wraps a Java object of the bridge process.
using System;
using Android.Runtime;

namespace Java.Nio.Channels
{
    [Register("java/nio/channels/FileChannel", DoNotGenerateAcw = true)]
    public partial class FileChannel : Java.Lang.Object
    {
        protected FileChannel(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/nio/channels/FileLock", DoNotGenerateAcw = true)]
    public partial class FileLock : Java.Lang.Object
    {
        protected FileLock(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
