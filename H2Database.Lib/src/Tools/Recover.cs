/*
 * Exposes the Java class org.h2.tools.Recover to .NET over JNI. Each managed member forwards its
 * call through the shared _members table, which finds the Java method by the name-and-signature
 * text in its __id constant and invokes it on this object's Java peer. For overridable methods, a
 * static delegate field, a lazily built handler and an n_ function carry calls the other way, so
 * Java can reach a .NET override. Arguments become JNI local references that finally blocks
 * release. Arrays are copied back after each call so changes made on the other side reach the
 * caller's array.
 */
using Android.Runtime;
using System;

namespace Org.H2.Tools
{
	/// <summary>
	/// Maps the type to the Java class named in the attribute; DoNotGenerateAcw keeps an Android
	/// callable wrapper from being emitted for it, so the existing Java class is used as is.
	/// </summary>
	[Register("org/h2/tools/Recover", DoNotGenerateAcw = true)]
	public class Recover : global::Org.H2.Util.Tool, global::Org.H2.Store.IDataHandler
	{
		/// <summary>
		/// Single lookup table shared by every member: it holds the Java class and resolves each
		/// method by the text of its __id constant, so a mistyped __id fails only when that member
		/// is first called at run time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("org/h2/tools/Recover", typeof(Recover));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same shared table.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states whether this wrapper takes over the given
		/// reference or only borrows it.
		/// </summary>
		protected Recover (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public unsafe Recover () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means this object is already bound to a Java peer; returning keeps
			// a second Java object from being created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// StartCreateInstance creates the Java object for the runtime type, so a managed
			// subclass gets its own peer. SetHandle must attach it, taking over the local
			// reference, before FinishCreateInstance runs the "()V" constructor on it.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Handler delegate for Java-to-.NET calls of getCompareMode; it stays null until the
		/// runtime first asks for it, then is reused.
		/// </summary>
		static Delegate cb_getCompareMode;
		/// <summary>
		/// Built once on demand; JNINativeWrapper wraps n_GetCompareMode for the native transition
		/// before it is cached.
		/// </summary>
		static Delegate GetGetCompareModeHandler ()
		{
			if (cb_getCompareMode == null)
				cb_getCompareMode = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetCompareMode));
			return cb_getCompareMode;
		}

