// Stand-in for Mono.Android (not available here): java.math classes.
// Bindings of Java classes that the parts name; each wraps a Java object of the bridge process.
using System;
using Android.Runtime;

namespace Java.Math
{
    [Register("java/math/BigDecimal", DoNotGenerateAcw = true)]
    public partial class BigDecimal : Java.Lang.Object
    {
        protected BigDecimal(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/math/BigInteger", DoNotGenerateAcw = true)]
    public partial class BigInteger : Java.Lang.Object
    {
        protected BigInteger(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
