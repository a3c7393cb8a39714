/*
 * Exposes a Java decimal value class of the H2 database library to .NET by forwarding each shown
 * property and method to the Java object through JNI. An outgoing call packs its arguments into a
 * JNI argument array and looks up the Java member in the shared _members table by a
 * "name.descriptor" key. It then turns the returned handle back into a managed wrapper, string or
 * primitive. For the reverse direction, each overridable member has a static n_ callback and a
 * lazily cached delegate, which the runtime binds through the handler name in the Register
 * attribute so that Java calls reach a managed subclass's override. Returned local references are
 * taken over by the wrapper, while handles arriving from Java are only borrowed.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Value
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.value']/class[@name='ValueDecimal']"
	[global::Android.Runtime.Register ("org/h2/value/ValueDecimal", DoNotGenerateAcw=true)]
	public class ValueDecimal : global::Org.H2.Value.Value {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.value']/class[@name='ValueDecimal']/field[@name='ONE']"
		[Register ("ONE")]
		public static global::Java.Lang.Object One {
			get {
				// Reads the Java static field ONE on every access, with no managed-side cache; the
				// key "ONE.Ljava/lang/Object;" selects a field of type java.lang.Object, and
				// TransferLocalRef lets the wrapper take over the local reference produced by the
				// field read so it does not pile up in the local reference table.
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (_members.StaticFields.GetObjectValue ("ONE.Ljava/lang/Object;").Handle,  JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.value']/class[@name='ValueDecimal']/field[@name='ZERO']"
		[Register ("ZERO")]
		public static global::Java.Lang.Object Zero {
			get {
				// Same pattern as One, for the static field ZERO: a fresh JNI field read each time
				// the property is read.
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (_members.StaticFields.GetObjectValue ("ZERO.Ljava/lang/Object;").Handle,  JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the inherited class_ref so code in this assembly gets the JNI class handle of this
		/// Java class rather than that of the parent Value binding.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands base-class code the same member table this class uses, so lookups resolve
			// against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType report to the Java.Lang.Object base which Java
			// class and which managed type this binding stands for; both come from the shared
			// _members table.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object: javaReference is the JNI handle,
		/// and transfer states whether the new wrapper takes ownership of that reference or only
		/// borrows it.
		/// </summary>
		protected ValueDecimal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the delegate for the getDisplaySize callback; it stays null until the runtime
		/// first asks for the handler, and later requests reuse the same delegate.
		/// </summary>
		static Delegate cb_getDisplaySize;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on DisplaySize, so the runtime calls it when wiring
		/// Java's getDisplaySize to a managed subclass; the _JniMarshal_PP_I cast fixes the native
		/// shape as two pointers (JNI environment and this) in and an int out.
		/// </summary>
		static Delegate GetGetDisplaySizeHandler ()
		{
			if (cb_getDisplaySize == null)
				cb_getDisplaySize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDisplaySize);
			return cb_getDisplaySize;
		}

		/// <summary>
		/// Runs when Java calls getDisplaySize on an object backed by a managed subclass: it finds
		/// the managed peer for native__this without taking ownership (DoNotTransfer, since the
		/// reference belongs to the Java caller) and reads the virtual DisplaySize, so the override
		/// runs.
		/// </summary>
		static int n_GetDisplaySize (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueDecimal __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueDecimal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DisplaySize;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueDecimal']/method[@name='getDisplaySize' and count(parameter)=0]"
		public override unsafe int DisplaySize {
			[Register ("getDisplaySize", "()I", "GetGetDisplaySizeHandler")]
			get {
				const string __id = "getDisplaySize.()I";
				// "()I" is the JNI descriptor for no arguments and an int result, hence the null
				// argument pointer and the Int32 variant; InvokeVirtual dispatches virtually only
				// when this is exactly the binding type and non-virtually otherwise, so a managed
				// override that calls base reaches the Java code instead of looping back into
				// itself.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getObject;
#pragma warning disable 0169
		static Delegate GetGetObjectHandler ()
		{
			if (cb_getObject == null)
				cb_getObject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetObject);
			return cb_getObject;
		}

		/// <summary>
		/// The managed result is handed back to Java as a new local JNI reference, which is what a
		/// Java method returning an object expects.
		/// </summary>
		static IntPtr n_GetObject (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueDecimal __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueDecimal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object __ret = __this.Object;
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueDecimal']/method[@name='getObject' and count(parameter)=0]"
		public override unsafe global::Java.Lang.Object Object {
			[Register ("getObject", "()Ljava/lang/Object;", "GetGetObjectHandler")]
			get {
				const string __id = "getObject.()Ljava/lang/Object;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes the wrapper take over the local reference returned by the
				// call, so repeated reads do not accumulate references.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_getPrecision;
#pragma warning disable 0169
		static Delegate GetGetPrecisionHandler ()
		{
			if (cb_getPrecision == null)
				cb_getPrecision = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetPrecision);
			return cb_getPrecision;
		}

		/// <summary>
		/// Same callback scheme for a long result: _JniMarshal_PP_J returns a 64-bit value,
		/// matching the "J" in the Java descriptor.
		/// </summary>
		static long n_GetPrecision (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueDecimal __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueDecimal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Precision;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueDecimal']/method[@name='getPrecision' and count(parameter)=0]"
		public override unsafe long Precision {
			[Register ("getPrecision", "()J", "GetGetPrecisionHandler")]
			get {
				const string __id = "getPrecision.()J";
				// "J" in "()J" means long, so the Int64 invoke is picked to match; any other width
				// would not match the Java method's return type.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		static Delegate cb_getSQL;
#pragma warning disable 0169
		static Delegate GetGetSQLHandler ()
		{
			if (cb_getSQL == null)
				cb_getSQL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSQL);
			return cb_getSQL;
		}

		static IntPtr n_GetSQL (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueDecimal __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueDecimal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? __ret = __this.SQL;
			// Copies the managed string into a new Java string and returns that local reference to
			// the Java caller.
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueDecimal']/method[@name='getSQL' and count(parameter)=0]"
		public override unsafe string? SQL {
			[Register ("getSQL", "()Ljava/lang/String;", "GetGetSQLHandler")]
			get {
				const string __id = "getSQL.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// JNIEnv.GetString copies the Java string into a .NET string, and TransferLocalRef
				// releases the local reference afterwards.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getString;
#pragma warning disable 0169
		static Delegate GetGetStringHandler ()
		{
			if (cb_getString == null)
				cb_getString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetString);
			return cb_getString;
		}

		static IntPtr n_GetString (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueDecimal __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueDecimal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? __ret = __this.String;
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueDecimal']/method[@name='getString' and count(parameter)=0]"
		public override unsafe string? String {
			[Register ("getString", "()Ljava/lang/String;", "GetGetStringHandler")]
			get {
				const string __id = "getString.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same conversion as SQL; the two differ only in the Java method name, both having
				// the descriptor "()Ljava/lang/String;".
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetType);
			return cb_getType;
		}

		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueDecimal __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueDecimal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Type;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueDecimal']/method[@name='getType' and count(parameter)=0]"
		public override unsafe int Type {
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()I";
				// Another no-argument int call, "()I", resolved by its own key in the shared
				// member table.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Delegate for the two-argument comparison callback: _JniMarshal_PPLL_I means environment
		/// and this pointers, two object references, and an int result.
		/// </summary>
		static Delegate cb_compareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_;
#pragma warning disable 0169
		static Delegate GetCompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_Handler ()
		{
			if (cb_compareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_ == null)
				cb_compareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_CompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_);
			return cb_compareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_;
		}

		/// <summary>
		/// Both argument handles are borrowed from the Java caller (DoNotTransfer) and mapped to
		/// managed wrappers before the virtual CompareSecure runs; the ! operators only silence
		/// nullability warnings, so a Java null still arrives as null.
		/// </summary>
		static int n_CompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Value.ValueDecimal __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueDecimal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Value.Value? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Value.CompareMode? p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.CompareMode> (native_p1, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.CompareSecure (p0!, p1!);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueDecimal']/method[@name='compareSecure' and count(parameter)=2 and parameter[1][@type='org.h2.value.Value'] and parameter[2][@type='org.h2.value.CompareMode']]"
		[Register ("compareSecure", "(Lorg/h2/value/Value;Lorg/h2/value/CompareMode;)I", "GetCompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_Handler")]
		protected override unsafe int CompareSecure (global::Org.H2.Value.Value? p0, global::Org.H2.Value.CompareMode? p1)
		{
			try {
				// stackalloc keeps the two-slot argument array on the stack for the length of the
				// call; each slot holds a raw JNI handle, and a null argument becomes IntPtr.Zero,
				// which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				const string __id = "compareSecure.(Lorg/h2/value/Value;Lorg/h2/value/CompareMode;)I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// KeepAlive stops the garbage collector from finalizing p0 and p1 while Java is
				// still using the raw handles read from them; without it a wrapper could be
				// collected right after its Handle was read.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Ljava_lang_Object_ == null)
				cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
			return cb_equals_Ljava_lang_Object_;
		}

		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Value.ValueDecimal __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueDecimal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Java's equals takes any java.lang.Object, so whatever Java passes is wrapped as a
			// plain Java.Lang.Object and forwarded unchanged.
			bool __ret = __this.Equals (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueDecimal']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("equals", "(Ljava/lang/Object;)Z", "GetEquals_Ljava_lang_Object_Handler")]
		public override unsafe bool Equals (global::Java.Lang.Object? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "equals.(Ljava/lang/Object;)Z";
				// "Z" is JNI's boolean; equality is decided by the Java class's equals, not by
				// .NET reference identity.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueDecimal']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.math.BigDecimal']]"
		[Register ("get", "(Ljava/math/BigDecimal;)Lorg/h2/value/ValueDecimal;", "")]
		public static unsafe global::Org.H2.Value.ValueDecimal Get (global::Java.Math.BigDecimal p0)
		{
			// Static factory: no override is possible, which is why the Register connector is
			// empty and StaticMethods is used; the descriptor's return type is ValueDecimal, and
			// the returned local reference is taken over by a ValueDecimal wrapper.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "get.(Ljava/math/BigDecimal;)Lorg/h2/value/ValueDecimal;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_hashCode;
#pragma warning disable 0169
		static Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode == null)
				cb_hashCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);
			return cb_hashCode;
		}

		/// <summary>
		/// Java's hashCode is exposed through the .NET GetHashCode override, so hashing the wrapper
		/// yields the Java hash code.
		/// </summary>
		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueDecimal __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueDecimal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetHashCode ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueDecimal']/method[@name='hashCode' and count(parameter)=0]"
		[Register ("hashCode", "()I", "GetGetHashCodeHandler")]
		public override unsafe int GetHashCode ()
		{
			const string __id = "hashCode.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		static Delegate cb_set_Ljava_sql_PreparedStatement_I;
#pragma warning disable 0169
		static Delegate GetSet_Ljava_sql_PreparedStatement_IHandler ()
		{
			if (cb_set_Ljava_sql_PreparedStatement_I == null)
				cb_set_Ljava_sql_PreparedStatement_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_Set_Ljava_sql_PreparedStatement_I);
			return cb_set_Ljava_sql_PreparedStatement_I;
		}

		/// <summary>
		/// Callback for set(PreparedStatement, int): the statement handle is borrowed and mapped to
		/// the IPreparedStatement interface wrapper, while the int index passes straight through,
		/// matching _JniMarshal_PPLI_V (an object and an int in, nothing out).
		/// </summary>
		static void n_Set_Ljava_sql_PreparedStatement_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.H2.Value.ValueDecimal __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueDecimal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Sql.IPreparedStatement? p0 = global::Java.Lang.Object.GetObject<global::Java.Sql.IPreparedStatement> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Set (p0!, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueDecimal']/method[@name='set' and count(parameter)=2 and parameter[1][@type='java.sql.PreparedStatement'] and parameter[2][@type='int']]"
		[Register ("set", "(Ljava/sql/PreparedStatement;I)V", "GetSet_Ljava_sql_PreparedStatement_IHandler")]
		public override unsafe void Set (global::Java.Sql.IPreparedStatement? p0, int p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The interface is cast to Java.Lang.Object to reach its JNI handle; the int in
				// the next slot is a plain value, so only p0 needs KeepAlive below.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				const string __id = "set.(Ljava/sql/PreparedStatement;I)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueDecimal']/method[@name='setScale' and count(parameter)=2 and parameter[1][@type='java.math.BigDecimal'] and parameter[2][@type='int']]"
		[Register ("setScale", "(Ljava/math/BigDecimal;I)Ljava/math/BigDecimal;", "")]
		public static unsafe global::Java.Math.BigDecimal? SetScale (global::Java.Math.BigDecimal p0, int p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				const string __id = "setScale.(Ljava/math/BigDecimal;I)Ljava/math/BigDecimal;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result is nullable because GetObject yields null when the Java method
				// returns a null handle.
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// JNI member table for "org/h2/value/ValueDecimal"; each field, property and method of the
		/// class resolves its Java counterpart through it, and as a static readonly field it is
		/// initialized before any member reads it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/value/ValueDecimal", typeof (ValueDecimal));
	}
}
