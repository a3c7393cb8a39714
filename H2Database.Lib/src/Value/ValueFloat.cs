/*
 * Exposes the Java class org.h2.value.ValueFloat to .NET over JNI, so managed code can read its
 * display size, object, precision, SQL text, string and type, compare it, test equality, hash it,
 * bind it to a prepared statement and obtain instances through the static Get. Each managed member
 * forwards to the Java object through the shared _members table, using an id string made of the
 * Java name, a dot and the JNI signature. Overridable members also get a cached delegate and an n_
 * method, so a call made on the Java side reaches the managed override. The Register attributes
 * name the Java member, its signature and the handler method used to build that delegate.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Value {

	[global::Android.Runtime.Register ("org/h2/value/ValueFloat", DoNotGenerateAcw=true)]
	public class ValueFloat : global::Org.H2.Value.Value {
		/// <summary>
		/// Holds the delegate the runtime registers for Java's getDisplaySize. It stays null until
		/// the handler is first requested and is then shared by every instance.
		/// </summary>
		static Delegate? cb_getDisplaySize;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name written in the Register attribute on
		/// DisplaySize, so renaming it breaks that lookup. It creates the wrapped delegate only on
		/// the first call and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetDisplaySizeHandler ()
		{
			if (cb_getDisplaySize is null)
				cb_getDisplaySize = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetDisplaySize));
			return cb_getDisplaySize;
		}

		/// <summary>
		/// Runs when Java calls getDisplaySize. DoNotTransfer maps the raw handle to its managed
		/// peer without taking ownership of the caller's reference. Reading DisplaySize then
		/// dispatches virtually, so a managed subclass override supplies the value.
		/// </summary>
		static int n_GetDisplaySize (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueFloat __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueFloat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DisplaySize;
		}
#pragma warning restore 0169

		/// <summary>
		/// "()I" means no arguments and an int result. The call is a virtual JNI call, so a Java
		/// subclass override is honoured as well.
		/// </summary>
		public override unsafe int DisplaySize {
			[global::Android.Runtime.Register ("getDisplaySize", "()I", "GetGetDisplaySizeHandler")]
			get { return _members.InstanceMethods.InvokeVirtualInt32Method ("getDisplaySize.()I", this, null); }
		}

		static Delegate? cb_getObject;
#pragma warning disable 0169
		static Delegate GetGetObjectHandler ()
		{
			if (cb_getObject is null)
				cb_getObject = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetObject));
			return cb_getObject;
		}

		static IntPtr n_GetObject (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueFloat __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueFloat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is handed back to Java as a new local reference, which the JNI
			// caller then owns.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Object);
		}
#pragma warning restore 0169

		/// <summary>
		/// TransferLocalRef lets the returned wrapper take over the local reference from the call,
		/// so it is not left to leak.
		/// </summary>
		public override unsafe global::Java.Lang.Object Object {
			[global::Android.Runtime.Register ("getObject", "()Ljava/lang/Object;", "GetGetObjectHandler")]
			get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getObject.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		static Delegate? cb_getPrecision;
#pragma warning disable 0169
		static Delegate GetGetPrecisionHandler ()
		{
			if (cb_getPrecision is null)
				cb_getPrecision = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_J (n_GetPrecision));
			return cb_getPrecision;
		}

		/// <summary>
		/// Same bridge as n_GetDisplaySize, except that precision travels as a Java long, which is
		/// why the signature is "()J" and the return type is long.
		/// </summary>
		static long n_GetPrecision (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueFloat __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueFloat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Precision;
		}
#pragma warning restore 0169

		public override unsafe long Precision {
			[global::Android.Runtime.Register ("getPrecision", "()J", "GetGetPrecisionHandler")]
			get { return _members.InstanceMethods.InvokeVirtualInt64Method ("getPrecision.()J", this, null); }
		}

		static Delegate? cb_getSQL;
#pragma warning disable 0169
		static Delegate GetGetSQLHandler ()
		{
			if (cb_getSQL is null)
				cb_getSQL = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSQL));
			return cb_getSQL;
		}

		static IntPtr n_GetSQL (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueFloat __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueFloat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString builds a Java string from the managed SQL text so Java receives a string
			// reference rather than a managed object.
			return global::Android.Runtime.JNIEnv.NewString (__this.SQL);
		}
#pragma warning restore 0169

		/// <summary>
		/// GetString copies the Java string into a managed string and releases the local reference
		/// because of TransferLocalRef. The property is nullable, so a null Java result comes back
		/// as null.
		/// </summary>
		public override unsafe string? SQL {
			[global::Android.Runtime.Register ("getSQL", "()Ljava/lang/String;", "GetGetSQLHandler")]
			get { return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSQL.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		static Delegate? cb_getString;
#pragma warning disable 0169
		static Delegate GetGetStringHandler ()
		{
			if (cb_getString is null)
				cb_getString = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetString));
			return cb_getString;
		}

		static IntPtr n_GetString (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueFloat __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueFloat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Follows the same pattern as n_GetSQL, but reads String instead of SQL.
			return global::Android.Runtime.JNIEnv.NewString (__this.String);
		}
#pragma warning restore 0169

		public override unsafe string? String {
			[global::Android.Runtime.Register ("getString", "()Ljava/lang/String;", "GetGetStringHandler")]
			get { return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		static Delegate? cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType is null)
				cb_getType = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetType));
			return cb_getType;
		}

		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueFloat __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueFloat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the int from the Type property, so a managed override can report a different
			// type code to Java.
			return __this.Type;
		}
#pragma warning restore 0169

		public override unsafe int Type {
			[global::Android.Runtime.Register ("getType", "()I", "GetGetTypeHandler")]
			get { return _members.InstanceMethods.InvokeVirtualInt32Method ("getType.()I", this, null); }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base class this type's member table, so calls made from base code resolve
			// against org/h2/value/ValueFloat.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports the JNI class handle this binding is registered for, taken from the same
			// peer table.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type this binding is registered for, paired with ThresholdClass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer says whether the wrapper takes ownership
		/// of it. No public constructor is declared, so managed code obtains instances through Get
		/// or receives them from Java.
		/// </summary>
		protected ValueFloat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_compareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_;
#pragma warning disable 0169
		static Delegate GetCompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_Handler ()
		{
			if (cb_compareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_ is null)
				cb_compareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_I (n_CompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_));
			return cb_compareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_;
		}

		/// <summary>
		/// Both arguments arrive as raw handles and may map to null. The ! operators only silence
		/// the nullable warnings, so a Java null still reaches CompareSecure as null.
		/// </summary>
		static int n_CompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Value.ValueFloat __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueFloat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Value.Value? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Value.CompareMode? p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.CompareMode> (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.CompareSecure (p0!, p1!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueFloat']/method[@name='compareSecure' and count(parameter)=2 and parameter[1][@type='org.h2.value.Value'] and parameter[2][@type='org.h2.value.CompareMode']]"
		[global::Android.Runtime.Register ("compareSecure", "(Lorg/h2/value/Value;Lorg/h2/value/CompareMode;)I", "GetCompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_Handler")]
		protected override unsafe int CompareSecure (global::Org.H2.Value.Value? p0, global::Org.H2.Value.CompareMode? p1)
		{
			// The signature encodes two object parameters, Value and CompareMode, and an int
			// result.
			const string __id = "compareSecure.(Lorg/h2/value/Value;Lorg/h2/value/CompareMode;)I";
			try {
				// Two argument slots live on the stack for this call only. A null argument is
				// passed as IntPtr.Zero, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Keeps both wrappers reachable until the JNI call has returned, so their handles
				// cannot be released by collection during the call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Ljava_lang_Object_ is null)
				cb_equals_Ljava_lang_Object_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_Equals_Ljava_lang_Object_));
			return cb_equals_Ljava_lang_Object_;
		}

		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Value.ValueFloat __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueFloat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Maps Java equals onto the managed Equals override, so equality agrees whichever side
			// asks.
			return __this.Equals (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueFloat']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("equals", "(Ljava/lang/Object;)Z", "GetEquals_Ljava_lang_Object_Handler")]
		public override unsafe bool Equals (global::Java.Lang.Object? p0)
		{
			const string __id = "equals.(Ljava/lang/Object;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Returns Java's boolean result directly; the argument may be any Java object or
				// null.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueFloat']/method[@name='get' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("get", "(F)Lorg/h2/value/ValueFloat;", "")]
		public static unsafe global::Org.H2.Value.ValueFloat? Get (float p0)
		{
			// This is a static factory, so its Register attribute names no handler and Java never
			// calls back into it.
			const string __id = "get.(F)Lorg/h2/value/ValueFloat;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The float is passed by value in a single argument slot.
			__args [0] = new JniArgumentValue (p0);
			// The finally block is empty because a float holds no managed reference that would
			// need to be kept alive.
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The caller takes ownership of the returned local reference. The result type is
				// nullable.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueFloat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate? cb_hashCode;
#pragma warning disable 0169
		static Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode is null)
				cb_hashCode = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetHashCode));
			return cb_hashCode;
		}

		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueFloat __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueFloat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java hashCode is routed to the managed GetHashCode, so an override on the managed
			// side is used by Java collections too.
			return __this.GetHashCode ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueFloat']/method[@name='hashCode' and count(parameter)=0]"
		[global::Android.Runtime.Register ("hashCode", "()I", "GetGetHashCodeHandler")]
		public override unsafe int GetHashCode ()
		{
			// "()I" means no arguments and an int result, taken from Java's hashCode.
			const string __id = "hashCode.()I";
			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_set_Ljava_sql_PreparedStatement_I;
#pragma warning disable 0169
		static Delegate GetSet_Ljava_sql_PreparedStatement_IHandler ()
		{
			if (cb_set_Ljava_sql_PreparedStatement_I is null)
				cb_set_Ljava_sql_PreparedStatement_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_V (n_Set_Ljava_sql_PreparedStatement_I));
			return cb_set_Ljava_sql_PreparedStatement_I;
		}

		static void n_Set_Ljava_sql_PreparedStatement_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.H2.Value.ValueFloat __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueFloat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Sql.IPreparedStatement? p0 = global::Java.Lang.Object.GetObject<global::Java.Sql.IPreparedStatement> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The statement handle is resolved to its managed interface wrapper, and the int is
			// passed through unchanged.
			__this.Set (p0!, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueFloat']/method[@name='set' and count(parameter)=2 and parameter[1][@type='java.sql.PreparedStatement'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("set", "(Ljava/sql/PreparedStatement;I)V", "GetSet_Ljava_sql_PreparedStatement_IHandler")]
		public override unsafe void Set (global::Java.Sql.IPreparedStatement? p0, int p1)
		{
			const string __id = "set.(Ljava/sql/PreparedStatement;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The interface is cast to Java.Lang.Object to reach its handle. An implementation
				// that is not a Java.Lang.Object would make this cast throw InvalidCastException.
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				// The method returns nothing, so only Java-side effects or a thrown exception come
				// back from this call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Every call in this class goes through this table, keyed by the JNI class name and the
		/// managed type. The new modifier hides the base class's table so lookups resolve against
		/// ValueFloat.
		/// </summary>
		static new readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/h2/value/ValueFloat", typeof (ValueFloat));

		// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.value']/class[@name='ValueFloat']/field[@name='ZERO_BITS']"
		[global::Android.Runtime.Register ("ZERO_BITS")]
		public static int ZeroBits {
			get {
				const string __id = "ZERO_BITS.I";
				return _members.StaticFields.GetInt32Value (__id);
			}
		}

		internal static new IntPtr class_ref {
			get {
				// Gives the JNI class handle for org/h2/value/ValueFloat to other code in this
				// assembly, hiding the base class's class_ref.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
	}
}
