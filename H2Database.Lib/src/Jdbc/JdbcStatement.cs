/*
 * Exposes the Java class org/h2/jdbc/JdbcStatement to .NET as a managed peer that implements
 * Java.Sql.IStatement, forwarding each property, method and field access over JNI to the Java
 * object. Each wrapped Java method comes as a pair: a managed virtual member that invokes the Java
 * method through the shared _members table, keyed by a "name.signature" string, and a static n_
 * callback with a lazily cached delegate that lets Java call into a managed override. Strings and
 * arrays are copied into JNI local references before a call and released in finally blocks, and
 * array contents are copied back after the call. Object results come back as local references,
 * which the wrapper lookups take over and release.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Jdbc {
	/// <summary>
	/// <para>Represents a statement.</para>
	/// </summary>
	/// <java-name>
	/// org/h2/jdbc/JdbcStatement
	/// </java-name>
	[global::Android.Runtime.Register ("org/h2/jdbc/JdbcStatement", DoNotGenerateAcw=true)]
	public class JdbcStatement : global::Org.H2.Message.TraceObject, global::Java.Sql.IStatement {
		/// <summary>
		/// Hides the base class_ref with this type's own JNI class handle, read from the shared
		/// _members table, so code that asks this class for its Java class gets
		/// org/h2/jdbc/JdbcStatement and not the base TraceObject class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ124:Use 'System.IntPtr.Zero' to check for and/or set 'System.IntPtr' values.", Justification = "Instance field is 'null' prior to accessing on the native/JNI side.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the one static _members table means every instance shares the same cached
			// method and field lookups. The base Java.Lang.Object code relies on this override to
			// find members declared on this class.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ124:Use 'System.IntPtr.Zero' to check for and/or set 'System.IntPtr' values.", Justification = "Class has no extended types, hence type is the same as what is encoded in the JNI.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The runtime compares an instance's class with this handle to decide between a
			// virtual and a non-virtual JNI call. A managed subclass that calls a base member
			// therefore reaches the Java implementation and does not loop back into its own
			// override.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ124:Use 'System.IntPtr.Zero' to check for and/or set 'System.IntPtr' values.", Justification = "Instance field is 'null' prior to accessing on the native/JNI side.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Managed counterpart of ThresholdClass. When GetType() differs from this type, the
			// instance is a managed subclass, and base calls are sent non-virtually to the Java
			// implementation.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The runtime uses this constructor when
		/// GetObject must create a managed peer for a Java reference. The transfer value tells the
		/// base class whether to take over the reference, as with TransferLocalRef, or leave it to
		/// the caller, as with DoNotTransfer.
		/// </summary>
		protected JdbcStatement (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached callback delegate for getConnection. It stays null until GetGetConnectionHandler
		/// first runs, and that same instance is handed out on every later request.
		/// </summary>
		static Delegate cb_getConnection;
#pragma warning disable 0169
		/// <summary>
		/// The third argument of the Register attribute on the Connection getter names this
		/// handler. The runtime calls it when wiring Java's getConnection to a managed override,
		/// and CreateDelegate wraps n_GetConnection once before the result is cached.
		/// </summary>
		static Delegate GetGetConnectionHandler ()
		{
			if (cb_getConnection == null)
				cb_getConnection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConnection);
			return cb_getConnection;
		}

		/// <summary>
		/// Entry point from Java. GetObject with DoNotTransfer finds or creates the managed peer
		/// without taking over Java's reference. The virtual Connection property then runs, so any
		/// managed override supplies the value. ToLocalJniHandle gives Java a new local reference,
		/// or zero when the result is null.
		/// </summary>
		static IntPtr n_GetConnection (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Connection);
		}
#pragma warning restore 0169

		/// <java-name>
		/// getConnection
		/// </java-name>
		public virtual unsafe global::Java.Sql.IConnection Connection {
			// The JNI call returns a local reference. GetObject with TransferLocalRef hands that
			// reference to the wrapper, which releases it, so nothing leaks. A null Java result
			// yields a null wrapper.
			[global::Android.Runtime.Register ("getConnection", "()Ljava/sql/Connection;", "GetGetConnectionHandler")]
			get {
				const string __id = "getConnection.()Ljava/sql/Connection;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IConnection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The getter and setter of FetchDirection each have their own cached delegate, handler and
		/// n_ callback, because Java sees them as two separate methods, getFetchDirection and
		/// setFetchDirection.
		/// </summary>
		static Delegate cb_getFetchDirection;
#pragma warning disable 0169
		static Delegate GetGetFetchDirectionHandler ()
		{
			if (cb_getFetchDirection == null)
				cb_getFetchDirection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFetchDirection);
			return cb_getFetchDirection;
		}

		static int n_GetFetchDirection (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads through the virtual property, so a managed subclass that overrides
			// FetchDirection answers the Java caller.
			return __this.FetchDirection;
		}
#pragma warning restore 0169

		static Delegate cb_setFetchDirection_I;
#pragma warning disable 0169
		static Delegate GetSetFetchDirection_IHandler ()
		{
			if (cb_setFetchDirection_I == null)
				cb_setFetchDirection_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetFetchDirection_I);
			return cb_setFetchDirection_I;
		}

		/// <summary>
		/// p0 arrives as a plain JNI int and goes unchanged to the managed setter. No managed check
		/// is made, so Java's own setFetchDirection in the base code decides whether a value is
		/// accepted.
		/// </summary>
		static void n_SetFetchDirection_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FetchDirection = p0;
		}
#pragma warning restore 0169

		/// <java-name>
		/// getFetchDirection
		/// </java-name>
		public virtual unsafe int FetchDirection {
			[global::Android.Runtime.Register ("getFetchDirection", "()I", "GetGetFetchDirectionHandler")]
			get {
				// A primitive int result needs no reference cleanup. The Java value is returned
				// exactly as the method produced it.
				const string __id = "getFetchDirection.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			[global::Android.Runtime.Register ("setFetchDirection", "(I)V", "GetSetFetchDirection_IHandler")]
			set {
				const string __id = "setFetchDirection.(I)V";
				// A one-slot stack buffer holds the single argument. It needs no heap allocation
				// and is gone when the setter returns. The slot order must match the "(I)V"
				// signature in __id.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getFetchSize;
#pragma warning disable 0169
		static Delegate GetGetFetchSizeHandler ()
		{
			if (cb_getFetchSize == null)
				cb_getFetchSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFetchSize);
			return cb_getFetchSize;
		}

		static int n_GetFetchSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same callback shape as n_GetFetchDirection. The value Java reads comes from the
			// managed FetchSize property.
			return __this.FetchSize;
		}
#pragma warning restore 0169

		static Delegate cb_setFetchSize_I;
#pragma warning disable 0169
		static Delegate GetSetFetchSize_IHandler ()
		{
			if (cb_setFetchSize_I == null)
				cb_setFetchSize_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetFetchSize_I);
			return cb_setFetchSize_I;
		}

		static void n_SetFetchSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards Java's int unchanged into the managed FetchSize setter.
			__this.FetchSize = p0;
		}
#pragma warning restore 0169

		/// <java-name>
		/// getFetchSize
		/// </java-name>
		public virtual unsafe int FetchSize {
			[global::Android.Runtime.Register ("getFetchSize", "()I", "GetGetFetchSizeHandler")]
			get {
				// Each read is a fresh JNI call. The managed side caches nothing, so the value
				// always reflects the Java object's current state.
				const string __id = "getFetchSize.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			[global::Android.Runtime.Register ("setFetchSize", "(I)V", "GetSetFetchSize_IHandler")]
			set {
				const string __id = "setFetchSize.(I)V";
				// The managed side checks nothing here. A negative or very large fetch size goes
				// to Java as is, and Java decides whether to accept it or throw.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getGeneratedKeys;
#pragma warning disable 0169
		static Delegate GetGetGeneratedKeysHandler ()
		{
			if (cb_getGeneratedKeys == null)
				cb_getGeneratedKeys = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGeneratedKeys);
			return cb_getGeneratedKeys;
		}

		static IntPtr n_GetGeneratedKeys (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed result set, possibly a managed override's own
			// object, into a new local reference that Java owns. A null result becomes a zero
			// handle.
			return JNIEnv.ToLocalJniHandle (__this.GeneratedKeys);
		}
#pragma warning restore 0169

		/// <java-name>
		/// getGeneratedKeys
		/// </java-name>
		public virtual unsafe global::Java.Sql.IResultSet GeneratedKeys {
			[global::Android.Runtime.Register ("getGeneratedKeys", "()Ljava/sql/ResultSet;", "GetGetGeneratedKeysHandler")]
			get {
				// Under the java.sql.Statement contract this returns keys from the last execute
				// that asked for generated keys. The wrapper takes over the local reference
				// returned by the call.
				const string __id = "getGeneratedKeys.()Ljava/sql/ResultSet;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IResultSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isClosed;
#pragma warning disable 0169
		static Delegate GetIsClosedHandler ()
		{
			if (cb_isClosed == null)
				cb_isClosed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsClosed);
			return cb_isClosed;
		}

		static bool n_IsClosed (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java's isClosed call is routed through the virtual property, so a managed override
			// can report closed state to Java callers.
			return __this.IsClosed;
		}
#pragma warning restore 0169

		/// <java-name>
		/// isClosed
		/// </java-name>
		public virtual unsafe bool IsClosed {
			[global::Android.Runtime.Register ("isClosed", "()Z", "GetIsClosedHandler")]
			get {
				// JNI booleans come back as managed bool. Nothing is cached, so the value can
				// change between reads once Close runs.
				const string __id = "isClosed.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getLastExecutedCommandType;
#pragma warning disable 0169
		static Delegate GetGetLastExecutedCommandTypeHandler ()
		{
			if (cb_getLastExecutedCommandType == null)
				cb_getLastExecutedCommandType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLastExecutedCommandType);
			return cb_getLastExecutedCommandType;
		}

		static int n_GetLastExecutedCommandType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed property's int to Java unchanged. The wrapper assigns no meaning
			// to the number.
			return __this.LastExecutedCommandType;
		}
#pragma warning restore 0169

		/// <java-name>
		/// getLastExecutedCommandType
		/// </java-name>
		public virtual unsafe int LastExecutedCommandType {
			[global::Android.Runtime.Register ("getLastExecutedCommandType", "()I", "GetGetLastExecutedCommandTypeHandler")]
			get {
				// The int comes straight from the Java object. The wrapper maps it to no managed
				// enum, so callers must compare it against values defined on the Java side.
				const string __id = "getLastExecutedCommandType.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getMaxFieldSize;
#pragma warning disable 0169
		static Delegate GetGetMaxFieldSizeHandler ()
		{
			if (cb_getMaxFieldSize == null)
				cb_getMaxFieldSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxFieldSize);
			return cb_getMaxFieldSize;
		}

		static int n_GetMaxFieldSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java's getMaxFieldSize is answered by the managed property, so an override's limit
			// is what Java code sees.
			return __this.MaxFieldSize;
		}
#pragma warning restore 0169

		static Delegate cb_setMaxFieldSize_I;
#pragma warning disable 0169
		static Delegate GetSetMaxFieldSize_IHandler ()
		{
			if (cb_setMaxFieldSize_I == null)
				cb_setMaxFieldSize_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMaxFieldSize_I);
			return cb_setMaxFieldSize_I;
		}

		static void n_SetMaxFieldSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MaxFieldSize = p0;
		}
#pragma warning restore 0169

		/// <java-name>
		/// getMaxFieldSize
		/// </java-name>
		public virtual unsafe int MaxFieldSize {
			[global::Android.Runtime.Register ("getMaxFieldSize", "()I", "GetGetMaxFieldSizeHandler")]
			get {
				// A plain JNI int read. No conversion takes place, so a value of 0 reaches the
				// caller unchanged.
				const string __id = "getMaxFieldSize.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			[global::Android.Runtime.Register ("setMaxFieldSize", "(I)V", "GetSetMaxFieldSize_IHandler")]
			set {
				// The value is boxed into one JniArgumentValue and passed by the virtual void
				// call. A negative value is not rejected here, and any error surfaces from Java as
				// an exception.
				const string __id = "setMaxFieldSize.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getMaxRows;
#pragma warning disable 0169
		static Delegate GetGetMaxRowsHandler ()
		{
			if (cb_getMaxRows == null)
				cb_getMaxRows = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxRows);
			return cb_getMaxRows;
		}

		static int n_GetMaxRows (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routes Java's getMaxRows through the virtual MaxRows property.
			return __this.MaxRows;
		}
#pragma warning restore 0169

		static Delegate cb_setMaxRows_I;
#pragma warning disable 0169
		static Delegate GetSetMaxRows_IHandler ()
		{
			if (cb_setMaxRows_I == null)
				cb_setMaxRows_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMaxRows_I);
			return cb_setMaxRows_I;
		}

		static void n_SetMaxRows_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MaxRows = p0;
		}
#pragma warning restore 0169

		/// <java-name>
		/// getMaxRows
		/// </java-name>
		public virtual unsafe int MaxRows {
			[global::Android.Runtime.Register ("getMaxRows", "()I", "GetGetMaxRowsHandler")]
			get {
				// Returns the row limit held on the Java side. Each read re-queries Java.
				const string __id = "getMaxRows.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			[global::Android.Runtime.Register ("setMaxRows", "(I)V", "GetSetMaxRows_IHandler")]
			set {
				const string __id = "setMaxRows.(I)V";
				// Argument layout follows "(I)V": one int slot and no return value.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getMoreResults;
#pragma warning disable 0169
		static Delegate GetGetMoreResultsHandler ()
		{
			if (cb_getMoreResults == null)
				cb_getMoreResults = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetMoreResults);
			return cb_getMoreResults;
		}

		static bool n_GetMoreResults (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java's no-argument getMoreResults is answered by reading the managed MoreResults
			// property, which in turn makes the Java call unless overridden.
			return __this.MoreResults;
		}
#pragma warning restore 0169

		/// <java-name>
		/// getMoreResults
		/// </java-name>
		public virtual unsafe bool MoreResults {
			[global::Android.Runtime.Register ("getMoreResults", "()Z", "GetGetMoreResultsHandler")]
			get {
				// This is not a plain field read. Each access invokes Java's no-argument
				// getMoreResults, which under the java.sql.Statement contract moves the statement
				// to its next result. Reading it twice, for example in a debugger watch, therefore
				// advances twice.
				const string __id = "getMoreResults.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_isPoolable;
#pragma warning disable 0169
		static Delegate GetIsPoolableHandler ()
		{
			if (cb_isPoolable == null)
				cb_isPoolable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPoolable);
			return cb_isPoolable;
		}

		static bool n_IsPoolable (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routes Java's isPoolable through the virtual Poolable property.
			return __this.Poolable;
		}
#pragma warning restore 0169

		static Delegate cb_setPoolable_Z;
#pragma warning disable 0169
		static Delegate GetSetPoolable_ZHandler ()
		{
			if (cb_setPoolable_Z == null)
				cb_setPoolable_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetPoolable_Z);
			return cb_setPoolable_Z;
		}

		static void n_SetPoolable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The JNI boolean has already been converted to a managed bool when the callback runs.
			// It is passed to the setter as is.
			__this.Poolable = p0;
		}
#pragma warning restore 0169

		/// <java-name>
		/// isPoolable
		/// </java-name>
		public virtual unsafe bool Poolable {
			[global::Android.Runtime.Register ("isPoolable", "()Z", "GetIsPoolableHandler")]
			get {
				const string __id = "isPoolable.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}

			[global::Android.Runtime.Register ("setPoolable", "(Z)V", "GetSetPoolable_ZHandler")]
			set {
				// A managed bool is wrapped as a JNI boolean argument that matches the "(Z)V"
				// signature.
				const string __id = "setPoolable.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getQueryTimeout;
#pragma warning disable 0169
		static Delegate GetGetQueryTimeoutHandler ()
		{
			if (cb_getQueryTimeout == null)
				cb_getQueryTimeout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetQueryTimeout);
			return cb_getQueryTimeout;
		}

		static int n_GetQueryTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routes Java's getQueryTimeout through the managed QueryTimeout property.
			return __this.QueryTimeout;
		}
#pragma warning restore 0169

		static Delegate cb_setQueryTimeout_I;
#pragma warning disable 0169
		static Delegate GetSetQueryTimeout_IHandler ()
		{
			if (cb_setQueryTimeout_I == null)
				cb_setQueryTimeout_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetQueryTimeout_I);
			return cb_setQueryTimeout_I;
		}

		static void n_SetQueryTimeout_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.QueryTimeout = p0;
		}
#pragma warning restore 0169

		/// <java-name>
		/// getQueryTimeout
		/// </java-name>
		public virtual unsafe int QueryTimeout {
			[global::Android.Runtime.Register ("getQueryTimeout", "()I", "GetGetQueryTimeoutHandler")]
			get {
				// The timeout is whatever int the Java object holds. No unit conversion is done on
				// the managed side.
				const string __id = "getQueryTimeout.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			[global::Android.Runtime.Register ("setQueryTimeout", "(I)V", "GetSetQueryTimeout_IHandler")]
			set {
				const string __id = "setQueryTimeout.(I)V";
				// Passes the timeout to Java unchanged. A negative value is not checked here, so
				// any rejection comes from Java as an exception.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getResultSet;
#pragma warning disable 0169
		static Delegate GetGetResultSetHandler ()
		{
			if (cb_getResultSet == null)
				cb_getResultSet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResultSet);
			return cb_getResultSet;
		}

		static IntPtr n_GetResultSet (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local reference to the managed property's result set, or zero when
			// there is no current result set.
			return JNIEnv.ToLocalJniHandle (__this.ResultSet);
		}
#pragma warning restore 0169

		/// <java-name>
		/// getResultSet
		/// </java-name>
		public virtual unsafe global::Java.Sql.IResultSet ResultSet {
			[global::Android.Runtime.Register ("getResultSet", "()Ljava/sql/ResultSet;", "GetGetResultSetHandler")]
			get {
				// The wrapper takes over the local reference. When the Java side has no current
				// result set, the call returns null and so does this property.
				const string __id = "getResultSet.()Ljava/sql/ResultSet;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IResultSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getResultSetConcurrency;
#pragma warning disable 0169
		static Delegate GetGetResultSetConcurrencyHandler ()
		{
			if (cb_getResultSetConcurrency == null)
				cb_getResultSetConcurrency = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetResultSetConcurrency);
			return cb_getResultSetConcurrency;
		}

		static int n_GetResultSetConcurrency (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java's getResultSetConcurrency is answered by the managed property.
			return __this.ResultSetConcurrency;
		}
#pragma warning restore 0169

		/// <java-name>
		/// getResultSetConcurrency
		/// </java-name>
		public virtual unsafe int ResultSetConcurrency {
			[global::Android.Runtime.Register ("getResultSetConcurrency", "()I", "GetGetResultSetConcurrencyHandler")]
			get {
				// A raw int from Java, returned as is. This property and its two siblings below
				// have getters only, so they have no setter handlers.
				const string __id = "getResultSetConcurrency.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getResultSetHoldability;
#pragma warning disable 0169
		static Delegate GetGetResultSetHoldabilityHandler ()
		{
			if (cb_getResultSetHoldability == null)
				cb_getResultSetHoldability = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetResultSetHoldability);
			return cb_getResultSetHoldability;
		}

		static int n_GetResultSetHoldability (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routes Java's getResultSetHoldability through the managed property.
			return __this.ResultSetHoldability;
		}
#pragma warning restore 0169

		/// <java-name>
		/// getResultSetHoldability
		/// </java-name>
		public virtual unsafe int ResultSetHoldability {
			[global::Android.Runtime.Register ("getResultSetHoldability", "()I", "GetGetResultSetHoldabilityHandler")]
			get {
				// The holdability code passes through as an int. Interpreting it is left to
				// callers.
				const string __id = "getResultSetHoldability.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getResultSetType;
#pragma warning disable 0169
		static Delegate GetGetResultSetTypeHandler ()
		{
			if (cb_getResultSetType == null)
				cb_getResultSetType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetResultSetType);
			return cb_getResultSetType;
		}

		static int n_GetResultSetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routes Java's getResultSetType through the managed property.
			return __this.ResultSetType;
		}
#pragma warning restore 0169

		/// <java-name>
		/// getResultSetType
		/// </java-name>
		public virtual unsafe int ResultSetType {
			[global::Android.Runtime.Register ("getResultSetType", "()I", "GetGetResultSetTypeHandler")]
			get {
				// Returns Java's result set type code unchanged as an int.
				const string __id = "getResultSetType.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getUpdateCount;
#pragma warning disable 0169
		static Delegate GetGetUpdateCountHandler ()
		{
			if (cb_getUpdateCount == null)
				cb_getUpdateCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetUpdateCount);
			return cb_getUpdateCount;
		}

		static int n_GetUpdateCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routes Java's getUpdateCount through the managed property.
			return __this.UpdateCount;
		}
#pragma warning restore 0169

		/// <java-name>
		/// getUpdateCount
		/// </java-name>
		public virtual unsafe int UpdateCount {
			[global::Android.Runtime.Register ("getUpdateCount", "()I", "GetGetUpdateCountHandler")]
			get {
				// Under java.sql.Statement this is -1 when the current result is a result set or
				// there are no more results. The wrapper passes the Java value through without
				// change.
				const string __id = "getUpdateCount.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getWarnings;
#pragma warning disable 0169
		static Delegate GetGetWarningsHandler ()
		{
			if (cb_getWarnings == null)
				cb_getWarnings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWarnings);
			return cb_getWarnings;
		}

		static IntPtr n_GetWarnings (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed SQLWarning into a local reference for Java. A null warning
			// chain becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.Warnings);
		}
#pragma warning restore 0169

		/// <java-name>
		/// getWarnings
		/// </java-name>
		public virtual unsafe global::Java.Sql.SQLWarning Warnings {
			[global::Android.Runtime.Register ("getWarnings", "()Ljava/sql/SQLWarning;", "GetGetWarningsHandler")]
			get {
				// SQLWarning is a Java class, not an interface, so the lookup asks for that
				// concrete wrapper type. A null result means no warnings are pending.
				const string __id = "getWarnings.()Ljava/sql/SQLWarning;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.SQLWarning> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addBatch_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddBatch_Ljava_lang_String_Handler ()
		{
			if (cb_addBatch_Ljava_lang_String_ == null)
				cb_addBatch_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddBatch_Ljava_lang_String_);
			return cb_addBatch_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls addBatch on a managed subclass. GetString copies the Java
		/// string into a managed string and leaves Java's reference untouched, and a null Java
		/// string arrives as null.
		/// </summary>
		static void n_AddBatch_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddBatch (p0);
		}
#pragma warning restore 0169

		/// <java-name>
		/// addBatch
		/// </java-name>
		[global::Android.Runtime.Register ("addBatch", "(Ljava/lang/String;)V", "GetAddBatch_Ljava_lang_String_Handler")]
		public virtual unsafe void AddBatch (string? p0)
		{
			// NewString makes a Java string as a local reference. The finally block deletes it
			// whether the Java call returns or throws, so repeated AddBatch calls do not use up
			// the local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addBatch.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_cancel;
#pragma warning disable 0169
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Cancel);
			return cb_cancel;
		}

		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java's cancel reaches the managed Cancel method, so a managed override runs in place
			// of Java's implementation.
			__this.Cancel ();
		}
#pragma warning restore 0169

		/// <java-name>
		/// cancel
		/// </java-name>
		[global::Android.Runtime.Register ("cancel", "()V", "GetCancelHandler")]
		public virtual unsafe void Cancel ()
		{
			// A void call with no arguments. Any Java exception becomes a managed exception thrown
			// from this call.
			const string __id = "cancel.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_checkClosed_Z;
#pragma warning disable 0169
		static Delegate GetCheckClosed_ZHandler ()
		{
			if (cb_checkClosed_Z == null)
				cb_checkClosed_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_Z) n_CheckClosed_Z);
			return cb_checkClosed_Z;
		}

		static bool n_CheckClosed_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Lets Java's call to the protected checkClosed reach a managed override. Both the
			// flag and the result travel as JNI booleans.
			return __this.CheckClosed (p0);
		}
#pragma warning restore 0169

		/// <java-name>
		/// checkClosed
		/// </java-name>
		[global::Android.Runtime.Register ("checkClosed", "(Z)Z", "GetCheckClosed_ZHandler")]
		protected virtual unsafe bool CheckClosed (bool p0)
		{
			// Protected, so only subclasses reach it. The bool argument fills the single slot
			// required by "(Z)Z", and the Java method's bool result is returned unchanged.
			const string __id = "checkClosed.(Z)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		static Delegate cb_clearBatch;
#pragma warning disable 0169
		static Delegate GetClearBatchHandler ()
		{
			if (cb_clearBatch == null)
				cb_clearBatch = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearBatch);
			return cb_clearBatch;
		}

		static void n_ClearBatch (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routes Java's clearBatch into the managed ClearBatch method.
			__this.ClearBatch ();
		}
#pragma warning restore 0169

		/// <java-name>
		/// clearBatch
		/// </java-name>
		[global::Android.Runtime.Register ("clearBatch", "()V", "GetClearBatchHandler")]
		public virtual unsafe void ClearBatch ()
		{
			// Clears only the batch held on the Java side. No managed state keeps batch entries.
			const string __id = "clearBatch.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_clearWarnings;
#pragma warning disable 0169
		static Delegate GetClearWarningsHandler ()
		{
			if (cb_clearWarnings == null)
				cb_clearWarnings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearWarnings);
			return cb_clearWarnings;
		}

		static void n_ClearWarnings (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routes Java's clearWarnings into the managed ClearWarnings method.
			__this.ClearWarnings ();
		}
#pragma warning restore 0169

		/// <java-name>
		/// clearWarnings
		/// </java-name>
		[global::Android.Runtime.Register ("clearWarnings", "()V", "GetClearWarningsHandler")]
		public virtual unsafe void ClearWarnings ()
		{
			// Operates on the Java object's warning chain. Warnings read earlier through Warnings
			// remain separate wrapper objects.
			const string __id = "clearWarnings.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routes Java's close into the managed Close method, so a managed override runs when
			// Java code closes the statement.
			__this.Close ();
		}
#pragma warning restore 0169

		/// <java-name>
		/// close
		/// </java-name>
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			// Closes the Java statement only. The managed peer itself stays alive, and later calls
			// go to a closed Java object, where Java decides how to fail.
			const string __id = "close.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_closeOldResultSet;
#pragma warning disable 0169
		static Delegate GetCloseOldResultSetHandler ()
		{
			if (cb_closeOldResultSet == null)
				cb_closeOldResultSet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CloseOldResultSet);
			return cb_closeOldResultSet;
		}

		static void n_CloseOldResultSet (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Lets Java's call to the protected closeOldResultSet reach a managed override.
			__this.CloseOldResultSet ();
		}
#pragma warning restore 0169

		/// <java-name>
		/// closeOldResultSet
		/// </java-name>
		[global::Android.Runtime.Register ("closeOldResultSet", "()V", "GetCloseOldResultSetHandler")]
		protected virtual unsafe void CloseOldResultSet ()
		{
			// A protected void call with no arguments, forwarded to the Java implementation.
			const string __id = "closeOldResultSet.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_execute_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetExecute_Ljava_lang_String_Handler ()
		{
			if (cb_execute_Ljava_lang_String_ == null)
				cb_execute_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Execute_Ljava_lang_String_);
			return cb_execute_Ljava_lang_String_;
		}

		static bool n_Execute_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The SQL text is copied into a managed string before the managed Execute overload
			// runs. Java keeps ownership of its own string reference.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.Execute (p0);
		}
#pragma warning restore 0169

		/// <java-name>
		/// execute
		/// </java-name>
		[global::Android.Runtime.Register ("execute", "(Ljava/lang/String;)Z", "GetExecute_Ljava_lang_String_Handler")]
		public virtual unsafe bool Execute (string? p0)
		{
			// The SQL string becomes a local reference for the duration of the call and is deleted
			// in finally. The bool result follows java.sql.Statement: true when the first result
			// is a result set.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("execute.(Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_execute_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetExecute_Ljava_lang_String_IHandler ()
		{
			if (cb_execute_Ljava_lang_String_I == null)
				cb_execute_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_Z) n_Execute_Ljava_lang_String_I);
			return cb_execute_Ljava_lang_String_I;
		}

		static bool n_Execute_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards both the SQL text and Java's int flag to the two-argument Execute overload.
			return __this.Execute (p0, p1);
		}
#pragma warning restore 0169

		/// <java-name>
		/// execute
		/// </java-name>
		[global::Android.Runtime.Register ("execute", "(Ljava/lang/String;I)Z", "GetExecute_Ljava_lang_String_IHandler")]
		public virtual unsafe bool Execute (string? p0, int p1)
		{
			// Slot 0 holds the SQL string reference and slot 1 holds the int, in the order of
			// "(Ljava/lang/String;I)Z". Only the string reference needs deleting afterward.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("execute.(Ljava/lang/String;I)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_execute_Ljava_lang_String_arrayI;
#pragma warning disable 0169
		static Delegate GetExecute_Ljava_lang_String_arrayIHandler ()
		{
			if (cb_execute_Ljava_lang_String_arrayI == null)
				cb_execute_Ljava_lang_String_arrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_Execute_Ljava_lang_String_arrayI);
			return cb_execute_Ljava_lang_String_arrayI;
		}

		static bool n_Execute_Ljava_lang_String_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java int array into a new managed array, or yields null when
			// Java passed null. The managed override therefore works on a copy, not on the Java
			// array.
			int[]? p1 = (int[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (int));
			var __rm = __this.Execute (p0, p1);
			// Writes the managed array's possibly changed contents back into Java's array, so the
			// Java caller sees any edits the override made. This is skipped when no array was
			// passed.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __rm;
		}
#pragma warning restore 0169

		/// <java-name>
		/// execute
		/// </java-name>
		[global::Android.Runtime.Register ("execute", "(Ljava/lang/String;[I)Z", "GetExecute_Ljava_lang_String_arrayIHandler")]
		public virtual unsafe bool Execute (string? p0, int[]? p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// NewArray copies the managed ints into a new Java array that the Java method works
			// on.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("execute.(Ljava/lang/String;[I)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				if (p1 != null) {
					// After the call, Java's array contents are copied back into p1, so the
					// caller's array reflects any changes Java made. With a null p1 there is
					// nothing to copy or delete.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps p1 reachable until the JNI work above is finished, so the array cannot be
				// collected while the call is still running.
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate cb_execute_Ljava_lang_String_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetExecute_Ljava_lang_String_arrayLjava_lang_String_Handler ()
		{
			if (cb_execute_Ljava_lang_String_arrayLjava_lang_String_ == null)
				cb_execute_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_Execute_Ljava_lang_String_arrayLjava_lang_String_);
			return cb_execute_Ljava_lang_String_arrayLjava_lang_String_;
		}

		static bool n_Execute_Ljava_lang_String_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Copies Java's String[] into a managed string array. Null elements stay null and a
			// null array gives null.
			string?[]? p1 = (string?[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			var __rm = __this.Execute (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __rm;
		}
#pragma warning restore 0169

		/// <java-name>
		/// execute
		/// </java-name>
		[global::Android.Runtime.Register ("execute", "(Ljava/lang/String;[Ljava/lang/String;)Z", "GetExecute_Ljava_lang_String_arrayLjava_lang_String_Handler")]
		public virtual unsafe bool Execute (string? p0, string?[]? p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Each managed string is copied into a new Java String[] that Java reads during the
			// call.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("execute.(Ljava/lang/String;[Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				if (p1 != null) {
					// Copies Java's array back into p1 before the local reference is deleted. Any
					// element Java replaced shows up in the caller's managed array.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate cb_executeBatch;
#pragma warning disable 0169
		static Delegate GetExecuteBatchHandler ()
		{
			if (cb_executeBatch == null)
				cb_executeBatch = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ExecuteBatch);
			return cb_executeBatch;
		}

		static IntPtr n_ExecuteBatch (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed int[] is copied into a new Java int array, and Java receives it as a
			// local reference.
			return JNIEnv.NewArray (__this.ExecuteBatch ());
		}
#pragma warning restore 0169

		/// <java-name>
		/// executeBatch
		/// </java-name>
		[global::Android.Runtime.Register ("executeBatch", "()[I", "GetExecuteBatchHandler")]
		public virtual unsafe int[] ExecuteBatch ()
		{
			const string __id = "executeBatch.()[I";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray copies the Java int array into a managed int[] and, because of
			// TransferLocalRef, releases the returned reference. Under java.sql.Statement, each
			// element is the update count of one batched command, in batch order.
			return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		static Delegate cb_executeQuery_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetExecuteQuery_Ljava_lang_String_Handler ()
		{
			if (cb_executeQuery_Ljava_lang_String_ == null)
				cb_executeQuery_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ExecuteQuery_Ljava_lang_String_);
			return cb_executeQuery_Ljava_lang_String_;
		}

		static IntPtr n_ExecuteQuery_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Runs the managed ExecuteQuery and converts its result set into a local reference for
			// Java.
			return JNIEnv.ToLocalJniHandle (__this.ExecuteQuery (p0));
		}
#pragma warning restore 0169

		/// <java-name>
		/// executeQuery
		/// </java-name>
		[global::Android.Runtime.Register ("executeQuery", "(Ljava/lang/String;)Ljava/sql/ResultSet;", "GetExecuteQuery_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Sql.IResultSet? ExecuteQuery (string? p0)
		{
			// The string reference is created before the try block so the finally block always has
			// a valid handle to delete. The ID constant inside the block is only read at the call,
			// so its position does not matter.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				const string __id = "executeQuery.(Ljava/lang/String;)Ljava/sql/ResultSet;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The wrapper takes over the result set's local reference. A null Java result
				// gives null, which is why the return type is nullable.
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IResultSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_executeUpdate_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetExecuteUpdate_Ljava_lang_String_Handler ()
		{
			if (cb_executeUpdate_Ljava_lang_String_ == null)
				cb_executeUpdate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ExecuteUpdate_Ljava_lang_String_);
			return cb_executeUpdate_Ljava_lang_String_;
		}

		static int n_ExecuteUpdate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards the copied SQL text to the managed ExecuteUpdate and returns its int count
			// to Java.
			return __this.ExecuteUpdate (p0);
		}
#pragma warning restore 0169

		/// <java-name>
		/// executeUpdate
		/// </java-name>
		[global::Android.Runtime.Register ("executeUpdate", "(Ljava/lang/String;)I", "GetExecuteUpdate_Ljava_lang_String_Handler")]
		public virtual unsafe int ExecuteUpdate (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Returns Java's update count directly. The string local reference is freed in
				// finally whether the call returns or throws.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("executeUpdate.(Ljava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_executeUpdate_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetExecuteUpdate_Ljava_lang_String_IHandler ()
		{
			if (cb_executeUpdate_Ljava_lang_String_I == null)
				cb_executeUpdate_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_ExecuteUpdate_Ljava_lang_String_I);
			return cb_executeUpdate_Ljava_lang_String_I;
		}

		static int n_ExecuteUpdate_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards the SQL text and Java's int flag to the two-argument ExecuteUpdate
			// overload.
			return __this.ExecuteUpdate (p0, p1);
		}
#pragma warning restore 0169

		/// <java-name>
		/// executeUpdate
		/// </java-name>
		[global::Android.Runtime.Register ("executeUpdate", "(Ljava/lang/String;I)I", "GetExecuteUpdate_Ljava_lang_String_IHandler")]
		public virtual unsafe int ExecuteUpdate (string? p0, int p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The int goes in slot 1 after the string, to match "(Ljava/lang/String;I)I".
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("executeUpdate.(Ljava/lang/String;I)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_executeUpdate_Ljava_lang_String_arrayI;
#pragma warning disable 0169
		static Delegate GetExecuteUpdate_Ljava_lang_String_arrayIHandler ()
		{
			if (cb_executeUpdate_Ljava_lang_String_arrayI == null)
				cb_executeUpdate_Ljava_lang_String_arrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_ExecuteUpdate_Ljava_lang_String_arrayI);
			return cb_executeUpdate_Ljava_lang_String_arrayI;
		}

		static int n_ExecuteUpdate_Ljava_lang_String_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Copies Java's int array into a managed array for the override to use. Null stays
			// null.
			int[]? p1 = (int[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (int));
			var __rm = __this.ExecuteUpdate (p0, p1);
			// Pushes the managed copy back into Java's array after the override returns, so
			// changes persist for the Java caller.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __rm;
		}
#pragma warning restore 0169

		/// <java-name>
		/// executeUpdate
		/// </java-name>
		[global::Android.Runtime.Register ("executeUpdate", "(Ljava/lang/String;[I)I", "GetExecuteUpdate_Ljava_lang_String_arrayIHandler")]
		public virtual unsafe int ExecuteUpdate (string? p0, int[]? p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("executeUpdate.(Ljava/lang/String;[I)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				if (p1 != null) {
					// Copies Java's array contents back into p1 and then deletes the Java array
					// reference. This step is skipped entirely when p1 is null.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate cb_executeUpdate_Ljava_lang_String_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetExecuteUpdate_Ljava_lang_String_arrayLjava_lang_String_Handler ()
		{
			if (cb_executeUpdate_Ljava_lang_String_arrayLjava_lang_String_ == null)
				cb_executeUpdate_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_ExecuteUpdate_Ljava_lang_String_arrayLjava_lang_String_);
			return cb_executeUpdate_Ljava_lang_String_arrayLjava_lang_String_;
		}

		static int n_ExecuteUpdate_Ljava_lang_String_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Copies the Java String[] into a managed array for the ExecuteUpdate override. Null
			// elements stay null.
			string?[]? p1 = (string?[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			var __rm = __this.ExecuteUpdate (p0, p1);
			// Writes the managed strings back into Java's array so that edits are visible on the
			// Java side.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __rm;
		}
#pragma warning restore 0169

		/// <java-name>
		/// executeUpdate
		/// </java-name>
		[global::Android.Runtime.Register ("executeUpdate", "(Ljava/lang/String;[Ljava/lang/String;)I", "GetExecuteUpdate_Ljava_lang_String_arrayLjava_lang_String_Handler")]
		public virtual unsafe int ExecuteUpdate (string? p0, string?[]? p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("executeUpdate.(Ljava/lang/String;[Ljava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				if (p1 != null) {
					// Copies the Java array back into p1 before releasing it, so the caller's
					// managed array matches whatever Java left in it.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate cb_getMoreResults_I;
#pragma warning disable 0169
		static Delegate GetGetMoreResults_IHandler ()
		{
			if (cb_getMoreResults_I == null)
				cb_getMoreResults_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_GetMoreResults_I);
			return cb_getMoreResults_I;
		}

		static bool n_GetMoreResults_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java's one-argument getMoreResults is a separate overload from the no-argument one
			// behind MoreResults, so it has its own handler and is routed to GetMoreResults(int).
			return __this.GetMoreResults (p0);
		}
#pragma warning restore 0169

		/// <java-name>
		/// getMoreResults
		/// </java-name>
		[global::Android.Runtime.Register ("getMoreResults", "(I)Z", "GetGetMoreResults_IHandler")]
		public virtual unsafe bool GetMoreResults (int p0)
		{
			const string __id = "getMoreResults.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The int argument is passed through unchanged. The managed side does not check it, so
			// an unknown value reaches Java as is.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		static Delegate cb_isWrapperFor_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetIsWrapperFor_Ljava_lang_Class_Handler ()
		{
			if (cb_isWrapperFor_Ljava_lang_Class_ == null)
				cb_isWrapperFor_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsWrapperFor_Ljava_lang_Class_);
			return cb_isWrapperFor_Ljava_lang_Class_;
		}

		static bool n_IsWrapperFor_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps Java's Class argument without taking over the caller's reference. A null Java
			// class arrives as null.
			global::Java.Lang.Class? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsWrapperFor (p0);
		}
#pragma warning restore 0169

		/// <java-name>
		/// isWrapperFor
		/// </java-name>
		[global::Android.Runtime.Register ("isWrapperFor", "(Ljava/lang/Class;)Z", "GetIsWrapperFor_Ljava_lang_Class_Handler")]
		public virtual unsafe bool IsWrapperFor (global::Java.Lang.Class? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is passed to Java as a null reference (IntPtr.Zero). Otherwise the
				// wrapper's existing handle is passed without creating a new reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "isWrapperFor.(Ljava/lang/Class;)Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the Class wrapper alive until the JNI call has returned, so its handle
				// cannot be released partway through the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_setCursorName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCursorName_Ljava_lang_String_Handler ()
		{
			if (cb_setCursorName_Ljava_lang_String_ == null)
				cb_setCursorName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCursorName_Ljava_lang_String_);
			return cb_setCursorName_Ljava_lang_String_;
		}

		static void n_SetCursorName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java cursor name string and forwards it to the managed SetCursorName.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCursorName (p0);
		}
#pragma warning restore 0169

		/// <java-name>
		/// setCursorName
		/// </java-name>
		[global::Android.Runtime.Register ("setCursorName", "(Ljava/lang/String;)V", "GetSetCursorName_Ljava_lang_String_Handler")]
		public virtual unsafe void SetCursorName (string? p0)
		{
			// Creates the Java string for the cursor name and deletes the local reference in
			// finally. A null name is passed on as a null string.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCursorName.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setEscapeProcessing_Z;
#pragma warning disable 0169
		static Delegate GetSetEscapeProcessing_ZHandler ()
		{
			if (cb_setEscapeProcessing_Z == null)
				cb_setEscapeProcessing_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetEscapeProcessing_Z);
			return cb_setEscapeProcessing_Z;
		}

		static void n_SetEscapeProcessing_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards Java's boolean flag to the managed SetEscapeProcessing.
			__this.SetEscapeProcessing (p0);
		}
#pragma warning restore 0169

		/// <java-name>
		/// setEscapeProcessing
		/// </java-name>
		[global::Android.Runtime.Register ("setEscapeProcessing", "(Z)V", "GetSetEscapeProcessing_ZHandler")]
		public virtual unsafe void SetEscapeProcessing (bool p0)
		{
			// A single JNI boolean argument, matching "(Z)V". No managed state records the
			// setting.
			const string __id = "setEscapeProcessing.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setExecutingStatement_Lorg_h2_command_CommandInterface_;
#pragma warning disable 0169
		static Delegate GetSetExecutingStatement_Lorg_h2_command_CommandInterface_Handler ()
		{
			if (cb_setExecutingStatement_Lorg_h2_command_CommandInterface_ == null)
				cb_setExecutingStatement_Lorg_h2_command_CommandInterface_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetExecutingStatement_Lorg_h2_command_CommandInterface_);
			return cb_setExecutingStatement_Lorg_h2_command_CommandInterface_;
		}

		static void n_SetExecutingStatement_Lorg_h2_command_CommandInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Looks up the managed peer for the Java CommandInterface argument without taking over
			// its reference, then calls the protected managed method.
			global::Org.H2.Command.ICommandInterface? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Command.ICommandInterface> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetExecutingStatement (p0);
		}
#pragma warning restore 0169

		/// <java-name>
		/// setExecutingStatement
		/// </java-name>
		[global::Android.Runtime.Register ("setExecutingStatement", "(Lorg/h2/command/CommandInterface;)V", "GetSetExecutingStatement_Lorg_h2_command_CommandInterface_Handler")]
		protected virtual unsafe void SetExecutingStatement (global::Org.H2.Command.ICommandInterface? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface is cast to Java.Lang.Object to read its JNI handle. That cast
				// throws InvalidCastException for an implementation that does not derive from
				// Java.Lang.Object. A null p0 is sent as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "setExecutingStatement.(Lorg/h2/command/CommandInterface;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until Java has finished with its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_unwrap_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetUnwrap_Ljava_lang_Class_Handler ()
		{
			if (cb_unwrap_Ljava_lang_Class_ == null)
				cb_unwrap_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Unwrap_Ljava_lang_Class_);
			return cb_unwrap_Ljava_lang_Class_;
		}

		static IntPtr n_Unwrap_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Class? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the managed Unwrap and gives Java a new local reference to whatever object it
			// returns, or zero when it returns null.
			return JNIEnv.ToLocalJniHandle (__this.Unwrap (p0));
		}
#pragma warning restore 0169

		/// <java-name>
		/// unwrap
		/// </java-name>
		[global::Android.Runtime.Register ("unwrap", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetUnwrap_Ljava_lang_Class_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe global::Java.Lang.Object Unwrap (global::Java.Lang.Class? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Java method is generic in T, but over JNI its signature erases T to
				// java.lang.Object. Callers therefore get a Java.Lang.Object and must convert it
				// themselves.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "unwrap.(Ljava/lang/Class;)Ljava/lang/Object;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned local reference is taken over by the wrapper, and the object is
				// returned as a plain Java.Lang.Object.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_wasCancelled;
#pragma warning disable 0169
		static Delegate GetWasCancelledHandler ()
		{
			if (cb_wasCancelled == null)
				cb_wasCancelled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_WasCancelled);
			return cb_wasCancelled;
		}

		static bool n_WasCancelled (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routes Java's wasCancelled into the managed method, so an override can report the
			// cancel state.
			return __this.WasCancelled ();
		}
#pragma warning restore 0169

		/// <java-name>
		/// wasCancelled
		/// </java-name>
		[global::Android.Runtime.Register ("wasCancelled", "()Z", "GetWasCancelledHandler")]
		public virtual unsafe bool WasCancelled ()
		{
			// Reads the cancel state from the Java object on every call. Nothing is cached on the
			// managed side.
			const string __id = "wasCancelled.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <java-name>
		/// closedByResultSet
		/// </java-name>
		[global::Android.Runtime.Register ("closedByResultSet")]
		protected bool ClosedByResultSet {
			get {
				// Reads the Java field directly by name and signature and bypasses any Java
				// method. Fields have no callback handlers, so managed subclasses cannot intercept
				// this access.
				return _members.InstanceFields.GetBooleanValue ("closedByResultSet.Z", this);
			}
			set {
				// Writes the Java boolean field directly, with no checks and none of the side
				// effects a Java setter might have.
				_members.InstanceFields.SetValue ("closedByResultSet.Z", this, value);
			}
		}

		/// <java-name>
		/// conn
		/// </java-name>
		[global::Android.Runtime.Register ("conn")]
		protected global::Org.H2.Jdbc.JdbcConnection Conn {
			get {
				// GetObjectValue returns a local reference to the field's current object, which
				// the wrapper then takes over. Each read creates a new reference, and a null field
				// is not turned into an exception here.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcConnection> (_members.InstanceFields.GetObjectValue ("conn.Lorg/h2/jdbc/JdbcConnection;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				// A temporary local reference is made for the assignment and deleted in finally.
				// The Java field keeps its own reference to the object after the temporary one is
				// gone.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("conn.Lorg/h2/jdbc/JdbcConnection;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// session
		/// </java-name>
		[global::Android.Runtime.Register ("session")]
		protected global::Org.H2.Engine.ISessionInterface Session {
			get {
				// Reads the session field directly and wraps the returned local reference as the
				// interface type. Each read performs a new JNI field lookup.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Engine.ISessionInterface> (_members.InstanceFields.GetObjectValue ("session.Lorg/h2/engine/SessionInterface;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				// Same pattern as the Conn setter: a temporary local reference is set into the
				// field and then released, while the field keeps its own reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("session.Lorg/h2/engine/SessionInterface;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The table that serves every member above. It resolves each "name.signature" key against
		/// org/h2/jdbc/JdbcStatement and caches the resulting lookup, and typeof(JdbcStatement)
		/// supplies the managed type reported by ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/jdbc/JdbcStatement", typeof (JdbcStatement));
	}
}
