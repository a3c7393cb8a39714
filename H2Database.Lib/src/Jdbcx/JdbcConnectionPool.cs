/*
 * Exposes a Java JDBC connection pool class to .NET through JNI, so managed code can get pooled
 * connections and tune the pool. Each public member turns its arguments into JNI values and calls
 * the matching Java method by a "name.signature" id through the shared _members table. Calls also
 * run the other way: when Java invokes one of these methods on a managed subclass, the runtime
 * uses the handler named in the member's Register attribute. That handler builds a static n_*
 * callback once, caches it in a cb_* field, and the callback calls the managed member. Object
 * results come back as JNI local references that the returned wrapper takes over.
 */
namespace Org.H2.Jdbcx
{
    [global::Android.Runtime.Register("org/h2/jdbcx/JdbcConnectionPool", DoNotGenerateAcw = true)]
    public partial class JdbcConnectionPool : global::Java.Lang.Object, global::Javax.Sql.IConnectionEventListener, global::Java.Util.IEventListener, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable, global::Javax.Sql.IDataSource, global::Java.Sql.IWrapper, global::Javax.Sql.ICommonDataSource {
        /// <summary>
        /// Per-type JNI lookup table bound to the Java class name; every property and method below
        /// resolves and invokes its Java method through it, so the class string must match the Java
        /// class exactly.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("org/h2/jdbcx/JdbcConnectionPool", typeof(JdbcConnectionPool));

        /// <summary>
        /// Cached marshalling delegates, one per Java-callable member; each stays null until its
        /// Get*Handler runs, and is then reused for every later registration.
        /// </summary>
        static global::System.Delegate cb_getActiveConnections;
        static global::System.Delegate cb_getConnection;
        static global::System.Delegate cb_getLogWriter;
        static global::System.Delegate cb_setLogWriter_Ljava_io_PrintWriter_;
        static global::System.Delegate cb_getLoginTimeout;
        static global::System.Delegate cb_setLoginTimeout_I;
        static global::System.Delegate cb_getMaxConnections;
        static global::System.Delegate cb_setMaxConnections_I;
        static global::System.Delegate cb_connectionClosed_Ljavax_sql_ConnectionEvent_;
        static global::System.Delegate cb_connectionErrorOccurred_Ljavax_sql_ConnectionEvent_;
        static global::System.Delegate cb_dispose;
        static global::System.Delegate cb_getConnection_Ljava_lang_String_Ljava_lang_String_;
        static global::System.Delegate cb_isWrapperFor_Ljava_lang_Class_;
        static global::System.Delegate cb_unwrap_Ljava_lang_Class_;

