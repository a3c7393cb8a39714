/*
 * Exposes part of the Java org.h2.engine.Database class to .NET as properties and carries calls
 * both ways over JNI. In the managed-to-Java direction, each accessor names a Java method by its
 * name and JNI descriptor, calls it through _members on this object's Java peer, and converts the
 * returned reference or primitive into a managed value. In the Java-to-managed direction, each
 * Register attribute names a static Get...Handler method. That method builds a delegate once and
 * caches it in a cb_ field. The delegate points to an n_ method that finds the managed Database
 * and reads or writes the same virtual property, so a managed override is what Java sees. Local
 * references returned from Java are consumed with TransferLocalRef, while handles passed in by
 * Java are only borrowed.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Org.H2.Engine {
    public partial class Database : global::Java.Lang.Object, global::Org.H2.Store.IDataHandler {

		// Metadata.xml XPath property reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/property[@name='compiler']"
		public virtual unsafe global::Org.H2.Util.SourceCompiler Compiler {
			// Binds this getter to Java getCompiler with its JNI descriptor and names the
			// connector, GetGetCompilerHandler, that the runtime calls to route Java calls to a
			// managed override.
			[Register ("getCompiler", "()Lorg/h2/util/SourceCompiler;", "GetGetCompilerHandler")]
			get {
				// Key _members uses to find and cache the Java method: the method name, a dot,
				// then the JNI descriptor. It must match the Java class exactly, or the lookup
				// fails at call time rather than at build time.
				const string __id = "getCompiler.()Lorg/h2/util/SourceCompiler;";
		
				// No arguments, so a null argument pointer is passed. When this object's type is
				// exactly the bound type, the call dispatches virtually. For a managed subclass,
				// the Java implementation is called directly, so an override that calls base does
				// not loop back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference to GetObject, which releases it after
				// finding or creating the managed SourceCompiler wrapper. A null Java result gives
				// null.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Util.SourceCompiler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/property[@name='databasePath']"
		public virtual unsafe string DatabasePath {
			// The descriptor's return type is java.lang.String, so the result is converted with
			// JNIEnv.GetString rather than GetObject.
			[Register ("getDatabasePath", "()Ljava/lang/String;", "GetGetDatabasePathHandler")]
			get {
				const string __id = "getDatabasePath.()Ljava/lang/String;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java string into a .NET string and, because of TransferLocalRef,
				// deletes the local reference. A Java null becomes a null string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/property[@name='defaultTableType']"
		public virtual unsafe int DefaultTableType {
			// The getter and setter carry separate Register attributes and connectors, so Java can
			// reach a managed override of either accessor on its own.
			[Register ("getDefaultTableType", "()I", "GetGetDefaultTableTypeHandler")]
			get {
				const string __id = "getDefaultTableType.()I";
				// A primitive int comes back by value, so there is no reference to release.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			// The descriptor (I)V means one int parameter and a void return; it must agree with
			// the JniArgumentValue built below.
			[Register ("setDefaultTableType", "(I)V", "GetSetDefaultTableType_IHandler")]
			set {
				const string __id = "setDefaultTableType.(I)V";
				// A single argument slot on the stack, valid only for the duration of this call,
				// which is as long as the Java call needs it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Void Java call. Any checks on the value are done by the Java setter, and its
				// exceptions surface here.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/property[@name='exclusiveSession']"
		public virtual unsafe global::Org.H2.Engine.Session ExclusiveSession {
			// Same object-returning pattern as Compiler, typed as the Session wrapper.
			[Register ("getExclusiveSession", "()Lorg/h2/engine/Session;", "GetGetExclusiveSessionHandler")]
			get {
				const string __id = "getExclusiveSession.()Lorg/h2/engine/Session;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The local reference is consumed here. A null result from Java is returned as
				// null, so callers must allow for it.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/property[@name='firstUserTable']"
		public virtual unsafe global::Org.H2.Table.Table FirstUserTable {
			// Returns the wrapper typed as Org.H2.Table.Table.
			[Register ("getFirstUserTable", "()Lorg/h2/table/Table;", "GetGetFirstUserTableHandler")]
			get {
				const string __id = "getFirstUserTable.()Lorg/h2/table/Table;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject reuses an existing managed peer for this Java object if one is
				// registered, otherwise it creates a wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Table.Table> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/property[@name='flushOnEachCommit']"
		public virtual unsafe bool FlushOnEachCommit {
			// Read-only: only a getter is bound, so there is no setter connector for this flag.
			[Register ("getFlushOnEachCommit", "()Z", "GetGetFlushOnEachCommitHandler")]
			get {
				const string __id = "getFlushOnEachCommit.()Z";
				// The JNI boolean is returned as a .NET bool with no reference handling.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/property[@name='ignoreCase']"
		public virtual unsafe bool IgnoreCase {
			[Register ("getIgnoreCase", "()Z", "GetGetIgnoreCaseHandler")]
			get {
				const string __id = "getIgnoreCase.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			// The Z in the descriptor is the JNI boolean type, and the argument is built from a
			// bool to match it.
			[Register ("setIgnoreCase", "(Z)V", "GetSetIgnoreCase_ZHandler")]
			set {
				const string __id = "setIgnoreCase.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// JniArgumentValue has a bool constructor that stores the flag in the form JNI
				// expects for a Z parameter.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/property[@name='inDoubtTransactions']"
		public virtual unsafe global::System.Collections.Generic.IList<global::Org.H2.Store.IInDoubtTransaction> InDoubtTransactions {
			// The Java method declares ArrayList as its return type, so the descriptor names
			// java/util/ArrayList rather than List; using the interface name would not resolve.
			[Register ("getInDoubtTransactions", "()Ljava/util/ArrayList;", "GetGetInDoubtTransactionsHandler")]
			get {
				const string __id = "getInDoubtTransactions.()Ljava/util/ArrayList;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// FromJniHandle wraps the returned Java list as an IList of IInDoubtTransaction
				// and takes over the local reference; a null Java list gives null.
				return global::Android.Runtime.JavaList<global::Org.H2.Store.IInDoubtTransaction>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/property[@name='closing']"
		public virtual unsafe bool IsClosing {
			// Java names this getter isClosing instead of getClosing, and both the descriptor and
			// the connector follow that name.
			[Register ("isClosing", "()Z", "GetIsClosingHandler")]
			get {
				const string __id = "isClosing.()Z";
				// Reads the flag on each access; no value is kept on the managed side.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/property[@name='fileLockSerialized']"
		public virtual unsafe bool IsFileLockSerialized {
			// Java getter isFileLockSerialized, read-only from .NET.
			[Register ("isFileLockSerialized", "()Z", "GetIsFileLockSerializedHandler")]
			get {
				const string __id = "isFileLockSerialized.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/property[@name='persistent']"
		public virtual unsafe bool IsPersistent {
			// Java getter isPersistent, with the same boolean pattern as IsClosing.
			[Register ("isPersistent", "()Z", "GetIsPersistentHandler")]
			get {
				const string __id = "isPersistent.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/property[@name='reconnectNeeded']"
		public virtual unsafe bool IsReconnectNeeded {
			// Java getter isReconnectNeeded; no setter is bound.
			[Register ("isReconnectNeeded", "()Z", "GetIsReconnectNeededHandler")]
			get {
				const string __id = "isReconnectNeeded.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/property[@name='starting']"
		public virtual unsafe bool IsStarting {
			// Java getter isStarting; each read calls into Java.
			[Register ("isStarting", "()Z", "GetIsStartingHandler")]
			get {
				const string __id = "isStarting.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/property[@name='sysTableLocked']"
		public virtual unsafe bool IsSysTableLocked {
			// Java getter isSysTableLocked, read-only.
			[Register ("isSysTableLocked", "()Z", "GetIsSysTableLockedHandler")]
			get {
				const string __id = "isSysTableLocked.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/property[@name='javaObjectSerializer']"
		public virtual unsafe global::Org.H2.Api.IJavaObjectSerializer JavaObjectSerializer {
			// The result type is a Java interface, so the wrapper is requested as
			// IJavaObjectSerializer rather than as a class.
			[Register ("getJavaObjectSerializer", "()Lorg/h2/api/JavaObjectSerializer;", "GetGetJavaObjectSerializerHandler")]
			get {
				const string __id = "getJavaObjectSerializer.()Lorg/h2/api/JavaObjectSerializer;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject accepts an interface type and returns a managed object implementing it
				// for the Java handle; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Api.IJavaObjectSerializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/property[@name='lobConnectionForInit']"
		public virtual unsafe global::Org.H2.Jdbc.JdbcConnection LobConnectionForInit {
			// One of two connection getters; the Java method getLobConnectionForInit is called,
			// not the regular-use one.
			[Register ("getLobConnectionForInit", "()Lorg/h2/jdbc/JdbcConnection;", "GetGetLobConnectionForInitHandler")]
			get {
				const string __id = "getLobConnectionForInit.()Lorg/h2/jdbc/JdbcConnection;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcConnection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/property[@name='lobConnectionForRegularUse']"
		public virtual unsafe global::Org.H2.Jdbc.JdbcConnection LobConnectionForRegularUse {
			// Separate Java method from LobConnectionForInit; the two properties are never
			// substituted for each other here.
			[Register ("getLobConnectionForRegularUse", "()Lorg/h2/jdbc/JdbcConnection;", "GetGetLobConnectionForRegularUseHandler")]
			get {
				const string __id = "getLobConnectionForRegularUse.()Lorg/h2/jdbc/JdbcConnection;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcConnection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/property[@name='lobFileListCache']"
		public virtual unsafe global::Org.H2.Util.SmallLRUCache LobFileListCache {
			// Returns the Java SmallLRUCache as its wrapper type.
			[Register ("getLobFileListCache", "()Lorg/h2/util/SmallLRUCache;", "GetGetLobFileListCacheHandler")]
			get {
				const string __id = "getLobFileListCache.()Lorg/h2/util/SmallLRUCache;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Util.SmallLRUCache> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/property[@name='lobSession']"
		public virtual unsafe global::Org.H2.Engine.Session LobSession {
			// Same typed-wrapper pattern as ExclusiveSession, calling getLobSession.
			[Register ("getLobSession", "()Lorg/h2/engine/Session;", "GetGetLobSessionHandler")]
			get {
				const string __id = "getLobSession.()Lorg/h2/engine/Session;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/property[@name='lobStorage']"
		public virtual unsafe global::Org.H2.Store.ILobStorageInterface LobStorage {
			// The Java return type is the interface LobStorageInterface, matching the I-prefixed
			// managed interface type.
			[Register ("getLobStorage", "()Lorg/h2/store/LobStorageInterface;", "GetGetLobStorageHandler")]
			get {
				const string __id = "getLobStorage.()Lorg/h2/store/LobStorageInterface;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Store.ILobStorageInterface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/property[@name='lobSyncObject']"
		public virtual unsafe global::Java.Lang.Object LobSyncObject {
			// The Java return type is plain java.lang.Object, so no narrower wrapper type is
			// requested.
			[Register ("getLobSyncObject", "()Ljava/lang/Object;", "GetGetLobSyncObjectHandler")]
			get {
				const string __id = "getLobSyncObject.()Ljava/lang/Object;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Returned as the base Java.Lang.Object wrapper for whatever Java object the
				// method gives back.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/property[@name='lockMode']"
		public virtual unsafe int LockMode {
			// Int getter and setter pair bound to Java getLockMode and setLockMode.
			[Register ("getLockMode", "()I", "GetGetLockModeHandler")]
			get {
				const string __id = "getLockMode.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setLockMode", "(I)V", "GetSetLockMode_IHandler")]
			set {
				// The descriptor is (I)V, so a single int argument is packed below.
				const string __id = "setLockMode.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/property[@name='logMode']"
		public virtual unsafe int LogMode {
			// Int getter and setter pair bound to Java getLogMode and setLogMode.
			[Register ("getLogMode", "()I", "GetGetLogModeHandler")]
			get {
				const string __id = "getLogMode.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setLogMode", "(I)V", "GetSetLogMode_IHandler")]
			set {
				// The setter passes the int unchanged; its range is checked only by the Java side,
				// if at all.
				const string __id = "setLogMode.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/method[@name='getCompareMode' and count(parameter)=0]"
		public virtual unsafe global::Org.H2.Value.CompareMode CompareMode {
			// The XPath reference above points at the getCompareMode method, but it is exposed
			// here as a read-write property together with setCompareMode.
			[Register ("getCompareMode", "()Lorg/h2/value/CompareMode;", "GetGetCompareModeHandler")]
			get {
				const string __id = "getCompareMode.()Lorg/h2/value/CompareMode;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.CompareMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// This setter takes an object reference, so unlike the int and bool setters it has to
			// manage the wrapper's lifetime.
			[Register ("setCompareMode", "(Lorg/h2/value/CompareMode;)V", "GetSetCompareMode_Lorg_h2_value_CompareMode_Handler")]
			set	 {
				const string __id = "setCompareMode.(Lorg/h2/value/CompareMode;)V";
				// try/finally makes the KeepAlive below run even when the Java call throws.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes IntPtr.Zero, which Java receives as null. Otherwise the
					// wrapper's existing handle is passed without creating a new reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper reachable until the Java call returns, so
					// collection cannot release its handle while Java is still using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector named in Compiler's Register attribute. It returns the delegate the runtime
		/// registers for getCompiler so Java can call into a managed override.
		/// </summary>
		static Delegate GetGetCompilerHandler ()
		{
			// The delegate is created on first use and cached in the static cb_getCompiler field.
			// Two threads arriving together may each build one, and either works.
			if (cb_getCompiler == null)
				cb_getCompiler = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCompiler);
			// The same cached delegate is returned on each later call.
			return cb_getCompiler;
		}

		/// <summary>
		/// Called from Java with its JNIEnv pointer and the handle of the Java object on which
		/// getCompiler was invoked.
		/// </summary>
		static IntPtr n_GetCompiler (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the handle belongs to the JNI caller and must not be released
			// here. The ! marks the found peer as non-null for nullable analysis.
			global::Org.H2.Engine.Database __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property, so a managed override runs. It returns a new local
			// reference that Java then owns; a null result becomes a null handle.
			return JNIEnv.ToLocalJniHandle (__this.Compiler);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for DatabasePath's getter, cached in cb_getDatabasePath.
		/// </summary>
		static Delegate GetGetDatabasePathHandler ()
		{
			if (cb_getDatabasePath == null)
				cb_getDatabasePath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDatabasePath);
			return cb_getDatabasePath;
		}

		/// <summary>
		/// The returned IntPtr is a Java string reference, not a managed string.
		/// </summary>
		static IntPtr n_GetDatabasePath (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.Database __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString creates a Java string from the managed value for return to Java.
			return JNIEnv.NewString (__this.DatabasePath);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for the DefaultTableType getter; the cast picks the delegate type that matches
		/// n_GetDefaultTableType's signature.
		/// </summary>
		static Delegate GetGetDefaultTableTypeHandler ()
		{
			if (cb_getDefaultTableType == null)
				cb_getDefaultTableType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDefaultTableType);
			return cb_getDefaultTableType;
		}

		/// <summary>
		/// An int result passes back to Java unchanged, with no handle conversion.
		/// </summary>
		static int n_GetDefaultTableType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.Database __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DefaultTableType;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for the DefaultTableType setter, kept separate from the getter's cb_ field.
		/// </summary>
		static Delegate GetSetDefaultTableType_IHandler ()
		{
			if (cb_setDefaultTableType_I == null)
				cb_setDefaultTableType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDefaultTableType_I);
			return cb_setDefaultTableType_I;
		}

		/// <summary>
		/// p0 is the int Java passed; assigning it goes through the virtual setter, so an override
		/// sees it.
		/// </summary>
		static void n_SetDefaultTableType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Engine.Database __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DefaultTableType = p0;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for ExclusiveSession, same caching pattern as the other handlers.
		/// </summary>
		static Delegate GetGetExclusiveSessionHandler ()
		{
			if (cb_getExclusiveSession == null)
				cb_getExclusiveSession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExclusiveSession);
			return cb_getExclusiveSession;
		}

		static IntPtr n_GetExclusiveSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.Database __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed Session back to a local Java handle for return.
			return JNIEnv.ToLocalJniHandle (__this.ExclusiveSession);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for FirstUserTable.
		/// </summary>
		static Delegate GetGetFirstUserTableHandler ()
		{
			if (cb_getFirstUserTable == null)
				cb_getFirstUserTable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFirstUserTable);
			return cb_getFirstUserTable;
		}

		static IntPtr n_GetFirstUserTable (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.Database __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Table wrapper is turned into a local reference that Java owns after the call.
			return JNIEnv.ToLocalJniHandle (__this.FirstUserTable);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for FlushOnEachCommit, using the bool-returning delegate type.
		/// </summary>
		static Delegate GetGetFlushOnEachCommitHandler ()
		{
			if (cb_getFlushOnEachCommit == null)
				cb_getFlushOnEachCommit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetFlushOnEachCommit);
			return cb_getFlushOnEachCommit;
		}

		static bool n_GetFlushOnEachCommit (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.Database __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the bool as a JNI boolean.
			return __this.FlushOnEachCommit;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for the IgnoreCase getter.
		/// </summary>
		static Delegate GetGetIgnoreCaseHandler ()
		{
			if (cb_getIgnoreCase == null)
				cb_getIgnoreCase = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetIgnoreCase);
			return cb_getIgnoreCase;
		}

		static bool n_GetIgnoreCase (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.Database __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IgnoreCase;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for the IgnoreCase setter; the delegate type takes a bool parameter.
		/// </summary>
		static Delegate GetSetIgnoreCase_ZHandler ()
		{
			if (cb_setIgnoreCase_Z == null)
				cb_setIgnoreCase_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetIgnoreCase_Z);
			return cb_setIgnoreCase_Z;
		}

		static void n_SetIgnoreCase_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.H2.Engine.Database __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The JNI boolean arrives as p0 and is forwarded to the virtual setter.
			__this.IgnoreCase = p0;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for InDoubtTransactions.
		/// </summary>
		static Delegate GetGetInDoubtTransactionsHandler ()
		{
			if (cb_getInDoubtTransactions == null)
				cb_getInDoubtTransactions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInDoubtTransactions);
			return cb_getInDoubtTransactions;
		}

		static IntPtr n_GetInDoubtTransactions (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.Database __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JavaList.ToLocalJniHandle converts the managed IList into a local Java list handle
			// for return; a null list gives a null handle.
			return global::Android.Runtime.JavaList<global::Org.H2.Store.IInDoubtTransaction>.ToLocalJniHandle (__this.InDoubtTransactions);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for IsClosing, bound to the Java name isClosing.
		/// </summary>
		static Delegate GetIsClosingHandler ()
		{
			if (cb_isClosing == null)
				cb_isClosing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsClosing);
			return cb_isClosing;
		}

		static bool n_IsClosing (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.Database __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the managed property value as the Java boolean result.
			return __this.IsClosing;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for IsFileLockSerialized.
		/// </summary>
		static Delegate GetIsFileLockSerializedHandler ()
		{
			if (cb_isFileLockSerialized == null)
				cb_isFileLockSerialized = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFileLockSerialized);
			return cb_isFileLockSerialized;
		}

		static bool n_IsFileLockSerialized (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.Database __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsFileLockSerialized;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for IsPersistent.
		/// </summary>
		static Delegate GetIsPersistentHandler ()
		{
			if (cb_isPersistent == null)
				cb_isPersistent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPersistent);
			return cb_isPersistent;
		}

		static bool n_IsPersistent (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.Database __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsPersistent;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for IsReconnectNeeded.
		/// </summary>
		static Delegate GetIsReconnectNeededHandler ()
		{
			if (cb_isReconnectNeeded == null)
				cb_isReconnectNeeded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsReconnectNeeded);
			return cb_isReconnectNeeded;
		}

		static bool n_IsReconnectNeeded (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.Database __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsReconnectNeeded;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for IsStarting.
		/// </summary>
		static Delegate GetIsStartingHandler ()
		{
			if (cb_isStarting == null)
				cb_isStarting = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsStarting);
			return cb_isStarting;
		}

		static bool n_IsStarting (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.Database __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsStarting;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for IsSysTableLocked.
		/// </summary>
		static Delegate GetIsSysTableLockedHandler ()
		{
			if (cb_isSysTableLocked == null)
				cb_isSysTableLocked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSysTableLocked);
			return cb_isSysTableLocked;
		}

		static bool n_IsSysTableLocked (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.Database __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsSysTableLocked;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for JavaObjectSerializer.
		/// </summary>
		static Delegate GetGetJavaObjectSerializerHandler ()
		{
			if (cb_getJavaObjectSerializer == null)
				cb_getJavaObjectSerializer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetJavaObjectSerializer);
			return cb_getJavaObjectSerializer;
		}

		static IntPtr n_GetJavaObjectSerializer (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.Database __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The interface-typed result is converted to a local Java handle just as a class-typed
			// one would be.
			return JNIEnv.ToLocalJniHandle (__this.JavaObjectSerializer);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for LobConnectionForInit.
		/// </summary>
		static Delegate GetGetLobConnectionForInitHandler ()
		{
			if (cb_getLobConnectionForInit == null)
				cb_getLobConnectionForInit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLobConnectionForInit);
			return cb_getLobConnectionForInit;
		}

		static IntPtr n_GetLobConnectionForInit (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.Database __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LobConnectionForInit);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for LobConnectionForRegularUse, with its own cached delegate separate from the
		/// init one.
		/// </summary>
		static Delegate GetGetLobConnectionForRegularUseHandler ()
		{
			if (cb_getLobConnectionForRegularUse == null)
				cb_getLobConnectionForRegularUse = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLobConnectionForRegularUse);
			return cb_getLobConnectionForRegularUse;
		}

		static IntPtr n_GetLobConnectionForRegularUse (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.Database __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LobConnectionForRegularUse);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for LobFileListCache.
		/// </summary>
		static Delegate GetGetLobFileListCacheHandler ()
		{
			if (cb_getLobFileListCache == null)
				cb_getLobFileListCache = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLobFileListCache);
			return cb_getLobFileListCache;
		}

		static IntPtr n_GetLobFileListCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.Database __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LobFileListCache);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for LobSession.
		/// </summary>
		static Delegate GetGetLobSessionHandler ()
		{
			if (cb_getLobSession == null)
				cb_getLobSession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLobSession);
			return cb_getLobSession;
		}

		static IntPtr n_GetLobSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.Database __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LobSession);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for LobStorage.
		/// </summary>
		static Delegate GetGetLobStorageHandler ()
		{
			if (cb_getLobStorage == null)
				cb_getLobStorage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLobStorage);
			return cb_getLobStorage;
		}

		static IntPtr n_GetLobStorage (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.Database __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LobStorage);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for LobSyncObject.
		/// </summary>
		static Delegate GetGetLobSyncObjectHandler ()
		{
			if (cb_getLobSyncObject == null)
				cb_getLobSyncObject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLobSyncObject);
			return cb_getLobSyncObject;
		}

		static IntPtr n_GetLobSyncObject (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.Database __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the same Java object the property yields, as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.LobSyncObject);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for the LockMode getter.
		/// </summary>
		static Delegate GetGetLockModeHandler ()
		{
			if (cb_getLockMode == null)
				cb_getLockMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLockMode);
			return cb_getLockMode;
		}

		static int n_GetLockMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.Database __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LockMode;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for the LockMode setter.
		/// </summary>
		static Delegate GetSetLockMode_IHandler ()
		{
			if (cb_setLockMode_I == null)
				cb_setLockMode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLockMode_I);
			return cb_setLockMode_I;
		}

		static void n_SetLockMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Engine.Database __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int from Java is assigned through the virtual setter.
			__this.LockMode = p0;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for the LogMode getter.
		/// </summary>
		static Delegate GetGetLogModeHandler ()
		{
			if (cb_getLogMode == null)
				cb_getLogMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLogMode);
			return cb_getLogMode;
		}

		static int n_GetLogMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.Database __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LogMode;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for the LogMode setter.
		/// </summary>
		static Delegate GetSetLogMode_IHandler ()
		{
			if (cb_setLogMode_I == null)
				cb_setLogMode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLogMode_I);
			return cb_setLogMode_I;
		}

		static void n_SetLogMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Engine.Database __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards Java's int to the LogMode setter, so an override runs before any Java call.
			__this.LogMode = p0;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for the MaxLengthInplaceLob getter, same lazy-cached pattern as the rest.
		/// </summary>
		static Delegate GetGetMaxLengthInplaceLobHandler ()
		{
			if (cb_getMaxLengthInplaceLob == null)
				cb_getMaxLengthInplaceLob = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxLengthInplaceLob);
			return cb_getMaxLengthInplaceLob;
		}

		static int n_GetMaxLengthInplaceLob (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.Database __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns MaxLengthInplaceLob as a plain int to Java.
			return __this.MaxLengthInplaceLob;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for the MaxLengthInplaceLob setter, cached in cb_setMaxLengthInplaceLob_I.
		/// </summary>
		static Delegate GetSetMaxLengthInplaceLob_IHandler ()
		{
			if (cb_setMaxLengthInplaceLob_I == null)
				cb_setMaxLengthInplaceLob_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMaxLengthInplaceLob_I);
			return cb_setMaxLengthInplaceLob_I;
		}

		static void n_SetMaxLengthInplaceLob_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Engine.Database __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigns the int Java passed to MaxLengthInplaceLob through its virtual setter.
			__this.MaxLengthInplaceLob = p0;
		}
#pragma warning restore 0169

	}
}
