// Stand-in for Mono.Android (not available here): java.sql.Statement and java.sql.PreparedStatement with
// the members the app calls; the invokers call them on any Java object that implements the interface.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Sql
{
    [Register("java/sql/Statement", DoNotGenerateAcw = true)]
    public partial interface IStatement : IWrapper, IJavaObject, IJavaPeerable
    {
        IResultSet ExecuteQuery(string sql);
    }

    [Register("java/sql/PreparedStatement", DoNotGenerateAcw = true)]
    public partial interface IPreparedStatement : IStatement, IJavaObject, IJavaPeerable
    {
        IResultSet ExecuteQuery();
        void SetString(int parameterIndex, string x);
    }

    [Register("java/sql/Statement", DoNotGenerateAcw = true)]
    internal partial class IStatementInvoker : Java.Lang.Object, IStatement
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/sql/Statement", typeof(IStatementInvoker));

        /// <summary>
        /// The handle is not checked to implement java.sql.Statement, unlike Mono.Android's
        /// invoker, which throws InvalidCastException.
        /// </summary>
        public IStatementInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public override JniPeerMembers JniPeerMembers => _members;

        public unsafe IResultSet ExecuteQuery(string sql)
        {
            IntPtr native_sql = JNIEnv.NewString(sql);
            try {
                var args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(native_sql);
                var r = _members.InstanceMethods.InvokeAbstractObjectMethod("executeQuery.(Ljava/lang/String;)Ljava/sql/ResultSet;", this, args);
                return GetObject<IResultSet>(r.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef(native_sql);
            }
        }
    }

    [Register("java/sql/PreparedStatement", DoNotGenerateAcw = true)]
    internal partial class IPreparedStatementInvoker : IStatementInvoker, IPreparedStatement
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/sql/PreparedStatement", typeof(IPreparedStatementInvoker));

        /// <summary>
        /// Here too, Mono.Android's invoker would throw InvalidCastException for an object that
        /// does not implement PreparedStatement.
        /// </summary>
        public IPreparedStatementInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public override JniPeerMembers JniPeerMembers => _members;

        public unsafe IResultSet ExecuteQuery()
        {
            var r = _members.InstanceMethods.InvokeAbstractObjectMethod("executeQuery.()Ljava/sql/ResultSet;", this, null);
            return GetObject<IResultSet>(r.Handle, JniHandleOwnership.TransferLocalRef);
        }

        public unsafe void SetString(int parameterIndex, string x)
        {
            IntPtr native_x = JNIEnv.NewString(x);
            try {
                var args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(parameterIndex);
                args[1] = new JniArgumentValue(native_x);
                _members.InstanceMethods.InvokeAbstractVoidMethod("setString.(ILjava/lang/String;)V", this, args);
            } finally {
                JNIEnv.DeleteLocalRef(native_x);
            }
        }
    }
}
