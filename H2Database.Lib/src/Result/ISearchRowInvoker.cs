/*
 * Lets managed code call a Java object that implements org.h2.result.SearchRow through JNI, and
 * lets Java call a managed ISearchRow implementation. Outgoing calls use properties and methods
 * that look up a JNI method ID on first use, cache it on the instance and invoke it on the wrapped
 * handle. Those IDs are resolved against class_ref, a global reference that the constructor
 * creates and Dispose releases. Incoming calls arrive at the static n_ callbacks, which find the
 * managed ISearchRow behind the Java handle and forward to it. Each callback is wrapped in a
 * delegate that its Get...Handler method creates once and caches.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Result {
	/// <summary>
	/// Ties this type to the Java interface name, and DoNotGenerateAcw stops the build from
	/// emitting a Java callable wrapper for it.
	/// </summary>
	[global::Android.Runtime.Register ("org/h2/result/SearchRow", DoNotGenerateAcw=true)]
	internal class ISearchRowInvoker : global::Java.Lang.Object, global::Org.H2.Result.ISearchRow {

		/// <summary>
		/// Class reference for the SearchRow interface itself, taken from the static peer table.
		/// Only Validate uses it; the method IDs use class_ref instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Global reference to the wrapped object's own class. Method IDs are looked up against it,
		/// which is why they are cached per instance and not in static fields.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for the handle. The transfer argument says whether this call
		/// takes ownership of the JNI reference.
		/// </summary>
		public new static global::Org.H2.Result.ISearchRow GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object does not implement
		/// SearchRow throws InvalidCastException before any wrapper state is set up. The message
		/// names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format (
						"Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle),
						"org.h2.result.SearchRow"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the global class reference at most once. Zeroing the field means a second
			// Dispose skips the delete instead of freeing the reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISearchRowInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference so it outlives this call, and the local
			// one is then deleted so it does not hold a slot in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared by all instances; it is built on the first request for the handler and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_getColumnCount;
#pragma warning disable 0169
		static Delegate GetGetColumnCountHandler ()
		{
			if (cb_getColumnCount == null)
				cb_getColumnCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetColumnCount);
			return cb_getColumnCount;
		}

		static int n_GetColumnCount (IntPtr jnienv, IntPtr native__this)
		{
			// Uses DoNotTransfer because the Java caller keeps ownership of native__this, so the
			// wrapper must not release it.
			global::Org.H2.Result.ISearchRow __this = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ColumnCount;
		}
#pragma warning restore 0169

		IntPtr id_getColumnCount;
		public unsafe int ColumnCount {
			get {
				// Looks up the ID on the first read only; "()I" is the JNI signature for a method
				// with no arguments that returns int.
				if (id_getColumnCount == IntPtr.Zero)
					id_getColumnCount = JNIEnv.GetMethodID (class_ref, "getColumnCount", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getColumnCount);
			}
		}

		static Delegate cb_getKey;
#pragma warning disable 0169
		static Delegate GetGetKeyHandler ()
		{
			if (cb_getKey == null)
				cb_getKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetKey);
			return cb_getKey;
		}

		static long n_GetKey (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards to the managed Key getter, so a managed implementation answers Java's
			// getKey call.
			global::Org.H2.Result.ISearchRow __this = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Key;
		}
#pragma warning restore 0169

		static Delegate cb_setKey_J;
#pragma warning disable 0169
		static Delegate GetSetKey_JHandler ()
		{
			if (cb_setKey_J == null)
				cb_setKey_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetKey_J);
			return cb_setKey_J;
		}

		static void n_SetKey_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Org.H2.Result.ISearchRow __this = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigning the property runs the managed setter of the object found for native__this.
			__this.Key = p0;
		}
#pragma warning restore 0169

		IntPtr id_getKey;
		IntPtr id_setKey_J;
		public unsafe long Key {
			get {
				if (id_getKey == IntPtr.Zero)
					id_getKey = JNIEnv.GetMethodID (class_ref, "getKey", "()J");
				return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getKey);
			}
			set {
				if (id_setKey_J == IntPtr.Zero)
					id_setKey_J = JNIEnv.GetMethodID (class_ref, "setKey", "(J)V");
				// Packs the value as the single JNI argument. For example, setting Key to 42 puts
				// 42 in __args[0] and calls setKey(J)V on the wrapped object.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setKey_J, __args);
			}
		}

		static Delegate cb_getMemory;
#pragma warning disable 0169
		static Delegate GetGetMemoryHandler ()
		{
			if (cb_getMemory == null)
				cb_getMemory = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMemory);
			return cb_getMemory;
		}

		static int n_GetMemory (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Result.ISearchRow __this = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Memory;
		}
#pragma warning restore 0169

		IntPtr id_getMemory;
		public unsafe int Memory {
			get {
				if (id_getMemory == IntPtr.Zero)
					id_getMemory = JNIEnv.GetMethodID (class_ref, "getMemory", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getMemory);
			}
		}

		static Delegate cb_getVersion;
#pragma warning disable 0169
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetVersion);
			return cb_getVersion;
		}

		static int n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Result.ISearchRow __this = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Version;
		}
#pragma warning restore 0169

		IntPtr id_getVersion;
		public unsafe int Version {
			get {
				if (id_getVersion == IntPtr.Zero)
					id_getVersion = JNIEnv.GetMethodID (class_ref, "getVersion", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getVersion);
			}
		}

		static Delegate cb_getValue_I;
#pragma warning disable 0169
		static Delegate GetGetValue_IHandler ()
		{
			if (cb_getValue_I == null)
				cb_getValue_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetValue_I);
			return cb_getValue_I;
		}

		static IntPtr n_GetValue_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Result.ISearchRow __this = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the returned Value into a local JNI handle, the form in which the callback
			// hands an object back to Java.
			return JNIEnv.ToLocalJniHandle (__this.GetValue (p0));
		}
#pragma warning restore 0169

		IntPtr id_getValue_I;
		/// <summary>
		/// Passes the index p0 as the single int argument. For example, GetValue(2) sends 2 and
		/// calls getValue(I) on the wrapped row.
		/// </summary>
		public unsafe global::Org.H2.Value.Value GetValue (int p0)
		{
			if (id_getValue_I == IntPtr.Zero)
				id_getValue_I = JNIEnv.GetMethodID (class_ref, "getValue", "(I)Lorg/h2/value/Value;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// CallObjectMethod yields a new local reference, so TransferLocalRef lets the
			// resulting wrapper take ownership of it.
			return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getValue_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setKeyAndVersion_Lorg_h2_result_SearchRow_;
#pragma warning disable 0169
		static Delegate GetSetKeyAndVersion_Lorg_h2_result_SearchRow_Handler ()
		{
			if (cb_setKeyAndVersion_Lorg_h2_result_SearchRow_ == null)
				cb_setKeyAndVersion_Lorg_h2_result_SearchRow_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetKeyAndVersion_Lorg_h2_result_SearchRow_);
			return cb_setKeyAndVersion_Lorg_h2_result_SearchRow_;
		}

		static void n_SetKeyAndVersion_Lorg_h2_result_SearchRow_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Result.ISearchRow __this = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference belongs to the caller's frame, so it is wrapped without
			// taking ownership.
			global::Org.H2.Result.ISearchRow p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetKeyAndVersion (p0);
		}
#pragma warning restore 0169

		IntPtr id_setKeyAndVersion_Lorg_h2_result_SearchRow_;
		public unsafe void SetKeyAndVersion (global::Org.H2.Result.ISearchRow p0)
		{
			if (id_setKeyAndVersion_Lorg_h2_result_SearchRow_ == IntPtr.Zero)
				id_setKeyAndVersion_Lorg_h2_result_SearchRow_ = JNIEnv.GetMethodID (class_ref, "setKeyAndVersion", "(Lorg/h2/result/SearchRow;)V");
			JValue* __args = stackalloc JValue [1];
			// A null row is sent to Java as a zero handle; otherwise the argument is the peer's
			// existing handle.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setKeyAndVersion_Lorg_h2_result_SearchRow_, __args);
		}

		static Delegate cb_setValue_ILorg_h2_value_Value_;
#pragma warning disable 0169
		static Delegate GetSetValue_ILorg_h2_value_Value_Handler ()
		{
			if (cb_setValue_ILorg_h2_value_Value_ == null)
				cb_setValue_ILorg_h2_value_Value_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_SetValue_ILorg_h2_value_Value_);
			return cb_setValue_ILorg_h2_value_Value_;
		}

		static void n_SetValue_ILorg_h2_value_Value_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Result.ISearchRow __this = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Value.Value p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetValue (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_setValue_ILorg_h2_value_Value_;
		public unsafe void SetValue (int p0, global::Org.H2.Value.Value p1)
		{
			if (id_setValue_ILorg_h2_value_Value_ == IntPtr.Zero)
				id_setValue_ILorg_h2_value_Value_ = JNIEnv.GetMethodID (class_ref, "setValue", "(ILorg/h2/value/Value;)V");
			// Two arguments in signature order: the int column index, then the Value handle, with
			// zero standing for null.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setValue_ILorg_h2_value_Value_, __args);
		}

		/// <summary>
		/// Static peer table that names the Java type. JniPeerMembers, ThresholdType and
		/// java_class_ref all read from it, so every instance shares it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/result/SearchRow", typeof (ISearchRowInvoker));
	}
}
