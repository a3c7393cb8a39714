/*
 * Exposes the Java class org/h2/value/ValueArray to .NET. Each property or method looks up a Java
 * method by its "name.signature" string in the shared _members table, turns its arguments into JNI
 * handles, calls into Java, and wraps what comes back as a managed object, string or array. The
 * static Get overloads build an array value from a managed Value[], and GetList turns the Java
 * array back into a managed one. In the other direction, each Get*Handler lazily creates and
 * caches a delegate to an n_* method. Through these delegates, Java calls to a method overridden
 * in a managed subclass reach that override.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Sql;

namespace Org.H2.Value
{
    [global::Android.Runtime.Register ("org/h2/value/ValueArray", DoNotGenerateAcw=true)]
	public class ValueArray : global::Org.H2.Value.Value {
		/// <summary>
		/// Every "name.signature" lookup below resolves against this one Java class. Passing
		/// typeof(ValueArray) tells the runtime which managed type is bound to it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/value/ValueArray", typeof (ValueArray));

		/// <summary>
		/// Raw JNI class handle for org/h2/value/ValueArray. It hides the base class member of the
		/// same name, so code in this class gets the handle for this class rather than its parent.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares an instance's managed type with ThresholdType and ThresholdClass.
		/// When the instance is a managed subclass, InvokeVirtual* calls are made non-virtually
		/// against this Java class. Without that, Java would dispatch straight back into the
		/// subclass override, and an override that calls base would recurse.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer states whether this wrapper takes over the
		/// incoming reference, for example a local reference it must release, or only borrows it.
		/// </summary>
		protected ValueArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached marshalling delegates, one per overridable Java method. Each starts null, is
		/// filled the first time its Get*Handler runs, and is then reused for every later
		/// registration.
		/// </summary>
		static Delegate cb_getComponentType;
		static Delegate cb_getDisplaySize;
		static Delegate cb_getObject;
		static Delegate cb_getPrecision;
		static Delegate cb_getSQL;
		static Delegate cb_getString;
		static Delegate cb_getType;
		static Delegate cb_compareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_;
		static Delegate cb_equals_Ljava_lang_Object_;
		static Delegate cb_getList;
		static Delegate cb_hashCode;
		static Delegate cb_set_Ljava_sql_PreparedStatement_I;
		

		/// <summary>
		/// Virtual and paired with a handler, so a managed subclass may override it.
		/// TransferLocalRef lets the returned wrapper take over the local reference produced by the
		/// call, so that reference is not left behind.
		/// </summary>
		[global::Android.Runtime.Register ("getComponentType", "()Ljava/lang/Class;", "GetGetComponentTypeHandler")]
		public virtual unsafe global::Java.Lang.Class ComponentType
		{
			get {
				const string __id = "getComponentType.()Ljava/lang/Class;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Primitive results such as this int come back directly from the JNI call and need no
		/// reference handling.
		/// </summary>
		[global::Android.Runtime.Register ("getDisplaySize", "()I", "GetGetDisplaySizeHandler")]
		public override unsafe int DisplaySize {
			get {
				const string __id = "getDisplaySize.()I";

				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Named as the connector in the Register attribute on Object, this supplies the delegate
		/// that links Java getObject to a managed override.
		/// </summary>
		private static Delegate GetGetObjectHandler ()
		{
			if (cb_getObject == null) {
				cb_getObject = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetObject);
			}
			return cb_getObject;
		}

		[global::Android.Runtime.Register ("getObject", "()Ljava/lang/Object;", "GetGetObjectHandler")]
		public override unsafe global::Java.Lang.Object Object {
			get {
				const string __id = "getObject.()Ljava/lang/Object;";
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("getPrecision", "()J", "GetGetPrecisionHandler")]
		public override unsafe long Precision {
			get {
				const string __id = "getPrecision.()J";

				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		/// <summary>
		/// GetString converts the returned java.lang.String into a .NET string. TransferLocalRef
		/// has it release the local reference afterwards.
		/// </summary>
		[global::Android.Runtime.Register ("getSQL", "()Ljava/lang/String;", "GetGetSQLHandler")]
		public override unsafe string SQL {
			get {
				const string __id = "getSQL.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("getString", "()Ljava/lang/String;", "GetGetStringHandler")]
		public override unsafe string String {
			get {
				const string __id = "getString.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("getType", "()I", "GetGetTypeHandler")]
		public override unsafe int Type {
			get {
				const string __id = "getType.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}
		
		/// <summary>
		/// Built on first use; until then the field is null and no delegate exists for
		/// compareSecure.
		/// </summary>
		private static Delegate GetCompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_Handler ()
		{
			if (cb_compareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_ == null) {
				cb_compareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_I) n_CompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_);
			}
			return cb_compareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_;
		}
		
		/// <summary>
		/// Each argument is passed as its Java handle, and a null argument becomes a zero handle,
		/// which Java receives as null. The argument buffer is stackalloc'd, so it lives only for
		/// this call.
		/// </summary>
		[global::Android.Runtime.Register ("compareSecure", "(Lorg/h2/value/Value;Lorg/h2/value/CompareMode;)I", "GetCompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_Handler")]
		protected override unsafe int CompareSecure (global::Org.H2.Value.Value p0, global::Org.H2.Value.CompareMode p1)
		{
			const string __id = "compareSecure.(Lorg/h2/value/Value;Lorg/h2/value/CompareMode;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// KeepAlive keeps both managed wrappers reachable until the Java call has
				// returned. Otherwise the collector could finalize one mid-call and release the
				// handle Java is still using.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		private static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Ljava_lang_Object_ == null) {
				cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
			}
			return cb_equals_Ljava_lang_Object_;
		}

		/// <summary>
		/// Overrides the Java.Lang.Object equality so that comparing two wrappers asks Java equals.
		/// The result therefore matches Java's notion of equality, not reference identity of the
		/// managed wrappers.
		/// </summary>
		[global::Android.Runtime.Register ("equals", "(Ljava/lang/Object;)Z", "GetEquals_Ljava_lang_Object_Handler")]
		public override unsafe bool Equals (global::Java.Lang.Object p0)
		{
			const string __id = "equals.(Ljava/lang/Object;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// A static factory, so the Register attribute names no handler; static methods cannot be
		/// overridden from managed code. p1 is first copied into a new Java array. After the call,
		/// the finally block copies that array's elements back into p1 and deletes the local
		/// reference. For example, a 3-element p1 becomes a Java Value[3], and afterwards its 3
		/// slots are written back into p1. When p1 is null, the copy-back and delete are skipped.
		/// </summary>
		[global::Android.Runtime.Register ("get", "(Ljava/lang/Class;[Lorg/h2/value/Value;)Lorg/h2/value/ValueArray;", "")]
		public static unsafe global::Org.H2.Value.ValueArray Get (global::Java.Lang.Class p0, global::Org.H2.Value.Value[] p1)
		{
			const string __id = "get.(Ljava/lang/Class;[Lorg/h2/value/Value;)Lorg/h2/value/ValueArray;";
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
					if (p1 != null) {
						JNIEnv.CopyArray (native_p1, p1);
						JNIEnv.DeleteLocalRef (native_p1);
					}
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Same marshalling and copy-back steps as the two-argument overload, but without a
		/// component Class argument.
		/// </summary>
		[global::Android.Runtime.Register ("get", "([Lorg/h2/value/Value;)Lorg/h2/value/ValueArray;", "")]
		public static unsafe global::Org.H2.Value.ValueArray Get (global::Org.H2.Value.Value[] p0)
		{
			const string __id = "get.([Lorg/h2/value/Value;)Lorg/h2/value/ValueArray;";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				global::System.GC.KeepAlive (p0);
			}
		}

		private static Delegate GetGetListHandler ()
		{
			if (cb_getList == null) {
				cb_getList = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetList);
			}
			return cb_getList;
		}

		/// <summary>
		/// The Java array arrives as a local reference. GetArray builds a new managed Value[] of
		/// the same length with each element wrapped as Value, and TransferLocalRef has it release
		/// the reference. Changes to the returned managed array do not reach the Java array.
		/// </summary>
		[global::Android.Runtime.Register ("getList", "()[Lorg/h2/value/Value;", "GetGetListHandler")]
		public virtual unsafe global::Org.H2.Value.Value[] GetList ()
		{
			const string __id = "getList.()[Lorg/h2/value/Value;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (global::Org.H2.Value.Value[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.H2.Value.Value));
		}

		private static Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode == null) {
				cb_hashCode = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I) n_GetHashCode);
			}
			return cb_hashCode;
		}

		/// <summary>
		/// Forwarding hashCode keeps .NET hashing consistent with the Java-side Equals above. Two
		/// wrappers for Java-equal values then hash alike in .NET collections.
		/// </summary>
		[global::Android.Runtime.Register ("hashCode", "()I", "GetGetHashCodeHandler")]
		public override unsafe int GetHashCode ()
		{
			const string __id = "hashCode.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		private static Delegate GetSet_Ljava_sql_PreparedStatement_IHandler ()
		{
			if (cb_set_Ljava_sql_PreparedStatement_I == null) {
				cb_set_Ljava_sql_PreparedStatement_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLI_V) n_Set_Ljava_sql_PreparedStatement_I);
			}
			return cb_set_Ljava_sql_PreparedStatement_I;
		}

		/// <summary>
		/// p1 goes to Java as a plain JNI int. Only p0 is a reference, so only p0 needs KeepAlive.
		/// </summary>
		[global::Android.Runtime.Register ("set", "(Ljava/sql/PreparedStatement;I)V", "GetSet_Ljava_sql_PreparedStatement_IHandler")]
		public override unsafe void Set (global::Java.Sql.IPreparedStatement p0, int p1)
		{
			const string __id = "set.(Ljava/sql/PreparedStatement;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		private static Delegate GetGetComponentTypeHandler ()
		{
			if (cb_getComponentType == null) {
				cb_getComponentType = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetComponentType);
			}
			return cb_getComponentType;
		}

		/// <summary>
		/// Entry point for Java calling into managed code. The this handle belongs to the JNI
		/// caller, so it is wrapped with DoNotTransfer. The result is handed back as a new local
		/// reference for Java to own.
		/// </summary>
		private static IntPtr n_GetComponentType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueArray __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ComponentType);
		}

		private static Delegate GetGetDisplaySizeHandler ()
		{
			if (cb_getDisplaySize == null) {
				cb_getDisplaySize = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I) n_GetDisplaySize);
			}
			return cb_getDisplaySize;
		}

		/// <summary>
		/// Looks up the managed peer for the Java object and returns whatever DisplaySize yields,
		/// including an override in a managed subclass.
		/// </summary>
		private static int n_GetDisplaySize (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueArray __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DisplaySize;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java its own local reference to the returned object rather than
		/// the wrapper's handle.
		/// </summary>
		private static IntPtr n_GetObject (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueArray __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Object);
		}

		private static Delegate GetGetPrecisionHandler ()
		{
			if (cb_getPrecision == null) {
				cb_getPrecision = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_J) n_GetPrecision);
			}
			return cb_getPrecision;
		}

		private static long n_GetPrecision (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueArray __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Precision;
		}

		private static Delegate GetGetSQLHandler ()
		{
			if (cb_getSQL == null) {
				cb_getSQL = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetSQL);
			}
			return cb_getSQL;
		}

		/// <summary>
		/// NewString creates a fresh Java string from the managed result, which Java then receives
		/// as a local reference.
		/// </summary>
		private static IntPtr n_GetSQL (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueArray __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SQL);
		}

		private static Delegate GetGetStringHandler ()
		{
			if (cb_getString == null) {
				cb_getString = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetString);
			}
			return cb_getString;
		}

		private static IntPtr n_GetString (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueArray __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.String);
		}

		private static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null) {
				cb_getType = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I) n_GetType);
			}
			return cb_getType;
		}

		private static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueArray __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Type;
		}

		/// <summary>
		/// Both argument handles are borrowed from the Java caller, so they are wrapped with
		/// DoNotTransfer and are not released here. The managed CompareSecure then runs, and its
		/// int goes straight back to Java.
		/// </summary>
		private static int n_CompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Value.ValueArray __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Value.Value p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Value.CompareMode p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.CompareMode> (native_p1, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.CompareSecure (p0, p1);
			return __ret;
		}

		private static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Value.ValueArray __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Equals (p0);
			return __ret;
		}

		/// <summary>
		/// NewArray copies the managed result into a new Java array, and Java receives that local
		/// reference.
		/// </summary>
		private static IntPtr n_GetList (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueArray __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetList ());
		}

		private static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueArray __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetHashCode ();
		}

		/// <summary>
		/// Wraps the borrowed statement handle as the IPreparedStatement interface, then runs the
		/// managed Set with the index unchanged.
		/// </summary>
		private static void n_Set_Ljava_sql_PreparedStatement_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.H2.Value.ValueArray __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Sql.IPreparedStatement p0 = global::Java.Lang.Object.GetObject<global::Java.Sql.IPreparedStatement> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Set (p0, p1);
		}

	}
}
