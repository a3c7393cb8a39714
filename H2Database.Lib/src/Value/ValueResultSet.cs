/*
 * Exposes the Java class org.h2.value.ValueResultSet to .NET over JNI, and lets Java reach managed
 * overrides of its methods. Each bound Java method has four linked parts: a static delegate field,
 * a handler that fills that field on first request, a static n_ callback that Java invokes, and
 * the public member. The callback turns raw JNI handles into wrappers and then calls the managed
 * member. The public member packs its arguments and calls the Java method through the shared
 * _members table, by name and JNI signature. The static Get and GetCopy factories return wrappers
 * for Java objects built from a java.sql.ResultSet argument.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Value
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.value']/class[@name='ValueResultSet']"
	[global::Android.Runtime.Register ("org/h2/value/ValueResultSet", DoNotGenerateAcw=true)]
	public class ValueResultSet : global::Org.H2.Value.Value {
		/// <summary>
		/// Peer-member table for the Java class named here. Every call in this type looks up its
		/// Java method in this table by an id of the form name.signature, so the Java class name
		/// must match the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/value/ValueResultSet", typeof (ValueResultSet));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same table; being internal, it is
		/// visible only within this assembly.
		/// </summary>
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
		/// Wraps an existing Java object. The transfer value tells the base whether the wrapper
		/// takes over the JNI reference and later releases it, or leaves it with the caller.
		/// </summary>
		protected ValueResultSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached marshalling delegate for getDisplaySize. It is null until the handler below first
		/// runs, and is then reused for every later request.
		/// </summary>
		static Delegate? cb_getDisplaySize;
		/// <summary>
		/// Named as the third argument of the Register attribute on DisplaySize; the runtime calls
		/// it to get the delegate Java invokes. _JniMarshal_PP_I spells that callback's shape: two
		/// pointers (JNI environment and this) in, a Java int out.
		/// </summary>
		static Delegate GetGetDisplaySizeHandler ()
		{
			if (cb_getDisplaySize == null)
				cb_getDisplaySize = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetDisplaySize));
			return cb_getDisplaySize;
		}

		static int n_GetDisplaySize (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the handle belongs to the Java caller, so the wrapper
			// looked up here must not delete it. Reading __this.DisplaySize goes through C#
			// virtual dispatch, so a managed override answers the Java call.
			global::Org.H2.Value.ValueResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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
			global::Org.H2.Value.ValueResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle hands Java a new local reference to the object the managed getter
			// returned, because Java expects a handle rather than a wrapper.
			return JNIEnv.ToLocalJniHandle (__this.Object);
		}

		public override unsafe global::Java.Lang.Object Object {
			[global::Android.Runtime.Register ("getObject", "()Ljava/lang/Object;", "GetGetObjectHandler")]
			get {
				const string __id = "getObject.()Ljava/lang/Object;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes the wrapper take over the local reference the call
				// returned, so that reference is not left to be freed separately.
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
			global::Org.H2.Value.ValueResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Precision;
		}

		public override unsafe long Precision {
			[global::Android.Runtime.Register ("getPrecision", "()J", "GetGetPrecisionHandler")]
			get {
				const string __id = "getPrecision.()J";
				// ()J is the JNI descriptor for a method returning a Java long, so the 64-bit
				// invoke is used and the value arrives as a C# long.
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
			global::Org.H2.Value.ValueResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString builds a Java string from the managed getter's result and returns its
			// handle to the Java caller.
			return JNIEnv.NewString (__this.SQL);
		}

		public override unsafe string SQL {
			[global::Android.Runtime.Register ("getSQL", "()Ljava/lang/String;", "GetGetSQLHandler")]
			get {
				const string __id = "getSQL.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the returned Java string into a managed string and, because of
				// TransferLocalRef, releases the local reference it was given.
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
			global::Org.H2.Value.ValueResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.String);
		}

		public override unsafe string String {
			[global::Android.Runtime.Register ("getString", "()Ljava/lang/String;", "GetGetStringHandler")]
			get {
				const string __id = "getString.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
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
			global::Org.H2.Value.ValueResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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
			global::Org.H2.Value.ValueResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both arguments are wrapped without taking ownership, since the references stay with
			// the Java caller.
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
				// stackalloc puts the two JNI argument slots on the stack. They live only until
				// this method returns, which covers the synchronous Java call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is passed as IntPtr.Zero, which Java receives as null. Otherwise
				// the cast reaches the wrapper's JNI handle.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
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
			global::Org.H2.Value.ValueResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike the arguments in the compareSecure callback, this argument is left nullable,
			// so a Java null reaches the managed Equals as null.
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Equals (p0);
			return __ret;
		}

		/// <summary>
		/// Java's equals is bound to an Equals overload taking Java.Lang.Object, while Java's
		/// hashCode is bound to GetHashCode further down.
		/// </summary>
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

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueResultSet']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.sql.ResultSet']]"
		[global::Android.Runtime.Register ("get", "(Ljava/sql/ResultSet;)Lorg/h2/value/ValueResultSet;", "")]
		public static unsafe global::Org.H2.Value.ValueResultSet? Get (global::Java.Sql.IResultSet? p0)
		{
			// Static method, invoked through StaticMethods with no instance. The descriptor
			// (Ljava/sql/ResultSet;)Lorg/h2/value/ValueResultSet; takes one object and returns a
			// ValueResultSet.
			const string __id = "get.(Ljava/sql/ResultSet;)Lorg/h2/value/ValueResultSet;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The IResultSet interface has no Handle, so the argument is cast to
				// Java.Lang.Object. A non-null argument whose runtime type does not derive from
				// that class makes the cast throw InvalidCastException.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result is nullable because a zero handle from Java yields null rather than a
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueResultSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueResultSet']/method[@name='getCopy' and count(parameter)=2 and parameter[1][@type='java.sql.ResultSet'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getCopy", "(Ljava/sql/ResultSet;I)Lorg/h2/value/ValueResultSet;", "")]
		public static unsafe global::Org.H2.Value.ValueResultSet? GetCopy (global::Java.Sql.IResultSet? p0, int p1)
		{
			const string __id = "getCopy.(Ljava/sql/ResultSet;I)Lorg/h2/value/ValueResultSet;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The int is stored directly in its argument slot. Unlike the result-set argument,
				// it needs no handle and no KeepAlive.
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueResultSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_hashCode;
#pragma warning disable 0169
		static Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode == null)
				cb_hashCode = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetHashCode));
			return cb_hashCode;
		}

		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.GetHashCode ();
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides C# GetHashCode so that managed hashing returns the value computed by the Java
		/// hashCode method.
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
			global::Org.H2.Value.ValueResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The handle is wrapped as an IPreparedStatement without taking ownership. The result
			// stays nullable and is passed on to the managed Set as is.
			global::Java.Sql.IPreparedStatement? p0 = (global::Java.Sql.IPreparedStatement?) global::Java.Lang.Object.GetObject<global::Java.Sql.IPreparedStatement> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Set (p0, p1);
		}

		[global::Android.Runtime.Register ("set", "(Ljava/sql/PreparedStatement;I)V", "GetSet_Ljava_sql_PreparedStatement_IHandler")]
		public override unsafe void Set (global::Java.Sql.IPreparedStatement? p0, int p1)
		{
			const string __id = "set.(Ljava/sql/PreparedStatement;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				// The descriptor (Ljava/sql/PreparedStatement;I)V means one object and one int in
				// and nothing returned, hence the void invoke.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}
	}
}
