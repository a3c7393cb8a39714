/*
 * Wraps the Java class org.h2.expression.JavaAggregate so .NET code can create it and call its
 * members through JNI, and so Java can call back into managed overrides. Each bound member comes
 * as a group of four parts. A static cached delegate is built on first use by a handler getter,
 * which is named in the member's Register attribute. A static n_ callback is what Java invokes.
 * The public override calls the Java method by name and signature through the shared _members
 * table. Managed calls reach Java through virtual invocation, and Java calls reach the managed
 * virtual member through the n_ callback, so a subclass override is used from either side.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Expression
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.h2.expression']/class[@name='JavaAggregate']"
    [global::Android.Runtime.Register ("org/h2/expression/JavaAggregate", DoNotGenerateAcw=true)]
    public class JavaAggregate : global::Org.H2.Expression.Expression {
	/// <summary>
	/// JNI handle of the Java class, read from the shared _members table. The new modifier hides
	/// the base class's member of the same name, so code in this type gets this class rather than
	/// the base's.
	/// </summary>
	internal new static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Wraps a Java object that already exists. The transfer value says whether this wrapper takes
	/// ownership of the given reference or leaves it with the caller.
	/// </summary>
	protected JavaAggregate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.expression']/class[@name='JavaAggregate']/constructor[@name='JavaAggregate' and count(parameter)=3 and parameter[1][@type='org.h2.engine.UserAggregate'] and parameter[2][@type='org.h2.expression.Expression[]'] and parameter[3][@type='org.h2.command.dml.Select']]"
	[Register (".ctor", "(Lorg/h2/engine/UserAggregate;[Lorg/h2/expression/Expression;Lorg/h2/command/dml/Select;)V", "")]
	public unsafe JavaAggregate (global::Org.H2.Engine.UserAggregate p0, global::Org.H2.Expression.Expression[] p1, global::Org.H2.Command.Dml.Select p2)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// The base call is given a zero handle, so a nonzero Handle here means a Java object is
		// already attached to this instance, and the constructor must not create a second one.
		if (Handle != IntPtr.Zero)
			return;

		// JNI cannot take a .NET array directly, so the managed array is copied into a new Java
		// array. The local reference this returns is released in the finally block.
		IntPtr __p1 = global::Android.Runtime.JNIEnv.NewArray<global::Org.H2.Expression.Expression> (p1);
		try {
			// JNI constructor signature taking a UserAggregate, an Expression array and a Select,
			// and returning void. It must match the Java constructor exactly or the method lookup
			// fails.
			const string __id = "(Lorg/h2/engine/UserAggregate;[Lorg/h2/expression/Expression;Lorg/h2/command/dml/Select;)V";
				// Argument slots live on the stack only for this call, which is why they are built
				// here and not stored on the instance.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null argument is passed as a zero handle, which Java receives as null.
				// Otherwise the wrapper's own JNI handle is passed.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (__p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// The runtime type is passed rather than typeof(JavaAggregate), so that an
				// instance of a managed subclass is matched to its own type.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// TransferLocalRef makes this wrapper own the new object's local reference,
				// binding it to this instance before FinishCreateInstance completes construction.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// Copy-back and release happen only for a non-null p1. CopyArray writes the Java
			// array's elements back into p1, so changes the Java constructor made are visible to
			// the caller. The local reference is then deleted so it does not accumulate.
			if (p1 != null) {
				global::Android.Runtime.JNIEnv.CopyArray<global::Org.H2.Expression.Expression> (__p1, p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__p1);
			}
			// Keeps the argument wrappers reachable until the JNI call has returned, so the
			// garbage collector cannot finalize them and release their handles while Java is still
			// using them.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}
	}

	/// <summary>
	/// Cached delegate for Java's calls to getCost. It is created once and then reused for the life
	/// of the process.
	/// </summary>
	static Delegate cb_getCost;
#pragma warning disable 0169
	/// <summary>
	/// Named in the Register attribute on Cost, so the runtime calls it when binding the native
	/// side of getCost. It creates the delegate only if none is cached yet.
	/// </summary>
	static Delegate GetGetCostHandler ()
	{
		if (cb_getCost == null)
			cb_getCost = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCost);
		return cb_getCost;
	}

	/// <summary>
	/// Entry point when Java calls getCost on this object. It finds the managed wrapper for the
	/// Java reference without taking ownership, since Java still holds it, then reads Cost
	/// virtually so a managed subclass override supplies the answer.
	/// </summary>
	static int n_GetCost (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.H2.Expression.JavaAggregate __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.JavaAggregate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.Cost;
	}
#pragma warning restore 0169

	public override unsafe int Cost {
		[Register ("getCost", "()I", "GetGetCostHandler")]
		get {
			// Virtual invocation by name plus JNI signature, so a Java subclass override of
			// getCost is honoured. The Java int is returned unchanged.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getCost.()I", this, null);
		}
	}

	static Delegate cb_getDisplaySize;
#pragma warning disable 0169
	static Delegate GetGetDisplaySizeHandler ()
	{
		if (cb_getDisplaySize == null)
			cb_getDisplaySize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDisplaySize);
		return cb_getDisplaySize;
	}

	/// <summary>
	/// Java-to-managed path for getDisplaySize, shaped the same way as n_GetCost.
	/// </summary>
	static int n_GetDisplaySize (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.H2.Expression.JavaAggregate __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.JavaAggregate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.DisplaySize;
	}
#pragma warning restore 0169

	public override unsafe int DisplaySize {
		[Register ("getDisplaySize", "()I", "GetGetDisplaySizeHandler")]
		get {
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getDisplaySize.()I", this, null);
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
	/// Returns long because getPrecision's JNI signature ends in J, a 64-bit Java long.
	/// </summary>
	static long n_GetPrecision (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.H2.Expression.JavaAggregate __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.JavaAggregate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.Precision;
	}
#pragma warning restore 0169

	public override unsafe long Precision {
		[Register ("getPrecision", "()J", "GetGetPrecisionHandler")]
		get {
			// Uses the Int64 invoker to match the J return type in the signature string. The
			// invoker kind and the signature must agree.
			return _members.InstanceMethods.InvokeVirtualInt64Method ("getPrecision.()J", this, null);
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

	/// <summary>
	/// Java-to-managed path for getSQL. The managed string result has to be turned back into a Java
	/// object before it can be returned.
	/// </summary>
	static IntPtr n_GetSQL (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.H2.Expression.JavaAggregate __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.JavaAggregate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// NewString creates a Java string from the managed value, and its local reference is
		// handed back to Java as the method result.
		return JNIEnv.NewString (__this.SQL);
	}
#pragma warning restore 0169

	public override unsafe string SQL {
		[Register ("getSQL", "()Ljava/lang/String;", "GetGetSQLHandler")]
		get {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSQL.()Ljava/lang/String;", this, null);
			// GetString converts the returned Java string to a .NET string. Because of
			// TransferLocalRef, it also releases the local reference produced by the call.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate cb_getScale;
#pragma warning disable 0169
	static Delegate GetGetScaleHandler ()
	{
		if (cb_getScale == null)
			cb_getScale = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetScale);
		return cb_getScale;
	}

	static int n_GetScale (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.H2.Expression.JavaAggregate __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.JavaAggregate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.Scale;
	}
#pragma warning restore 0169

	public override unsafe int Scale {
		[Register ("getScale", "()I", "GetGetScaleHandler")]
		get {
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getScale.()I", this, null);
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

	/// <summary>
	/// Type here is the int returned by Java's getType, not a System.Type. The managed property
	/// overrides the base Expression member of the same name.
	/// </summary>
	static int n_GetType (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.H2.Expression.JavaAggregate __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.JavaAggregate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.Type;
	}
#pragma warning restore 0169

	public override unsafe int Type {
		[Register ("getType", "()I", "GetGetTypeHandler")]
		get {
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getType.()I", this, null);
		}
	}

	static Delegate cb_getValue_Lorg_h2_engine_Session_;
#pragma warning disable 0169
	static Delegate GetGetValue_Lorg_h2_engine_Session_Handler ()
	{
		if (cb_getValue_Lorg_h2_engine_Session_ == null)
			cb_getValue_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetValue_Lorg_h2_engine_Session_);
		return cb_getValue_Lorg_h2_engine_Session_;
	}

	/// <summary>
	/// Java-to-managed path for getValue. The receiver and the Session argument are both looked up
	/// without taking ownership, because Java still owns those references.
	/// </summary>
	static IntPtr n_GetValue_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Org.H2.Expression.JavaAggregate __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.JavaAggregate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		global::Org.H2.Value.Value __ret = __this.GetValue (p0);
		// ToLocalJniHandle gives Java a new local reference to the returned Value's Java object as
		// the method's result.
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='JavaAggregate']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
	[Register ("getValue", "(Lorg/h2/engine/Session;)Lorg/h2/value/Value;", "GetGetValue_Lorg_h2_engine_Session_Handler")]
	public override unsafe global::Org.H2.Value.Value GetValue (global::Org.H2.Engine.Session p0)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getValue.(Lorg/h2/engine/Session;)Lorg/h2/value/Value;", this, __args);
			// Wraps the returned local reference in a Value wrapper that takes ownership of it.
			// The ! operator only silences nullable warnings and performs no runtime check.
			return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			GC.KeepAlive (p0);
		}
	}

	static Delegate cb_isEverything_Lorg_h2_expression_ExpressionVisitor_;
#pragma warning disable 0169
	static Delegate GetIsEverything_Lorg_h2_expression_ExpressionVisitor_Handler ()
	{
		if (cb_isEverything_Lorg_h2_expression_ExpressionVisitor_ == null)
			cb_isEverything_Lorg_h2_expression_ExpressionVisitor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsEverything_Lorg_h2_expression_ExpressionVisitor_);
		return cb_isEverything_Lorg_h2_expression_ExpressionVisitor_;
	}

	/// <summary>
	/// A Java boolean crosses as a plain bool, so no handle conversion is needed on the way back.
	/// </summary>
	static bool n_IsEverything_Lorg_h2_expression_ExpressionVisitor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Org.H2.Expression.JavaAggregate __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.JavaAggregate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Org.H2.Expression.ExpressionVisitor p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionVisitor> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		bool __ret = __this.IsEverything (p0);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='JavaAggregate']/method[@name='isEverything' and count(parameter)=1 and parameter[1][@type='org.h2.expression.ExpressionVisitor']]"
	[Register ("isEverything", "(Lorg/h2/expression/ExpressionVisitor;)Z", "GetIsEverything_Lorg_h2_expression_ExpressionVisitor_Handler")]
	public override unsafe bool IsEverything (global::Org.H2.Expression.ExpressionVisitor p0)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The Java boolean is returned directly. Only the argument needs KeepAlive, since the
			// result holds no handle.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isEverything.(Lorg/h2/expression/ExpressionVisitor;)Z", this, __args);
			return __rm;
		} finally {
			GC.KeepAlive (p0);
		}
	}

	static Delegate cb_mapColumns_Lorg_h2_table_ColumnResolver_I;
#pragma warning disable 0169
	static Delegate GetMapColumns_Lorg_h2_table_ColumnResolver_IHandler ()
	{
		if (cb_mapColumns_Lorg_h2_table_ColumnResolver_I == null)
			cb_mapColumns_Lorg_h2_table_ColumnResolver_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_MapColumns_Lorg_h2_table_ColumnResolver_I);
		return cb_mapColumns_Lorg_h2_table_ColumnResolver_I;
	}

	/// <summary>
	/// Java-to-managed path for mapColumns. The int argument arrives by value and needs no lookup.
	/// </summary>
	static void n_MapColumns_Lorg_h2_table_ColumnResolver_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
	{
		global::Org.H2.Expression.JavaAggregate __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.JavaAggregate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The resolver arrives as an interface type. GetObject supplies a managed object
		// implementing IColumnResolver for the Java reference.
		global::Org.H2.Table.IColumnResolver p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.IColumnResolver> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.MapColumns (p0, p1);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='JavaAggregate']/method[@name='mapColumns' and count(parameter)=2 and parameter[1][@type='org.h2.table.ColumnResolver'] and parameter[2][@type='int']]"
	[Register ("mapColumns", "(Lorg/h2/table/ColumnResolver;I)V", "GetMapColumns_Lorg_h2_table_ColumnResolver_IHandler")]
	public override unsafe void MapColumns (global::Org.H2.Table.IColumnResolver p0, int p1)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// p0 must be a Java.Lang.Object at runtime. The cast used to get its handle throws
			// InvalidCastException for an IColumnResolver implemented purely in managed code.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The int is passed by value, so only p0, the one object argument, needs to be kept
			// alive in the finally block.
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("mapColumns.(Lorg/h2/table/ColumnResolver;I)V", this, __args);
		} finally {
			GC.KeepAlive (p0);
		}
	}

	static Delegate cb_optimize_Lorg_h2_engine_Session_;
#pragma warning disable 0169
	static Delegate GetOptimize_Lorg_h2_engine_Session_Handler ()
	{
		if (cb_optimize_Lorg_h2_engine_Session_ == null)
			cb_optimize_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Optimize_Lorg_h2_engine_Session_);
		return cb_optimize_Lorg_h2_engine_Session_;
	}

	/// <summary>
	/// Java-to-managed path for optimize. The managed result is converted back to a Java reference
	/// so Java receives an Expression object.
	/// </summary>
	static IntPtr n_Optimize_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Org.H2.Expression.JavaAggregate __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.JavaAggregate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		global::Org.H2.Expression.Expression __ret = __this.Optimize (p0);
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='JavaAggregate']/method[@name='optimize' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
	[Register ("optimize", "(Lorg/h2/engine/Session;)Lorg/h2/expression/Expression;", "GetOptimize_Lorg_h2_engine_Session_Handler")]
	public override unsafe global::Org.H2.Expression.Expression Optimize (global::Org.H2.Engine.Session p0)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("optimize.(Lorg/h2/engine/Session;)Lorg/h2/expression/Expression;", this, __args);
			// The returned Expression need not be this object, so it is wrapped as the base
			// Expression type. The wrapper takes ownership of the local reference.
			return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			GC.KeepAlive (p0);
		}
	}

	static Delegate cb_setEvaluatable_Lorg_h2_table_TableFilter_Z;
#pragma warning disable 0169
	static Delegate GetSetEvaluatable_Lorg_h2_table_TableFilter_ZHandler ()
	{
		if (cb_setEvaluatable_Lorg_h2_table_TableFilter_Z == null)
			cb_setEvaluatable_Lorg_h2_table_TableFilter_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_SetEvaluatable_Lorg_h2_table_TableFilter_Z);
		return cb_setEvaluatable_Lorg_h2_table_TableFilter_Z;
	}

	/// <summary>
	/// The Java boolean argument arrives as a bool and is passed through unchanged, together with
	/// the wrapped table filter.
	/// </summary>
	static void n_SetEvaluatable_Lorg_h2_table_TableFilter_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
	{
		global::Org.H2.Expression.JavaAggregate __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.JavaAggregate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Org.H2.Table.TableFilter p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableFilter> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.SetEvaluatable (p0, p1);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='JavaAggregate']/method[@name='setEvaluatable' and count(parameter)=2 and parameter[1][@type='org.h2.table.TableFilter'] and parameter[2][@type='boolean']]"
	[Register ("setEvaluatable", "(Lorg/h2/table/TableFilter;Z)V", "GetSetEvaluatable_Lorg_h2_table_TableFilter_ZHandler")]
	public override unsafe void SetEvaluatable (global::Org.H2.Table.TableFilter p0, bool p1)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			// Void invocation, so nothing is returned. Any Java exception surfaces through the
			// invoke call.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setEvaluatable.(Lorg/h2/table/TableFilter;Z)V", this, __args);
		} finally {
			GC.KeepAlive (p0);
		}
	}

	static Delegate cb_updateAggregate_Lorg_h2_engine_Session_;
#pragma warning disable 0169
	static Delegate GetUpdateAggregate_Lorg_h2_engine_Session_Handler ()
	{
		if (cb_updateAggregate_Lorg_h2_engine_Session_ == null)
			cb_updateAggregate_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateAggregate_Lorg_h2_engine_Session_);
		return cb_updateAggregate_Lorg_h2_engine_Session_;
	}

	/// <summary>
	/// Java-to-managed path for updateAggregate. It returns nothing, so no handle is produced for
	/// Java.
	/// </summary>
	static void n_UpdateAggregate_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Org.H2.Expression.JavaAggregate __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.JavaAggregate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.UpdateAggregate (p0);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='JavaAggregate']/method[@name='updateAggregate' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
	[Register ("updateAggregate", "(Lorg/h2/engine/Session;)V", "GetUpdateAggregate_Lorg_h2_engine_Session_Handler")]
	public override unsafe void UpdateAggregate (global::Org.H2.Engine.Session p0)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Passes the session handle, or zero for a null session, to the Java method by its
			// void JNI signature.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("updateAggregate.(Lorg/h2/engine/Session;)V", this, __args);
		} finally {
			GC.KeepAlive (p0);
		}
	}

	/// <summary>
	/// Shared lookup table for org/h2/expression/JavaAggregate. Every member here uses it to find
	/// method IDs by name and signature and to create instances. It is built once when the type is
	/// initialized.
	/// </summary>
	private static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/expression/JavaAggregate", typeof (JavaAggregate));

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
    }
}
