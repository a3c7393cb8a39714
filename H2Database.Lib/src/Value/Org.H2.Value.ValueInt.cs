/*
 * Exposes the Java class org.h2.value.ValueInt to .NET as a peer that forwards its properties and
 * methods to the Java object through JNI. Calls run in two directions. A managed getter or method
 * looks up its Java method in the shared _members table by a "name.signature" key and invokes it
 * virtually on the wrapped handle. Each n_ static callback takes a call coming from Java, recovers
 * the managed peer from the raw handle and runs the managed member, so an override in a .NET
 * subclass can answer Java callers. The Register attributes tie each member to its Java name, its
 * JNI signature and, for most members, the handler method that supplies the callback.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using Org.H2.Value;
using Java.Lang;

namespace Org.H2.Value
{
	[global::Android.Runtime.Register ("org/h2/value/ValueInt", DoNotGenerateAcw=true)]
	public class ValueInt : global::Org.H2.Value.Value {
		/// <summary>
		/// Binds this type to the Java class by its JNI name. The instance and static calls below
		/// resolve their methods through this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/value/ValueInt", typeof (ValueInt));

		/// <summary>
		/// Raw handle of the Java class. The new modifier hides the base Value's member of the same
		/// name, so ValueInt.class_ref names this class and not its parent.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists. The runtime uses it when a Java object
		/// crosses into .NET, and transfer says whether this peer takes ownership of the reference
		/// passed in.
		/// </summary>
		protected ValueInt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate for the Java-to-.NET callback. It is created on the first request and reused
		/// after that; the other cb_ fields below follow the same pattern.
		/// </summary>
		static Delegate? cb_getDisplaySize;
#pragma warning disable 0169
		static Delegate GetGetDisplaySizeHandler ()
		{
			if (cb_getDisplaySize is null)
				cb_getDisplaySize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDisplaySize);
			return cb_getDisplaySize;
		}

		/// <summary>
		/// Runs when Java calls getDisplaySize on an object that has a managed peer. It finds the
		/// existing managed wrapper for the handle without taking ownership (DoNotTransfer), then
		/// reads DisplaySize, which dispatches to any managed override.
		/// </summary>
		static int n_GetDisplaySize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueInt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DisplaySize;
		}
#pragma warning restore 0169

		public override unsafe int DisplaySize {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueInt']/method[@name='getDisplaySize' and count(parameter)=0]"
			[Register ("getDisplaySize", "()I", "GetGetDisplaySizeHandler")]
			get {
				const string __id = "getDisplaySize.()I";
					// Virtual dispatch, so a Java subclass's getDisplaySize runs if there is one.
					// Passing null means the method takes no arguments.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getObject;
#pragma warning disable 0169
		static Delegate GetGetObjectHandler ()
		{
			if (cb_getObject is null)
				cb_getObject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetObject);
			return cb_getObject;
		}

		static IntPtr n_GetObject (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueInt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gives Java a new local reference to the Java side of the managed Object result,
			// which becomes the return value of the callback.
			return JNIEnv.ToLocalJniHandle (__this.Object);
		}
#pragma warning restore 0169

		public override unsafe global::Java.Lang.Object Object {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueInt']/method[@name='getObject' and count(parameter)=0]"
			[Register ("getObject", "()Ljava/lang/Object;", "GetGetObjectHandler")]
			get {
				const string __id = "getObject.()Ljava/lang/Object;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef makes the wrapper take over the local reference the call
					// returned, so that reference is released through the wrapper.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getPrecision;
#pragma warning disable 0169
		static Delegate GetGetPrecisionHandler ()
		{
			if (cb_getPrecision is null)
				cb_getPrecision = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetPrecision);
			return cb_getPrecision;
		}

		/// <summary>
		/// The JNI J return type is a Java long, so the callback returns a 64-bit value.
		/// </summary>
		static long n_GetPrecision (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueInt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Precision;
		}
#pragma warning restore 0169

		public override unsafe long Precision {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueInt']/method[@name='getPrecision' and count(parameter)=0]"
			[Register ("getPrecision", "()J", "GetGetPrecisionHandler")]
			get {
				const string __id = "getPrecision.()J";
					return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		static Delegate? cb_getSQL;
#pragma warning disable 0169
		static Delegate GetGetSQLHandler ()
		{
			if (cb_getSQL is null)
				cb_getSQL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSQL);
			return cb_getSQL;
		}

		static IntPtr n_GetSQL (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueInt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed string into a new Java string local reference, which becomes
			// the return value of the Java call.
			return JNIEnv.NewString (__this.SQL);
		}
#pragma warning restore 0169

		public override unsafe string? SQL {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueInt']/method[@name='getSQL' and count(parameter)=0]"
			[Register ("getSQL", "()Ljava/lang/String;", "GetGetSQLHandler")]
			get {
				const string __id = "getSQL.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies the Java string into a managed string and releases the
					// local reference. A Java null comes back as null, which is why the property
					// type is string?.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getString;
#pragma warning disable 0169
		static Delegate GetGetStringHandler ()
		{
			if (cb_getString is null)
				cb_getString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetString);
			return cb_getString;
		}

		static IntPtr n_GetString (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueInt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.String);
		}
#pragma warning restore 0169

		public override unsafe string? String {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueInt']/method[@name='getString' and count(parameter)=0]"
			[Register ("getString", "()Ljava/lang/String;", "GetGetStringHandler")]
			get {
				const string __id = "getString.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Same conversion as SQL above: it copies the Java string and frees the
					// returned local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType is null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetType);
			return cb_getType;
		}

		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueInt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Type;
		}
#pragma warning restore 0169

		public override unsafe int Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueInt']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()I";
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_compareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_;
#pragma warning disable 0169
		static Delegate GetCompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_Handler ()
		{
			if (cb_compareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_ is null)
				cb_compareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_CompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_);
			return cb_compareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_;
		}

		/// <summary>
		/// Both arguments arrive as handles that the Java caller still owns. DoNotTransfer leaves
		/// their lifetime with Java, and the managed wrappers only borrow them.
		/// </summary>
		static int n_CompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueInt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.CompareMode> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.CompareSecure (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueInt']/method[@name='compareSecure' and count(parameter)=2 and parameter[1][@type='org.h2.value.Value'] and parameter[2][@type='org.h2.value.CompareMode']]"
		[Register ("compareSecure", "(Lorg/h2/value/Value;Lorg/h2/value/CompareMode;)I", "GetCompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_Handler")]
		protected override unsafe int CompareSecure (global::Org.H2.Value.Value? p0, global::Org.H2.Value.CompareMode? p1)
		{
			// Passes the other value and the compare mode to the Java compareSecure and returns
			// its int unchanged.
			const string __id = "compareSecure.(Lorg/h2/value/Value;Lorg/h2/value/CompareMode;)I";
			try {
				// The argument block lives on the stack for this call only. A null argument goes
				// across as a zero handle, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// KeepAlive holds the managed wrappers, and with them their Java references, until
				// the call has used the raw handles copied into __args.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Ljava_lang_Object_ is null)
				cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
			return cb_equals_Ljava_lang_Object_;
		}

		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueInt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike the other callbacks, this has no null-forgiving operator, because Java may
			// pass null to equals and the managed Equals accepts null.
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Equals (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueInt']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("equals", "(Ljava/lang/Object;)Z", "GetEquals_Ljava_lang_Object_Handler")]
		public override unsafe bool Equals (global::Java.Lang.Object? p0)
		{
			// Equality is decided by the Java equals method on the wrapped object, not by
			// comparing the managed wrappers.
			const string __id = "equals.(Ljava/lang/Object;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueInt']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("get", "(I)Lorg/h2/value/ValueInt;", "")]
		public static unsafe global::Org.H2.Value.ValueInt Get (int p0)
		{
			// Static factory. It passes the int by value to the Java static get and wraps the
			// ValueInt it returns. It is static, so it has no callback handler (the empty third
			// Register argument).
			const string __id = "get.(I)Lorg/h2/value/ValueInt;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The wrapper takes over the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueInt> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_hashCode;
#pragma warning disable 0169
		static Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode is null)
				cb_hashCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);
			return cb_hashCode;
		}

		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueInt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java calls to hashCode reach the managed GetHashCode, including any managed
			// override.
			int __ret = __this.GetHashCode ();
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueInt']/method[@name='hashCode' and count(parameter)=0]"
		[Register ("hashCode", "()I", "GetGetHashCodeHandler")]
		public override unsafe int GetHashCode ()
		{
			// Overrides System.Object.GetHashCode as well, so .NET hashing of this peer uses the
			// Java hashCode result.
			const string __id = "hashCode.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
		}

		static Delegate? cb_set_Ljava_sql_PreparedStatement_I;
#pragma warning disable 0169
		static Delegate GetSet_Ljava_sql_PreparedStatement_IHandler ()
		{
			if (cb_set_Ljava_sql_PreparedStatement_I is null)
				cb_set_Ljava_sql_PreparedStatement_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_Set_Ljava_sql_PreparedStatement_I);
			return cb_set_Ljava_sql_PreparedStatement_I;
		}

		static void n_Set_Ljava_sql_PreparedStatement_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueInt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The statement arrives as a Java interface handle and is wrapped as
			// IPreparedStatement. The int passes through unchanged.
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Sql.IPreparedStatement> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Set (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueInt']/method[@name='set' and count(parameter)=2 and parameter[1][@type='java.sql.PreparedStatement'] and parameter[2][@type='int']]"
		[Register ("set", "(Ljava/sql/PreparedStatement;I)V", "GetSet_Ljava_sql_PreparedStatement_IHandler")]
		public override unsafe void Set (global::Java.Sql.IPreparedStatement? p0, int p1)
		{
			// Sends the statement and the int on to the Java set method. There is no return value;
			// any Java exception surfaces through the invoke call.
			const string __id = "set.(Ljava/sql/PreparedStatement;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the statement wrapper, and so its handle, alive until the Java call
				// returns.
				GC.KeepAlive (p0);
			}
		}

	}
}
