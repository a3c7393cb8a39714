// Stand-in for Mono.Android (not available here): java.sql.DriverManager, called in the Java VM bridge process.
// The connection comes back as the binding class registered for its Java class (H2's JdbcConnection).
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Sql
{
    [Register("java/sql/DriverManager", DoNotGenerateAcw = true)]
    public partial class DriverManager : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/sql/DriverManager", typeof(DriverManager));

        protected DriverManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // The phone's H2 (1.4) took USER as a plain name, and the older app's tables and queries use
        // it so (DOWNLOADS.USER); Debian's H2 2.x reserves it, so an H2 URL asks for it as a plain name.
        static string AsOnThePhone(string url) =>
            url != null && url.StartsWith("jdbc:h2:", StringComparison.Ordinal) && url.IndexOf("NON_KEYWORDS=", StringComparison.OrdinalIgnoreCase) < 0
                ? url + ";NON_KEYWORDS=USER" : url;

        public static unsafe IConnection GetConnection(string url)
        {
            IntPtr native_url = JNIEnv.NewString(AsOnThePhone(url));
            try {
                var args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(native_url);
                var r = _members.StaticMethods.InvokeObjectMethod("getConnection.(Ljava/lang/String;)Ljava/sql/Connection;", args);
                return Java.Lang.Object.GetObject<IConnection>(r.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef(native_url);
            }
        }

        public static unsafe IConnection GetConnection(string url, string user, string password)
        {
            IntPtr native_url = JNIEnv.NewString(AsOnThePhone(url));
            IntPtr native_user = JNIEnv.NewString(user);
            IntPtr native_password = JNIEnv.NewString(password);
            try {
                var args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(native_url);
                args[1] = new JniArgumentValue(native_user);
                args[2] = new JniArgumentValue(native_password);
                var r = _members.StaticMethods.InvokeObjectMethod("getConnection.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/sql/Connection;", args);
                return Java.Lang.Object.GetObject<IConnection>(r.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef(native_url);
                JNIEnv.DeleteLocalRef(native_user);
                JNIEnv.DeleteLocalRef(native_password);
            }
        }
    }
}
