/*
 * Wraps a Java object that implements org.h2.store.DataHandler so C# can use it through
 * IDataHandler, and lets Java call into managed IDataHandler implementations. Construction first
 * checks that the handle is a DataHandler instance, then keeps a global reference to the object's
 * own runtime class in class_ref. Each outbound member looks up its Java method ID against
 * class_ref on first use, caches it in a per-instance field, calls it on Handle and converts the
 * result. Each inbound n_ method, reached through a lazily cached delegate, finds the managed
 * target and turns its result into a JNI value. Dispose releases class_ref.
 */
using System;
using Android.Runtime;
using Java.Interop;

using Org.H2.Api;
using Org.H2.Store;
using Org.H2.Util;
using Org.H2.Value;

namespace Org.H2.Store {
	[global::Android.Runtime.Register ("org/h2/store/DataHandler", DoNotGenerateAcw=true)]
	internal class IDataHandlerInvoker : global::Java.Lang.Object, IDataHandler {
		/// <summary>
		/// Keyed on the interface name. In this class, java_class_ref from it is used only for the
		/// instanceof check in Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/store/DataHandler", typeof (IDataHandlerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Unlike the other Threshold members, this returns the per-instance class_ref set in
			// the constructor, not the interface class from _members.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class. Every method ID below is looked
		/// up against it, and it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed IDataHandler for a JNI handle, reusing a registered wrapper if there
		/// is one. The transfer value decides whether the given reference is consumed.
		/// </summary>
		public static IDataHandler? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDataHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor stores the handle. A handle of any other class
			// fails with an InvalidCastException that names both classes, and no wrapper is
			// created.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.h2.store.DataHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete makes a repeated Dispose skip it. This happens
			// before base.Dispose releases Handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDataHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global one so it
			// outlives the current JNI frame, and the local one is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

#pragma warning disable 0169
		static Delegate cb_getCompareMode;
		/// <summary>
		/// Builds the delegate once and caches it in the static field. Every Get...Handler method
		/// below follows the same pattern.
		/// </summary>
		static Delegate GetGetCompareModeHandler ()
		{
			if (cb_getCompareMode == null)
				cb_getCompareMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCompareMode);
			return cb_getCompareMode;
		}

		/// <summary>
		/// The path from Java into managed code: it finds the managed IDataHandler without owning
		/// native__this, reads CompareMode, and returns a new local reference for Java to receive.
		/// </summary>
		static IntPtr n_GetCompareMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Store.IDataHandler __this = global::Java.Lang.Object.GetObject<global::Org.H2.Store.IDataHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CompareMode);
		}
