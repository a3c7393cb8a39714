/*
 * Exposes the Java class org.h2.value.ValueByte to .NET through JNI, with the same shape as the
 * boolean wrapper. Outgoing calls go through _members with "name.signature" keys. Incoming calls
 * from Java land in static n_ methods, which find the managed wrapper and call its virtual member,
 * so subclass overrides take effect. Callback delegates are created lazily and cached in cb_
 * fields. The only type-specific member is Get, which takes a signed sbyte to match Java's byte.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Value {
	/// <summary>
	/// Maps this managed type to org/h2/value/ValueByte; no Android callable wrapper is produced,
	/// since the Java class is supplied by the library.
	/// </summary>
	[global::Android.Runtime.Register ("org/h2/value/ValueByte", DoNotGenerateAcw=true)]
	public class ValueByte : global::Org.H2.Value.Value {
		/// <summary>
		/// One lazily filled delegate per Java method that Java may call back into; null means the
		/// handler has not been requested yet.
		/// </summary>
		static Delegate cb_getDisplaySize;
		static Delegate cb_getObject;
		static Delegate cb_getPrecision;
		static Delegate cb_getSQL;
		static Delegate cb_getString;
		static Delegate cb_getType;
		static Delegate cb_compareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_;
		static Delegate cb_equals_Ljava_lang_Object_;
		static Delegate cb_hashCode;
		static Delegate cb_set_Ljava_sql_PreparedStatement_I;
		/// <summary>
		/// Hides the parent's class_ref so this type resolves to the ValueByte Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The base class uses this table for every JNI lookup made through this wrapper.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The invoke helpers use this class and type to decide between virtual and non-virtual
			// JNI dispatch, so a managed subclass calling the base member reaches the Java code
			// instead of recursing.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts or borrows an existing Java reference according to transfer; no new Java object
		/// is created here.
		/// </summary>
		protected ValueByte (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate GetGetDisplaySizeHandler ()
		{
			// Created once on first use, then returned from the cache on every later call.
			if (cb_getDisplaySize == null)
				cb_getDisplaySize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDisplaySize);
			return cb_getDisplaySize;
		}

		static int n_GetDisplaySize (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed handle from Java's frame, so DoNotTransfer; the virtual DisplaySize then
			// runs any managed override.
			global::Org.H2.Value.ValueByte __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueByte> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DisplaySize;
		}

		public override unsafe int DisplaySize {
			[global::Android.Runtime.Register ("getDisplaySize", "()I", "GetGetDisplaySizeHandler")]
			get {
				// Calls the Java getter by its "getDisplaySize.()I" key; the int comes back with
				// no conversion.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getDisplaySize.()I", this, null);
			}
		}

		static Delegate GetGetObjectHandler ()
		{
			if (cb_getObject == null)
				cb_getObject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetObject);
			return cb_getObject;
		}

		static IntPtr n_GetObject (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueByte __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueByte> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a local handle to the result's Java peer for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.Object);
		}

		public override unsafe global::Java.Lang.Object Object {
			[global::Android.Runtime.Register ("getObject", "()Ljava/lang/Object;", "GetGetObjectHandler")]
			get {
				// Wraps the Java object and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getObject.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetPrecisionHandler ()
		{
			if (cb_getPrecision == null)
				cb_getPrecision = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetPrecision);
			return cb_getPrecision;
		}

		static long n_GetPrecision (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueByte __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueByte> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Precision;
		}

		public override unsafe long Precision {
			[global::Android.Runtime.Register ("getPrecision", "()J", "GetGetPrecisionHandler")]
			get {
				// J marks a Java long in the signature, so the 64-bit call is used.
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getPrecision.()J", this, null);
			}
		}

		static Delegate GetGetSQLHandler ()
		{
			if (cb_getSQL == null)
				cb_getSQL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSQL);
			return cb_getSQL;
		}

		static IntPtr n_GetSQL (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueByte __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueByte> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is turned into a new Java string before being handed back across
			// JNI.
			return JNIEnv.NewString (__this.SQL);
		}

		public override unsafe string SQL {
			[global::Android.Runtime.Register ("getSQL", "()Ljava/lang/String;", "GetGetSQLHandler")]
			get {
				// Copies the Java string into a .NET string and releases the local reference it
				// came in.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSQL.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		static Delegate GetGetStringHandler ()
		{
			if (cb_getString == null)
				cb_getString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetString);
			return cb_getString;
		}

		static IntPtr n_GetString (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueByte __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueByte> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.String);
		}

		public override unsafe string String {
			[global::Android.Runtime.Register ("getString", "()Ljava/lang/String;", "GetGetStringHandler")]
			get {
				// Same path as SQL, but it invokes getString.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetType);
			return cb_getType;
		}

		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueByte __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueByte> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Type;
		}

		public override unsafe int Type {
			[global::Android.Runtime.Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				// Returns Java's getType int unchanged, with no mapping to a managed enum.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getType.()I", this, null);
			}
		}

		static Delegate GetCompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_Handler ()
		{
			if (cb_compareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_ == null)
				cb_compareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_CompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_);
			return cb_compareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_;
		}

		static int n_CompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Value.ValueByte __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueByte> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both object arguments are borrowed handles; the wrappers made here do not own them.
			global::Org.H2.Value.Value p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Value.CompareMode p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.CompareMode> (native_p1, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.CompareSecure (p0, p1);
			return __ret;
		}

		[global::Android.Runtime.Register ("compareSecure", "(Lorg/h2/value/Value;Lorg/h2/value/CompareMode;)I", "GetCompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_Handler")]
		protected override unsafe int CompareSecure (global::Org.H2.Value.Value p0, global::Org.H2.Value.CompareMode p1)
		{
			try {
				// Argument order must follow the Java signature: Value, then CompareMode.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null managed argument becomes IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("compareSecure.(Lorg/h2/value/Value;Lorg/h2/value/CompareMode;)I", this, __args);
				return __rm;
			} finally {
				// Keeps both argument wrappers reachable until Java has finished, so their handles
				// stay valid during the call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Ljava_lang_Object_ == null)
				cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
			return cb_equals_Ljava_lang_Object_;
		}

		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Value.ValueByte __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueByte> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the Java.Lang.Object overload so that a managed override of it is honoured.
			bool __ret = __this.Equals (p0);
			return __ret;
		}

		[global::Android.Runtime.Register ("equals", "(Ljava/lang/Object;)Z", "GetEquals_Ljava_lang_Object_Handler")]
		public override unsafe bool Equals (global::Java.Lang.Object p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The answer comes from Java's equals on the ValueByte object.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("equals.(Ljava/lang/Object;)Z", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Java's byte is signed, so the managed parameter is sbyte, in the range -128 to 127. For
		/// example, a C# byte of 200 cast to sbyte gives -56, the same eight bits Java sees.
		/// </summary>
		[global::Android.Runtime.Register ("get", "(B)Lorg/h2/value/ValueByte;", "")]
		public static unsafe global::Org.H2.Value.ValueByte Get (sbyte p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The sbyte crosses as a Java byte, matching (B) in the signature.
			__args [0] = new JniArgumentValue (p0);
			// Static call, so it has no handler. The returned local reference is wrapped with
			// TransferLocalRef, and the wrapper owns it.
			return global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueByte> (_members.StaticMethods.InvokeObjectMethod ("get.(B)Lorg/h2/value/ValueByte;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode == null)
				cb_hashCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);
			return cb_hashCode;
		}

		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueByte __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueByte> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetHashCode ();
			return __ret;
		}

		[global::Android.Runtime.Register ("hashCode", "()I", "GetGetHashCodeHandler")]
		public override unsafe int GetHashCode ()
		{
			// Delegates to Java's hashCode, matching Equals, which also defers to Java.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("hashCode.()I", this, null);
		}

		static Delegate GetSet_Ljava_sql_PreparedStatement_IHandler ()
		{
			if (cb_set_Ljava_sql_PreparedStatement_I == null)
				cb_set_Ljava_sql_PreparedStatement_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_Set_Ljava_sql_PreparedStatement_I);
			return cb_set_Ljava_sql_PreparedStatement_I;
		}

		static void n_Set_Ljava_sql_PreparedStatement_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.H2.Value.ValueByte __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueByte> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed statement handle as IPreparedStatement so managed Set overrides
			// can use it.
			global::Java.Sql.IPreparedStatement p0 = global::Java.Lang.Object.GetObject<global::Java.Sql.IPreparedStatement> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Set (p0, p1);
		}

		[global::Android.Runtime.Register ("set", "(Ljava/sql/PreparedStatement;I)V", "GetSet_Ljava_sql_PreparedStatement_IHandler")]
		public override unsafe void Set (global::Java.Sql.IPreparedStatement p0, int p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The statement's JNI handle is read through Java.Lang.Object, or IntPtr.Zero if
				// it is null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("set.(Ljava/sql/PreparedStatement;I)V", this, __args);
			} finally {
				// Holds the statement wrapper until the void Java call has returned; the int
				// argument needs no such hold.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Static member table for org/h2/value/ValueByte; it must name the same Java class as the
		/// Register attribute, since every invoke above resolves its method through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/h2/value/ValueByte", typeof (global::Org.H2.Value.ValueByte));
	}
}
