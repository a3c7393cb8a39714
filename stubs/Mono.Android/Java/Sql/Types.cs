// Stand-in for Mono.Android (not available here): java.sql classes.
// Bindings of Java classes that the parts name; each wraps a Java object of the bridge process.
using System;
using Android.Runtime;

namespace Java.Sql
{
    [Register("java/sql/Date", DoNotGenerateAcw = true)]
    public partial class Date : Java.Util.Date
    {
        protected Date(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/sql/Time", DoNotGenerateAcw = true)]
    public partial class Time : Java.Util.Date
    {
        protected Time(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/sql/Timestamp", DoNotGenerateAcw = true)]
    public partial class Timestamp : Java.Util.Date
    {
        protected Timestamp(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/sql/SQLException", DoNotGenerateAcw = true)]
    public partial class SQLException : Java.Lang.Exception
    {
        /// <summary>
        /// Only the handle constructor is here; Mono.Android's SQLException also has public
        /// constructors, such as one taking the reason.
        /// </summary>
        protected SQLException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/sql/SQLWarning", DoNotGenerateAcw = true)]
    public partial class SQLWarning : SQLException
    {
        protected SQLWarning(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/sql/BatchUpdateException", DoNotGenerateAcw = true)]
    public partial class BatchUpdateException : SQLException
    {
        protected BatchUpdateException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/sql/RowIdLifetime", DoNotGenerateAcw = true)]
    public partial class RowIdLifetime : Java.Lang.Object
    {
        protected RowIdLifetime(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