#pragma warning restore 0169

		IntPtr id_getCompareMode;
		public Org.H2.Value.CompareMode CompareMode {
			get {
				// A zero ID means this instance has not looked the method up yet. The lookup uses
				// class_ref, so it works only between construction and Dispose.
				if (id_getCompareMode == IntPtr.Zero)
					id_getCompareMode = JNIEnv.GetMethodID (class_ref, "getCompareMode", "()Lorg/h2/value/CompareMode;");
				try {
					// TransferLocalRef gives the returned local reference to the wrapper, so a
					// reference does not pile up on each call.
					return global::Java.Lang.Object.GetObject<global::Org.H2.Value.CompareMode> (JNIEnv.CallObjectMethod (Handle, id_getCompareMode), JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

#pragma warning disable 0169
		static Delegate cb_getDatabasePath;
		static Delegate GetGetDatabasePathHandler ()
		{
			if (cb_getDatabasePath == null)
				cb_getDatabasePath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDatabasePath);
			return cb_getDatabasePath;
		}

		static IntPtr n_GetDatabasePath (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Store.IDataHandler __this = global::Java.Lang.Object.GetObject<global::Org.H2.Store.IDataHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Strings cross to Java as new Java strings, not as wrapped objects.
			return JNIEnv.NewString (__this.DatabasePath);
		}
#pragma warning restore 0169

		IntPtr id_getDatabasePath;
		public string DatabasePath {
			get {
				if (id_getDatabasePath == IntPtr.Zero)
					id_getDatabasePath = JNIEnv.GetMethodID (class_ref, "getDatabasePath", "()Ljava/lang/String;");
				try {
					// GetString copies the Java string into a managed string and, because of
					// TransferLocalRef, releases the returned reference.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDatabasePath), JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

#pragma warning disable 0169
		static Delegate cb_getJavaObjectSerializer;
		static Delegate GetGetJavaObjectSerializerHandler ()
		{
			if (cb_getJavaObjectSerializer == null)
				cb_getJavaObjectSerializer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetJavaObjectSerializer);
			return cb_getJavaObjectSerializer;
		}

		static IntPtr n_GetJavaObjectSerializer (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Store.IDataHandler __this = global::Java.Lang.Object.GetObject<global::Org.H2.Store.IDataHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.JavaObjectSerializer);
		}
#pragma warning restore 0169

		IntPtr id_getJavaObjectSerializer;
		public Org.H2.Api.IJavaObjectSerializer JavaObjectSerializer {
			get {
				if (id_getJavaObjectSerializer == IntPtr.Zero)
					id_getJavaObjectSerializer = JNIEnv.GetMethodID (class_ref, "getJavaObjectSerializer", "()Lorg/h2/api/JavaObjectSerializer;");
				try {
					return global::Java.Lang.Object.GetObject<global::Org.H2.Api.IJavaObjectSerializer> (JNIEnv.CallObjectMethod (Handle, id_getJavaObjectSerializer), JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

#pragma warning disable 0169
		static Delegate cb_getLobFileListCache;
		static Delegate GetGetLobFileListCacheHandler ()
		{
			if (cb_getLobFileListCache == null)
				cb_getLobFileListCache = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLobFileListCache);
			return cb_getLobFileListCache;
		}

		static IntPtr n_GetLobFileListCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Store.IDataHandler __this = global::Java.Lang.Object.GetObject<global::Org.H2.Store.IDataHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LobFileListCache);
		}
#pragma warning restore 0169

		IntPtr id_getLobFileListCache;
		public Org.H2.Util.SmallLRUCache LobFileListCache {
			get {
				if (id_getLobFileListCache == IntPtr.Zero)
					id_getLobFileListCache = JNIEnv.GetMethodID (class_ref, "getLobFileListCache", "()Lorg/h2/util/SmallLRUCache;");
				try {
					return global::Java.Lang.Object.GetObject<global::Org.H2.Util.SmallLRUCache> (JNIEnv.CallObjectMethod (Handle, id_getLobFileListCache), JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

#pragma warning disable 0169
		static Delegate cb_getLobStorage;
		static Delegate GetGetLobStorageHandler ()
		{
			if (cb_getLobStorage == null)
				cb_getLobStorage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLobStorage);
			return cb_getLobStorage;
		}

		static IntPtr n_GetLobStorage (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Store.IDataHandler __this = global::Java.Lang.Object.GetObject<global::Org.H2.Store.IDataHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LobStorage);
		}
#pragma warning restore 0169

		IntPtr id_getLobStorage;
		public global::Org.H2.Store.ILobStorageInterface? LobStorage {
			get {
				if (id_getLobStorage == IntPtr.Zero)
					id_getLobStorage = JNIEnv.GetMethodID (class_ref, "getLobStorage", "()Lorg/h2/store/LobStorageInterface;");
				try {
					// Unlike the neighbouring getters, this result is not forced non-null, so a
					// null returned by Java reaches the caller as null.
					return global::Java.Lang.Object.GetObject<global::Org.H2.Store.ILobStorageInterface> (JNIEnv.CallObjectMethod (Handle, id_getLobStorage), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		static Delegate cb_getLobSyncObject;
		static Delegate GetGetLobSyncObjectHandler ()
		{
			if (cb_getLobSyncObject == null)
				cb_getLobSyncObject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLobSyncObject);
			return cb_getLobSyncObject;
		}

		static IntPtr n_GetLobSyncObject (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Store.IDataHandler __this = global::Java.Lang.Object.GetObject<global::Org.H2.Store.IDataHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LobSyncObject);
		}
#pragma warning restore 0169

		IntPtr id_getLobSyncObject;
		public Java.Lang.Object LobSyncObject {
			get {
				if (id_getLobSyncObject == IntPtr.Zero)
					id_getLobSyncObject = JNIEnv.GetMethodID (class_ref, "getLobSyncObject", "()Ljava/lang/Object;");
				try {
					// Whatever Java object the handler returns is wrapped as a plain
					// Java.Lang.Object.
					return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getLobSyncObject), JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

#pragma warning disable 0169
		static Delegate cb_getMaxLengthInplaceLob;
		static Delegate GetGetMaxLengthInplaceLobHandler ()
		{
			if (cb_getMaxLengthInplaceLob == null)
				cb_getMaxLengthInplaceLob = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxLengthInplaceLob);
			return cb_getMaxLengthInplaceLob;
		}

		static int n_GetMaxLengthInplaceLob (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Store.IDataHandler __this = global::Java.Lang.Object.GetObject<global::Org.H2.Store.IDataHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A primitive result needs no conversion: the int goes back to Java unchanged.
			return __this.MaxLengthInplaceLob;
		}
#pragma warning restore 0169

		IntPtr id_getMaxLengthInplaceLob;
		public int MaxLengthInplaceLob {
			get {
				if (id_getMaxLengthInplaceLob == IntPtr.Zero)
					id_getMaxLengthInplaceLob = JNIEnv.GetMethodID (class_ref, "getMaxLengthInplaceLob", "()I");
				try {
					// CallIntMethod returns the Java int directly, so there is no reference to
					// wrap or release.
					return JNIEnv.CallIntMethod (Handle, id_getMaxLengthInplaceLob);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		static Delegate cb_getTempFileDeleter;
		static Delegate GetGetTempFileDeleterHandler ()
		{
			if (cb_getTempFileDeleter == null)
				cb_getTempFileDeleter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTempFileDeleter);
			return cb_getTempFileDeleter;
		}

		static IntPtr n_GetTempFileDeleter (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Store.IDataHandler __this = global::Java.Lang.Object.GetObject<global::Org.H2.Store.IDataHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.TempFileDeleter);
		}
#pragma warning restore 0169

		IntPtr id_getTempFileDeleter;
		public Org.H2.Util.TempFileDeleter TempFileDeleter {
			get {
				if (id_getTempFileDeleter == IntPtr.Zero)
					id_getTempFileDeleter = JNIEnv.GetMethodID (class_ref, "getTempFileDeleter", "()Lorg/h2/util/TempFileDeleter;");
				try {
					return global::Java.Lang.Object.GetObject<global::Org.H2.Util.TempFileDeleter> (JNIEnv.CallObjectMethod (Handle, id_getTempFileDeleter), JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

#pragma warning disable 0169
		static Delegate cb_checkPowerOff;
		static Delegate GetCheckPowerOffHandler ()
		{
			if (cb_checkPowerOff == null)
				cb_checkPowerOff = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CheckPowerOff);
			return cb_checkPowerOff;
		}

		static void n_CheckPowerOff (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Store.IDataHandler __this = global::Java.Lang.Object.GetObject<global::Org.H2.Store.IDataHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CheckPowerOff ();
		}
#pragma warning restore 0169

		IntPtr id_checkPowerOff;
		public void CheckPowerOff ()
		{
			if (id_checkPowerOff == IntPtr.Zero)
				id_checkPowerOff = JNIEnv.GetMethodID (class_ref, "checkPowerOff", "()V");
			try {
				// Any effect of this check comes from the Java method, and a Java exception thrown
				// there is raised to the managed caller.
				JNIEnv.CallVoidMethod (Handle, id_checkPowerOff);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate cb_checkWritingAllowed;
		static Delegate GetCheckWritingAllowedHandler ()
		{
			if (cb_checkWritingAllowed == null)
				cb_checkWritingAllowed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CheckWritingAllowed);
			return cb_checkWritingAllowed;
		}

		static void n_CheckWritingAllowed (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Store.IDataHandler __this = global::Java.Lang.Object.GetObject<global::Org.H2.Store.IDataHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CheckWritingAllowed ();
		}
#pragma warning restore 0169

		IntPtr id_checkWritingAllowed;
		public void CheckWritingAllowed ()
		{
			if (id_checkWritingAllowed == IntPtr.Zero)
				id_checkWritingAllowed = JNIEnv.GetMethodID (class_ref, "checkWritingAllowed", "()V");
			try {
				// Same call shape as CheckPowerOff, with its own cached method ID.
				JNIEnv.CallVoidMethod (Handle, id_checkWritingAllowed);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate cb_getLobCompressionAlgorithm_I;
		static Delegate GetGetLobCompressionAlgorithm_IHandler ()
		{
			if (cb_getLobCompressionAlgorithm_I == null)
				cb_getLobCompressionAlgorithm_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetLobCompressionAlgorithm_I);
			return cb_getLobCompressionAlgorithm_I;
		}

		static IntPtr n_GetLobCompressionAlgorithm_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Store.IDataHandler __this = global::Java.Lang.Object.GetObject<global::Org.H2.Store.IDataHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is turned into a new Java string for the return value.
			return JNIEnv.NewString (__this.GetLobCompressionAlgorithm (p0));
		}
#pragma warning restore 0169

		IntPtr id_getLobCompressionAlgorithm_I;
		public unsafe string GetLobCompressionAlgorithm (int p0)
		{
			if (id_getLobCompressionAlgorithm_I == IntPtr.Zero)
				id_getLobCompressionAlgorithm_I = JNIEnv.GetMethodID (class_ref, "getLobCompressionAlgorithm", "(I)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The int goes in a single JValue. The returned Java string is copied into a
				// managed one, and its local reference is released.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getLobCompressionAlgorithm_I, __args), JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate cb_openFile_Ljava_lang_String_Ljava_lang_String_Z;
		static Delegate GetOpenFile_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_openFile_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_openFile_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_L) n_OpenFile_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_openFile_Ljava_lang_String_Ljava_lang_String_Z;
		}

		static IntPtr n_OpenFile_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::Org.H2.Store.IDataHandler __this = global::Java.Lang.Object.GetObject<global::Org.H2.Store.IDataHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming Java strings are copied without releasing native_p0 or native_p1, which
			// belong to the Java caller.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.OpenFile (p0, p1, p2));
		}
#pragma warning restore 0169

		IntPtr id_openFile_Ljava_lang_String_Ljava_lang_String_Z;
		public unsafe global::Org.H2.Store.FileStore? OpenFile (string? p0, string? p1, bool p2)
		{
			if (id_openFile_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
				id_openFile_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "openFile", "(Ljava/lang/String;Ljava/lang/String;Z)Lorg/h2/store/FileStore;");
			// Each managed string becomes a new local Java string, which is deleted after the
			// call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			// The result is wrapped before the argument strings are deleted, and the FileStore
			// wrapper takes ownership of the returned local reference.
			global::Org.H2.Store.FileStore __ret = global::Java.Lang.Object.GetObject<global::Org.H2.Store.FileStore> (JNIEnv.CallObjectMethod (Handle, id_openFile_Ljava_lang_String_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef)!;
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

#pragma warning disable 0169
		static Delegate cb_readLob_JarrayBJarrayBII;
		static Delegate GetReadLob_JarrayBJarrayBIIHandler ()
		{
			if (cb_readLob_JarrayBJarrayBII == null)
				cb_readLob_JarrayBJarrayBII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJLJLII_I) n_ReadLob_JarrayBJarrayBII);
			return cb_readLob_JarrayBJarrayBII;
		}

		static int n_ReadLob_JarrayBJarrayBII (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1, long p2, IntPtr native_p3, int p4, int p5)
		{
			global::Org.H2.Store.IDataHandler __this = global::Java.Lang.Object.GetObject<global::Org.H2.Store.IDataHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java byte arrays are copied into managed arrays before the call. They are copied
			// back afterwards so writes by the managed implementation reach Java's buffers.
			var p1 = (byte[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var p3 = (byte[]?) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.ReadLob (p0, p1, p2, p3, p4, p5);
			// A null array has nothing to copy back, and the same holds for p3 below.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_readLob_JarrayBJarrayBII;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.store']/interface[@name='DataHandler']/method[@name='readLob' and count(parameter)=6 and parameter[1][@type='long'] and parameter[2][@type='byte[]'] and parameter[3][@type='long'] and parameter[4][@type='byte[]'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		public unsafe int ReadLob (long p0, byte[]? p1, long p2, byte[]? p3, int p4, int p5)
		{
			if (id_readLob_JarrayBJarrayBII == IntPtr.Zero)
				id_readLob_JarrayBJarrayBII = JNIEnv.GetMethodID (class_ref, "readLob", "(J[BJ[BII)I");
			// Each managed array is copied into a new Java array. For example, a 16-byte buffer
			// becomes a 16-element Java byte[] that the Java method can fill in place.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			try {
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				// The six arguments go in the Java signature's order: long, byte[], long, byte[],
				// int, int.
				var __ret = JNIEnv.CallIntMethod (Handle, id_readLob_JarrayBJarrayBII, __args);
				// After the call the Java array is copied back into the managed buffer, so bytes
				// written by Java show up in p1, and the local array is then freed. A null input
				// skips both steps.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Same copy-back and release for the second buffer, so both arrays reflect Java's
				// writes before the result is returned.
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
				return __ret;
			} finally {
			}
		}

	}
}
