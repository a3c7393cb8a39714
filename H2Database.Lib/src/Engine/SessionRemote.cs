/*
 * Exposes the Java class org.h2.engine.SessionRemote to .NET through JNI, along with the integer
 * codes for its remote procedure calls and reply statuses; the class summary calls it the client
 * side of a remote session. Each Java method appears as a property or virtual method that calls
 * into Java through the shared static _members table. Strings, arrays and objects are marshalled
 * to JNI references, and those references are released after the call. In the other direction,
 * each bound Java method has a static n_ callback and a handler that lazily builds a delegate for
 * it, so Java calls reach a managed subclass's override. RPC codes run from 0 to 17 and status
 * codes from 0 to 3, so a status of 2 (closed) must not be read as RPC 2 (execute query); an
 * instance is built from a ConnectionInfo through the public constructor, or wraps an existing
 * Java object through the protected handle constructor.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Engine {

	/// <summary>
	/// <para>The client side of a remote session. </para>
	/// </summary>
	[global::Android.Runtime.Register ("org/h2/engine/SessionRemote", DoNotGenerateAcw=true)]
	public class SessionRemote : global::Java.Lang.Object, global::Org.H2.Store.IDataHandler {
		/// <summary>
		/// <para>The remote procedure call 'change id'. </para>
		/// </summary>
		[global::Android.Runtime.Register ("CHANGE_ID")]
		public const int ChangeId = (int) 9;

		/// <summary>
		/// <para>The remote procedure call 'close'. </para>
		/// </summary>
		[global::Android.Runtime.Register ("COMMAND_CLOSE")]
		public const int CommandClose = (int) 4;

		/// <summary>
		/// <para>The remote procedure call 'commit'. </para>
		/// </summary>
		[global::Android.Runtime.Register ("COMMAND_COMMIT")]
		public const int CommandCommit = (int) 8;

		/// <summary>
		/// <para>The remote procedure call 'execute query'. </para>
		/// </summary>
		[global::Android.Runtime.Register ("COMMAND_EXECUTE_QUERY")]
		public const int CommandExecuteQuery = (int) 2;

		/// <summary>
		/// <para>The remote procedure call 'execute update'. </para>
		/// </summary>
		[global::Android.Runtime.Register ("COMMAND_EXECUTE_UPDATE")]
		public const int CommandExecuteUpdate = (int) 3;

		/// <summary>
		/// <para>The remote procedure call 'get meta data'. </para>
		/// </summary>
		[global::Android.Runtime.Register ("COMMAND_GET_META_DATA")]
		public const int CommandGetMetaData = (int) 10;

		/// <summary>
		/// <para>The remote procedure call 'read lob'. </para>
		/// </summary>
		[global::Android.Runtime.Register ("LOB_READ")]
		public const int LobRead = (int) 17;

		/// <summary>
		/// <para>The remote procedure call 'result close'. </para>
		/// </summary>
		[global::Android.Runtime.Register ("RESULT_CLOSE")]
		public const int ResultClose = (int) 7;

		/// <summary>
		/// <para>The remote procedure call 'fetch rows'. </para>
		/// </summary>
		[global::Android.Runtime.Register ("RESULT_FETCH_ROWS")]
		public const int ResultFetchRows = (int) 5;

		/// <summary>
		/// <para>The remote procedure call 'reset result'. </para>
		/// </summary>
		[global::Android.Runtime.Register ("RESULT_RESET")]
		public const int ResultReset = (int) 6;

		/// <summary>
		/// <para>The remote procedure call 'cancel statement'. </para>
		/// </summary>
		[global::Android.Runtime.Register ("SESSION_CANCEL_STATEMENT")]
		public const int SessionCancelStatement = (int) 13;

		/// <summary>
		/// <para>The remote procedure call 'check key'. </para>
		/// </summary>
		[global::Android.Runtime.Register ("SESSION_CHECK_KEY")]
		public const int SessionCheckKey = (int) 14;

		/// <summary>
		/// <para>The remote procedure call 'session close'. </para>
		/// </summary>
		[global::Android.Runtime.Register ("SESSION_CLOSE")]
		public const int SessionClose = (int) 1;

		/// <summary>
		/// <para>The remote procedure call 'has pending transaction'. </para>
		/// </summary>
		[global::Android.Runtime.Register ("SESSION_HAS_PENDING_TRANSACTION")]
		public const int SessionHasPendingTransaction = (int) 16;

		/// <summary>
		/// <para>The remote procedure call 'prepare statement'. </para>
		/// </summary>
		[global::Android.Runtime.Register ("SESSION_PREPARE")]
		public const int SessionPrepare = (int) 0;

		/// <summary>
		/// <para>The remote procedure call 'prepare statement with parameter metadata'. </para>
		/// </summary>
		[global::Android.Runtime.Register ("SESSION_PREPARE_READ_PARAMS")]
		public const int SessionPrepareReadParams = (int) 11;

		/// <summary>
		/// <para>The remote procedure call 'auto-commit on / off'. </para>
		/// </summary>
		[global::Android.Runtime.Register ("SESSION_SET_AUTOCOMMIT")]
		public const int SessionSetAutocommit = (int) 15;

		/// <summary>
		/// <para>The remote procedure call 'set id'. </para>
		/// </summary>
		[global::Android.Runtime.Register ("SESSION_SET_ID")]
		public const int SessionSetId = (int) 12;

		/// <summary>
		/// <para>The status code for a closed session. </para>
		/// </summary>
		[global::Android.Runtime.Register ("STATUS_CLOSED")]
		public const int StatusClosed = (int) 2;

		/// <summary>
		/// <para>The status code if an error occurred. </para>
		/// </summary>
		[global::Android.Runtime.Register ("STATUS_ERROR")]
		public const int StatusError = (int) 0;

		/// <summary>
		/// <para>The status code for success. </para>
		/// </summary>
		[global::Android.Runtime.Register ("STATUS_OK")]
		public const int StatusOk = (int) 1;

		/// <summary>
		/// <para>The status code for success where the session state has changed. </para>
		/// </summary>
		[global::Android.Runtime.Register ("STATUS_OK_STATE_CHANGED")]
		public const int StatusOkStateChanged = (int) 3;
		/// <summary>
		/// Cached callback delegate for getAutoCommit. It is static, so one delegate serves every
		/// instance, and it stays null until GetGetAutoCommitHandler first runs.
		/// </summary>
		static Delegate? cb_getAutoCommit;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on the AutoCommit getter. The runtime calls it
		/// to get the delegate it binds as the Java method's native body when a managed subclass
		/// overrides AutoCommit.
		/// </summary>
		static Delegate GetGetAutoCommitHandler ()
		{
			// The _JniMarshal_PP_Z delegate type matches the native shape of ()Z: environment
			// pointer, object pointer, boolean result. JNINativeWrapper.CreateDelegate wraps
			// n_GetAutoCommit so that a managed exception thrown inside it is raised in Java
			// rather than escaping across the native boundary.
			if (cb_getAutoCommit is null)
				cb_getAutoCommit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetAutoCommit);
			// Later requests return the same cached delegate without building a new one.
			return cb_getAutoCommit;
		}

		/// <summary>
		/// Entry point Java reaches for getAutoCommit on an instance whose managed type overrides
		/// AutoCommit. It maps the raw object pointer back to the managed peer and forwards the
		/// call to the property.
		/// </summary>
		static bool n_GetAutoCommit (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI call frame, so the lookup
			// must neither take it over nor delete it. The ! only silences the nullable warning
			// and adds no runtime check.
			global::Org.H2.Engine.SessionRemote __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.SessionRemote> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch selects the subclass override, and its bool travels back to Java as
			// a JNI boolean.
			return __this.AutoCommit;
		}

		/// <summary>
		/// Cached delegate for setAutoCommit(boolean), filled on first request by
		/// GetSetAutoCommit_ZHandler.
		/// </summary>
		static Delegate? cb_setAutoCommit_Z;
		/// <summary>
		/// Connector named by the setter's Register attribute. It follows the same lazy pattern as
		/// the getter's handler, but for a method that takes one boolean and returns nothing.
		/// </summary>
		static Delegate GetSetAutoCommit_ZHandler ()
		{
			// _JniMarshal_PPZ_V: environment pointer, object pointer, one boolean argument, no
			// result, matching (Z)V.
			if (cb_setAutoCommit_Z is null)
				cb_setAutoCommit_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAutoCommit_Z);
			return cb_setAutoCommit_Z;
		}

		/// <summary>
		/// A Java-side setAutoCommit on an overriding managed instance arrives here, with p0 as the
		/// new flag.
		/// </summary>
		static void n_SetAutoCommit_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.H2.Engine.SessionRemote __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.SessionRemote> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigning the property runs the managed setter override rather than calling the Java
			// method directly.
			__this.AutoCommit = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Whether the database is in auto-commit mode. </para>
		/// </summary>
		 // Metadata.xml XPath property reference: path="/api/package[@name='org.h2.engine']/class[@name='SessionRemote']/method[@name='getAutoCommit' and count(parameter)=0]"
		public virtual unsafe bool AutoCommit {
			// Binds the getter to Java getAutoCommit with signature ()Z and names the connector
			// used for overrides.
			[global::Android.Runtime.Register ("getAutoCommit", "()Z", "GetGetAutoCommitHandler")]
			get {
				// The key "name.signature" selects the Java method and caches its ID in _members.
				// When this object's runtime type is SessionRemote itself, the call dispatches
				// virtually in Java. For a managed subclass it is made non-virtually, so an
				// override that calls base.AutoCommit reaches the Java implementation instead of
				// looping back into itself.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getAutoCommit.()Z", this, null);
			}
			// Binds the setter to Java setAutoCommit with signature (Z)V.
			[global::Android.Runtime.Register ("setAutoCommit", "(Z)V", "GetSetAutoCommit_ZHandler")]
			set {
				// One argument slot allocated on the stack. This avoids heap allocation, and the
				// slot only has to outlive the synchronous JNI call below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Packs the C# bool as a JNI boolean in the single slot.
				__args [0] = new JniArgumentValue (value);
				// The new mode is stored on the Java object; the getter reads it back from Java,
				// since no managed field holds it.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setAutoCommit.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for getClusterServers.
		/// </summary>
		static Delegate? cb_getClusterServers;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the ClusterServers getter; it builds the delegate from n_GetClusterServers
		/// once and then reuses it.
		/// </summary>
		static Delegate GetGetClusterServersHandler ()
		{
			// _JniMarshal_PP_L: no arguments and an object reference as the result.
			if (cb_getClusterServers is null)
				cb_getClusterServers = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetClusterServers);
			return cb_getClusterServers;
		}

		/// <summary>
		/// Callback for an overriding subclass; it hands the managed list back to Java as a Java
		/// list reference.
		/// </summary>
		static IntPtr n_GetClusterServers (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.SessionRemote __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.SessionRemote> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JavaList<string?>.ToLocalJniHandle turns the managed IList into a Java list handle,
			// which Java receives as a local reference.
			return global::Android.Runtime.JavaList<string?>.ToLocalJniHandle (__this.ClusterServers);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Get the cluster server list. </para>
		/// </summary>
		/// <return>
		/// <para>the list </para>
		/// </return>
		 // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='SessionRemote']/method[@name='getClusterServers' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string?>? ClusterServers {
			// The Java signature returns java.util.ArrayList, while the managed property exposes
			// only the IList<string?> interface.
			[global::Android.Runtime.Register ("getClusterServers", "()Ljava/util/ArrayList;", "GetGetClusterServersHandler")]
			get {
				// The returned handle is wrapped as a JavaList of strings with TransferLocalRef,
				// so the wrapper takes over the local reference and the getter leaves none behind.
				// Per its summary, RemoveServer's int argument is an index into this cluster list.
				return global::Android.Runtime.JavaList<string?>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getClusterServers.()Ljava/util/ArrayList;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for getCompareMode.
		/// </summary>
		static Delegate? cb_getCompareMode;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the CompareMode getter, used when a managed subclass overrides the
		/// property.
		/// </summary>
		static Delegate GetGetCompareModeHandler ()
		{
			// Reuses the object-returning _JniMarshal_PP_L shape, since the result is a Java
			// object reference.
			if (cb_getCompareMode is null)
				cb_getCompareMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCompareMode);
			return cb_getCompareMode;
		}

		/// <summary>
		/// Callback that returns the override's CompareMode to Java.
		/// </summary>
		static IntPtr n_GetCompareMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.SessionRemote __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.SessionRemote> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JNIEnv.ToLocalJniHandle gives Java a new local reference to the Java object behind
			// the managed wrapper.
			return JNIEnv.ToLocalJniHandle (__this.CompareMode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='SessionRemote']/method[@name='getCompareMode' and count(parameter)=0]"
		public virtual unsafe global::Org.H2.Value.CompareMode? CompareMode {
			// Binds the read-only property to getCompareMode, which returns
			// org.h2.value.CompareMode.
			[global::Android.Runtime.Register ("getCompareMode", "()Lorg/h2/value/CompareMode;", "GetGetCompareModeHandler")]
			get {
				// GetObject wraps the returned reference as a CompareMode, and TransferLocalRef
				// lets it release the local reference afterwards. A Java null yields a null
				// handle, hence the nullable type.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.CompareMode> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCompareMode.()Lorg/h2/value/CompareMode;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for getCurrentId.
		/// </summary>
		static Delegate? cb_getCurrentId;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the CurrentId getter.
		/// </summary>
		static Delegate GetGetCurrentIdHandler ()
		{
			// _JniMarshal_PP_I: int result, matching ()I.
			if (cb_getCurrentId is null)
				cb_getCurrentId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCurrentId);
			return cb_getCurrentId;
		}

		/// <summary>
		/// Callback that returns the override's current operation id to Java.
		/// </summary>
		static int n_GetCurrentId (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.SessionRemote __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.SessionRemote> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CurrentId;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Get the current operation id. </para>
		/// </summary>
		/// <return>
		/// <para>the current operation id </para>
		/// </return>
		 // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='SessionRemote']/method[@name='getCurrentId' and count(parameter)=0]"
		public virtual unsafe int CurrentId {
			[global::Android.Runtime.Register ("getCurrentId", "()I", "GetGetCurrentIdHandler")]
			get {
				// Plain int call with no arguments. The id is the same kind of operation id that
				// CancelStatement takes as its argument.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getCurrentId.()I", this, null);
			}
		}

		/// <summary>
		/// Cached delegate for getDataHandler.
		/// </summary>
		static Delegate? cb_getDataHandler;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the DataHandler getter.
		/// </summary>
		static Delegate GetGetDataHandlerHandler ()
		{
			if (cb_getDataHandler is null)
				cb_getDataHandler = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDataHandler);
			return cb_getDataHandler;
		}

		/// <summary>
		/// Callback that returns the override's data handler to Java as an object reference.
		/// </summary>
		static IntPtr n_GetDataHandler (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.SessionRemote __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.SessionRemote> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Passes the managed IDataHandler back as a new local reference to its Java object.
			return JNIEnv.ToLocalJniHandle (__this.DataHandler);
		}
#pragma warning restore 0169

		/// <summary>
		/// Typed as the IDataHandler interface, which SessionRemote itself also implements.
		/// </summary>
		public virtual unsafe global::Org.H2.Store.IDataHandler? DataHandler {
			[global::Android.Runtime.Register ("getDataHandler", "()Lorg/h2/store/DataHandler;", "GetGetDataHandlerHandler")]
			get {
				// GetObject builds an interface wrapper for the returned reference, and
				// TransferLocalRef releases the local reference once it is wrapped.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Store.IDataHandler> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDataHandler.()Lorg/h2/store/DataHandler;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for getDatabasePath.
		/// </summary>
		static Delegate? cb_getDatabasePath;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the DatabasePath getter.
		/// </summary>
		static Delegate GetGetDatabasePathHandler ()
		{
			if (cb_getDatabasePath is null)
				cb_getDatabasePath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDatabasePath);
			return cb_getDatabasePath;
		}

		/// <summary>
		/// Callback that returns the override's path string to Java.
		/// </summary>
		static IntPtr n_GetDatabasePath (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.SessionRemote __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.SessionRemote> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JNIEnv.NewString builds a new Java string from the managed result, and that local
			// reference is what Java receives.
			return JNIEnv.NewString (__this.DatabasePath);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Get the database path. </para>
		/// </summary>
		/// <return>
		/// <para>the database path </para>
		/// </return>
		 // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='SessionRemote']/method[@name='getDatabasePath' and count(parameter)=0]"
		public virtual unsafe string? DatabasePath {
			// Binds to getDatabasePath, which returns java.lang.String.
			[global::Android.Runtime.Register ("getDatabasePath", "()Ljava/lang/String;", "GetGetDatabasePathHandler")]
			get {
				// JNIEnv.GetString copies the Java string into a .NET string, and with
				// TransferLocalRef it deletes the local reference afterwards.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDatabasePath.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for hasPendingTransaction.
		/// </summary>
		static Delegate? cb_hasPendingTransaction;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the HasPendingTransaction getter.
		/// </summary>
		static Delegate GetHasPendingTransactionHandler ()
		{
			if (cb_hasPendingTransaction is null)
				cb_hasPendingTransaction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasPendingTransaction);
			return cb_hasPendingTransaction;
		}

		/// <summary>
		/// Callback that returns the override's answer to Java as a boolean.
		/// </summary>
		static bool n_HasPendingTransaction (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.SessionRemote __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.SessionRemote> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasPendingTransaction;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Check if it is possible that there is an unfinished transaction. </para>
		/// </summary>
		 // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='SessionRemote']/method[@name='hasPendingTransaction' and count(parameter)=0]"
		public virtual unsafe bool HasPendingTransaction {
			// Binds to hasPendingTransaction with signature ()Z.
			[global::Android.Runtime.Register ("hasPendingTransaction", "()Z", "GetHasPendingTransactionHandler")]
			get {
				// Per the summary, true means an unfinished transaction may exist, not that one
				// certainly does.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasPendingTransaction.()Z", this, null);
			}
		}

		/// <summary>
		/// Cached delegate for isClosed.
		/// </summary>
		static Delegate? cb_isClosed;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the IsClosed getter.
		/// </summary>
		static Delegate GetIsClosedHandler ()
		{
			if (cb_isClosed is null)
				cb_isClosed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsClosed);
			return cb_isClosed;
		}

		/// <summary>
		/// Callback that forwards Java's isClosed to the managed override.
		/// </summary>
		static bool n_IsClosed (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.SessionRemote __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.SessionRemote> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsClosed;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only; it has no setter because the Java side defines only isClosed, with no
		/// matching setClosed.
		/// </summary>
		public virtual unsafe bool IsClosed {
			[global::Android.Runtime.Register ("isClosed", "()Z", "GetIsClosedHandler")]
			get {
				// Reads the closed flag from the Java object on every access, since nothing is
				// cached on the managed side.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isClosed.()Z", this, null);
			}
		}

		/// <summary>
		/// Cached delegate for isClustered.
		/// </summary>
		static Delegate? cb_isClustered;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the IsClustered getter.
		/// </summary>
		static Delegate GetIsClusteredHandler ()
		{
			if (cb_isClustered is null)
				cb_isClustered = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsClustered);
			return cb_isClustered;
		}

		/// <summary>
		/// Callback that forwards Java's isClustered to the managed override.
		/// </summary>
		static bool n_IsClustered (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.SessionRemote __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.SessionRemote> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsClustered;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Returns true if the session is a remote session and is part of a cluster. </para>
		/// </summary>
		 // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='SessionRemote']/method[@name='isClustered' and count(parameter)=0]"
		public virtual unsafe bool IsClustered {
			[global::Android.Runtime.Register ("isClustered", "()Z", "GetIsClusteredHandler")]
			get {
				// Per the summary, true requires both a remote session and membership in a
				// cluster.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isClustered.()Z", this, null);
			}
		}

		/// <summary>
		/// Cached delegate for getJavaObjectSerializer.
		/// </summary>
		static Delegate? cb_getJavaObjectSerializer;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the JavaObjectSerializer getter.
		/// </summary>
		static Delegate GetGetJavaObjectSerializerHandler ()
		{
			if (cb_getJavaObjectSerializer is null)
				cb_getJavaObjectSerializer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetJavaObjectSerializer);
			return cb_getJavaObjectSerializer;
		}

		/// <summary>
		/// Callback that returns the override's serializer to Java as a local reference.
		/// </summary>
		static IntPtr n_GetJavaObjectSerializer (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.SessionRemote __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.SessionRemote> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.JavaObjectSerializer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Typed as the IJavaObjectSerializer interface, so callers only see the interface members.
		/// </summary>
		public virtual unsafe global::Org.H2.Api.IJavaObjectSerializer? JavaObjectSerializer {
			[global::Android.Runtime.Register ("getJavaObjectSerializer", "()Lorg/h2/api/JavaObjectSerializer;", "GetGetJavaObjectSerializerHandler")]
			get {
				// Wraps the returned reference as an IJavaObjectSerializer and releases the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Api.IJavaObjectSerializer> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getJavaObjectSerializer.()Lorg/h2/api/JavaObjectSerializer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for getLastReconnect.
		/// </summary>
		static Delegate? cb_getLastReconnect;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the LastReconnect getter.
		/// </summary>
		static Delegate GetGetLastReconnectHandler ()
		{
			if (cb_getLastReconnect is null)
				cb_getLastReconnect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLastReconnect);
			return cb_getLastReconnect;
		}

		/// <summary>
		/// Callback that returns the override's last-reconnect operation id.
		/// </summary>
		static int n_GetLastReconnect (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.SessionRemote __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.SessionRemote> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LastReconnect;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Get the operation id of the last reconnect. </para>
		/// </summary>
		/// <return>
		/// <para>the last operation id </para>
		/// </return>
		 // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='SessionRemote']/method[@name='getLastReconnect' and count(parameter)=0]"
		public virtual unsafe int LastReconnect {
			[global::Android.Runtime.Register ("getLastReconnect", "()I", "GetGetLastReconnectHandler")]
			get {
				// Int call. Per the summaries, this value, CurrentId and NextId are all operation
				// ids, so they can be compared with each other.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getLastReconnect.()I", this, null);
			}
		}

		/// <summary>
		/// Cached delegate for getLobFileListCache.
		/// </summary>
		static Delegate? cb_getLobFileListCache;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the LobFileListCache getter.
		/// </summary>
		static Delegate GetGetLobFileListCacheHandler ()
		{
			if (cb_getLobFileListCache is null)
				cb_getLobFileListCache = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLobFileListCache);
			return cb_getLobFileListCache;
		}

		/// <summary>
		/// Callback that returns the override's cache object to Java.
		/// </summary>
		static IntPtr n_GetLobFileListCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.SessionRemote __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.SessionRemote> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LobFileListCache);
		}
#pragma warning restore 0169

		/// <summary>
		/// Exposes a SmallLRUCache object.
		/// </summary>
		public virtual unsafe global::Org.H2.Util.SmallLRUCache? LobFileListCache {
			[global::Android.Runtime.Register ("getLobFileListCache", "()Lorg/h2/util/SmallLRUCache;", "GetGetLobFileListCacheHandler")]
			get {
				// Wraps the returned reference as a SmallLRUCache and releases the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Util.SmallLRUCache> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLobFileListCache.()Lorg/h2/util/SmallLRUCache;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for getLobStorage.
		/// </summary>
		static Delegate? cb_getLobStorage;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the LobStorage getter.
		/// </summary>
		static Delegate GetGetLobStorageHandler ()
		{
			if (cb_getLobStorage is null)
				cb_getLobStorage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLobStorage);
			return cb_getLobStorage;
		}

		/// <summary>
		/// Callback that returns the override's LOB storage to Java.
		/// </summary>
		static IntPtr n_GetLobStorage (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.SessionRemote __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.SessionRemote> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LobStorage);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Get the LOB storage object. </para>
		/// </summary>
		/// <return>
		/// <para>the lob storage </para>
		/// </return>
		 // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='SessionRemote']/method[@name='getLobStorage' and count(parameter)=0]"
		public virtual unsafe global::Org.H2.Store.ILobStorageInterface? LobStorage {
			[global::Android.Runtime.Register ("getLobStorage", "()Lorg/h2/store/LobStorageInterface;", "GetGetLobStorageHandler")]
			get {
				// The Java method returns the LobStorageInterface type, which surfaces here as the
				// managed ILobStorageInterface wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Store.ILobStorageInterface> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLobStorage.()Lorg/h2/store/LobStorageInterface;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for getLobSyncObject.
		/// </summary>
		static Delegate? cb_getLobSyncObject;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the LobSyncObject getter.
		/// </summary>
		static Delegate GetGetLobSyncObjectHandler ()
		{
			if (cb_getLobSyncObject is null)
				cb_getLobSyncObject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLobSyncObject);
			return cb_getLobSyncObject;
		}

		/// <summary>
		/// Callback that returns the override's sync object to Java as a local reference.
		/// </summary>
		static IntPtr n_GetLobSyncObject (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.SessionRemote __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.SessionRemote> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LobSyncObject);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='SessionRemote']/method[@name='getLobSyncObject' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Object LobSyncObject {
			// Binds to getLobSyncObject, which returns a plain java.lang.Object.
			[global::Android.Runtime.Register ("getLobSyncObject", "()Ljava/lang/Object;", "GetGetLobSyncObjectHandler")]
			get {
				// The property is declared non-nullable; the trailing ! only silences the compiler
				// and performs no check at run time.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLobSyncObject.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for getMaxLengthInplaceLob.
		/// </summary>
		static Delegate? cb_getMaxLengthInplaceLob;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the MaxLengthInplaceLob getter.
		/// </summary>
		static Delegate GetGetMaxLengthInplaceLobHandler ()
		{
			if (cb_getMaxLengthInplaceLob is null)
				cb_getMaxLengthInplaceLob = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxLengthInplaceLob);
			return cb_getMaxLengthInplaceLob;
		}

		/// <summary>
		/// Callback that returns the override's limit as an int.
		/// </summary>
		static int n_GetMaxLengthInplaceLob (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.SessionRemote __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.SessionRemote> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MaxLengthInplaceLob;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only int property backed by getMaxLengthInplaceLob.
		/// </summary>
		public virtual unsafe int MaxLengthInplaceLob {
			[global::Android.Runtime.Register ("getMaxLengthInplaceLob", "()I", "GetGetMaxLengthInplaceLobHandler")]
			get {
				// Int call with no arguments; the value is read from Java on every access.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getMaxLengthInplaceLob.()I", this, null);
			}
		}

		/// <summary>
		/// Cached delegate for getNextId.
		/// </summary>
		static Delegate? cb_getNextId;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the NextId getter.
		/// </summary>
		static Delegate GetGetNextIdHandler ()
		{
			if (cb_getNextId is null)
				cb_getNextId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetNextId);
			return cb_getNextId;
		}

		/// <summary>
		/// Callback that returns the override's next operation id.
		/// </summary>
		static int n_GetNextId (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.SessionRemote __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.SessionRemote> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.NextId;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Return the next operation id. </para>
		/// </summary>
		/// <return>
		/// <para>the next id </para>
		/// </return>
		 // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='SessionRemote']/method[@name='getNextId' and count(parameter)=0]"
		public virtual unsafe int NextId {
			[global::Android.Runtime.Register ("getNextId", "()I", "GetGetNextIdHandler")]
			get {
				// Declared as a read-only property, but it maps to a Java method that the summary
				// describes as returning the next operation id, so it is a call on every read, not
				// a stored field.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getNextId.()I", this, null);
			}
		}

		/// <summary>
		/// Cached delegate for getPowerOffCount.
		/// </summary>
		static Delegate? cb_getPowerOffCount;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the PowerOffCount getter.
		/// </summary>
		static Delegate GetGetPowerOffCountHandler ()
		{
			if (cb_getPowerOffCount is null)
				cb_getPowerOffCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPowerOffCount);
			return cb_getPowerOffCount;
		}

		/// <summary>
		/// Callback that returns the override's counter value.
		/// </summary>
		static int n_GetPowerOffCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.SessionRemote __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.SessionRemote> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PowerOffCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setPowerOffCount(int).
		/// </summary>
		static Delegate? cb_setPowerOffCount_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the PowerOffCount setter.
		/// </summary>
		static Delegate GetSetPowerOffCount_IHandler ()
		{
			// _JniMarshal_PPI_V: one int argument, no result, matching (I)V.
			if (cb_setPowerOffCount_I is null)
				cb_setPowerOffCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPowerOffCount_I);
			return cb_setPowerOffCount_I;
		}

		/// <summary>
		/// Callback that forwards Java's setPowerOffCount to the managed setter with p0 as the new
		/// count.
		/// </summary>
		static void n_SetPowerOffCount_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Engine.SessionRemote __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.SessionRemote> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assignment runs the managed setter override.
			__this.PowerOffCount = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Get or set the value of the power off counter. </para>
		/// </summary>
		 // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='SessionRemote']/method[@name='getPowerOffCount' and count(parameter)=0]"
		 // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='SessionRemote']/method[@name='setPowerOffCount' and count(parameter)=1 and parameter[1][@type='int']]"
		public virtual unsafe int PowerOffCount {
			[global::Android.Runtime.Register ("getPowerOffCount", "()I", "GetGetPowerOffCountHandler")]
			get {
				// Reads the counter from the Java object, since no managed copy exists.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getPowerOffCount.()I", this, null);
			}
			[global::Android.Runtime.Register ("setPowerOffCount", "(I)V", "GetSetPowerOffCount_IHandler")]
			set {
				// A single stack slot carries the new count into the synchronous call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Writes the counter on the Java object; the next read of the getter returns the
				// value stored in Java.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPowerOffCount.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for getTempFileDeleter.
		/// </summary>
		static Delegate? cb_getTempFileDeleter;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the TempFileDeleter getter.
		/// </summary>
		static Delegate GetGetTempFileDeleterHandler ()
		{
			if (cb_getTempFileDeleter is null)
				cb_getTempFileDeleter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTempFileDeleter);
			return cb_getTempFileDeleter;
		}

		/// <summary>
		/// Callback that returns the override's deleter to Java.
		/// </summary>
		static IntPtr n_GetTempFileDeleter (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.SessionRemote __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.SessionRemote> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.TempFileDeleter);
		}
#pragma warning restore 0169

		public virtual unsafe global::Org.H2.Util.TempFileDeleter? TempFileDeleter {
			[global::Android.Runtime.Register ("getTempFileDeleter", "()Lorg/h2/util/TempFileDeleter;", "GetGetTempFileDeleterHandler")]
			get {
				// Wraps the returned reference as a TempFileDeleter and releases the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Util.TempFileDeleter> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTempFileDeleter.()Lorg/h2/util/TempFileDeleter;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for getTrace.
		/// </summary>
		static Delegate? cb_getTrace;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the Trace getter.
		/// </summary>
		static Delegate GetGetTraceHandler ()
		{
			if (cb_getTrace is null)
				cb_getTrace = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTrace);
			return cb_getTrace;
		}

		/// <summary>
		/// Callback that returns the override's trace object to Java.
		/// </summary>
		static IntPtr n_GetTrace (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.SessionRemote __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.SessionRemote> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Trace);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Get the trace object for this session. </para>
		/// </summary>
		/// <return>
		/// <para>the trace object </para>
		/// </return>
		 // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='SessionRemote']/method[@name='getTrace' and count(parameter)=0]"
		public virtual unsafe global::Org.H2.Message.Trace? Trace {
			[global::Android.Runtime.Register ("getTrace", "()Lorg/h2/message/Trace;", "GetGetTraceHandler")]
			get {
				// Wraps the returned reference as a Trace and releases the local reference.
				// TraceOperation is the method that writes individual operations to the trace
				// system.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Message.Trace> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTrace.()Lorg/h2/message/Trace;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for addTemporaryLob(Value).
		/// </summary>
		static Delegate? cb_addTemporaryLob_Lorg_h2_value_Value_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for AddTemporaryLob.
		/// </summary>
		static Delegate GetAddTemporaryLob_Lorg_h2_value_Value_Handler ()
		{
			// _JniMarshal_PPL_V: one object argument, no result.
			if (cb_addTemporaryLob_Lorg_h2_value_Value_ is null)
				cb_addTemporaryLob_Lorg_h2_value_Value_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddTemporaryLob_Lorg_h2_value_Value_);
			return cb_addTemporaryLob_Lorg_h2_value_Value_;
		}

		/// <summary>
		/// Callback for an overriding subclass that receives the Java Value as a raw pointer.
		/// </summary>
		static void n_AddTemporaryLob_Lorg_h2_value_Value_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Engine.SessionRemote __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.SessionRemote> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the argument without taking ownership, since the reference belongs to Java's
			// call.
			global::Org.H2.Value.Value p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Hands the Value to the managed override.
			__this.AddTemporaryLob (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Add a temporary LOB, that needs to be closed at commit. </para>
		/// </summary>
		/// <param name="v">
		/// <para>the value </para>
		/// </param>
		 // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='SessionRemote']/method[@name='addTemporaryLob' and count(parameter)=1 and parameter[1][@type='org.h2.value.Value']]"
		[global::Android.Runtime.Register ("addTemporaryLob", "(Lorg/h2/value/Value;)V", "GetAddTemporaryLob_Lorg_h2_value_Value_Handler")]
		public virtual unsafe void AddTemporaryLob (global::Org.H2.Value.Value? p0)
		{
			// The try/finally exists only so that GC.KeepAlive runs after the JNI call, whether
			// the call returns or throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is passed as a zero handle; otherwise the wrapper's own JNI
				// handle is passed, not a new reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Per the summary, the LOB is recorded so it can be closed at commit.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addTemporaryLob.(Lorg/h2/value/Value;)V", this, __args);
			} finally {
				// Keeps the p0 wrapper reachable until the call ends, so its handle cannot be
				// finalized while Java is still using it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for afterWriting.
		/// </summary>
		static Delegate? cb_afterWriting;
#pragma warning disable 0169
		/// <summary>
		/// Connector for AfterWriting.
		/// </summary>
		static Delegate GetAfterWritingHandler ()
		{
			// _JniMarshal_PP_V: no arguments and no result.
			if (cb_afterWriting is null)
				cb_afterWriting = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AfterWriting);
			return cb_afterWriting;
		}

		/// <summary>
		/// Callback that forwards Java's afterWriting to the managed override.
		/// </summary>
		static void n_AfterWriting (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.SessionRemote __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.SessionRemote> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AfterWriting ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("afterWriting", "()V", "GetAfterWritingHandler")]
		public virtual unsafe void AfterWriting ()
		{
			// Void, argument-free call on the Java object.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("afterWriting.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for autoCommitIfCluster.
		/// </summary>
		static Delegate? cb_autoCommitIfCluster;
#pragma warning disable 0169
		/// <summary>
		/// Connector for AutoCommitIfCluster.
		/// </summary>
		static Delegate GetAutoCommitIfClusterHandler ()
		{
			if (cb_autoCommitIfCluster is null)
				cb_autoCommitIfCluster = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AutoCommitIfCluster);
			return cb_autoCommitIfCluster;
		}

		/// <summary>
		/// Callback that forwards Java's autoCommitIfCluster to the managed override.
		/// </summary>
		static void n_AutoCommitIfCluster (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.SessionRemote __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.SessionRemote> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AutoCommitIfCluster ();
		}
#pragma warning restore 0169

		 // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='SessionRemote']/method[@name='autoCommitIfCluster' and count(parameter)=0]"
		[global::Android.Runtime.Register ("autoCommitIfCluster", "()V", "GetAutoCommitIfClusterHandler")]
		public virtual unsafe void AutoCommitIfCluster ()
		{
			// No arguments and no result; any effect stays in the Java session state.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("autoCommitIfCluster.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for cancel.
		/// </summary>
		static Delegate? cb_cancel;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Cancel.
		/// </summary>
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel is null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Cancel);
			return cb_cancel;
		}

		/// <summary>
		/// Callback that forwards Java's cancel to the managed override.
		/// </summary>
		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.SessionRemote __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.SessionRemote> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Cancel ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Cancel the current statement. </para>
		/// </summary>
		 // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='SessionRemote']/method[@name='cancel' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cancel", "()V", "GetCancelHandler")]
		public virtual unsafe void Cancel ()
		{
			// Unlike CancelStatement, this call carries no operation id.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("cancel.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for cancelStatement(int).
		/// </summary>
		static Delegate? cb_cancelStatement_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for CancelStatement.
		/// </summary>
		static Delegate GetCancelStatement_IHandler ()
		{
			// _JniMarshal_PPI_V matches (I)V: one int argument, no result.
			if (cb_cancelStatement_I is null)
				cb_cancelStatement_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_CancelStatement_I);
			return cb_cancelStatement_I;
		}

		/// <summary>
		/// Callback that receives the operation id as p0 and forwards it to the override.
		/// </summary>
		static void n_CancelStatement_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Engine.SessionRemote __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.SessionRemote> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CancelStatement (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Send the statement cancel packet to the server (if possible).</para>
		/// </summary>
		/// <param name="id">
		/// <para>the id of the operation to cancel </para>
		/// </param>
		 // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='SessionRemote']/method[@name='cancelStatement' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("cancelStatement", "(I)V", "GetCancelStatement_IHandler")]
		public virtual unsafe void CancelStatement (int p0)
		{
			// One stack slot holds the operation id.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Per the summary, the cancel packet is sent only if possible, so returning normally
			// does not show that the statement was stopped.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("cancelStatement.(I)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for checkClosed.
		/// </summary>
		static Delegate? cb_checkClosed;
#pragma warning disable 0169
		/// <summary>
		/// Connector for CheckClosed.
		/// </summary>
		static Delegate GetCheckClosedHandler ()
		{
			if (cb_checkClosed is null)
				cb_checkClosed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CheckClosed);
			return cb_checkClosed;
		}

		/// <summary>
		/// Callback that forwards Java's checkClosed to the managed override.
		/// </summary>
		static void n_CheckClosed (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.SessionRemote __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.SessionRemote> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CheckClosed ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("checkClosed", "()V", "GetCheckClosedHandler")]
		public virtual unsafe void CheckClosed ()
		{
			// Void call; any Java exception it raises surfaces to the managed caller as a Java
			// exception.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("checkClosed.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for checkPowerOff.
		/// </summary>
		static Delegate? cb_checkPowerOff;
#pragma warning disable 0169
		/// <summary>
		/// Connector for CheckPowerOff.
		/// </summary>
		static Delegate GetCheckPowerOffHandler ()
		{
			if (cb_checkPowerOff is null)
				cb_checkPowerOff = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CheckPowerOff);
			return cb_checkPowerOff;
		}

		/// <summary>
		/// Callback that forwards Java's checkPowerOff to the managed override.
		/// </summary>
		static void n_CheckPowerOff (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.SessionRemote __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.SessionRemote> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CheckPowerOff ();
		}
#pragma warning restore 0169

		 // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='SessionRemote']/method[@name='checkPowerOff' and count(parameter)=0]"
		[global::Android.Runtime.Register ("checkPowerOff", "()V", "GetCheckPowerOffHandler")]
		public virtual unsafe void CheckPowerOff ()
		{
			// Argument-free void call into Java.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("checkPowerOff.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for checkWritingAllowed.
		/// </summary>
		static Delegate? cb_checkWritingAllowed;
#pragma warning disable 0169
		/// <summary>
		/// Connector for CheckWritingAllowed.
		/// </summary>
		static Delegate GetCheckWritingAllowedHandler ()
		{
			if (cb_checkWritingAllowed is null)
				cb_checkWritingAllowed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CheckWritingAllowed);
			return cb_checkWritingAllowed;
		}

		/// <summary>
		/// Callback that forwards Java's checkWritingAllowed to the managed override.
		/// </summary>
		static void n_CheckWritingAllowed (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.SessionRemote __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.SessionRemote> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CheckWritingAllowed ();
		}
#pragma warning restore 0169

		 // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='SessionRemote']/method[@name='checkWritingAllowed' and count(parameter)=0]"
		[global::Android.Runtime.Register ("checkWritingAllowed", "()V", "GetCheckWritingAllowedHandler")]
		public virtual unsafe void CheckWritingAllowed ()
		{
			// Argument-free void call; the check itself is done in Java.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("checkWritingAllowed.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for close.
		/// </summary>
		static Delegate? cb_close;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Close.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close is null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Callback that forwards Java's close to the managed override.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.SessionRemote __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.SessionRemote> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Close ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			// Closes the session on the Java side. The managed wrapper and its JNI handle stay
			// alive, and IsClosed reports the Java state afterwards.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("close.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for connectEmbeddedOrServer(boolean).
		/// </summary>
		static Delegate? cb_connectEmbeddedOrServer_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for ConnectEmbeddedOrServer.
		/// </summary>
		static Delegate GetConnectEmbeddedOrServer_ZHandler ()
		{
			// _JniMarshal_PPZ_L: one boolean argument and an object result.
			if (cb_connectEmbeddedOrServer_Z is null)
				cb_connectEmbeddedOrServer_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_ConnectEmbeddedOrServer_Z);
			return cb_connectEmbeddedOrServer_Z;
		}

		/// <summary>
		/// Callback that returns the override's session to Java as a local reference.
		/// </summary>
		static IntPtr n_ConnectEmbeddedOrServer_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.H2.Engine.SessionRemote __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.SessionRemote> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ISessionInterface result goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.ConnectEmbeddedOrServer (p0));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("connectEmbeddedOrServer", "(Z)Lorg/h2/engine/SessionInterface;", "GetConnectEmbeddedOrServer_ZHandler")]
		public virtual unsafe global::Org.H2.Engine.ISessionInterface? ConnectEmbeddedOrServer (bool p0)
		{
			// One stack slot carries the boolean p0.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The result is typed as the general session interface, not SessionRemote, so the
			// caller may receive a different session object. TransferLocalRef releases the
			// returned local reference after wrapping.
			return global::Java.Lang.Object.GetObject<global::Org.H2.Engine.ISessionInterface> (_members.InstanceMethods.InvokeVirtualObjectMethod ("connectEmbeddedOrServer.(Z)Lorg/h2/engine/SessionInterface;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for done(Transfer).
		/// </summary>
		static Delegate? cb_done_Lorg_h2_value_Transfer_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Done.
		/// </summary>
		static Delegate GetDone_Lorg_h2_value_Transfer_Handler ()
		{
			if (cb_done_Lorg_h2_value_Transfer_ is null)
				cb_done_Lorg_h2_value_Transfer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Done_Lorg_h2_value_Transfer_);
			return cb_done_Lorg_h2_value_Transfer_;
		}

		/// <summary>
		/// Callback that receives the Transfer argument as a raw pointer.
		/// </summary>
		static void n_Done_Lorg_h2_value_Transfer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Engine.SessionRemote __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.SessionRemote> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Transfer without taking ownership of Java's reference.
			global::Org.H2.Value.Transfer p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Transfer> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Done (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to done, which takes an org.h2.value.Transfer.
		/// </summary>
		[global::Android.Runtime.Register ("done", "(Lorg/h2/value/Transfer;)V", "GetDone_Lorg_h2_value_Transfer_Handler")]
		public virtual unsafe void Done (global::Org.H2.Value.Transfer? p0)
		{
			// try/finally so GC.KeepAlive runs even if the Java call throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes a zero handle; otherwise the Transfer wrapper's existing handle is
				// passed.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("done.(Lorg/h2/value/Transfer;)V", this, __args);
			} finally {
				// Keeps the Transfer wrapper alive for the whole JNI call.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for getLobCompressionAlgorithm(int).
		/// </summary>
		static Delegate? cb_getLobCompressionAlgorithm_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for GetLobCompressionAlgorithm.
		/// </summary>
		static Delegate GetGetLobCompressionAlgorithm_IHandler ()
		{
			// _JniMarshal_PPI_L: int argument, object (string) result.
			if (cb_getLobCompressionAlgorithm_I is null)
				cb_getLobCompressionAlgorithm_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetLobCompressionAlgorithm_I);
			return cb_getLobCompressionAlgorithm_I;
		}

		/// <summary>
		/// Callback that passes the LOB type through and returns the override's string as a new
		/// Java string.
		/// </summary>
		static IntPtr n_GetLobCompressionAlgorithm_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Engine.SessionRemote __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.SessionRemote> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.GetLobCompressionAlgorithm (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Returns the name of the method used for compression.</para>
		/// </summary>
		/// <param name="type">
		/// <para>the LOB type</para>
		/// </param>
		/// <return>
		/// <para>the compression algorithm</para>
		/// </return>
		 // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='SessionRemote']/method[@name='getLobCompressionAlgorithm' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getLobCompressionAlgorithm", "(I)Ljava/lang/String;", "GetGetLobCompressionAlgorithm_IHandler")]
		public virtual unsafe string? GetLobCompressionAlgorithm (int p0)
		{
			// One stack slot holds the LOB type code p0.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// GetString copies the Java string and deletes the returned local reference; a Java
			// null becomes a null string.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLobCompressionAlgorithm.(I)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for isReconnectNeeded(boolean).
		/// </summary>
		static Delegate? cb_isReconnectNeeded_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for IsReconnectNeeded.
		/// </summary>
		static Delegate GetIsReconnectNeeded_ZHandler ()
		{
			// _JniMarshal_PPZ_Z: boolean in, boolean out, matching (Z)Z.
			if (cb_isReconnectNeeded_Z is null)
				cb_isReconnectNeeded_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_Z) n_IsReconnectNeeded_Z);
			return cb_isReconnectNeeded_Z;
		}

		/// <summary>
		/// Callback that forwards the write flag to the override and returns its answer.
		/// </summary>
		static bool n_IsReconnectNeeded_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.H2.Engine.SessionRemote __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.SessionRemote> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsReconnectNeeded (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Check whether this session is closed and/or cluster mode should be re-enabled.</para>
		/// </summary>
		/// <param name="write">
		/// <para>if the next operation is possibly writing </para>
		/// </param>
		/// <return>
		/// <para>true if reconnecting takes place </para>
		/// </return>
		 // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='SessionRemote']/method[@name='isReconnectNeeded' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("isReconnectNeeded", "(Z)Z", "GetIsReconnectNeeded_ZHandler")]
		public virtual unsafe bool IsReconnectNeeded (bool p0)
		{
			// p0 is the summary's write flag: true when the next operation may write.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Per the summary, true means reconnecting takes place during this call, not merely
			// that it would be advisable.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isReconnectNeeded.(Z)Z", this, __args);
		}

		/// <summary>
		/// Cached delegate for openFile(String, String, boolean).
		/// </summary>
		static Delegate? cb_openFile_Ljava_lang_String_Ljava_lang_String_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for OpenFile.
		/// </summary>
		static Delegate GetOpenFile_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			// _JniMarshal_PPLLZ_L: two object arguments, one boolean, object result.
			if (cb_openFile_Ljava_lang_String_Ljava_lang_String_Z is null)
				cb_openFile_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_L) n_OpenFile_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_openFile_Ljava_lang_String_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Callback for an overriding subclass; Java passes the two strings as raw references.
		/// </summary>
		static IntPtr n_OpenFile_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::Org.H2.Engine.SessionRemote __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.SessionRemote> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies each Java string into .NET without deleting Java's references,
			// which the caller owns.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The override's FileStore goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.OpenFile (p0, p1, p2));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("openFile", "(Ljava/lang/String;Ljava/lang/String;Z)Lorg/h2/store/FileStore;", "GetOpenFile_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public virtual unsafe global::Org.H2.Store.FileStore? OpenFile (string? p0, string? p1, bool p2)
		{
			// Both Java strings are created before the call, and each is a local reference this
			// method must delete.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Three stack slots, in Java parameter order: string, string, boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("openFile.(Ljava/lang/String;Ljava/lang/String;Z)Lorg/h2/store/FileStore;", this, __args);
				// Wraps the FileStore result and releases its local reference.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Store.FileStore> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The finally deletes both argument strings whether the call returned or threw, so
				// repeated calls do not pile up local references.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate for prepareCommand(String, int).
		/// </summary>
		static Delegate? cb_prepareCommand_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for PrepareCommand.
		/// </summary>
		static Delegate GetPrepareCommand_Ljava_lang_String_IHandler ()
		{
			if (cb_prepareCommand_Ljava_lang_String_I is null)
				cb_prepareCommand_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_PrepareCommand_Ljava_lang_String_I);
			return cb_prepareCommand_Ljava_lang_String_I;
		}

		/// <summary>
		/// Callback that copies the SQL string and forwards it with the fetch size.
		/// </summary>
		static IntPtr n_PrepareCommand_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.H2.Engine.SessionRemote __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.SessionRemote> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The override's command goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.PrepareCommand (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Create a prepared or regular statement.</para>
		/// </summary>
		/// <param name="sql">
		/// <para> the SQL statement </para>
		/// </param>
		/// <param name="fetchSize">
		/// <para> the fetch size (used in remote connections)</para>
		/// </param>
		/// <return>
		/// <para> the prepared command </para>
		/// </return>
		 // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='SessionRemote']/method[@name='prepareCommand' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("prepareCommand", "(Ljava/lang/String;I)Lorg/h2/command/CommandInterface;", "GetPrepareCommand_Ljava_lang_String_IHandler")]
		public virtual unsafe global::Org.H2.Command.ICommandInterface? PrepareCommand (string? p0, int p1)
		{
			// Converts the SQL text p0 to a Java string local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two stack slots: the SQL string reference and the int p1, which the summary
				// calls the fetch size.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("prepareCommand.(Ljava/lang/String;I)Lorg/h2/command/CommandInterface;", this, __args);
				// The result is wrapped as ICommandInterface, and its local reference is released.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Command.ICommandInterface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the SQL string reference on every path out of the method.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for readLob(long, byte[], long, byte[], int, int).
		/// </summary>
		static Delegate? cb_readLob_JarrayBJarrayBII;
#pragma warning disable 0169
		/// <summary>
		/// Connector for ReadLob.
		/// </summary>
		static Delegate GetReadLob_JarrayBJarrayBIIHandler ()
		{
			// _JniMarshal_PPJLJLII_I: long, array, long, array, int, int in, int out, matching
			// (J[BJ[BII)I.
			if (cb_readLob_JarrayBJarrayBII is null)
				cb_readLob_JarrayBJarrayBII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJLJLII_I) n_ReadLob_JarrayBJarrayBII);
			return cb_readLob_JarrayBJarrayBII;
		}

		/// <summary>
		/// Callback for an overriding subclass. Java arrays cannot be written through directly from
		/// .NET, so they are copied into managed arrays, the override fills those, and the contents
		/// are copied back.
		/// </summary>
		static int n_ReadLob_JarrayBJarrayBII (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1, long p2, IntPtr native_p3, int p4, int p5)
		{
			global::Org.H2.Engine.SessionRemote __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.SessionRemote> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Makes a managed copy of Java's p1 array.
			byte[]? p1 = (byte[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Makes a managed copy of Java's target buffer p3.
			byte[]? p3 = (byte[]?) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override reads into the managed buffer and returns the byte count.
			int __ret = __this.ReadLob (p0, p1, p2, p3, p4, p5);
			// Copies p1 back into the Java array so Java sees any changes the override made.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			// Copies the managed buffer back into Java's p3. Without this step, the bytes the
			// override read would never reach the Java caller.
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
			// The byte count returned by the override goes back to Java unchanged.
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Read from the stream. Only used for LOBs that are stored on the server side.</para>
		/// </summary>
		/// <param name="lobId">
		/// <para>the lob id </para>
		/// </param>
		/// <param name="hmac">
		/// <para>the message authentication code (for security)</para>
		/// </param>
		/// <param name="pos">
		/// <para>the position within the lob </para>
		/// </param>
		/// <param name="buff">
		/// <para>the target buffer </para>
		/// </param>
		/// <param name="off">
		/// <para>the offset within the target buffer</para>
		/// </param>
		/// <param name="length">
		/// <para>the number of bytes to read </para>
		/// </param>
		/// <return>
		/// <para>the number of bytes read </para>
		/// </return>
		 // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='SessionRemote']/method[@name='readLob' and count(parameter)=6 and parameter[1][@type='long'] and parameter[2][@type='byte[]'] and parameter[3][@type='long'] and parameter[4][@type='byte[]'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[global::Android.Runtime.Register ("readLob", "(J[BJ[BII)I", "GetReadLob_JarrayBJarrayBIIHandler")]
		public virtual unsafe int ReadLob (long p0, byte[]? p1, long p2, byte[]? p3, int p4, int p5)
		{
			// NewArray makes a Java copy of the managed p1, which the summary calls the HMAC
			// bytes.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			// Makes a Java copy of the target buffer p3 for the Java method to write into.
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			try {
				// Six slots in Java parameter order: lob id, HMAC array, position, buffer, offset,
				// length.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (p5);
				// Returns the byte count reported by Java. The bytes themselves only reach p3
				// through the copy-back in the finally block.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("readLob.(J[BJ[BII)I", this, __args);
			} finally {
				// Copy-back runs in finally, so p1 also reflects whatever Java left in its array
				// if the call throws.
				if (p1 != null) {
					// Copies the Java array's full contents back into p1, then deletes the local
					// reference.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p3 != null) {
					// Example: with p3 of 8 bytes, p4 = 2 and p5 = 4, Java receives an 8-byte
					// copy. If it writes 4 bytes at index 2 and returns 4, this copies all 8 bytes
					// back, so p3[2..5] now hold the read data.
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
				// Keeps both managed arrays reachable until the copies are finished.
				GC.KeepAlive (p1);
				GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Cached delegate for readSessionState.
		/// </summary>
		static Delegate? cb_readSessionState;
#pragma warning disable 0169
		/// <summary>
		/// Connector for ReadSessionState.
		/// </summary>
		static Delegate GetReadSessionStateHandler ()
		{
			if (cb_readSessionState is null)
				cb_readSessionState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReadSessionState);
			return cb_readSessionState;
		}

		/// <summary>
		/// Callback that forwards Java's readSessionState to the managed override.
		/// </summary>
		static void n_ReadSessionState (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.SessionRemote __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.SessionRemote> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ReadSessionState ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Read the session state from the server. </para>
		/// </summary>
		 // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='SessionRemote']/method[@name='readSessionState' and count(parameter)=0]"
		[global::Android.Runtime.Register ("readSessionState", "()V", "GetReadSessionStateHandler")]
		public virtual unsafe void ReadSessionState ()
		{
			// Argument-free void call. Per the summary, it fetches session state from the server
			// into the Java object.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("readSessionState.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for reconnect(boolean).
		/// </summary>
		static Delegate? cb_reconnect_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Reconnect.
		/// </summary>
		static Delegate GetReconnect_ZHandler ()
		{
			if (cb_reconnect_Z is null)
				cb_reconnect_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_Reconnect_Z);
			return cb_reconnect_Z;
		}

		/// <summary>
		/// Callback that returns the override's session as a local reference.
		/// </summary>
		static IntPtr n_Reconnect_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.H2.Engine.SessionRemote __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.SessionRemote> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Reconnect (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Re-connect to another cluster node. There may be a different session id used.</para>
		/// </summary>
		/// <param name="switchOffCluster">
		/// <para>whether cluster mode should be switched off </para>
		/// </param>
		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='SessionRemote']/method[@name='reconnect' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("reconnect", "(Z)Lorg/h2/engine/SessionInterface;", "GetReconnect_ZHandler")]
		public virtual unsafe global::Org.H2.Engine.ISessionInterface? Reconnect (bool p0)
		{
			// p0 is the summary's switchOffCluster flag.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Per the summary, the returned session may use a different session id than this one.
			// TransferLocalRef releases the returned local reference after wrapping.
			return global::Java.Lang.Object.GetObject<global::Org.H2.Engine.ISessionInterface> (_members.InstanceMethods.InvokeVirtualObjectMethod ("reconnect.(Z)Lorg/h2/engine/SessionInterface;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for removeServer(IOException, int, int).
		/// </summary>
		static Delegate? cb_removeServer_Ljava_io_IOException_II;
#pragma warning disable 0169
		/// <summary>
		/// Connector for RemoveServer.
		/// </summary>
		static Delegate GetRemoveServer_Ljava_io_IOException_IIHandler ()
		{
			// _JniMarshal_PPLII_V: one object and two ints in, no result.
			if (cb_removeServer_Ljava_io_IOException_II is null)
				cb_removeServer_Ljava_io_IOException_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_RemoveServer_Ljava_io_IOException_II);
			return cb_removeServer_Ljava_io_IOException_II;
		}

		/// <summary>
		/// Callback that wraps the Java exception and forwards the index and retry count.
		/// </summary>
		static void n_RemoveServer_Ljava_io_IOException_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Org.H2.Engine.SessionRemote __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.SessionRemote> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike the other callbacks, the result has no !, so a null exception from Java
			// reaches the override as null.
			global::Java.IO.IOException? p0 = global::Java.Lang.Object.GetObject<global::Java.IO.IOException> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveServer (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Remove a server from the list of cluster nodes and disables the cluster mode if there are no other nodes.</para>
		/// </summary>
		/// <param name="e">
		/// <para>the exception (used for debugging) </para>
		/// </param>
		/// <param name="i">
		/// <para>the index of the server to remove </para>
		/// </param>
		/// <param name="count">
		/// <para>the retry count</para>
		/// </param>
		 // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='SessionRemote']/method[@name='removeServer' and count(parameter)=3 and parameter[1][@type='java.io.IOException'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("removeServer", "(Ljava/io/IOException;II)V", "GetRemoveServer_Ljava_io_IOException_IIHandler")]
		public virtual unsafe void RemoveServer (global::Java.IO.IOException? p0, int p1, int p2)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// IOException is a Throwable wrapper, so its handle is taken through the Throwable
				// cast; null becomes a zero handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
				// p1 is the index into the cluster server list that ClusterServers returns, and p2
				// is the retry count.
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// Per the summary, removing the last other node also disables cluster mode, so
				// IsClustered can change after this call.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeServer.(Ljava/io/IOException;II)V", this, __args);
			} finally {
				// Keeps the exception wrapper alive for the duration of the JNI call.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for setAutoCommitFromServer(boolean).
		/// </summary>
		static Delegate? cb_setAutoCommitFromServer_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SetAutoCommitFromServer.
		/// </summary>
		static Delegate GetSetAutoCommitFromServer_ZHandler ()
		{
			if (cb_setAutoCommitFromServer_Z is null)
				cb_setAutoCommitFromServer_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAutoCommitFromServer_Z);
			return cb_setAutoCommitFromServer_Z;
		}

		/// <summary>
		/// Callback that forwards the server-reported flag to the override.
		/// </summary>
		static void n_SetAutoCommitFromServer_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.H2.Engine.SessionRemote __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.SessionRemote> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAutoCommitFromServer (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Set the auto-commit mode as reported by the server.</para>
		/// </summary>
		/// <param name="autoCommit">
		/// <para>whether auto-commit is enabled </para>
		/// </param>
		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='SessionRemote']/method[@name='setAutoCommitFromServer' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setAutoCommitFromServer", "(Z)V", "GetSetAutoCommitFromServer_ZHandler")]
		public virtual unsafe void SetAutoCommitFromServer (bool p0)
		{
			// A separate method from the AutoCommit setter; this one takes the mode as the server
			// reports it.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Void call with one boolean argument.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setAutoCommitFromServer.(Z)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for traceOperation(String, int).
		/// </summary>
		static Delegate? cb_traceOperation_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for TraceOperation.
		/// </summary>
		static Delegate GetTraceOperation_Ljava_lang_String_IHandler ()
		{
			if (cb_traceOperation_Ljava_lang_String_I is null)
				cb_traceOperation_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_TraceOperation_Ljava_lang_String_I);
			return cb_traceOperation_Ljava_lang_String_I;
		}

		/// <summary>
		/// Callback that copies the operation name and forwards it with the operation id.
		/// </summary>
		static void n_TraceOperation_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.H2.Engine.SessionRemote __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.SessionRemote> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TraceOperation (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Write the operation to the trace system if debug trace is enabled.</para>
		/// </summary>
		/// <param name="operation">
		/// <para>the operation performed </para>
		/// </param>
		/// <param name="id">
		/// <para>the id of the operation</para>
		/// </param>
		 // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='SessionRemote']/method[@name='traceOperation' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("traceOperation", "(Ljava/lang/String;I)V", "GetTraceOperation_Ljava_lang_String_IHandler")]
		public virtual unsafe void TraceOperation (string? p0, int p1)
		{
			// Creates the operation-name string as a local reference, deleted in the finally
			// below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// Per the summary, output is written only when debug trace is enabled, so the call
				// can have no visible effect.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("traceOperation.(Ljava/lang/String;I)V", this, __args);
			} finally {
				// Deletes the name string even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for recreateSessionState.
		/// </summary>
		static Delegate? cb_recreateSessionState;
#pragma warning disable 0169
		/// <summary>
		/// Connector for RecreateSessionState.
		/// </summary>
		static Delegate GetRecreateSessionStateHandler ()
		{
			if (cb_recreateSessionState is null)
				cb_recreateSessionState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RecreateSessionState);
			return cb_recreateSessionState;
		}

		/// <summary>
		/// Callback that forwards Java's recreateSessionState to the managed override, which can
		/// work even though the member is protected because the callback is inside the class.
		/// </summary>
		static void n_RecreateSessionState (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.SessionRemote __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.SessionRemote> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RecreateSessionState ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Recreate the session state.</para>
		/// </summary>
		 // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='SessionRemote']/method[@name='recreateSessionState' and count(parameter)=0]"
		[global::Android.Runtime.Register ("recreateSessionState", "()V", "GetRecreateSessionStateHandler")]
		protected virtual unsafe void RecreateSessionState ()
		{
			// Protected, so only this class and its subclasses can request that the session state
			// be recreated.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("recreateSessionState.()V", this, null);
		}

		/// <summary>
		/// Hides the base member of the same name and returns this class's JNI class handle, taken
		/// from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Single static table for the Java class org/h2/engine/SessionRemote. Every member above
		/// resolves and caches its JNI method IDs through it, and it must exist before any member
		/// is used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/engine/SessionRemote", typeof (SessionRemote));

		/// <summary>
		/// Hidden from the debugger and IntelliSense; the runtime uses it to find this type's
		/// member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared static table, so all instances share the same cached method IDs.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// JNI class handle that the runtime compares against when deciding how to dispatch
			// calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type paired with the Java class, used together with ThresholdClass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer says whether the wrapper takes ownership
		/// of that reference.
		/// </summary>
		protected SessionRemote (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.engine']/class[@name='SessionRemote']/constructor[@name='SessionRemote' and count(parameter)=1 and parameter[1][@type='org.h2.engine.ConnectionInfo']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/h2/engine/ConnectionInfo;)V", "")]
		public unsafe SessionRemote (global::Org.H2.Engine.ConnectionInfo? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, for example because the runtime built the instance
			// around an existing Java object, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// try/finally so the ConnectionInfo wrapper stays alive through construction even if
			// Java throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes a zero handle; otherwise the ConnectionInfo's own handle is passed.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// StartCreateInstance allocates the Java object for GetType(), so a managed
				// subclass gets an instance of its matching Java type rather than a plain
				// SessionRemote.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/h2/engine/ConnectionInfo;)V", GetType (), __args);
				// The handle is set before FinishCreateInstance runs the Java constructor, so any
				// virtual call the Java constructor makes back into .NET finds this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the ConnectionInfo argument on the object
				// allocated above.
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/h2/engine/ConnectionInfo;)V", this, __args);
			} finally {
				// Releases the hold on the ConnectionInfo wrapper only after the Java constructor
				// has finished.
				GC.KeepAlive (p0);
			}
		}
	}
}