        /// <summary>
        /// Raw handle of the Java class reference held by _members, for callers in this assembly
        /// that need the class itself rather than an instance.
        /// </summary>
        internal static global::System.IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object the same lookup table, so base-class plumbing resolves
        /// methods against this Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// The Java class handle that marks the boundary between this binding and managed
        /// subclasses of it.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// InvokeVirtual* calls compare the runtime type with this managed peer type. If they
        /// match, the Java method is called virtually. For a managed subclass, the call is made
        /// non-virtually on this Java class instead, so a base call from an override reaches the
        /// Java code and does not loop back into the override.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer says whether this wrapper takes over
        /// the given reference or must leave it with the caller.
        /// </summary>
        protected JdbcConnectionPool(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "(Ljavax/sql/ConnectionPoolDataSource;)V", "")]
        protected unsafe JdbcConnectionPool(global::Javax.Sql.IConnectionPoolDataSource p0) : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Ljavax/sql/ConnectionPoolDataSource;)V";

            // A handle is already set when Java itself started construction and the runtime is
            // only building the managed peer; creating a second Java object here would leave two
            // peers for one instance.
            if (Handle != global::System.IntPtr.Zero)
                return;

            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                // Null is sent as IntPtr.Zero, so the Java constructor decides how to handle a
                // missing data source.
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // Passing GetType() rather than the fixed class lets a managed subclass be created
                // through its own Java class, which then calls back into the overrides.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                // TransferLocalRef hands the new local reference to this instance, which keeps it
                // as its handle; this step has to come before FinishCreateInstance, which works
                // with the handle already set.
                SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            } finally {
                // Keeps p0's managed wrapper, and so its Java reference, from being collected
                // while the constructor call is still using its handle.
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Named by the Register attribute on the ActiveConnections getter; the runtime calls it
        /// when binding the Java method to managed code, and the first call creates the delegate
        /// that later calls reuse.
        /// </summary>
        static global::System.Delegate GetGetActiveConnectionsHandler()
        {
            if (cb_getActiveConnections == null)
                cb_getActiveConnections = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetActiveConnections));
            return cb_getActiveConnections;
        }

        /// <summary>
        /// Entry point for Java calling getActiveConnections on a managed peer: it finds the
        /// wrapper for native__this and returns the result of its (possibly overridden)
        /// ActiveConnections.
        /// </summary>
        static int n_GetActiveConnections(global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            // DoNotTransfer because the reference belongs to the calling JNI frame; this lookup
            // must not take it over or delete it.
            var __this = global::Java.Lang.Object.GetObject<JdbcConnectionPool>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.ActiveConnections;
        }

        /// <summary>
        /// Number of connections the Java pool counts as handed out right now; every read crosses
        /// into Java, so nothing is cached on the managed side.
        /// </summary>
        public virtual unsafe int ActiveConnections {
            [global::Android.Runtime.Register("getActiveConnections", "()I", "GetGetActiveConnectionsHandler")]
            get {
                const string __id = "getActiveConnections.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
            }
        }

        static global::System.Delegate GetGetConnectionHandler()
        {
            if (cb_getConnection == null)
                cb_getConnection = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetConnection));
            return cb_getConnection;
        }

        static global::System.IntPtr n_GetConnection(global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<JdbcConnectionPool>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Java expects a JNI reference it may own, so the managed result is turned into a
            // fresh local reference; a null connection is sent back as a null handle.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.Connection);
        }

        /// <summary>
        /// Calls Java getConnection() with no arguments and returns the connection the Java pool
        /// gives out; the two-string overload is GetConnection further down.
        /// </summary>
        public virtual unsafe global::Java.Sql.IConnection Connection {
            [global::Android.Runtime.Register("getConnection", "()Ljava/sql/Connection;", "GetGetConnectionHandler")]
            get {
                const string __id = "getConnection.()Ljava/sql/Connection;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The wrapper takes over the returned local reference (TransferLocalRef), so the
                // caller must not free it; a null handle from Java yields null.
                return global::Java.Lang.Object.GetObject<global::Java.Sql.IConnection>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        static global::System.Delegate GetGetLogWriterHandler()
        {
            if (cb_getLogWriter == null)
                cb_getLogWriter = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetLogWriter));
            return cb_getLogWriter;
        }

        static global::System.IntPtr n_GetLogWriter(global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<JdbcConnectionPool>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.LogWriter);
        }

        static global::System.Delegate GetSetLogWriter_Ljava_io_PrintWriter_Handler()
        {
            if (cb_setLogWriter_Ljava_io_PrintWriter_ == null)
                cb_setLogWriter_Ljava_io_PrintWriter_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetLogWriter_Ljava_io_PrintWriter_));
            return cb_setLogWriter_Ljava_io_PrintWriter_;
        }

        /// <summary>
        /// Java-to-managed path for setLogWriter: wraps the incoming PrintWriter without taking its
        /// reference and assigns it through the LogWriter setter, so a managed override of the
        /// setter receives it.
        /// </summary>
        static void n_SetLogWriter_Ljava_io_PrintWriter_(global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<JdbcConnectionPool>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Java.IO.PrintWriter>(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.LogWriter = p0;
        }

        /// <summary>
        /// PrintWriter the pool uses for logging; reading and writing both go straight through to
        /// the Java getLogWriter and setLogWriter methods.
        /// </summary>
        public virtual unsafe global::Java.IO.PrintWriter LogWriter {
            [global::Android.Runtime.Register("getLogWriter", "()Ljava/io/PrintWriter;", "GetGetLogWriterHandler")]
            get {
                const string __id = "getLogWriter.()Ljava/io/PrintWriter;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Java.IO.PrintWriter>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register("setLogWriter", "(Ljava/io/PrintWriter;)V", "GetSetLogWriter_Ljava_io_PrintWriter_Handler")]
            set {
                const string __id = "setLogWriter.(Ljava/io/PrintWriter;)V";
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    // Assigning null clears the writer on the Java side by sending a null
                    // reference.
                    __args[0] = new global::Java.Interop.JniArgumentValue(value == null ? global::System.IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                } finally {
                    // The value's handle is read before the call, so its wrapper has to stay alive
                    // until Java returns, or the Java object it refers to could be freed mid-call.
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        static global::System.Delegate GetGetLoginTimeoutHandler()
        {
            if (cb_getLoginTimeout == null)
                cb_getLoginTimeout = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetLoginTimeout));
            return cb_getLoginTimeout;
        }

        static int n_GetLoginTimeout(global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<JdbcConnectionPool>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.LoginTimeout;
        }

        static global::System.Delegate GetSetLoginTimeout_IHandler()
        {
            if (cb_setLoginTimeout_I == null)
                cb_setLoginTimeout_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetLoginTimeout_I));
            return cb_setLoginTimeout_I;
        }

        static void n_SetLoginTimeout_I(global::System.IntPtr jnienv, global::System.IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<JdbcConnectionPool>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.LoginTimeout = p0;
        }

        /// <summary>
        /// Login timeout from the data source contract, kept by the Java pool; the getter and
        /// setter pass the int straight through with no range check here, so any limits come from
        /// the Java side.
        /// </summary>
        public virtual unsafe int LoginTimeout {
            [global::Android.Runtime.Register("getLoginTimeout", "()I", "GetGetLoginTimeoutHandler")]
            get {
                const string __id = "getLoginTimeout.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
            }
            [global::Android.Runtime.Register("setLoginTimeout", "(I)V", "GetSetLoginTimeout_IHandler")]
            set {
                const string __id = "setLoginTimeout.(I)V";
                // One int argument needs no object lifetime handling, so unlike the object setters
                // there is no try/finally or KeepAlive.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        static global::System.Delegate GetGetMaxConnectionsHandler()
        {
            if (cb_getMaxConnections == null)
                cb_getMaxConnections = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetMaxConnections));
            return cb_getMaxConnections;
        }

        static int n_GetMaxConnections(global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<JdbcConnectionPool>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.MaxConnections;
        }

        static global::System.Delegate GetSetMaxConnections_IHandler()
        {
            if (cb_setMaxConnections_I == null)
                cb_setMaxConnections_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetMaxConnections_I));
            return cb_setMaxConnections_I;
        }

        static void n_SetMaxConnections_I(global::System.IntPtr jnienv, global::System.IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<JdbcConnectionPool>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.MaxConnections = p0;
        }

        /// <summary>
        /// Upper limit of pooled connections held by the Java object; the setter passes any int
        /// unchanged, so rejecting zero or negative values is left to Java.
        /// </summary>
        public virtual unsafe int MaxConnections {
            [global::Android.Runtime.Register("getMaxConnections", "()I", "GetGetMaxConnectionsHandler")]
            get {
                const string __id = "getMaxConnections.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
            }
            [global::Android.Runtime.Register("setMaxConnections", "(I)V", "GetSetMaxConnections_IHandler")]
            set {
                const string __id = "setMaxConnections.(I)V";
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        static global::System.Delegate GetConnectionClosed_Ljavax_sql_ConnectionEvent_Handler()
        {
            if (cb_connectionClosed_Ljavax_sql_ConnectionEvent_ == null)
                cb_connectionClosed_Ljavax_sql_ConnectionEvent_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_ConnectionClosed_Ljavax_sql_ConnectionEvent_));
            return cb_connectionClosed_Ljavax_sql_ConnectionEvent_;
        }

        /// <summary>
        /// Java-to-managed path for the connection-closed event: the event object is wrapped
        /// without taking its reference and passed to ConnectionClosed, so a managed subclass can
        /// observe or replace the handling.
        /// </summary>
        static void n_ConnectionClosed_Ljavax_sql_ConnectionEvent_(global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<JdbcConnectionPool>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Javax.Sql.ConnectionEvent>(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.ConnectionClosed(p0);
        }

        /// <summary>
        /// Listener callback for a pooled connection that has been closed; it forwards the event to
        /// the Java pool's connectionClosed, which decides what happens to that connection.
        /// </summary>
        [global::Android.Runtime.Register("connectionClosed", "(Ljavax/sql/ConnectionEvent;)V", "GetConnectionClosed_Ljavax_sql_ConnectionEvent_Handler")]
        public virtual unsafe void ConnectionClosed(global::Javax.Sql.ConnectionEvent p0)
        {
            const string __id = "connectionClosed.(Ljavax/sql/ConnectionEvent;)V";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? global::System.IntPtr.Zero : p0.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            } finally {
                global::System.GC.KeepAlive(p0);
            }
        }

        static global::System.Delegate GetConnectionErrorOccurred_Ljavax_sql_ConnectionEvent_Handler()
        {
            if (cb_connectionErrorOccurred_Ljavax_sql_ConnectionEvent_ == null)
                cb_connectionErrorOccurred_Ljavax_sql_ConnectionEvent_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_ConnectionErrorOccurred_Ljavax_sql_ConnectionEvent_));
            return cb_connectionErrorOccurred_Ljavax_sql_ConnectionEvent_;
        }

        static void n_ConnectionErrorOccurred_Ljavax_sql_ConnectionEvent_(global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<JdbcConnectionPool>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Javax.Sql.ConnectionEvent>(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.ConnectionErrorOccurred(p0);
        }

        /// <summary>
        /// Listener callback for a pooled connection that reported an error; it forwards the event
        /// unchanged to the Java pool's connectionErrorOccurred.
        /// </summary>
        [global::Android.Runtime.Register("connectionErrorOccurred", "(Ljavax/sql/ConnectionEvent;)V", "GetConnectionErrorOccurred_Ljavax_sql_ConnectionEvent_Handler")]
        public virtual unsafe void ConnectionErrorOccurred(global::Javax.Sql.ConnectionEvent p0)
        {
            const string __id = "connectionErrorOccurred.(Ljavax/sql/ConnectionEvent;)V";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? global::System.IntPtr.Zero : p0.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            } finally {
                global::System.GC.KeepAlive(p0);
            }
        }

        static global::System.Delegate GetDisposeHandler()
        {
            if (cb_dispose == null)
                cb_dispose = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Dispose));
            return cb_dispose;
        }

        /// <summary>
        /// Called when Java invokes dispose on a managed peer; it dispatches to the Dispose below,
        /// which may be overridden.
        /// </summary>
        static void n_Dispose(global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<JdbcConnectionPool>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.Dispose();
        }

        /// <summary>
        /// Calls the Java pool's dispose method. The class lists IDisposable again in its own base
        /// list, so the interface maps to this method: a using block or IDisposable.Dispose runs
        /// the Java dispose. The body releases nothing on the managed side itself.
        /// </summary>
        [global::Android.Runtime.Register("dispose", "()V", "GetDisposeHandler")]
        public virtual unsafe void Dispose()
        {
            const string __id = "dispose.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        static global::System.Delegate GetGetConnection_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_getConnection_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_getConnection_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_L(n_GetConnection_Ljava_lang_String_Ljava_lang_String_));
            return cb_getConnection_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// The two Java strings are copied into managed strings without taking their references;
        /// the connection returned by GetConnection is then handed back to Java as a new local
        /// reference.
        /// </summary>
        static global::System.IntPtr n_GetConnection_Ljava_lang_String_Ljava_lang_String_(global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0, global::System.IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<JdbcConnectionPool>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p0 = global::Android.Runtime.JNIEnv.GetString(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p1 = global::Android.Runtime.JNIEnv.GetString(native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.GetConnection(p0, p1));
        }

        /// <summary>
        /// Asks the Java pool for a connection using the two given strings, which go to the
        /// two-string getConnection overload in order, p0 first.
        /// </summary>
        [global::Android.Runtime.Register("getConnection", "(Ljava/lang/String;Ljava/lang/String;)Ljava/sql/Connection;", "GetGetConnection_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe global::Java.Sql.IConnection GetConnection(string p0, string p1)
        {
            const string __id = "getConnection.(Ljava/lang/String;Ljava/lang/String;)Ljava/sql/Connection;";
            // Each managed string becomes a new Java string local reference; both must live until
            // the call returns, and the finally block deletes them.
            global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            global::System.IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString(p1);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_p0);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_p1);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Java.Sql.IConnection>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deleting both local references in finally keeps a call that throws from leaking
                // JNI local slots, which are limited per frame.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        static global::System.Delegate GetIsWrapperFor_Ljava_lang_Class_Handler()
        {
            if (cb_isWrapperFor_Ljava_lang_Class_ == null)
                cb_isWrapperFor_Ljava_lang_Class_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_IsWrapperFor_Ljava_lang_Class_));
            return cb_isWrapperFor_Ljava_lang_Class_;
        }

        /// <summary>
        /// Java-to-managed path for isWrapperFor: wraps the Class argument without taking its
        /// reference and returns the managed answer as a JNI boolean.
        /// </summary>
        static bool n_IsWrapperFor_Ljava_lang_Class_(global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<JdbcConnectionPool>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.IsWrapperFor(p0);
        }

        /// <summary>
        /// Passes the Class to the Java isWrapperFor and returns its answer; null goes to Java as a
        /// null reference.
        /// </summary>
        [global::Android.Runtime.Register("isWrapperFor", "(Ljava/lang/Class;)Z", "GetIsWrapperFor_Ljava_lang_Class_Handler")]
        public virtual unsafe bool IsWrapperFor(global::Java.Lang.Class p0)
        {
            const string __id = "isWrapperFor.(Ljava/lang/Class;)Z";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? global::System.IntPtr.Zero : p0.Handle);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
            } finally {
                global::System.GC.KeepAlive(p0);
            }
        }

        static global::System.Delegate GetUnwrap_Ljava_lang_Class_Handler()
        {
            if (cb_unwrap_Ljava_lang_Class_ == null)
                cb_unwrap_Ljava_lang_Class_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_Unwrap_Ljava_lang_Class_));
            return cb_unwrap_Ljava_lang_Class_;
        }

        static global::System.IntPtr n_Unwrap_Ljava_lang_Class_(global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<JdbcConnectionPool>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.Unwrap(p0));
        }

        /// <summary>
        /// The Java method is generic in T but its JNI signature returns Object, so this binding
        /// returns Java.Lang.Object; callers must convert the result to the type they asked for,
        /// for example with JavaCast.
        /// </summary>
        [global::Android.Runtime.Register("unwrap", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetUnwrap_Ljava_lang_Class_Handler")]
        [global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
        public virtual unsafe global::Java.Lang.Object Unwrap(global::Java.Lang.Class p0)
        {
            const string __id = "unwrap.(Ljava/lang/Class;)Ljava/lang/Object;";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? global::System.IntPtr.Zero : p0.Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // The returned local reference is taken over by the new wrapper; a null handle
                // comes back as null.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive(p0);
            }
        }
    }
}
