// Stand-in for Mono.Android (not available here): java.sql.ResultSet with the members the app calls;
// the invoker calls them on any Java object that implements the interface.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Sql
{
    [Register("java/sql/ResultSet", DoNotGenerateAcw = true)]
    public partial interface IResultSet : IWrapper, IJavaObject, IJavaPeerable
    {
        bool Next();
        void Close();
        string GetString(string columnLabel);
        int GetInt(string columnLabel);
        long GetLong(string columnLabel);
        double GetDouble(string columnLabel);
        bool GetBoolean(string columnLabel);
    }

    [Register("java/sql/ResultSet", DoNotGenerateAcw = true)]
    internal partial class IResultSetInvoker : Java.Lang.Object, IResultSet
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/sql/ResultSet", typeof(IResultSetInvoker));

        /// <summary>
        /// The handle is not checked to implement java.sql.ResultSet, unlike Mono.Android's
        /// invoker, which throws InvalidCastException for such an object.
        /// </summary>
        public IResultSetInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public override JniPeerMembers JniPeerMembers => _members;

        public unsafe bool Next() => _members.InstanceMethods.InvokeAbstractBooleanMethod("next.()Z", this, null);

        public unsafe void Close() => _members.InstanceMethods.InvokeAbstractVoidMethod("close.()V", this, null);

        public unsafe string GetString(string columnLabel)
        {
            var r = ByLabel("getString.(Ljava/lang/String;)Ljava/lang/String;", columnLabel);
            return JNIEnv.GetString(JNIEnv.Handle(r), JniHandleOwnership.TransferLocalRef);
        }

        public int GetInt(string columnLabel) => JNIEnv.ToInt32(ByLabel("getInt.(Ljava/lang/String;)I", columnLabel));

        public long GetLong(string columnLabel) => JNIEnv.ToInt64(ByLabel("getLong.(Ljava/lang/String;)J", columnLabel));

        public double GetDouble(string columnLabel) => JNIEnv.ToDouble(ByLabel("getDouble.(Ljava/lang/String;)D", columnLabel));

        public bool GetBoolean(string columnLabel) => JNIEnv.ToBoolean(ByLabel("getBoolean.(Ljava/lang/String;)Z", columnLabel));

        // Calls a getter that takes the column label and gives back the result as its bridge token.
        unsafe string ByLabel(string encodedMember, string columnLabel)
        {
            IntPtr native_label = JNIEnv.NewString(columnLabel);
            try {
                var args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(native_label);
                return JNIEnv.CallMember(_members.GetMember('M', encodedMember), Handle, args);
            } finally {
                JNIEnv.DeleteLocalRef(native_label);
            }
        }
    }
}
