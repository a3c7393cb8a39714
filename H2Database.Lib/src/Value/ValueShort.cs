/*
 * Binds the Java class org.h2.value.ValueShort for .NET code over JNI, in two directions: public
 * members call the Java methods, and static n_ callbacks let Java call managed overrides of them.
 * For each Java method, a lazily filled static delegate field and its handler supply the callback
 * the runtime registers. The callback wraps incoming JNI handles without taking ownership and
 * forwards to the virtual managed member. That member resolves its Java method in the shared
 * _members table by name and descriptor. The static Get turns a C# short into a Java ValueShort
 * through the Java factory.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Value
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.value']/class[@name='ValueShort']"
	[global::Android.Runtime.Register ("org/h2/value/ValueShort", DoNotGenerateAcw=true)]
	public class ValueShort : global::Org.H2.Value.Value {
		/// <summary>
		/// Shared lookup table for org/h2/value/ValueShort. Every member below finds its Java
		/// method here, so the class name has to agree with the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/value/ValueShort", typeof (ValueShort));

		internal static IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java ValueShort. The ownership value decides whether the new wrapper
		/// owns the incoming JNI reference.
		/// </summary>
		protected ValueShort (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Starts as null and is set once by the handler below; later requests return the same
		/// delegate.
		/// </summary>
		static Delegate? cb_getDisplaySize;
		static Delegate GetGetDisplaySizeHandler ()
		{
			if (cb_getDisplaySize == null)
				cb_getDisplaySize = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetDisplaySize));
			return cb_getDisplaySize;
		}

		static int n_GetDisplaySize (IntPtr jnienv, IntPtr native__this)
		{
			// The incoming this handle is only borrowed, hence DoNotTransfer. The virtual property
			// read lets a managed override supply the value.
			global::Org.H2.Value.ValueShort __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueShort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DisplaySize;
		}

		public override unsafe int DisplaySize {
			[global::Android.Runtime.Register ("getDisplaySize", "()I", "GetGetDisplaySizeHandler")]
			get {
				const string __id = "getDisplaySize.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getObject;
		static Delegate GetGetObjectHandler ()
		{
			if (cb_getObject == null)
				cb_getObject = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetObject));
			return cb_getObject;
		}

		static IntPtr n_GetObject (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueShort __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueShort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a fresh local reference for the Java caller, made from the wrapper the
			// managed getter produced.
			return JNIEnv.ToLocalJniHandle (__this.Object);
		}

		public override unsafe global::Java.Lang.Object Object {
			[global::Android.Runtime.Register ("getObject", "()Ljava/lang/Object;", "GetGetObjectHandler")]
			get {
				const string __id = "getObject.()Ljava/lang/Object;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The local reference returned by the call becomes owned by the wrapper
				// (TransferLocalRef), so nothing else must delete it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getPrecision;
		static Delegate GetGetPrecisionHandler ()
		{
			if (cb_getPrecision == null)
				cb_getPrecision = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_J (n_GetPrecision));
			return cb_getPrecision;
		}

		static long n_GetPrecision (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueShort __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueShort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Precision;
		}

		public override unsafe long Precision {
			[global::Android.Runtime.Register ("getPrecision", "()J", "GetGetPrecisionHandler")]
			get {
				const string __id = "getPrecision.()J";
				// J in ()J is the JNI code for long, which is why the Int64 invoke is used for
				// this getter.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		static Delegate? cb_getSQL;
		static Delegate GetGetSQLHandler ()
		{
			if (cb_getSQL == null)
				cb_getSQL = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSQL));
			return cb_getSQL;
		}

		static IntPtr n_GetSQL (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueShort __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueShort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed SQL text is copied into a new Java string, and that string's handle goes
			// back to Java.
			return JNIEnv.NewString (__this.SQL);
		}

		public override unsafe string SQL {
			[global::Android.Runtime.Register ("getSQL", "()Ljava/lang/String;", "GetGetSQLHandler")]
			get {
				const string __id = "getSQL.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getString;
		static Delegate GetGetStringHandler ()
		{
			if (cb_getString == null)
				cb_getString = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetString));
			return cb_getString;
		}

		static IntPtr n_GetString (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueShort __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueShort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.String);
		}

		public override unsafe string String {
			[global::Android.Runtime.Register ("getString", "()Ljava/lang/String;", "GetGetStringHandler")]
			get {
				const string __id = "getString.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Java string is copied into a managed string, and its local reference is
				// released as part of the transfer.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getType;
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetType));
			return cb_getType;
		}

		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueShort __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueShort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the Java getType call to the managed Type property, so a managed subclass
			// override decides the result.
			return __this.Type;
		}

		public override unsafe int Type {
			[global::Android.Runtime.Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_compareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_;
		static Delegate GetCompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_Handler ()
		{
			if (cb_compareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_ == null)
				cb_compareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_I (n_CompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_));
			return cb_compareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_;
		}

		static int n_CompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Value.ValueShort __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueShort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both object handles are borrowed from the caller and wrapped without ownership
			// before the managed CompareSecure runs.
			global::Org.H2.Value.Value p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Value.CompareMode p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.CompareMode> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.CompareSecure (p0, p1);
			return __ret;
		}

		[global::Android.Runtime.Register ("compareSecure", "(Lorg/h2/value/Value;Lorg/h2/value/CompareMode;)I", "GetCompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_Handler")]
		protected override unsafe int CompareSecure (global::Org.H2.Value.Value? p0, global::Org.H2.Value.CompareMode? p1)
		{
			const string __id = "compareSecure.(Lorg/h2/value/Value;Lorg/h2/value/CompareMode;)I";
			try {
				// Two stack slots, one per Java parameter. They are valid only inside this method,
				// which is long enough because the Java call completes before the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Each null argument becomes a zero handle, which Java sees as null.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// KeepAlive in finally keeps p0 and p1 reachable until the Java call has used
				// their handles, including when it throws.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_equals_Ljava_lang_Object_;
		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Ljava_lang_Object_ == null)
				cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_Equals_Ljava_lang_Object_));
			return cb_equals_Ljava_lang_Object_;
		}

		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Value.ValueShort __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueShort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// No null-forgiving operator here, so a Java null argument reaches the managed Equals
			// as null.
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Equals (p0);
			return __ret;
		}

		[global::Android.Runtime.Register ("equals", "(Ljava/lang/Object;)Z", "GetEquals_Ljava_lang_Object_Handler")]
		public override unsafe bool Equals (global::Java.Lang.Object? p0)
		{
			const string __id = "equals.(Ljava/lang/Object;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueShort']/method[@name='get' and count(parameter)=1 and parameter[1][@type='short']]"
		[global::Android.Runtime.Register ("get", "(S)Lorg/h2/value/ValueShort;", "")]
		public static unsafe global::Org.H2.Value.ValueShort? Get (short p0)
		{
			// Descriptor (S)Lorg/h2/value/ValueShort; means one Java short in and a ValueShort
			// out. For example, Get(5) puts 5 in the single short slot and calls the static Java
			// get.
			const string __id = "get.(S)Lorg/h2/value/ValueShort;";
			// No try/finally is needed, because the only argument is a value type with no wrapper
			// to keep alive.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// TransferLocalRef gives the returned reference to the wrapper. A zero handle gives
			// null, hence the nullable return.
			return global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueShort> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_hashCode;
#pragma warning disable 0169
		/// <summary>
		/// Suppression of warning 0169 covers this handler and callback, which the runtime reaches
		/// only by the name written in the Register attribute on GetHashCode.
		/// </summary>
		static Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode == null)
				cb_hashCode = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetHashCode));
			return cb_hashCode;
		}

		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueShort __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueShort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.GetHashCode ();
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Makes managed GetHashCode return the Java hashCode result, matching the Java-backed
		/// Equals above.
		/// </summary>
		[global::Android.Runtime.Register ("hashCode", "()I", "GetGetHashCodeHandler")]
		public override unsafe int GetHashCode ()
		{
			const string __id = "hashCode.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		static Delegate? cb_set_Ljava_sql_PreparedStatement_I;
		static Delegate GetSet_Ljava_sql_PreparedStatement_IHandler ()
		{
			if (cb_set_Ljava_sql_PreparedStatement_I == null)
				cb_set_Ljava_sql_PreparedStatement_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_V (n_Set_Ljava_sql_PreparedStatement_I));
			return cb_set_Ljava_sql_PreparedStatement_I;
		}

		static void n_Set_Ljava_sql_PreparedStatement_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.H2.Value.ValueShort __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueShort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The borrowed handle is wrapped as the IPreparedStatement interface. It may be null
			// and is forwarded as is.
			global::Java.Sql.IPreparedStatement? p0 = (global::Java.Sql.IPreparedStatement?) global::Java.Lang.Object.GetObject<global::Java.Sql.IPreparedStatement> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Set (p0, p1);
		}

		[global::Android.Runtime.Register ("set", "(Ljava/sql/PreparedStatement;I)V", "GetSet_Ljava_sql_PreparedStatement_IHandler")]
		public override unsafe void Set (global::Java.Sql.IPreparedStatement? p0, int p1)
		{
			const string __id = "set.(Ljava/sql/PreparedStatement;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The statement's handle goes in the first slot and the int, unchanged, in the
				// second, matching (Ljava/sql/PreparedStatement;I)V.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the statement needs KeepAlive, because the int argument holds no reference.
				GC.KeepAlive (p0);
			}
		}
	}
}
