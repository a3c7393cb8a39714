// Stand-in for Mono.Android (not available here): java.security classes.
// Bindings of Java classes that the parts name; each wraps a Java object of the bridge process.
using System;
using Android.Runtime;

namespace Java.Security
{
    [Register("java/security/KeyStore", DoNotGenerateAcw = true)]
    public partial class KeyStore : Java.Lang.Object
    {
        protected KeyStore(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
