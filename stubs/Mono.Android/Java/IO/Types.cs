// Stand-in for Mono.Android (not available here): java.io classes.
// Bindings of Java classes that the parts name; each wraps a Java object of the bridge process.
using System;
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/IOException", DoNotGenerateAcw = true)]
    public partial class IOException : Java.Lang.Exception
    {
        /// <summary>
        /// Mono.Android also binds these classes' Java constructors; this stub has only the handle
        /// constructor, for wrapping existing Java objects.
        /// </summary>
        protected IOException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/io/PrintStream", DoNotGenerateAcw = true)]
    public partial class PrintStream : Java.Lang.Object
    {
        protected PrintStream(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/io/PrintWriter", DoNotGenerateAcw = true)]
    public partial class PrintWriter : Java.Lang.Object
    {
        protected PrintWriter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/io/Reader", DoNotGenerateAcw = true)]
    public partial class Reader : Java.Lang.Object
    {
        protected Reader(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/io/Writer", DoNotGenerateAcw = true)]
    public partial class Writer : Java.Lang.Object
    {
        protected Writer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
