/*
 * Exposes the Java class org/h2/value/ValueNull to .NET with the same overridable members as
 * ValueLong but no static factory. Instances come only from wrapping existing Java objects or from
 * the static fields DELETED and INSTANCE. Each getter and method sends its call through _members,
 * which resolves the Java member from a "name.signature" id and invokes it on the underlying
 * object. In the other direction, Java callbacks enter through the n_ methods, which look up the
 * managed peer and call its virtual members; the Get*Handler methods build those delegates on
 * demand and keep them in the cb_ fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Value {
	/// <summary>
	/// <para>Implementation of the NULL data type.</para>
	/// </summary>
	/// <java-name>org/h2/value/ValueNull</java-name>
	[global::Android.Runtime.Register ("org/h2/value/ValueNull", DoNotGenerateAcw=true)]
	public class ValueNull : global::Org.H2.Value.Value {

		/// <summary>
		/// Handle of the Java class org/h2/value/ValueNull, taken from _members; new hides the
		/// inherited class_ref so lookups through this type use ValueNull's own class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Both Threshold properties report this binding's Java class and managed type, so the
		/// Java.Lang.Object base does not treat a ValueNull as a plain Value.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime must wrap a Java ValueNull in a managed peer; transfer decides
		/// whether the new wrapper owns javaReference or only borrows it.
		/// </summary>
		protected ValueNull (IntPtr javaReference, JniHandleOwnership transfer)
			 : base (javaReference, transfer) {}

		/// <summary>
		/// Callback delegates for Java calls into managed overrides, created lazily by the matching
		/// Get*Handler method; they remain null until first requested.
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
		/// Calls getDisplaySize() on the Java object; the method ID behind the id string is
		/// resolved once by _members and reused on later calls.
		/// </summary>
		public override unsafe int DisplaySize {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueNull']/method[@name='getDisplaySize' and count(parameter)=0]"
			[Register ("getDisplaySize", "()I", "GetGetDisplaySizeHandler")]
			get {
				const string __id = "getDisplaySize.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Builds the getDisplaySize callback on first use and returns the cached copy afterwards;
		/// a race between threads only risks building an equivalent second delegate.
		/// </summary>
		static Delegate GetGetDisplaySizeHandler ()
		{
			if (cb_getDisplaySize == null)
				cb_getDisplaySize = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetDisplaySize));
			return cb_getDisplaySize;
		}

		/// <summary>
		/// Invoked from Java for getDisplaySize when the object is a managed subclass; reading the
		/// virtual DisplaySize lets the override answer.
		/// </summary>
		static int n_GetDisplaySize (IntPtr jnienv, IntPtr native__this)
		{
			// The this-reference is borrowed from the JNI call, hence DoNotTransfer; the wrapper
			// must not delete it.
			global::Org.H2.Value.ValueNull __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueNull> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DisplaySize;
		}

		public override unsafe global::Java.Lang.Object Object {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueNull']/method[@name='getObject' and count(parameter)=0]"
			[Register ("getObject", "()Ljava/lang/Object;", "GetGetObjectHandler")]
			get {
				const string __id = "getObject.()Ljava/lang/Object;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Java result is taken over with TransferLocalRef and returned as a
				// Java.Lang.Object, or as null when Java returns null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetObjectHandler ()
		{
			if (cb_getObject == null)
				cb_getObject = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetObject));
			return cb_getObject;
		}

		static IntPtr n_GetObject (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueNull __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueNull> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A fresh local reference is created for Java to own; a null Object is returned as
			// IntPtr.Zero.
			return JNIEnv.ToLocalJniHandle (__this.Object);
		}

		/// <summary>
		/// Precision is read through the Int64 invoker because getPrecision is declared to return a
		/// jlong.
		/// </summary>
		public override unsafe long Precision {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueNull']/method[@name='getPrecision' and count(parameter)=0]"
			[Register ("getPrecision", "()J", "GetGetPrecisionHandler")]
			get {
				const string __id = "getPrecision.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetGetPrecisionHandler ()
		{
			if (cb_getPrecision == null)
				cb_getPrecision = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_J (n_GetPrecision));
			return cb_getPrecision;
		}

		static long n_GetPrecision (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueNull __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueNull> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Precision;
		}

		public override unsafe string SQL {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueNull']/method[@name='getSQL' and count(parameter)=0]"
			[Register ("getSQL", "()Ljava/lang/String;", "GetGetSQLHandler")]
			get {
				const string __id = "getSQL.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned Java string is copied into a managed string and its local reference
				// freed; a Java null stays null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetSQLHandler ()
		{
			if (cb_getSQL == null)
				cb_getSQL = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSQL));
			return cb_getSQL;
		}

		static IntPtr n_GetSQL (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueNull __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueNull> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString converts the managed SQL text back into a Java string for the caller; null
			// maps to a Java null.
			return JNIEnv.NewString (__this.SQL);
		}

		/// <summary>
		/// Same conversion path as SQL, only the id names getString instead of getSQL.
		/// </summary>
		public override unsafe string String {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueNull']/method[@name='getString' and count(parameter)=0]"
			[Register ("getString", "()Ljava/lang/String;", "GetGetStringHandler")]
			get {
				const string __id = "getString.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetStringHandler ()
		{
			if (cb_getString == null)
				cb_getString = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetString));
			return cb_getString;
		}

		static IntPtr n_GetString (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueNull __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueNull> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.String);
		}

		/// <summary>
		/// Passes through the int that Java getType() returns, without interpreting it here.
		/// </summary>
		public override unsafe int Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueNull']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetType));
			return cb_getType;
		}

		/// <summary>
		/// Java-side entry for getType; the virtual Type lets a managed subclass supply its own
		/// type code.
		/// </summary>
		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueNull __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueNull> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Type;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueNull']/method[@name='compareSecure' and count(parameter)=2 and parameter[1][@type='org.h2.value.Value'] and parameter[2][@type='org.h2.value.CompareMode']]"
		[Register ("compareSecure", "(Lorg/h2/value/Value;Lorg/h2/value/CompareMode;)I", "GetCompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_Handler")]
		protected override unsafe int CompareSecure (global::Org.H2.Value.Value p0, global::Org.H2.Value.CompareMode p1)
		{
			// Forwards comparison with another Value under a CompareMode to Java compareSecure;
			// being protected, it is callable only from Value subclasses.
			const string __id = "compareSecure.(Lorg/h2/value/Value;Lorg/h2/value/CompareMode;)I";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// Null arguments cross as IntPtr.Zero, and the Java method sees them as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Both wrappers are kept reachable until Java has finished with their handles,
				// even when the call throws, since this runs in finally.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate GetCompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_Handler ()
		{
			if (cb_compareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_ == null)
				cb_compareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_I (n_CompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_));
			return cb_compareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_;
		}

		/// <summary>
		/// Java calls this for compareSecure on a managed subclass; arguments are wrapped with
		/// borrowed references and passed to the virtual CompareSecure.
		/// </summary>
		static int n_CompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Value.ValueNull __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueNull> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer for arguments because the caller's JNI frame owns those references.
			global::Org.H2.Value.Value p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Value.CompareMode p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.CompareMode> (native_p1, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.CompareSecure (p0, p1);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueNull']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("equals", "(Ljava/lang/Object;)Z", "GetEquals_Ljava_lang_Object_Handler")]
		public override unsafe bool Equals (global::Java.Lang.Object p0)
		{
			// Equality is decided by Java equals rather than managed reference identity, so two
			// wrappers are compared by the rules of the Java objects behind them.
			const string __id = "equals.(Ljava/lang/Object;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null p0 is sent as a Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Ljava_lang_Object_ == null)
				cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_Equals_Ljava_lang_Object_));
			return cb_equals_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-side entry for equals: the argument is wrapped without taking ownership and handed
		/// to the virtual Equals.
		/// </summary>
		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Value.ValueNull __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueNull> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Equals (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueNull']/method[@name='hashCode' and count(parameter)=0]"
		[Register ("hashCode", "()I", "GetGetHashCodeHandler")]
		public override unsafe int GetHashCode ()
		{
			// GetHashCode forwards to Java hashCode(), so it stays consistent with the Java-based
			// Equals above.
			const string __id = "hashCode.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		static Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode == null)
				cb_hashCode = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetHashCode));
			return cb_hashCode;
		}

		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueNull __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueNull> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetHashCode ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueNull']/method[@name='set' and count(parameter)=2 and parameter[1][@type='java.sql.PreparedStatement'] and parameter[2][@type='int']]"
		[Register ("set", "(Ljava/sql/PreparedStatement;I)V", "GetSet_Ljava_sql_PreparedStatement_IHandler")]
		public override unsafe void Set (global::Java.Sql.IPreparedStatement p0, int p1)
		{
			// Has the Java object bind itself into the prepared statement at the 1-based JDBC
			// parameter index p1.
			const string __id = "set.(Ljava/sql/PreparedStatement;I)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The index is passed by value, so only the statement wrapper needs KeepAlive.
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetSet_Ljava_sql_PreparedStatement_IHandler ()
		{
			if (cb_set_Ljava_sql_PreparedStatement_I == null)
				cb_set_Ljava_sql_PreparedStatement_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_V (n_Set_Ljava_sql_PreparedStatement_I));
			return cb_set_Ljava_sql_PreparedStatement_I;
		}

		/// <summary>
		/// Java-side entry for set: the statement is wrapped as IPreparedStatement with a borrowed
		/// reference, and the virtual Set performs the binding.
		/// </summary>
		static void n_Set_Ljava_sql_PreparedStatement_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.H2.Value.ValueNull __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueNull> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Sql.IPreparedStatement p0 = global::Java.Lang.Object.GetObject<global::Java.Sql.IPreparedStatement> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Set (p0, p1);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.value']/class[@name='ValueNull']/field[@name='DELETED']"
		[Register ("DELETED")]
		public static global::Org.H2.Value.ValueNull Deleted {
			// Reads the static Java field DELETED on every access and wraps it as a ValueNull; no
			// managed copy is cached.
			get {
				const string __id = "DELETED.Lorg/h2/value/ValueNull;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueNull> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.value']/class[@name='ValueNull']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::Org.H2.Value.ValueNull Instance {
			// INSTANCE is fetched the same way as DELETED; the local reference from the field read
			// is owned by the returned wrapper.
			get {
				const string __id = "INSTANCE.Lorg/h2/value/ValueNull;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueNull> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Every id string in this class is resolved against the JNI name given here, so it must
		/// match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/value/ValueNull", typeof (global::Org.H2.Value.ValueNull));

		/// <summary>
		/// Hands _members to base-class code so its JNI lookups target ValueNull rather than Value.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}
}
