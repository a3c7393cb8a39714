// Stand-in for Mono.Android (not available here): android.util.Size, named by the chart bindings.
// Bindings of Java classes that the parts name; each wraps a Java object of the bridge process.
using System;
using Android.Runtime;

namespace Android.Util
{
    [Register("android/util/Size", DoNotGenerateAcw = true)]
    public partial class Size : Java.Lang.Object
    {
        protected Size(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
