/*
 * Exposes the Java class org/h2/expression/Rownum to C# as a managed peer of Expression, so its
 * methods can be called across JNI. Each Java method has two paths. A public override forwards
 * managed calls to the Java virtual method through the shared static _members table. A static n_
 * callback, handed out by a lazily cached delegate named in the Register attribute, lets Java
 * calls land on the managed property or method, including overrides in managed subclasses. The
 * public constructor must attach a Java handle before any of these invocations can run.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Expression {
// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.expression']/class[@name='Rownum']"
[global::Android.Runtime.Register ("org/h2/expression/Rownum", DoNotGenerateAcw=true)]
public class Rownum : global::Org.H2.Expression.Expression {

	/// <summary>
	/// Hides the base class's class_ref so that code in this type resolves the JNI class handle of
	/// org/h2/expression/Rownum rather than that of Expression.
	/// </summary>
	internal new static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Hands the base Java.Lang.Object machinery this type's member table, so inherited invocation
	/// helpers look up method IDs on the Rownum Java class.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA1501:AvoidExcessiveInheritance", Justification="Generated code.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated code.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Returns the single static table shared by every instance; nothing here is per object.
		get { return _members; }
	}

	/// <summary>
	/// The runtime compares against this Java class handle when it decides how to dispatch a call
	/// on an instance of this type or a subclass.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// Reads the handle from _members, so it stays consistent with class_ref and
		// JniPeerMembers.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// The managed counterpart of ThresholdClass, which lets the runtime tell a plain Rownum from a
	/// managed subclass.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		// ManagedPeerType is the typeof(Rownum) passed when _members is created at the bottom of
		// the class.
		get { return _members.ManagedPeerType; }
	}

	// This constructor has no Java peer, each constructor invocation will instead create a separate peer
	protected Rownum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Creates a new Java Rownum from a Prepared argument and binds it to this wrapper; the empty
	/// base call leaves the handle at zero until the steps below fill it in.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "(Lorg/h2/command/Prepared;)V", "")]
	public unsafe Rownum (global::Org.H2.Command.Prepared p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// JNI constructor signature: one org.h2.command.Prepared argument and a void (V) return;
		// it is used both to find and to finish the constructor.
		const string __id = "(Lorg/h2/command/Prepared;)V";

		// A non-zero handle means a peer is already attached, for example when this object was
		// activated for an existing Java instance, so a second Java object must not be created.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		try {
			// One argument slot on the stack; it needs no freeing and lives only for this call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null p0 is sent to Java as a null reference (IntPtr.Zero) rather than failing
			// here.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Passing the runtime type, not typeof(Rownum), lets a managed subclass get its own
			// Java counterpart allocated instead of a plain Rownum.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// TransferLocalRef makes this wrapper take over the local reference returned by the
			// start step, so the reference is released once it has been turned into the object's
			// lasting handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor body with the same argument only after the handle is set,
			// so callbacks made during construction can find this wrapper.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// Keeps p0's wrapper alive until the JNI call returns, so its handle cannot be
			// collected while Java is still reading it.
			GC.KeepAlive (p0);
		}
	}

	/// <summary>
	/// Caches the callback delegate for getCost; it stays null until the runtime first asks for the
	/// handler.
	/// </summary>
	static Delegate cb_getCost;
#pragma warning disable 0169
	/// <summary>
	/// Named in the Register attribute on Cost, which is how the runtime finds it when wiring
	/// Java's getCost to managed code; the check-then-assign takes no lock, so concurrent first
	/// calls may each build a delegate, and either one wraps the same method.
	/// </summary>
	static Delegate GetGetCostHandler ()
	{
		if (cb_getCost == null)
			cb_getCost = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCost);
		return cb_getCost;
	}

	/// <summary>
	/// Entry point for Java calling getCost: it resolves the existing wrapper for native__this
	/// without taking ownership of the caller's reference, then reads Cost, so a managed override
	/// answers.
	/// </summary>
	static int n_GetCost (IntPtr jnienv, IntPtr native__this)
	{
		Rownum __this = global::Java.Lang.Object.GetObject<Rownum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.Cost;
	}
#pragma warning restore 0169

	public override unsafe int Cost {
		[global::Android.Runtime.Register ("getCost", "()I", "GetGetCostHandler")]
		get {
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getCost.()I", this, null);
		}
	}

	static Delegate cb_getDisplaySize;
#pragma warning disable 0169
	/// <summary>
	/// Same lazy caching as for getCost, here for getDisplaySize.
	/// </summary>
	static Delegate GetGetDisplaySizeHandler ()
	{
		if (cb_getDisplaySize == null)
			cb_getDisplaySize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDisplaySize);
		return cb_getDisplaySize;
	}

	/// <summary>
	/// Forwards Java's getDisplaySize to the managed DisplaySize property of the wrapper found for
	/// native__this.
	/// </summary>
	static int n_GetDisplaySize (IntPtr jnienv, IntPtr native__this)
	{
		Rownum __this = global::Java.Lang.Object.GetObject<Rownum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.DisplaySize;
	}
#pragma warning restore 0169

	public override unsafe int DisplaySize {
		[global::Android.Runtime.Register ("getDisplaySize", "()I", "GetGetDisplaySizeHandler")]
		get {
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getDisplaySize.()I", this, null);
		}
	}

	static Delegate cb_getPrecision;
#pragma warning disable 0169
	/// <summary>
	/// Handler for getPrecision; unlike the int getters it is built on a long-returning (J)
	/// delegate type.
	/// </summary>
	static Delegate GetGetPrecisionHandler ()
	{
		if (cb_getPrecision == null)
			cb_getPrecision = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetPrecision);
		return cb_getPrecision;
	}

	/// <summary>
	/// The long result goes back to Java as a 64-bit jlong.
	/// </summary>
	static long n_GetPrecision (IntPtr jnienv, IntPtr native__this)
	{
		Rownum __this = global::Java.Lang.Object.GetObject<Rownum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.Precision;
	}
#pragma warning restore 0169

	/// <summary>
	/// Uses the Int64 invoker because the signature ()J returns a Java long.
	/// </summary>
	public override unsafe long Precision {
		[global::Android.Runtime.Register ("getPrecision", "()J", "GetGetPrecisionHandler")]
		get {
			return _members.InstanceMethods.InvokeVirtualInt64Method ("getPrecision.()J", this, null);
		}
	}

	static Delegate cb_getSQL;
#pragma warning disable 0169
	/// <summary>
	/// Handler for getSQL; its delegate returns a reference (L) rather than a primitive.
	/// </summary>
	static Delegate GetGetSQLHandler ()
	{
		if (cb_getSQL == null)
			cb_getSQL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSQL);
		return cb_getSQL;
	}

	/// <summary>
	/// Java expects an object reference here, so the managed string is copied into a new Java
	/// string and that local reference is returned to the caller.
	/// </summary>
	static IntPtr n_GetSQL (IntPtr jnienv, IntPtr native__this)
	{
		Rownum __this = global::Java.Lang.Object.GetObject<Rownum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.NewString (__this.SQL);
	}
#pragma warning restore 0169

	/// <summary>
	/// Calls Java getSQL and turns the returned java.lang.String into a managed string.
	/// </summary>
	public override unsafe string SQL {
		[global::Android.Runtime.Register ("getSQL", "()Ljava/lang/String;", "GetGetSQLHandler")]
		get {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSQL.()Ljava/lang/String;", this, null);
			// TransferLocalRef releases the local reference after the text is read, so repeated
			// calls do not pile up JNI local references.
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

	/// <summary>
	/// Forwards Java's getScale to the managed Scale property.
	/// </summary>
	static int n_GetScale (IntPtr jnienv, IntPtr native__this)
	{
		Rownum __this = global::Java.Lang.Object.GetObject<Rownum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.Scale;
	}
#pragma warning restore 0169

	/// <summary>
	/// Invokes Java getScale ()I.
	/// </summary>
	public override unsafe int Scale {
		[global::Android.Runtime.Register ("getScale", "()I", "GetGetScaleHandler")]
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
	/// Forwards Java's getType to the managed Type property; the int is passed through as is.
	/// </summary>
	static int n_GetType (IntPtr jnienv, IntPtr native__this)
	{
		Rownum __this = global::Java.Lang.Object.GetObject<Rownum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.Type;
	}
#pragma warning restore 0169

	/// <summary>
	/// Returns the int type code that Java getType reports.
	/// </summary>
	public override unsafe int Type {
		[global::Android.Runtime.Register ("getType", "()I", "GetGetTypeHandler")]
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
	/// Wraps both the receiver and the Session argument without taking ownership, calls GetValue,
	/// then converts the managed result back to a local JNI reference for Java to use.
	/// </summary>
	static IntPtr n_GetValue_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		Rownum __this = global::Java.Lang.Object.GetObject<Rownum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.GetValue (p0));
	}
#pragma warning restore 0169

	/// <summary>
	/// Evaluates the expression in Java for the given Session and wraps the returned
	/// org.h2.value.Value.
	/// </summary>
	[global::Android.Runtime.Register ("getValue", "(Lorg/h2/engine/Session;)Lorg/h2/value/Value;", "GetGetValue_Lorg_h2_engine_Session_Handler")]
	public override unsafe global::Org.H2.Value.Value GetValue (global::Org.H2.Engine.Session p0)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// A single argument slot holds the Session handle, which is null when p0 is null.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getValue.(Lorg/h2/engine/Session;)Lorg/h2/value/Value;", this, __args);
			// Takes ownership of the returned local reference while finding or creating the
			// managed Value wrapper for it.
			return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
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
	/// Bridges Java's isEverything call; the boolean result goes back as a JNI Z value.
	/// </summary>
	static bool n_IsEverything_Lorg_h2_expression_ExpressionVisitor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		Rownum __this = global::Java.Lang.Object.GetObject<Rownum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Org.H2.Expression.ExpressionVisitor p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionVisitor> (native_p0, JniHandleOwnership.DoNotTransfer);
		return __this.IsEverything (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// Passes the ExpressionVisitor to Java isEverything and returns its boolean answer.
	/// </summary>
	[global::Android.Runtime.Register ("isEverything", "(Lorg/h2/expression/ExpressionVisitor;)Z", "GetIsEverything_Lorg_h2_expression_ExpressionVisitor_Handler")]
	public override unsafe bool IsEverything (global::Org.H2.Expression.ExpressionVisitor p0)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isEverything.(Lorg/h2/expression/ExpressionVisitor;)Z", this, __args);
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
	/// The resolver arrives as an interface reference, so it is wrapped as IColumnResolver; the int
	/// p1 needs no conversion.
	/// </summary>
	static void n_MapColumns_Lorg_h2_table_ColumnResolver_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
	{
		Rownum __this = global::Java.Lang.Object.GetObject<Rownum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Org.H2.Table.IColumnResolver p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.IColumnResolver> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.MapColumns (p0, p1);
	}
#pragma warning restore 0169

	/// <summary>
	/// Forwards both arguments to Java mapColumns, which returns nothing.
	/// </summary>
	[global::Android.Runtime.Register ("mapColumns", "(Lorg/h2/table/ColumnResolver;I)V", "GetMapColumns_Lorg_h2_table_ColumnResolver_IHandler")]
	public override unsafe void MapColumns (global::Org.H2.Table.IColumnResolver p0, int p1)
	{
		try {
			// Two slots, one for the resolver handle and one for the int passed by value.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("mapColumns.(Lorg/h2/table/ColumnResolver;I)V", this, __args);
		} finally {
			// Only p0 needs KeepAlive, because p1 is a copied primitive with no handle to lose.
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
	/// Runs the managed Optimize for Java callers and hands back its Expression as a local JNI
	/// reference.
	/// </summary>
	static IntPtr n_Optimize_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		Rownum __this = global::Java.Lang.Object.GetObject<Rownum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.Optimize (p0));
	}
#pragma warning restore 0169

	/// <summary>
	/// Calls Java optimize with the Session and wraps whatever Expression Java returns as a managed
	/// object of the base type.
	/// </summary>
	[global::Android.Runtime.Register ("optimize", "(Lorg/h2/engine/Session;)Lorg/h2/expression/Expression;", "GetOptimize_Lorg_h2_engine_Session_Handler")]
	public override unsafe global::Org.H2.Expression.Expression Optimize (global::Org.H2.Engine.Session p0)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("optimize.(Lorg/h2/engine/Session;)Lorg/h2/expression/Expression;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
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
	/// The bool p1 arrives already marshalled by the delegate type (Z), so only the TableFilter
	/// needs wrapping.
	/// </summary>
	static void n_SetEvaluatable_Lorg_h2_table_TableFilter_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
	{
		Rownum __this = global::Java.Lang.Object.GetObject<Rownum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Org.H2.Table.TableFilter p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.SetEvaluatable (p0, p1);
	}
#pragma warning restore 0169

	/// <summary>
	/// Forwards a TableFilter and a flag to Java setEvaluatable.
	/// </summary>
	[global::Android.Runtime.Register ("setEvaluatable", "(Lorg/h2/table/TableFilter;Z)V", "GetSetEvaluatable_Lorg_h2_table_TableFilter_ZHandler")]
	public override unsafe void SetEvaluatable (global::Org.H2.Table.TableFilter p0, bool p1)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The bool becomes a JNI boolean argument in the second slot.
			__args [1] = new JniArgumentValue (p1);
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
	/// Bridges Java's updateAggregate to the managed UpdateAggregate with the wrapped Session.
	/// </summary>
	static void n_UpdateAggregate_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		Rownum __this = global::Java.Lang.Object.GetObject<Rownum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.UpdateAggregate (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// Calls Java updateAggregate with the Session; it returns nothing.
	/// </summary>
	[global::Android.Runtime.Register ("updateAggregate", "(Lorg/h2/engine/Session;)V", "GetUpdateAggregate_Lorg_h2_engine_Session_Handler")]
	public override unsafe void UpdateAggregate (global::Org.H2.Engine.Session p0)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("updateAggregate.(Lorg/h2/engine/Session;)V", this, __args);
		} finally {
			GC.KeepAlive (p0);
		}
	}

	/// <summary>
	/// The one table, shared by every member above, that binds the Java class name to
	/// typeof(Rownum) and resolves each "name.signature" key to a method ID.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/expression/Rownum", typeof (Rownum));
}
}
