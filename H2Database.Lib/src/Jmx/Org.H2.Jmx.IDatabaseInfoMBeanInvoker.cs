/*
 * Wraps a Java object that implements org/h2/jmx/DatabaseInfoMBean so that managed code can use it
 * through the IDatabaseInfoMBean interface. Calls go in two directions. Managed to Java: each
 * property or method looks up a JNI method ID on the wrapped object's runtime class the first time
 * it is used, caches that ID per instance, and then calls through JNIEnv. Java to managed: the
 * static n_ methods, wrapped as delegates by the Get…Handler methods, find the managed peer for a
 * Java reference and forward to its members. The constructor checks the handle's type and takes a
 * global class reference, which Dispose later releases.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Diagnostics;
using System.ComponentModel;

namespace Org.H2.Jmx {
	[global::Android.Runtime.Register ("org/h2/jmx/DatabaseInfoMBean", DoNotGenerateAcw=true)]
	internal class IDatabaseInfoMBeanInvoker : global::Java.Lang.Object, global::Org.H2.Jmx.IDatabaseInfoMBean {
		/// <summary>
		/// Global reference to the runtime class of the wrapped instance, which may be a concrete
		/// implementing class rather than the interface itself. Every id_ field below is resolved
		/// against it. The constructor sets it, and Dispose deletes it and resets it to zero.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Shared by all instances and keyed by the Java interface name. It supplies the
		/// interface's class handle and the managed peer type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/jmx/DatabaseInfoMBean", typeof (IDatabaseInfoMBeanInvoker));

		/// <summary>
		/// Handle of the interface class itself, not of any implementing class. Validate tests
		/// incoming handles against it.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer registered for the handle, or a new wrapper if none exists. The
		/// transfer argument tells the runtime whether it now owns the reference or must leave it
		/// alone.
		/// </summary>
		public static global::Org.H2.Jmx.IDatabaseInfoMBean GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.H2.Jmx.IDatabaseInfoMBean> (handle, transfer);
		}

		/// <summary>
		/// Called inside the constructor's base(...) argument, so it runs before the base class
		/// takes the handle. A handle of the wrong type therefore throws before any ownership
		/// transfer happens.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf also accepts objects of any class that implements the interface. Only
			// objects outside that type hierarchy reach the exception.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.h2.jmx.DatabaseInfoMBean"));
			// The handle is returned unchanged. Validation only checks the handle; it never
			// converts it.
			return handle;
		}

		/// <summary>
		/// Releases this wrapper's class reference before running the base class's own cleanup.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check together with the reset below means that a second Dispose call
			// deletes nothing a second time.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Precondition: the handle must refer to an instance of the interface, or Validate throws
		/// InvalidCastException.
		/// </summary>
		public IDatabaseInfoMBeanInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid inside the current JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// The class is promoted to a global reference so that it stays valid across later
			// calls and threads, because every lazy method-ID lookup needs it.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Once the global reference exists, the local one is freed at once so it does not stay
			// in the frame's local reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getCacheSize callback. It starts as null and is
		/// created the first time the handler is requested; each later request returns the same
		/// object.
		/// </summary>
		static Delegate cb_getCacheSize;
#pragma warning disable 0169
		static Delegate GetGetCacheSizeHandler ()
		{
			if (cb_getCacheSize == null)
				cb_getCacheSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCacheSize);
			return cb_getCacheSize;
		}

		/// <summary>
		/// Entry point for Java calling getCacheSize on a managed implementation. DoNotTransfer is
		/// used because native__this belongs to the calling JNI frame, so the lookup must not take
		/// ownership of or delete it.
		/// </summary>
		static int n_GetCacheSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jmx.IDatabaseInfoMBean __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jmx.IDatabaseInfoMBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CacheSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means the method ID has not been resolved yet. It is filled in on first access and
		/// then reused for the life of this wrapper.
		/// </summary>
		IntPtr id_getCacheSize;
		public unsafe int CacheSize {
			get {
				if (id_getCacheSize == IntPtr.Zero)
					id_getCacheSize = JNIEnv.GetMethodID (class_ref, "getCacheSize", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getCacheSize);
			}
		}

		static Delegate cb_getCacheSizeMax;
#pragma warning disable 0169
		static Delegate GetGetCacheSizeMaxHandler ()
		{
			if (cb_getCacheSizeMax == null)
				cb_getCacheSizeMax = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCacheSizeMax);
			return cb_getCacheSizeMax;
		}

		/// <summary>
		/// Same pattern as n_GetCacheSize: it finds the managed peer without taking ownership and
		/// returns its CacheSizeMax.
		/// </summary>
		static int n_GetCacheSizeMax (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jmx.IDatabaseInfoMBean __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jmx.IDatabaseInfoMBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CacheSizeMax;
		}

		/// <summary>
		/// The _JniMarshal_PPI_V shape is environment, this, one int, no return, which matches the
		/// Java setter setCacheSizeMax(int).
		/// </summary>
		static Delegate cb_setCacheSizeMax_I;
		static Delegate GetSetCacheSizeMax_IHandler ()
		{
			if (cb_setCacheSizeMax_I == null)
				cb_setCacheSizeMax_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCacheSizeMax_I);
			return cb_setCacheSizeMax_I;
		}

		/// <summary>
		/// Java passes the new value as p0. It is written straight into the managed property with
		/// no range check here.
		/// </summary>
		static void n_SetCacheSizeMax_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Jmx.IDatabaseInfoMBean __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jmx.IDatabaseInfoMBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CacheSizeMax = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and the setter are separate Java methods, so each side caches its own ID.
		/// </summary>
		IntPtr id_getCacheSizeMax;
		IntPtr id_setCacheSizeMax_I;
		public unsafe int CacheSizeMax {
			get {
				if (id_getCacheSizeMax == IntPtr.Zero)
					id_getCacheSizeMax = JNIEnv.GetMethodID (class_ref, "getCacheSizeMax", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getCacheSizeMax);
			}
			set {
				if (id_setCacheSizeMax_I == IntPtr.Zero)
					id_setCacheSizeMax_I = JNIEnv.GetMethodID (class_ref, "setCacheSizeMax", "(I)V");
				// JNI expects method arguments as an array of jvalue. One slot is allocated on the
				// stack, so no heap memory is used. For example, CacheSizeMax = 1024 puts 1024 in
				// slot 0 as a Java int.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The setter returns nothing, so CallVoidMethod is used. An exception thrown on
				// the Java side comes back through this call.
				JNIEnv.CallVoidMethod (Handle, id_setCacheSizeMax_I, __args);
			}
		}

		static Delegate cb_getFileReadCount;
#pragma warning disable 0169
		static Delegate GetGetFileReadCountHandler ()
		{
			if (cb_getFileReadCount == null)
				cb_getFileReadCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetFileReadCount);
			return cb_getFileReadCount;
		}

		/// <summary>
		/// The J in the signature is a Java long, which maps to C# long and so covers file counts
		/// larger than the int range.
		/// </summary>
		static long n_GetFileReadCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jmx.IDatabaseInfoMBean __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jmx.IDatabaseInfoMBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FileReadCount;
		}
#pragma warning restore 0169

		IntPtr id_getFileReadCount;
		public unsafe long FileReadCount {
			get {
				if (id_getFileReadCount == IntPtr.Zero)
					id_getFileReadCount = JNIEnv.GetMethodID (class_ref, "getFileReadCount", "()J");
				// The value comes back as a 64-bit long with no narrowing.
				return JNIEnv.CallLongMethod (Handle, id_getFileReadCount);
			}
		}

		static Delegate cb_getFileSize;
#pragma warning disable 0169
		static Delegate GetGetFileSizeHandler ()
		{
			if (cb_getFileSize == null)
				cb_getFileSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetFileSize);
			return cb_getFileSize;
		}

		static long n_GetFileSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jmx.IDatabaseInfoMBean __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jmx.IDatabaseInfoMBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FileSize;
		}
#pragma warning restore 0169

		IntPtr id_getFileSize;
		public unsafe long FileSize {
			get {
				if (id_getFileSize == IntPtr.Zero)
					id_getFileSize = JNIEnv.GetMethodID (class_ref, "getFileSize", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getFileSize);
			}
		}

		static Delegate cb_getFileWriteCount;
#pragma warning disable 0169
		static Delegate GetGetFileWriteCountHandler ()
		{
			if (cb_getFileWriteCount == null)
				cb_getFileWriteCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetFileWriteCount);
			return cb_getFileWriteCount;
		}

		static long n_GetFileWriteCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jmx.IDatabaseInfoMBean __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jmx.IDatabaseInfoMBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FileWriteCount;
		}
#pragma warning restore 0169

		IntPtr id_getFileWriteCount;
		public unsafe long FileWriteCount {
			get {
				if (id_getFileWriteCount == IntPtr.Zero)
					id_getFileWriteCount = JNIEnv.GetMethodID (class_ref, "getFileWriteCount", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getFileWriteCount);
			}
		}

		static Delegate cb_getFileWriteCountTotal;
#pragma warning disable 0169
		static Delegate GetGetFileWriteCountTotalHandler ()
		{
			if (cb_getFileWriteCountTotal == null)
				cb_getFileWriteCountTotal = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetFileWriteCountTotal);
			return cb_getFileWriteCountTotal;
		}

		static long n_GetFileWriteCountTotal (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jmx.IDatabaseInfoMBean __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jmx.IDatabaseInfoMBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FileWriteCountTotal;
		}
#pragma warning restore 0169

		IntPtr id_getFileWriteCountTotal;
		/// <summary>
		/// Follows the same lazy ID lookup as FileWriteCount, but through its own ID field and the
		/// Java getter getFileWriteCountTotal.
		/// </summary>
		public unsafe long FileWriteCountTotal {
			get {
				if (id_getFileWriteCountTotal == IntPtr.Zero)
					id_getFileWriteCountTotal = JNIEnv.GetMethodID (class_ref, "getFileWriteCountTotal", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getFileWriteCountTotal);
			}
		}

		static Delegate cb_isExclusive;
#pragma warning disable 0169
		static Delegate GetIsExclusiveHandler ()
		{
			if (cb_isExclusive == null)
				cb_isExclusive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsExclusive);
			return cb_isExclusive;
		}

		/// <summary>
		/// The Z shape is a Java boolean. The managed bool returned here is marshalled back to Java
		/// as its boolean value.
		/// </summary>
		static bool n_IsExclusive (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jmx.IDatabaseInfoMBean __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jmx.IDatabaseInfoMBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsExclusive;
		}
#pragma warning restore 0169

		IntPtr id_isExclusive;
		public unsafe bool IsExclusive {
			get {
				if (id_isExclusive == IntPtr.Zero)
					id_isExclusive = JNIEnv.GetMethodID (class_ref, "isExclusive", "()Z");
				// The ()Z signature makes CallBooleanMethod the matching call. Using the wrong
				// Call…Method variant for a signature would not match the JNI return type.
				return JNIEnv.CallBooleanMethod (Handle, id_isExclusive);
			}
		}

		static Delegate cb_isMultiThreaded;
#pragma warning disable 0169
		static Delegate GetIsMultiThreadedHandler ()
		{
			if (cb_isMultiThreaded == null)
				cb_isMultiThreaded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsMultiThreaded);
			return cb_isMultiThreaded;
		}

		static bool n_IsMultiThreaded (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jmx.IDatabaseInfoMBean __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jmx.IDatabaseInfoMBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsMultiThreaded;
		}
#pragma warning restore 0169

		IntPtr id_isMultiThreaded;
		public unsafe bool IsMultiThreaded {
			get {
				if (id_isMultiThreaded == IntPtr.Zero)
					id_isMultiThreaded = JNIEnv.GetMethodID (class_ref, "isMultiThreaded", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isMultiThreaded);
			}
		}

		static Delegate cb_isMvcc;
#pragma warning disable 0169
		static Delegate GetIsMvccHandler ()
		{
			if (cb_isMvcc == null)
				cb_isMvcc = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsMvcc);
			return cb_isMvcc;
		}

		static bool n_IsMvcc (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jmx.IDatabaseInfoMBean __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jmx.IDatabaseInfoMBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsMvcc;
		}
#pragma warning restore 0169

		IntPtr id_isMvcc;
		public unsafe bool IsMvcc {
			get {
				if (id_isMvcc == IntPtr.Zero)
					id_isMvcc = JNIEnv.GetMethodID (class_ref, "isMvcc", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isMvcc);
			}
		}

		static Delegate cb_isReadOnly;
#pragma warning disable 0169
		static Delegate GetIsReadOnlyHandler ()
		{
			if (cb_isReadOnly == null)
				cb_isReadOnly = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsReadOnly);
			return cb_isReadOnly;
		}

		static bool n_IsReadOnly (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jmx.IDatabaseInfoMBean __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jmx.IDatabaseInfoMBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReadOnly;
		}
#pragma warning restore 0169

		IntPtr id_isReadOnly;
		public unsafe bool IsReadOnly {
			get {
				if (id_isReadOnly == IntPtr.Zero)
					id_isReadOnly = JNIEnv.GetMethodID (class_ref, "isReadOnly", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isReadOnly);
			}
		}

		static Delegate cb_getLogMode;
#pragma warning disable 0169
		static Delegate GetGetLogModeHandler ()
		{
			if (cb_getLogMode == null)
				cb_getLogMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLogMode);
			return cb_getLogMode;
		}

		/// <summary>
		/// Java-side callback for the LogMode getter. Unlike the pairs above, its setter
		/// counterpart n_SetLogMode_I follows right after it.
		/// </summary>
		static int n_GetLogMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jmx.IDatabaseInfoMBean __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jmx.IDatabaseInfoMBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LogMode;
		}

		static Delegate cb_setLogMode_I;
		static Delegate GetSetLogMode_IHandler ()
		{
			if (cb_setLogMode_I == null)
				cb_setLogMode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLogMode_I);
			return cb_setLogMode_I;
		}

		/// <summary>
		/// Forwards an int from Java to the managed LogMode setter. The meaning of each mode number
		/// belongs to the implementation.
		/// </summary>
		static void n_SetLogMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Jmx.IDatabaseInfoMBean __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jmx.IDatabaseInfoMBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LogMode = p0;
		}
#pragma warning restore 0169

		IntPtr id_getLogMode;
		IntPtr id_setLogMode_I;
		public unsafe int LogMode {
			get {
				if (id_getLogMode == IntPtr.Zero)
					id_getLogMode = JNIEnv.GetMethodID (class_ref, "getLogMode", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getLogMode);
			}
			set {
				if (id_setLogMode_I == IntPtr.Zero)
					id_setLogMode_I = JNIEnv.GetMethodID (class_ref, "setLogMode", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setLogMode_I, __args);
			}
		}

		static Delegate cb_getMode;
#pragma warning disable 0169
		static Delegate GetGetModeHandler ()
		{
			if (cb_getMode == null)
				cb_getMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMode);
			return cb_getMode;
		}

		/// <summary>
		/// The managed string is returned to Java as a new Java string reference, because a C#
		/// string cannot cross the JNI boundary directly.
		/// </summary>
		static IntPtr n_GetMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jmx.IDatabaseInfoMBean __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jmx.IDatabaseInfoMBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds the Java string that goes back to the Java caller as this
			// callback's result.
			return JNIEnv.NewString (__this.Mode);
		}
#pragma warning restore 0169

		IntPtr id_getMode;
		public unsafe string Mode {
			get {
				if (id_getMode == IntPtr.Zero)
					id_getMode = JNIEnv.GetMethodID (class_ref, "getMode", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference to a java.lang.String.
				// TransferLocalRef lets GetString copy it into a managed string and release that
				// local reference, so repeated reads do not pile up references.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMode), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTraceLevel;
#pragma warning disable 0169
		static Delegate GetGetTraceLevelHandler ()
		{
			if (cb_getTraceLevel == null)
				cb_getTraceLevel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTraceLevel);
			return cb_getTraceLevel;
		}

		static int n_GetTraceLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jmx.IDatabaseInfoMBean __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jmx.IDatabaseInfoMBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TraceLevel;
		}

		static Delegate cb_setTraceLevel_I;
		static Delegate GetSetTraceLevel_IHandler ()
		{
			if (cb_setTraceLevel_I == null)
				cb_setTraceLevel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTraceLevel_I);
			return cb_setTraceLevel_I;
		}

		static void n_SetTraceLevel_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Jmx.IDatabaseInfoMBean __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jmx.IDatabaseInfoMBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TraceLevel = p0;
		}
#pragma warning restore 0169

		IntPtr id_getTraceLevel;
		IntPtr id_setTraceLevel_I;
		/// <summary>
		/// TraceLevel uses the same get/set pairing as LogMode, with separate cached IDs for
		/// getTraceLevel and setTraceLevel.
		/// </summary>
		public unsafe int TraceLevel {
			get {
				if (id_getTraceLevel == IntPtr.Zero)
					id_getTraceLevel = JNIEnv.GetMethodID (class_ref, "getTraceLevel", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getTraceLevel);
			}
			set {
				if (id_setTraceLevel_I == IntPtr.Zero)
					id_setTraceLevel_I = JNIEnv.GetMethodID (class_ref, "setTraceLevel", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setTraceLevel_I, __args);
			}
		}

		static Delegate cb_getVersion;
#pragma warning disable 0169
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVersion);
			return cb_getVersion;
		}

		/// <summary>
		/// Returns the managed Version string to Java as a new Java string reference, in the same
		/// way as n_GetMode.
		/// </summary>
		static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jmx.IDatabaseInfoMBean __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jmx.IDatabaseInfoMBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Version);
		}
#pragma warning restore 0169

		IntPtr id_getVersion;
		/// <summary>
		/// Read-only. Each access calls getVersion again and builds a new managed string; the
		/// result itself is never cached, only the method ID.
		/// </summary>
		public unsafe string Version {
			get {
				if (id_getVersion == IntPtr.Zero)
					id_getVersion = JNIEnv.GetMethodID (class_ref, "getVersion", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getVersion), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_listSessions;
#pragma warning disable 0169
		static Delegate GetListSessionsHandler ()
		{
			if (cb_listSessions == null)
				cb_listSessions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ListSessions);
			return cb_listSessions;
		}

		/// <summary>
		/// Forwards Java's listSessions call to the managed method and converts its string result
		/// into a Java string.
		/// </summary>
		static IntPtr n_ListSessions (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jmx.IDatabaseInfoMBean __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jmx.IDatabaseInfoMBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ListSessions ());
		}
#pragma warning restore 0169

		IntPtr id_listSessions;
		/// <summary>
		/// Exposed as a method rather than a property because the Java name has no get or is
		/// prefix. Each call returns whatever text the Java object builds at that moment.
		/// </summary>
		public unsafe string ListSessions ()
		{
			if (id_listSessions == IntPtr.Zero)
				id_listSessions = JNIEnv.GetMethodID (class_ref, "listSessions", "()Ljava/lang/String;");
			// The local reference from the call is handed to GetString and released after
			// conversion, as in the string properties above.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_listSessions), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_listSettings;
#pragma warning disable 0169
		static Delegate GetListSettingsHandler ()
		{
			if (cb_listSettings == null)
				cb_listSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ListSettings);
			return cb_listSettings;
		}

		static IntPtr n_ListSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jmx.IDatabaseInfoMBean __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jmx.IDatabaseInfoMBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ListSettings ());
		}
#pragma warning restore 0169

		IntPtr id_listSettings;
		/// <summary>
		/// Works like ListSessions, but calls the Java method listSettings with the same
		/// ()Ljava/lang/String; signature and its own cached ID.
		/// </summary>
		public unsafe string ListSettings ()
		{
			if (id_listSettings == IntPtr.Zero)
				id_listSettings = JNIEnv.GetMethodID (class_ref, "listSettings", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_listSettings), JniHandleOwnership.TransferLocalRef);
		}

	}
}
