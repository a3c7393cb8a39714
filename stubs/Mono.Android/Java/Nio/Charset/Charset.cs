// Stand-in for Mono.Android (not available here): java.nio.charset classes.
// Bindings of Java classes that the parts name; each wraps a Java object of the bridge process.
using System;
using Android.Runtime;

namespace Java.Nio.Charset
{
    [Register("java/nio/charset/Charset", DoNotGenerateAcw = true)]
    public partial class Charset : Java.Lang.Object
    {
        protected Charset(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
