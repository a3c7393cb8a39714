/*
 * Exposes the Java class org/h2/value/ValueTime to .NET through JNI. Calls go from managed code
 * into Java: each property and method builds a JNI argument array, calls the Java method named by
 * its "name.signature" string through the shared _members table, and wraps the result back into a
 * managed object. Calls also go from Java into managed code: for each overridable member, a static
 * n_ callback turns the raw Java receiver and arguments into managed peers and calls the managed
 * member, so an override in a .NET subclass runs when Java calls it. The Get...Handler methods
 * create that callback's delegate the first time it is asked for and then reuse it. The static
 * factories FromMillis, FromNanos, Get and Parse give an empty handler name, so Java has no
 * managed callback to reach for them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Value
{
  /// <summary>
  /// Ties this managed type to the Java class name. DoNotGenerateAcw says the Java class already
  /// exists, so no Java-side wrapper class is produced for this type.
  /// </summary>
  [global::Android.Runtime.Register ("org/h2/value/ValueTime", DoNotGenerateAcw=true)]
  public class ValueTime : global::Org.H2.Value.Value
  {
	/// <summary>
	/// Hides the base class's class_ref, so code that works with this type gets the JNI handle of
	/// org/h2/value/ValueTime rather than that of its Java superclass.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Returns this class's member table, so calls routed through the base Java.Lang.Object
	/// machinery resolve against org/h2/value/ValueTime.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// This property and ThresholdType give the Java class and the managed type this wrapper
	/// declares. The runtime compares them with an instance's real type to tell a plain wrapped
	/// instance from a managed subclass.
	/// </summary>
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
	/// Wraps an existing Java object handle. transfer says whether the new wrapper takes over the
	/// caller's reference or leaves it with the caller.
	/// </summary>
	protected ValueTime (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	/// <summary>
	/// Holds the callback delegate for getDisplaySize. It stays null until GetGetDisplaySizeHandler
	/// is first called and is reused after that.
	/// </summary>
	static Delegate cb_getDisplaySize;
#pragma warning disable 0169
	static Delegate GetGetDisplaySizeHandler ()
	{
		if (cb_getDisplaySize == null)
			cb_getDisplaySize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDisplaySize);
		return cb_getDisplaySize;
	}

	/// <summary>
	/// Entry point when Java calls getDisplaySize on a managed subclass. DoNotTransfer is used
	/// because the receiver handle belongs to the JNI caller, and the wrapper must not release it.
	/// </summary>
	static int n_GetDisplaySize (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.H2.Value.ValueTime __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.DisplaySize;
	}
#pragma warning restore 0169

	public override unsafe int DisplaySize {
		[global::Android.Runtime.Register ("getDisplaySize", "()I", "GetGetDisplaySizeHandler")]
		get {
			const string __id = "getDisplaySize.()I";
			// getDisplaySize takes no arguments, so null is passed in place of an argument array.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
	}

	static Delegate cb_getNanos;
#pragma warning disable 0169
	static Delegate GetGetNanosHandler ()
	{
		if (cb_getNanos == null)
			cb_getNanos = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNanos);
		return cb_getNanos;
	}

	/// <summary>
	/// Java-to-managed entry for getNanos. It looks up the managed peer of the receiver and returns
	/// its Nanos value as a Java long.
	/// </summary>
	static long n_GetNanos (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.H2.Value.ValueTime __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.Nanos;
	}
#pragma warning restore 0169

	/// <summary>
	/// Declared virtual rather than override, so Nanos starts here in the managed class chain
	/// instead of replacing a base member.
	/// </summary>
	public virtual unsafe long Nanos {
		[global::Android.Runtime.Register ("getNanos", "()J", "GetGetNanosHandler")]
		get {
			const string __id = "getNanos.()J";
			return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
		}
	}

	static Delegate cb_getObject;
#pragma warning disable 0169
	static Delegate GetGetObjectHandler ()
	{
		if (cb_getObject == null)
			cb_getObject = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetObject);
		return cb_getObject;
	}

	static IntPtr n_GetObject (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.H2.Value.ValueTime __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Returns a new local reference to the result object. The JVM owns that reference once the
		// native call returns to Java.
		return JNIEnv.ToLocalJniHandle (__this.Object);
	}
#pragma warning restore 0169

	public override unsafe global::Java.Lang.Object Object {
		[global::Android.Runtime.Register ("getObject", "()Ljava/lang/Object;", "GetGetObjectHandler")]
		get {
			const string __id = "getObject.()Ljava/lang/Object;";
			// TransferLocalRef hands the local reference returned by Java to the new managed
			// wrapper, which becomes responsible for releasing it.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate cb_getPrecision;
#pragma warning disable 0169
	static Delegate GetGetPrecisionHandler ()
	{
		if (cb_getPrecision == null)
			cb_getPrecision = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetPrecision);
		return cb_getPrecision;
	}

	/// <summary>
	/// Java-to-managed entry for getPrecision. It returns the managed peer's Precision value.
	/// </summary>
	static long n_GetPrecision (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.H2.Value.ValueTime __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.Precision;
	}
#pragma warning restore 0169

	public override unsafe long Precision {
		[global::Android.Runtime.Register ("getPrecision", "()J", "GetGetPrecisionHandler")]
		get {
			const string __id = "getPrecision.()J";
			return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
		}
	}

	static Delegate cb_getSQL;
#pragma warning disable 0169
	static Delegate GetGetSQLHandler ()
	{
		if (cb_getSQL == null)
			cb_getSQL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSQL);
		return cb_getSQL;
	}

	static IntPtr n_GetSQL (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.H2.Value.ValueTime __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Turns the managed string into a new Java string handle, which becomes the return value
		// of the Java call.
		return JNIEnv.NewString (__this.SQL);
	}
#pragma warning restore 0169

	public override unsafe string SQL {
		[global::Android.Runtime.Register ("getSQL", "()Ljava/lang/String;", "GetGetSQLHandler")]
		get {
			const string __id = "getSQL.()Ljava/lang/String;";
			// Copies the returned Java string into a managed string. TransferLocalRef releases the
			// Java local reference after the copy.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate cb_getString;
#pragma warning disable 0169
	static Delegate GetGetStringHandler ()
	{
		if (cb_getString == null)
			cb_getString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetString);
		return cb_getString;
	}

	static IntPtr n_GetString (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.H2.Value.ValueTime __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Same conversion as for SQL: the managed String value becomes a new Java string handed
		// back to the Java caller.
		return JNIEnv.NewString (__this.String);
	}
#pragma warning restore 0169

	public override unsafe string String {
		[global::Android.Runtime.Register ("getString", "()Ljava/lang/String;", "GetGetStringHandler")]
		get {
			const string __id = "getString.()Ljava/lang/String;";
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate cb_getType;
#pragma warning disable 0169
	static Delegate GetGetTypeHandler ()
	{
		if (cb_getType == null)
			cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetType);
		return cb_getType;
	}

	/// <summary>
	/// Java-to-managed entry for getType. It returns the managed peer's Type code as a Java int.
	/// </summary>
	static int n_GetType (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.H2.Value.ValueTime __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.Type;
	}
#pragma warning restore 0169

	public override unsafe int Type {
		[global::Android.Runtime.Register ("getType", "()I", "GetGetTypeHandler")]
		get {
			const string __id = "getType.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
	}

	static Delegate cb_compareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_;
#pragma warning disable 0169
	static Delegate GetCompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_Handler ()
	{
		if (cb_compareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_ == null)
			cb_compareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_CompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_);
		return cb_compareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_;
	}

	/// <summary>
	/// Entry when Java calls compareSecure. Both argument handles are wrapped without taking
	/// ownership, since the Java caller keeps its references.
	/// </summary>
	static int n_CompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		global::Org.H2.Value.ValueTime __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Org.H2.Value.Value p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Org.H2.Value.CompareMode p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.CompareMode> (native_p1, JniHandleOwnership.DoNotTransfer);
		int __ret = __this.CompareSecure (p0, p1);
		return __ret;
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("compareSecure", "(Lorg/h2/value/Value;Lorg/h2/value/CompareMode;)I", "GetCompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_Handler")]
	protected override unsafe int CompareSecure (global::Org.H2.Value.Value p0, global::Org.H2.Value.CompareMode p1)
	{
		// Only raw handles go into the argument array. The finally block keeps p0 and p1 reachable
		// until the Java call returns, so their handles stay valid during the call, including when
		// the call throws.
		try {
			// Two argument slots are allocated on the stack. A null argument is sent as
			// IntPtr.Zero, which Java sees as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The "name.signature" string picks the Java overload. The member table uses it to
			// look up the method on this object's class.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("compareSecure.(Lorg/h2/value/Value;Lorg/h2/value/CompareMode;)I", this, __args);
			return __rm;
		} finally {
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}
	}

	static Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
	static Delegate GetEquals_Ljava_lang_Object_Handler ()
	{
		if (cb_equals_Ljava_lang_Object_ == null)
			cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Equals_Ljava_lang_Object_);
		return cb_equals_Ljava_lang_Object_;
	}

	/// <summary>
	/// Java-to-managed entry for equals. The other object is wrapped as a plain Java.Lang.Object,
	/// whatever its real Java class is.
	/// </summary>
	static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Org.H2.Value.ValueTime __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.Equals (p0);
		return __ret;
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("equals", "(Ljava/lang/Object;)Z", "GetEquals_Ljava_lang_Object_Handler")]
	public override unsafe bool Equals (global::Java.Lang.Object p0)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("equals.(Ljava/lang/Object;)Z", this, __args);
			return __rm;
		} finally {
			GC.KeepAlive (p0);
		}
	}

	/// <summary>
	/// Static factory. The empty handler name means there is no managed callback, because a static
	/// method is not dispatched to a subclass.
	/// </summary>
	[global::Android.Runtime.Register ("fromMillis", "(J)Lorg/h2/value/ValueTime;", "")]
	public static unsafe global::Org.H2.Value.ValueTime FromMillis (long p0)
	{
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		var __rm = _members.StaticMethods.InvokeObjectMethod ("fromMillis.(J)Lorg/h2/value/ValueTime;", __args);
		return global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	[global::Android.Runtime.Register ("fromNanos", "(J)Lorg/h2/value/ValueTime;", "")]
	public static unsafe global::Org.H2.Value.ValueTime FromNanos (long p0)
	{
		// The long is passed by value, so there is no wrapper object to keep alive and no
		// try/finally is needed, unlike Get.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		var __rm = _members.StaticMethods.InvokeObjectMethod ("fromNanos.(J)Lorg/h2/value/ValueTime;", __args);
		return global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Builds a ValueTime from a java.sql.Time. A null argument reaches Java as null.
	/// </summary>
	[global::Android.Runtime.Register ("get", "(Ljava/sql/Time;)Lorg/h2/value/ValueTime;", "")]
	public static unsafe global::Org.H2.Value.ValueTime Get (global::Java.Sql.Time p0)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("get.(Ljava/sql/Time;)Lorg/h2/value/ValueTime;", __args);
			return global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (p0);
		}
	}

	static Delegate cb_hashCode;
#pragma warning disable 0169
	static Delegate GetGetHashCodeHandler ()
	{
		if (cb_hashCode == null)
			cb_hashCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHashCode);
		return cb_hashCode;
	}

	/// <summary>
	/// Java-to-managed entry for hashCode. It calls the managed GetHashCode on the receiver's peer.
	/// </summary>
	static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.H2.Value.ValueTime __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		int __ret = __this.GetHashCode ();
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Maps GetHashCode to Java hashCode, so managed hashing uses the same hash that Java computes
	/// for the value.
	/// </summary>
	[global::Android.Runtime.Register ("hashCode", "()I", "GetGetHashCodeHandler")]
	public override unsafe int GetHashCode ()
	{
		const string __id = "hashCode.()I";
		return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
	}

	[global::Android.Runtime.Register ("parse", "(Ljava/lang/String;)Lorg/h2/value/ValueTime;", "")]
	public static unsafe global::Org.H2.Value.ValueTime Parse (string p0)
	{
		// The Java string made here is a local reference owned by this method. The finally block
		// deletes it once parse returns or throws.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("parse.(Ljava/lang/String;)Lorg/h2/value/ValueTime;", __args);
			return global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// Holds the callback for set. Its delegate type is an Action because the Java method returns
	/// void.
	/// </summary>
	static Delegate cb_set_Ljava_sql_PreparedStatement_I;
#pragma warning disable 0169
	static Delegate GetSet_Ljava_sql_PreparedStatement_IHandler ()
	{
		if (cb_set_Ljava_sql_PreparedStatement_I == null)
			cb_set_Ljava_sql_PreparedStatement_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_Set_Ljava_sql_PreparedStatement_I);
		return cb_set_Ljava_sql_PreparedStatement_I;
	}

	/// <summary>
	/// Java-to-managed entry for set. The statement handle is wrapped as an IPreparedStatement, and
	/// the int index is passed through unchanged.
	/// </summary>
	static void n_Set_Ljava_sql_PreparedStatement_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
	{
		global::Org.H2.Value.ValueTime __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Java.Sql.IPreparedStatement p0 = global::Java.Lang.Object.GetObject<global::Java.Sql.IPreparedStatement> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.Set (p0, p1);
	}
#pragma warning restore 0169

	/// <summary>
	/// Forwards to Java set with the statement handle and the int index. Only p0 needs keeping
	/// alive, because p1 is a primitive.
	/// </summary>
	[global::Android.Runtime.Register ("set", "(Ljava/sql/PreparedStatement;I)V", "GetSet_Ljava_sql_PreparedStatement_IHandler")]
	public override unsafe void Set (global::Java.Sql.IPreparedStatement p0, int p1)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("set.(Ljava/sql/PreparedStatement;I)V", this, __args);
		} finally {
			GC.KeepAlive (p0);
		}
	}

	/// <summary>
	/// The shared member table for org/h2/value/ValueTime. Every forwarding call above looks up its
	/// Java class and methods through it, using the "name.signature" strings.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/value/ValueTime", typeof (global::Org.H2.Value.ValueTime));
  }
}
