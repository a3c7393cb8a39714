// Stand-in for Mono.Android (not available here): javax.sql classes.
// Bindings of Java classes that the parts name; each wraps a Java object of the bridge process.
using System;
using Android.Runtime;

namespace Javax.Sql
{
    [Register("javax/sql/ConnectionEvent", DoNotGenerateAcw = true)]
    public partial class ConnectionEvent : Java.Lang.Object
    {
        protected ConnectionEvent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
