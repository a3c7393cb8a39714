// Stand-in for Mono.Android (not available here): java.util classes.
// Bindings of Java classes that the parts name; each wraps a Java object of the bridge process.
using System;
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/Calendar", DoNotGenerateAcw = true)]
    public partial class Calendar : Java.Lang.Object
    {
        protected Calendar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/util/Date", DoNotGenerateAcw = true)]
    public partial class Date : Java.Lang.Object
    {
        /// <summary>
        /// Only the handle constructor is here; Mono.Android's Date also has a public parameterless
        /// one.
        /// </summary>
        protected Date(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/util/HashSet", DoNotGenerateAcw = true)]
    public partial class HashSet : Java.Lang.Object
    {
        protected HashSet(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/util/Properties", DoNotGenerateAcw = true)]
    public partial class Properties : Java.Lang.Object
    {
        protected Properties(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/util/StringTokenizer", DoNotGenerateAcw = true)]
    public partial class StringTokenizer : Java.Lang.Object
    {
        protected StringTokenizer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/util/TimeZone", DoNotGenerateAcw = true)]
    public partial class TimeZone : Java.Lang.Object
    {
        protected TimeZone(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
