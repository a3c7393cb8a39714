/*
 * Wraps the Java class org/h2/value/ValueLong for .NET. Each property and method forwards through
 * JNI to the Java object behind the wrapper, using member IDs that _members resolves from a
 * "name.signature" id string. Calls run both ways: managed callers reach Java through the
 * InvokeVirtual*, StaticMethods and StaticFields calls, and Java reaches managed overrides through
 * the n_ methods. The Get*Handler methods build those callback delegates lazily and cache them in
 * the cb_ fields. Object results arrive as local references that GetObject or JNIEnv.GetString
 * take over, and argument wrappers are kept alive until each Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Value {
	/// <summary>
	/// <para>Implementation of the LONG data type.</para>
	/// </summary>
	/// <java-name>org/h2/value/ValueLong</java-name>
	[global::Android.Runtime.Register ("org/h2/value/ValueLong", DoNotGenerateAcw=true)]
	public class ValueLong : global::Org.H2.Value.Value {

		/// <summary>
		/// JNI class handle for org/h2/value/ValueLong, read from _members so every member here
		/// shares one class lookup; new hides the base class's class_ref, so this type reports its
		/// own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType return what _members already holds, so base-class code
		/// sees this class's Java class and managed type rather than those of Value.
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
		/// Wraps an existing Java object: javaReference is its JNI handle, and transfer says
		/// whether the wrapper takes over that reference (TransferLocalRef) or leaves it with the
		/// caller (DoNotTransfer).
		/// </summary>
		protected ValueLong (IntPtr javaReference, JniHandleOwnership transfer)
			 : base (javaReference, transfer) {}

		/// <summary>
		/// Calls the static Java method get(long) and returns its ValueLong; the long goes across
		/// as a jlong with no range check on this side.
		/// </summary>
		[Register ("get", "(J)Lorg/h2/value/ValueLong;", "")]
		public static unsafe global::Org.H2.Value.ValueLong Get (long p0)
		{
			// A one-slot argument array on the stack avoids a heap allocation and is valid for as
			// long as it is needed, because the Java call completes before this method returns.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("get.(J)Lorg/h2/value/ValueLong;", __args);
			// TransferLocalRef hands the returned local reference to the wrapper, which releases
			// it, so calling Get in a loop does not fill the JNI local-reference table; a Java
			// null gives null.
			return global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueLong> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached Java-to-managed callback delegates, one per overridable Java method, each null
		/// until its Get*Handler method is first asked for it.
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
		/// Reads getDisplaySize() from the Java object; the id lets _members find and cache the
		/// method ID, and the virtual invoke lets a Java override supply the value.
		/// </summary>
		public override unsafe int DisplaySize {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueLong']/method[@name='getDisplaySize' and count(parameter)=0]"
			[Register ("getDisplaySize", "()I", "GetGetDisplaySizeHandler")]
			get {
				const string __id = "getDisplaySize.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Creates the getDisplaySize callback on first request and reuses it afterwards; the null
		/// check is not locked, but any delegate built here wraps the same static method, so either
		/// result behaves the same.
		/// </summary>
		static Delegate GetGetDisplaySizeHandler ()
		{
			if (cb_getDisplaySize == null)
				cb_getDisplaySize = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetDisplaySize));
			return cb_getDisplaySize;
		}

		/// <summary>
		/// Runs when Java calls getDisplaySize on an object whose managed peer derives from
		/// ValueLong; it reads the virtual DisplaySize, so a managed override supplies the value.
		/// </summary>
		static int n_GetDisplaySize (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the calling JNI frame; releasing it
			// here would invalidate it for the Java caller.
			global::Org.H2.Value.ValueLong __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueLong> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DisplaySize;
		}

		public override unsafe global::Java.Lang.Object Object {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueLong']/method[@name='getObject' and count(parameter)=0]"
			[Register ("getObject", "()Ljava/lang/Object;", "GetGetObjectHandler")]
			get {
				const string __id = "getObject.()Ljava/lang/Object;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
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
			global::Org.H2.Value.ValueLong __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueLong> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives the Java caller a new local reference to own, or IntPtr.Zero
			// when Object is null.
			return JNIEnv.ToLocalJniHandle (__this.Object);
		}

		/// <summary>
		/// getPrecision returns a 64-bit jlong (the J in the signature), so it must go through the
		/// Int64 invoker; the Int32 invoker would not match the Java return type.
		/// </summary>
		public override unsafe long Precision {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueLong']/method[@name='getPrecision' and count(parameter)=0]"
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
			global::Org.H2.Value.ValueLong __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueLong> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Precision;
		}

		public override unsafe string SQL {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueLong']/method[@name='getSQL' and count(parameter)=0]"
			[Register ("getSQL", "()Ljava/lang/String;", "GetGetSQLHandler")]
			get {
				const string __id = "getSQL.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a .NET string and, because of
				// TransferLocalRef, frees the local reference; a Java null becomes null.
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
			global::Org.H2.Value.ValueLong __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueLong> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a Java string from the managed SQL text to return to Java; a null
			// SQL becomes a Java null.
			return JNIEnv.NewString (__this.SQL);
		}

		public override unsafe string String {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueLong']/method[@name='getString' and count(parameter)=0]"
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
			global::Org.H2.Value.ValueLong __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueLong> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.String);
		}

		public override unsafe int Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueLong']/method[@name='getType' and count(parameter)=0]"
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

		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueLong __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueLong> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Type;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueLong']/method[@name='compareSecure' and count(parameter)=2 and parameter[1][@type='org.h2.value.Value'] and parameter[2][@type='org.h2.value.CompareMode']]"
		[Register ("compareSecure", "(Lorg/h2/value/Value;Lorg/h2/value/CompareMode;)I", "GetCompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_Handler")]
		protected override unsafe int CompareSecure (global::Org.H2.Value.Value p0, global::Org.H2.Value.CompareMode p1)
		{
			// Forwards to the Java compareSecure with the other Value and a CompareMode and
			// returns its int; because it is protected, only Value subclasses can call it.
			const string __id = "compareSecure.(Lorg/h2/value/Value;Lorg/h2/value/CompareMode;)I";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null argument is passed as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// KeepAlive keeps p0 and p1 reachable until the Java call returns, so a wrapper
				// cannot be finalized and its handle released mid-call; sitting in finally, this
				// also holds when Java throws.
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
		/// Java-side entry for compareSecure: both arguments are wrapped with DoNotTransfer because
		/// their references belong to the caller, and the virtual CompareSecure lets a managed
		/// override decide the ordering.
		/// </summary>
		static int n_CompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Value.ValueLong __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueLong> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Value.Value p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Value.CompareMode p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.CompareMode> (native_p1, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.CompareSecure (p0, p1);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueLong']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("equals", "(Ljava/lang/Object;)Z", "GetEquals_Ljava_lang_Object_Handler")]
		public override unsafe bool Equals (global::Java.Lang.Object p0)
		{
			// Equals on Java.Lang.Object forwards to Java equals, so equality follows the Java
			// ValueLong rules rather than managed reference identity.
			const string __id = "equals.(Ljava/lang/Object;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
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

		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Value.ValueLong __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueLong> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Equals (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueLong']/method[@name='hashCode' and count(parameter)=0]"
		[Register ("hashCode", "()I", "GetGetHashCodeHandler")]
		public override unsafe int GetHashCode ()
		{
			// The hash comes from Java hashCode(), which keeps it consistent with the Java equals
			// that Equals uses.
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
			global::Org.H2.Value.ValueLong __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueLong> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetHashCode ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueLong']/method[@name='set' and count(parameter)=2 and parameter[1][@type='java.sql.PreparedStatement'] and parameter[2][@type='int']]"
		[Register ("set", "(Ljava/sql/PreparedStatement;I)V", "GetSet_Ljava_sql_PreparedStatement_IHandler")]
		public override unsafe void Set (global::Java.Sql.IPreparedStatement p0, int p1)
		{
			// Asks the Java object to bind itself into the prepared statement at parameter index
			// p1; JDBC parameter indexes start at 1.
			const string __id = "set.(Ljava/sql/PreparedStatement;I)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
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
		/// Java-side entry for set: the statement handle is wrapped as IPreparedStatement without
		/// taking ownership, and then the virtual Set runs so that a managed override does the
		/// binding.
		/// </summary>
		static void n_Set_Ljava_sql_PreparedStatement_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.H2.Value.ValueLong __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueLong> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Sql.IPreparedStatement p0 = global::Java.Lang.Object.GetObject<global::Java.Sql.IPreparedStatement> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Set (p0, p1);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.value']/class[@name='ValueLong']/field[@name='MAX']"
		[Register ("MAX")]
		public static global::Java.Math.BigInteger Max {
			// Each read fetches the static Java field MAX again and wraps the current reference,
			// so nothing is cached on the managed side.
			get {
				const string __id = "MAX.Ljava/math/BigInteger;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.value']/class[@name='ValueLong']/field[@name='MIN_BD']"
		[Register ("MIN_BD")]
		public static global::Java.Math.BigDecimal MinBd {
			// MIN_BD is read the same way as MAX but typed as java.math.BigDecimal; either getter
			// returns null if its Java field is null.
			get {
				const string __id = "MIN_BD.Ljava/math/BigDecimal;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Binds every id string in this class to the JNI name org/h2/value/ValueLong; each
		/// "name.signature" must match the Java class exactly, or the lookup fails when that member
		/// is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/value/ValueLong", typeof (global::Org.H2.Value.ValueLong));

		/// <summary>
		/// Returns _members so that base-class code working through JniPeerMembers uses this
		/// class's Java class rather than that of Value.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}
}
