// Stand-in for Mono.Android (not available here): java.lang.ref classes.
// Bindings of Java classes that the parts name; each wraps a Java object of the bridge process.
using System;
using Android.Runtime;

namespace Java.Lang.Ref
{
    [Register("java/lang/ref/Reference", DoNotGenerateAcw = true)]
    public partial class Reference : Java.Lang.Object
    {
        protected Reference(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/lang/ref/PhantomReference", DoNotGenerateAcw = true)]
    public partial class PhantomReference : Reference
    {
        protected PhantomReference(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/lang/ref/ReferenceQueue", DoNotGenerateAcw = true)]
    public partial class ReferenceQueue : Java.Lang.Object
    {
        protected ReferenceQueue(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