		/// <summary>
		/// Runs when Java calls getCompareMode on an object whose .NET class overrides CompareMode.
		/// DoNotTransfer finds the wrapper without taking ownership of native__this, and
		/// ToLocalJniHandle returns a fresh local reference that Java receives as the result.
		/// </summary>
		static IntPtr n_GetCompareMode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.Recover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CompareMode);
		}

		public virtual unsafe global::Org.H2.Value.CompareMode CompareMode {
			// The third Register value names the handler getter above, tying this property to its
			// callback path.
			[Register("getCompareMode", "()Lorg/h2/value/CompareMode;", "GetGetCompareModeHandler")]
			get {
				const string __id = "getCompareMode.()Lorg/h2/value/CompareMode;";
				// Calls the Java getter through _members with no arguments; the call is virtual
				// when the threshold check requires it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes the returned wrapper own the local reference, so no
				// separate DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.CompareMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDatabasePath;
		static Delegate GetGetDatabasePathHandler ()
		{
			if (cb_getDatabasePath == null)
				cb_getDatabasePath = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetDatabasePath));
			return cb_getDatabasePath;
		}

		static IntPtr n_GetDatabasePath (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.Recover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Strings cross as new Java strings: NewString builds one from the managed value, the
			// mirror of the GetString call in the getter below.
			return JNIEnv.NewString (__this.DatabasePath);
		}

		public virtual unsafe string DatabasePath {
			[Register("getDatabasePath", "()Ljava/lang/String;", "GetGetDatabasePathHandler")]
			get {
				const string __id = "getDatabasePath.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString reads the Java string into a managed string and, with
				// TransferLocalRef, releases the local reference it was handed.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getJavaObjectSerializer;
		static Delegate GetGetJavaObjectSerializerHandler ()
		{
			if (cb_getJavaObjectSerializer == null)
				cb_getJavaObjectSerializer = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetJavaObjectSerializer));
			return cb_getJavaObjectSerializer;
		}

		static IntPtr n_GetJavaObjectSerializer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.Recover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.JavaObjectSerializer);
		}

		public virtual unsafe global::Org.H2.Api.IJavaObjectSerializer JavaObjectSerializer {
			[Register("getJavaObjectSerializer", "()Lorg/h2/api/JavaObjectSerializer;", "GetGetJavaObjectSerializerHandler")]
			get {
				const string __id = "getJavaObjectSerializer.()Lorg/h2/api/JavaObjectSerializer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Java interface result is wrapped as the managed IJavaObjectSerializer type.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Api.IJavaObjectSerializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getLobFileListCache;
		static Delegate GetGetLobFileListCacheHandler ()
		{
			if (cb_getLobFileListCache == null)
				cb_getLobFileListCache = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetLobFileListCache));
			return cb_getLobFileListCache;
		}

		static IntPtr n_GetLobFileListCache (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.Recover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LobFileListCache);
		}

		public virtual unsafe global::Org.H2.Util.SmallLRUCache LobFileListCache {
			[Register("getLobFileListCache", "()Lorg/h2/util/SmallLRUCache;", "GetGetLobFileListCacheHandler")]
			get {
				const string __id = "getLobFileListCache.()Lorg/h2/util/SmallLRUCache;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Util.SmallLRUCache> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getLobStorage;
		static Delegate GetGetLobStorageHandler ()
		{
			if (cb_getLobStorage == null)
				cb_getLobStorage = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetLobStorage));
			return cb_getLobStorage;
		}

		static IntPtr n_GetLobStorage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.Recover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LobStorage);
		}

		public virtual unsafe global::Org.H2.Store.ILobStorageInterface LobStorage {
			// The Java signature names LobStorageBackend as the return type; because lookup is by
			// that exact text, the __id below must keep it, while GetObject wraps the result as
			// ILobStorageInterface.
			[Register("getLobStorage", "()Lorg/h2/store/LobStorageBackend;", "GetGetLobStorageHandler")]
			get {
				const string __id = "getLobStorage.()Lorg/h2/store/LobStorageBackend;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Store.ILobStorageInterface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getLobSyncObject;
		static Delegate GetGetLobSyncObjectHandler ()
		{
			if (cb_getLobSyncObject == null)
				cb_getLobSyncObject = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetLobSyncObject));
			return cb_getLobSyncObject;
		}

		static IntPtr n_GetLobSyncObject (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.Recover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LobSyncObject);
		}

		public virtual unsafe global::Java.Lang.Object LobSyncObject {
			[Register("getLobSyncObject", "()Ljava/lang/Object;", "GetGetLobSyncObjectHandler")]
			get {
				const string __id = "getLobSyncObject.()Ljava/lang/Object;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Returns a plain Java object wrapper; the signature implies no narrower type.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMaxLengthInplaceLob;
		static Delegate GetGetMaxLengthInplaceLobHandler ()
		{
			if (cb_getMaxLengthInplaceLob == null)
				cb_getMaxLengthInplaceLob = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_I (n_GetMaxLengthInplaceLob));
			return cb_getMaxLengthInplaceLob;
		}

		/// <summary>
		/// Primitive path: the int travels by value, so no handle conversion or reference cleanup
		/// is needed.
		/// </summary>
		static int n_GetMaxLengthInplaceLob (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.Recover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxLengthInplaceLob;
		}

		public virtual unsafe int MaxLengthInplaceLob {
			[Register("getMaxLengthInplaceLob", "()I", "GetGetMaxLengthInplaceLobHandler")]
			get {
				const string __id = "getMaxLengthInplaceLob.()I";
				// InvokeVirtualInt32Method returns the Java int directly, with no wrapper or
				// ownership step.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getTempFileDeleter;
		static Delegate GetGetTempFileDeleterHandler ()
		{
			if (cb_getTempFileDeleter == null)
				cb_getTempFileDeleter = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetTempFileDeleter));
			return cb_getTempFileDeleter;
		}

		static IntPtr n_GetTempFileDeleter (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.Recover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TempFileDeleter);
		}

		public virtual unsafe global::Org.H2.Util.TempFileDeleter TempFileDeleter {
			[Register("getTempFileDeleter", "()Lorg/h2/util/TempFileDeleter;", "GetGetTempFileDeleterHandler")]
			get {
				const string __id = "getTempFileDeleter.()Lorg/h2/util/TempFileDeleter;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Util.TempFileDeleter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_checkPowerOff;
		static Delegate GetCheckPowerOffHandler ()
		{
			if (cb_checkPowerOff == null)
				cb_checkPowerOff = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_V (n_CheckPowerOff));
			return cb_checkPowerOff;
		}

		/// <summary>
		/// Void callback: there is no result to marshal back, only the call into the managed
		/// override.
		/// </summary>
		static void n_CheckPowerOff (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.Recover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CheckPowerOff ();
		}

		[Register("checkPowerOff", "()V", "GetCheckPowerOffHandler")]
		public virtual unsafe void CheckPowerOff ()
		{
			const string __id = "checkPowerOff.()V";
			// Passes null as the argument block because the Java method takes no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_checkWritingAllowed;
		static Delegate GetCheckWritingAllowedHandler ()
		{
			if (cb_checkWritingAllowed == null)
				cb_checkWritingAllowed = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_V (n_CheckWritingAllowed));
			return cb_checkWritingAllowed;
		}

		static void n_CheckWritingAllowed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.Recover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CheckWritingAllowed ();
		}

		[Register("checkWritingAllowed", "()V", "GetCheckWritingAllowedHandler")]
		public virtual unsafe void CheckWritingAllowed ()
		{
			const string __id = "checkWritingAllowed.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		[Register("execute", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void Execute (string p0, string p1)
		{
			const string __id = "execute.(Ljava/lang/String;Ljava/lang/String;)V";
			// Each string becomes a Java local reference; both are deleted in finally so they are
			// freed even when the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The argument block lives on the stack, and its size must match the parameter
				// count in the signature, here two.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_getLobCompressionAlgorithm_I;
		static Delegate GetGetLobCompressionAlgorithm_IHandler ()
		{
			if (cb_getLobCompressionAlgorithm_I == null)
				cb_getLobCompressionAlgorithm_I = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPI_L (n_GetLobCompressionAlgorithm_I));
			return cb_getLobCompressionAlgorithm_I;
		}

		/// <summary>
		/// p0 arrives as a plain int; the managed string result becomes a new Java string returned
		/// to the caller.
		/// </summary>
		static IntPtr n_GetLobCompressionAlgorithm_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.Recover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetLobCompressionAlgorithm (p0));
		}

		[Register("getLobCompressionAlgorithm", "(I)Ljava/lang/String;", "GetGetLobCompressionAlgorithm_IHandler")]
		public virtual unsafe string GetLobCompressionAlgorithm (int p0)
		{
			const string __id = "getLobCompressionAlgorithm.(I)Ljava/lang/String;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register("main", "([Ljava/lang/String;)V", "")]
		public static unsafe void Main (params string[] p0)
		{
			const string __id = "main.([Ljava/lang/String;)V";
			// NewArray copies p0 into a new Java String array for the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// After the call, the Java array is copied back into p0, so any element Java
				// replaced is visible to the caller. The reference is deleted only in this branch,
				// when p0 is not null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// KeepAlive holds p0 reachable until the call and the copy-back have finished.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_openFile_Ljava_lang_String_Ljava_lang_String_Z;
		static Delegate GetOpenFile_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_openFile_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_openFile_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLLZ_L (n_OpenFile_Ljava_lang_String_Ljava_lang_String_Z));
			return cb_openFile_Ljava_lang_String_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Both strings are read with DoNotTransfer because their references belong to the Java
		/// caller; p2 needs no conversion.
		/// </summary>
		static IntPtr n_OpenFile_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.Recover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OpenFile (p0, p1, p2));
		}

		[Register("openFile", "(Ljava/lang/String;Ljava/lang/String;Z)Lorg/h2/store/FileStore;", "GetOpenFile_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public virtual unsafe global::Org.H2.Store.FileStore OpenFile (string p0, string p1, bool p2)
		{
			const string __id = "openFile.(Ljava/lang/String;Ljava/lang/String;Z)Lorg/h2/store/FileStore;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// The bool is passed by value, with no reference to release.
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				// The FileStore wrapper takes over the returned local reference, while finally
				// deletes only the two string references made above.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Store.FileStore> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		[Register("readBlob", "(Ljava/lang/String;)Ljava/io/InputStream;", "")]
		public static unsafe global::System.IO.Stream ReadBlob (string p0)
		{
			const string __id = "readBlob.(Ljava/lang/String;)Ljava/io/InputStream;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// InputStreamInvoker presents the Java stream as a System.IO.Stream and takes
				// ownership of the local reference.
				return InputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register("readBlobDb", "(Ljava/sql/Connection;JJ)Lorg/h2/value/Value$ValueBlob;", "")]
		public static unsafe global::Org.H2.Value.Value.IValueBlob ReadBlobDb (global::Java.Sql.IConnection p0, long p1, long p2)
		{
			const string __id = "readBlobDb.(Ljava/sql/Connection;JJ)Lorg/h2/value/Value$ValueBlob;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// The connection argument borrows its existing handle, and a null p0 is passed as
				// IntPtr.Zero, a Java null. No local reference is created, so finally only keeps
				// p0 alive until the Java call has returned.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value.IValueBlob> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register("readBlobMap", "(Ljava/sql/Connection;JJ)Ljava/io/InputStream;", "")]
		public static unsafe global::System.IO.Stream ReadBlobMap (global::Java.Sql.IConnection p0, long p1, long p2)
		{
			const string __id = "readBlobMap.(Ljava/sql/Connection;JJ)Ljava/io/InputStream;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Same Stream wrapping as ReadBlob, but the Java method is reached with a
				// connection and two longs instead of a string.
				return InputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register("readClob", "(Ljava/lang/String;)Ljava/io/Reader;", "")]
		public static unsafe global::Java.IO.Reader ReadClob (string p0)
		{
			const string __id = "readClob.(Ljava/lang/String;)Ljava/io/Reader;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result stays a Java.IO.Reader wrapper rather than becoming a .NET
				// TextReader.
				return global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register("readClobDb", "(Ljava/sql/Connection;JJ)Lorg/h2/value/Value$ValueClob;", "")]
		public static unsafe global::Org.H2.Value.Value.IValueClob ReadClobDb (global::Java.Sql.IConnection p0, long p1, long p2)
		{
			const string __id = "readClobDb.(Ljava/sql/Connection;JJ)Lorg/h2/value/Value$ValueClob;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value.IValueClob> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register("readClobMap", "(Ljava/sql/Connection;JJ)Ljava/io/Reader;", "")]
		public static unsafe global::Java.IO.Reader ReadClobMap (global::Java.Sql.IConnection p0, long p1, long p2)
		{
			const string __id = "readClobMap.(Ljava/sql/Connection;JJ)Ljava/io/Reader;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_readLob_JarrayBJarrayBII;
		static Delegate GetReadLob_JarrayBJarrayBIIHandler ()
		{
			if (cb_readLob_JarrayBJarrayBII == null)
				cb_readLob_JarrayBJarrayBII = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPJLJLII_I (n_ReadLob_JarrayBJarrayBII));
			return cb_readLob_JarrayBJarrayBII;
		}

		/// <summary>
		/// Java-to-.NET path for readLob: both Java byte arrays are copied into new managed arrays,
		/// and the override runs on those copies.
		/// </summary>
		static int n_ReadLob_JarrayBJarrayBII (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1, long p2, IntPtr native_p3, int p4, int p5)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.Recover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var p3 = (byte[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.ReadLob (p0, p1, p2, p3, p4, p5);
			// Copying back makes bytes the override wrote visible to Java; for example, if ReadLob
			// fills the first 4 bytes of p3, those 4 bytes reach native_p3 here. Arrays that came
			// through as null are skipped.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
			return __ret;
		}

		[Register("readLob", "(J[BJ[BII)I", "GetReadLob_JarrayBJarrayBIIHandler")]
		public virtual unsafe int ReadLob (long p0, byte[] p1, long p2, byte[] p3, int p4, int p5)
		{
			const string __id = "readLob.(J[BJ[BII)I";
			// Managed-to-Java path: each byte array is copied into a new Java array before the
			// call.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_p3);
				__args [4] = new global::Java.Interop.JniArgumentValue (p4);
				__args [5] = new global::Java.Interop.JniArgumentValue (p5);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// The copy-back runs whether the call returns or throws, so bytes Java wrote into
				// its copy of p1 or p3 land in the caller's arrays. Only a non-null array has a
				// Java copy to copy from and delete.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
				// KeepAlive holds both arrays reachable until their copy-back has finished.
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p3);
			}
		}

		static Delegate cb_runTool_arrayLjava_lang_String_;
		static Delegate GetRunTool_arrayLjava_lang_String_Handler ()
		{
			if (cb_runTool_arrayLjava_lang_String_ == null)
				cb_runTool_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_RunTool_arrayLjava_lang_String_));
			return cb_runTool_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Java calling runTool on a .NET override: the string array is copied in, then copied back
		/// afterwards so element changes made by the override reach the Java array.
		/// </summary>
		static void n_RunTool_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.Recover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.RunTool (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		[Register("runTool", "([Ljava/lang/String;)V", "GetRunTool_arrayLjava_lang_String_Handler")]
		public override unsafe void RunTool (params string[] p0)
		{
			const string __id = "runTool.([Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
