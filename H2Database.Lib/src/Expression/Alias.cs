/*
 * Lets .NET code build and call the Java class org/h2/expression/Alias through JNI, and lets Java
 * calls reach .NET overrides of its methods. There are two paths. A .NET call to a member goes
 * through the shared static _members, which invokes the Java method by name and signature. A Java
 * call to a registered method uses the handler named in that member's Register attribute. The
 * handler builds a delegate once, caches it in a static cb_ field and points it at an n_ method.
 * That method turns JNI handles into .NET objects and calls the virtual .NET member, so a .NET
 * subclass override runs.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Org.H2.Expression {
	[global::Android.Runtime.Register ("org/h2/expression/Alias", DoNotGenerateAcw=true)]
	public class Alias : global::Org.H2.Expression.Expression {
		/// <summary>
		/// Binding for the Java class that every property, method and constructor below invokes
		/// through. class_ref, JniPeerMembers, ThresholdClass and ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/expression/Alias", typeof (Alias));

		/// <summary>
		/// Java class handle for Alias; `new` hides the base class's class_ref, so code using this
		/// type gets this class and not the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's _members makes inherited plumbing resolve Java methods against
		/// Alias, not against the base Expression binding.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class and .NET type reported here let the runtime tell a plain Alias apart from
		/// an instance of a .NET subclass of it.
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
		/// Wraps a Java object that already exists; transfer decides whether this wrapper takes
		/// over the given reference or leaves it to the caller.
		/// </summary>
		protected Alias (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java Alias from an Expression, a string and a boolean, in that order,
		/// matching the JNI signature in __id.
		/// </summary>
		[Register (".ctor", "(Lorg/h2/expression/Expression;Ljava/lang/String;Z)V", "")]
		public unsafe Alias (global::Org.H2.Expression.Expression? p0, string? p1, bool p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lorg/h2/expression/Expression;Ljava/lang/String;Z)V";

			// A non-zero Handle means a Java object is already bound to this instance, so the
			// constructor returns rather than creating a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The .NET string is copied into a Java string whose local reference lives only for
			// this call and is freed in the finally block.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Three stack slots, one per constructor argument; their order must follow the
				// signature (Expression, String, boolean).
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null Expression is passed to Java as a zero handle.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				// StartCreateInstance uses the runtime type so a .NET subclass gets a matching
				// Java object. SetHandle then binds that object and takes over its local
				// reference. FinishCreateInstance completes construction with the same arguments.
				// These three calls must stay in this order.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs even when construction throws. It frees the temporary Java string, and
				// GC.KeepAlive keeps p0's wrapper alive until Java no longer needs its handle.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate through which Java calls getCost; it stays null until GetGetCostHandler
		/// first runs.
		/// </summary>
		static Delegate? cb_getCost;
#pragma warning disable 0169
		static Delegate GetGetCostHandler ()
		{
			// `??=` builds the wrapper delegate once; every later request returns the same cached
			// instance.
			return cb_getCost ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetCost));
		}

		/// <summary>
		/// Java calls this as native code. It finds the .NET wrapper for the Java `this` without
		/// taking ownership of the reference, then reads Cost, so an override in a .NET subclass
		/// supplies the value.
		/// </summary>
		static int n_GetCost (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.Alias __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Alias> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Cost;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getCost virtually, so the Java class's own or overriding implementation
		/// produces the int.
		/// </summary>
		public override unsafe int Cost {
			[Register ("getCost", "()I", "GetGetCostHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getCost.()I", this, null);
			}
		}

		/// <summary>
		/// Same caching pattern as cb_getCost, for getDisplaySize.
		/// </summary>
		static Delegate? cb_getDisplaySize;
#pragma warning disable 0169
		static Delegate GetGetDisplaySizeHandler ()
		{
			return cb_getDisplaySize ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetDisplaySize));
		}

		/// <summary>
		/// Java-to-.NET entry point for getDisplaySize; it returns the int from the virtual
		/// DisplaySize property.
		/// </summary>
		static int n_GetDisplaySize (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.Alias __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Alias> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DisplaySize;
		}
#pragma warning restore 0169

		public override unsafe int DisplaySize {
			[Register ("getDisplaySize", "()I", "GetGetDisplaySizeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getDisplaySize.()I", this, null);
			}
		}

		/// <summary>
		/// Cached delegate for getPrecision, whose result is a 64-bit long (J in the signature) and
		/// not an int.
		/// </summary>
		static Delegate? cb_getPrecision;
#pragma warning disable 0169
		static Delegate GetGetPrecisionHandler ()
		{
			// The _PP_J delegate shape returns a long, matching getPrecision's ()J signature.
			return cb_getPrecision ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_J (n_GetPrecision));
		}

		static long n_GetPrecision (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.Alias __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Alias> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Precision;
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses the Int64 invoke because the Java method returns a long.
		/// </summary>
		public override unsafe long Precision {
			[Register ("getPrecision", "()J", "GetGetPrecisionHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getPrecision.()J", this, null);
			}
		}

		static Delegate? cb_getSQL;
#pragma warning disable 0169
		static Delegate GetGetSQLHandler ()
		{
			return cb_getSQL ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSQL));
		}

		/// <summary>
		/// The SQL string from .NET is turned into a new Java string, and its local reference is
		/// what Java receives back.
		/// </summary>
		static IntPtr n_GetSQL (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.Alias __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Alias> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SQL);
		}
#pragma warning restore 0169

		public override unsafe string SQL {
			[Register ("getSQL", "()Ljava/lang/String;", "GetGetSQLHandler")]
			get {
				// GetString converts the returned Java string and, through TransferLocalRef,
				// releases its local reference once converted.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSQL.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getScale;
#pragma warning disable 0169
		static Delegate GetGetScaleHandler ()
		{
			return cb_getScale ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetScale));
		}

		/// <summary>
		/// Java-to-.NET entry point for getScale; same lookup-then-read pattern as n_GetCost.
		/// </summary>
		static int n_GetScale (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.Alias __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Alias> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Scale;
		}
#pragma warning restore 0169

		public override unsafe int Scale {
			[Register ("getScale", "()I", "GetGetScaleHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getScale.()I", this, null);
			}
		}

		static Delegate? cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			return cb_getType ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetType));
		}

		/// <summary>
		/// Java-to-.NET entry point for getType; it returns the int from the virtual Type property.
		/// </summary>
		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.Alias __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Alias> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Type;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getType and returns its int result unchanged.
		/// </summary>
		public override unsafe int Type {
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getType.()I", this, null);
			}
		}

		static Delegate? cb_getValue_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetGetValue_Lorg_h2_engine_Session_Handler ()
		{
			return cb_getValue_Lorg_h2_engine_Session_ ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetValue_Lorg_h2_engine_Session_));
		}

		/// <summary>
		/// Both the Java `this` and the Session argument are looked up without taking ownership;
		/// the Session may come back null for a zero handle.
		/// </summary>
		static IntPtr n_GetValue_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.Alias __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Alias> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the .NET Value result into a local reference that Java
			// receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.GetValue (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Evaluates the Java expression for the given Session and wraps the returned Java Value.
		/// </summary>
		[Register ("getValue", "(Lorg/h2/engine/Session;)Lorg/h2/value/Value;", "GetGetValue_Lorg_h2_engine_Session_Handler")]
		public override unsafe global::Org.H2.Value.Value? GetValue (global::Org.H2.Engine.Session? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Session is sent to Java as a zero handle.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getValue.(Lorg/h2/engine/Session;)Lorg/h2/value/Value;", this, __args);
				// TransferLocalRef makes the returned wrapper own the result's local reference, so
				// no separate delete is needed here.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Session wrapper reachable until the Java call has returned.
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_isEverything_Lorg_h2_expression_ExpressionVisitor_;
#pragma warning disable 0169
		static Delegate GetIsEverything_Lorg_h2_expression_ExpressionVisitor_Handler ()
		{
			return cb_isEverything_Lorg_h2_expression_ExpressionVisitor_ ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_IsEverything_Lorg_h2_expression_ExpressionVisitor_));
		}

		/// <summary>
		/// Java-to-.NET entry point for isEverything. It wraps the visitor handle and returns the
		/// bool from the .NET override.
		/// </summary>
		static bool n_IsEverything_Lorg_h2_expression_ExpressionVisitor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.Alias __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Alias> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Expression.ExpressionVisitor? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionVisitor> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsEverything (p0);
		}
#pragma warning restore 0169

		[Register ("isEverything", "(Lorg/h2/expression/ExpressionVisitor;)Z", "GetIsEverything_Lorg_h2_expression_ExpressionVisitor_Handler")]
		public override unsafe bool IsEverything (global::Org.H2.Expression.ExpressionVisitor? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The bool comes straight from the Java call; there is no object result to wrap.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isEverything.(Lorg/h2/expression/ExpressionVisitor;)Z", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_mapColumns_Lorg_h2_table_ColumnResolver_I;
#pragma warning disable 0169
		static Delegate GetMapColumns_Lorg_h2_table_ColumnResolver_IHandler ()
		{
			return cb_mapColumns_Lorg_h2_table_ColumnResolver_I ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_V (n_MapColumns_Lorg_h2_table_ColumnResolver_I));
		}

		/// <summary>
		/// p1 arrives as a plain int. The column resolver is looked up through the IColumnResolver
		/// interface binding, not a class.
		/// </summary>
		static void n_MapColumns_Lorg_h2_table_ColumnResolver_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.H2.Expression.Alias __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Alias> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wrapping the resolver as an interface lets any Java object implementing
			// ColumnResolver be passed in.
			global::Org.H2.Table.IColumnResolver? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.IColumnResolver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MapColumns (p0, p1);
		}
#pragma warning restore 0169

		[Register ("mapColumns", "(Lorg/h2/table/ColumnResolver;I)V", "GetMapColumns_Lorg_h2_table_ColumnResolver_IHandler")]
		public override unsafe void MapColumns (global::Org.H2.Table.IColumnResolver? p0, int p1)
		{
			try {
				// Two arguments: the resolver handle, then the int, matching the (ColumnResolver,
				// int) order in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("mapColumns.(Lorg/h2/table/ColumnResolver;I)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_optimize_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetOptimize_Lorg_h2_engine_Session_Handler ()
		{
			return cb_optimize_Lorg_h2_engine_Session_ ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_Optimize_Lorg_h2_engine_Session_));
		}

		/// <summary>
		/// Java-to-.NET entry point for optimize. The Expression returned by the .NET override goes
		/// back to Java as a new local reference.
		/// </summary>
		static IntPtr n_Optimize_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.Alias __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Alias> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Optimize (p0));
		}
#pragma warning restore 0169

		[Register ("optimize", "(Lorg/h2/engine/Session;)Lorg/h2/expression/Expression;", "GetOptimize_Lorg_h2_engine_Session_Handler")]
		public override unsafe global::Org.H2.Expression.Expression? Optimize (global::Org.H2.Engine.Session? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The Java optimize result is an Expression, which may be a different object from
				// this Alias.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("optimize.(Lorg/h2/engine/Session;)Lorg/h2/expression/Expression;", this, __args);
				// The result is wrapped as the base Expression type, so callers get whatever
				// Expression subclass the binding resolves for that object.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_setEvaluatable_Lorg_h2_table_TableFilter_Z;
#pragma warning disable 0169
		static Delegate GetSetEvaluatable_Lorg_h2_table_TableFilter_ZHandler ()
		{
			return cb_setEvaluatable_Lorg_h2_table_TableFilter_Z ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZ_V (n_SetEvaluatable_Lorg_h2_table_TableFilter_Z));
		}

		/// <summary>
		/// Java-to-.NET entry point for setEvaluatable; the boolean arrives already converted from
		/// JNI's Z.
		/// </summary>
		static void n_SetEvaluatable_Lorg_h2_table_TableFilter_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Org.H2.Expression.Alias __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Alias> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Table.TableFilter? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetEvaluatable (p0, p1);
		}
#pragma warning restore 0169

		[Register ("setEvaluatable", "(Lorg/h2/table/TableFilter;Z)V", "GetSetEvaluatable_Lorg_h2_table_TableFilter_ZHandler")]
		public override unsafe void SetEvaluatable (global::Org.H2.Table.TableFilter? p0, bool p1)
		{
			try {
				// Two arguments: TableFilter handle first, then the bool, matching the
				// (TableFilter, boolean) signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setEvaluatable.(Lorg/h2/table/TableFilter;Z)V", this, __args);
			} finally {
				// Keeps the TableFilter wrapper reachable until the Java call has returned.
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_updateAggregate_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetUpdateAggregate_Lorg_h2_engine_Session_Handler ()
		{
			return cb_updateAggregate_Lorg_h2_engine_Session_ ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_UpdateAggregate_Lorg_h2_engine_Session_));
		}

		/// <summary>
		/// Java-to-.NET entry point for updateAggregate; it has no return value, so nothing goes
		/// back to Java.
		/// </summary>
		static void n_UpdateAggregate_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.Alias __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Alias> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAggregate (p0);
		}
#pragma warning restore 0169

		[Register ("updateAggregate", "(Lorg/h2/engine/Session;)V", "GetUpdateAggregate_Lorg_h2_engine_Session_Handler")]
		public override unsafe void UpdateAggregate (global::Org.H2.Engine.Session? p0)
		{
			try {
				// One argument slot, for the Session handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Void invoke; any Java exception from updateAggregate surfaces here before the
				// finally block runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateAggregate.(Lorg/h2/engine/Session;)V", this, __args);
			} finally {
				// Keeps the Session wrapper reachable until the Java call has returned.
				GC.KeepAlive (p0);
			}
		}

	}
}
