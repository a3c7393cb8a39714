// Stand-in for Mono.Android (not available here): java.sql.Connection with the members the app calls;
// the invoker calls them on any Java object that implements the interface.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Sql
{
    [Register("java/sql/Connection", DoNotGenerateAcw = true)]
    public partial interface IConnection : IWrapper, IJavaObject, IJavaPeerable
    {
        IStatement CreateStatement();
        IPreparedStatement PrepareStatement(string sql);
        void Close();
    }

    [Register("java/sql/Connection", DoNotGenerateAcw = true)]
    internal partial class IConnectionInvoker : Java.Lang.Object, IConnection
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/sql/Connection", typeof(IConnectionInvoker));

        /// <summary>
        /// The handle is not checked to implement java.sql.Connection, unlike Mono.Android's
        /// invoker, which throws InvalidCastException.
        /// </summary>
        public IConnectionInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public override JniPeerMembers JniPeerMembers => _members;

        public unsafe IStatement CreateStatement()
        {
            var r = _members.InstanceMethods.InvokeAbstractObjectMethod("createStatement.()Ljava/sql/Statement;", this, null);
            return GetObject<IStatement>(r.Handle, JniHandleOwnership.TransferLocalRef);
        }

        public unsafe IPreparedStatement PrepareStatement(string sql)
        {
            IntPtr native_sql = JNIEnv.NewString(sql);
            try {
                var args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(native_sql);
                var r = _members.InstanceMethods.InvokeAbstractObjectMethod("prepareStatement.(Ljava/lang/String;)Ljava/sql/PreparedStatement;", this, args);
                return GetObject<IPreparedStatement>(r.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef(native_sql);
            }
        }

        public unsafe void Close() => _members.InstanceMethods.InvokeAbstractVoidMethod("close.()V", this, null);
    }
}
