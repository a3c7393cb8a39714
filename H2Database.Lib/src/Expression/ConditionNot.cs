/*
 * Exposes the Java expression class org/h2/expression/ConditionNot to .NET: each managed member
 * forwards its call across JNI to the Java object held in Handle. The call path also runs the
 * other way. When Java calls one of these methods on an object whose managed peer is a C#
 * subclass, the runtime uses the registered connector (for example GetGetCostHandler) to get a
 * cached delegate. That delegate's n_ method finds the managed peer and calls the overridable C#
 * member. All JNI lookups go through the single static _members table, and callers identify each
 * Java method by a "name.signature" string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Expression
{
	/// <summary>
	/// Binds this type to the named Java class. DoNotGenerateAcw=true means no Java callable
	/// wrapper is produced for the class itself, because the Java class already exists.
	/// </summary>
	[Register ("org/h2/expression/ConditionNot", DoNotGenerateAcw=true)]
	public class ConditionNot : global::Org.H2.Expression.Expression
	{
		/// <summary>
		/// Caches the delegate for getCost. It stays null until the runtime first asks
		/// GetGetCostHandler for it, and after that the same delegate is reused.
		/// </summary>
		static Delegate cb_getCost;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Cost. It builds the delegate once through
		/// JNINativeWrapper.CreateDelegate, which wraps n_GetCost so that managed exceptions are
		/// handled before control returns to Java.
		/// </summary>
		static Delegate GetGetCostHandler ()
		{
			if (cb_getCost == null)
				cb_getCost = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCost);
			return cb_getCost;
		}

		/// <summary>
		/// Entry point from Java. jnienv is the calling thread's JNI environment and native__this
		/// is the Java object. It returns the managed Cost, so any override in a C# subclass is
		/// used.
		/// </summary>
		static int n_GetCost (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the caller's JNI reference owned by Java, so looking up the
			// peer neither frees nor keeps that reference.
			return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionNot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Cost;
		}
#pragma warning restore 0169

		static Delegate cb_getDisplaySize;
#pragma warning disable 0169
		static Delegate GetGetDisplaySizeHandler ()
		{
			if (cb_getDisplaySize == null)
				cb_getDisplaySize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDisplaySize);
			return cb_getDisplaySize;
		}

		/// <summary>
		/// Same pattern as n_GetCost, applied to DisplaySize.
		/// </summary>
		static int n_GetDisplaySize (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionNot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DisplaySize;
		}
#pragma warning restore 0169

		static Delegate cb_getPrecision;
#pragma warning disable 0169
		static Delegate GetGetPrecisionHandler ()
		{
			if (cb_getPrecision == null)
				cb_getPrecision = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetPrecision);
			return cb_getPrecision;
		}

		/// <summary>
		/// Returns long because getPrecision has the JNI signature ()J. The _JniMarshal_PP_J
		/// delegate type at the line above has to match this signature.
		/// </summary>
		static long n_GetPrecision (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionNot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Precision;
		}
#pragma warning restore 0169

		static Delegate cb_getSQL;
#pragma warning disable 0169
		static Delegate GetGetSQLHandler ()
		{
			if (cb_getSQL == null)
				cb_getSQL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSQL);
			return cb_getSQL;
		}

		/// <summary>
		/// Returns a Java string rather than a managed one, so the result can cross back into Java.
		/// </summary>
		static IntPtr n_GetSQL (IntPtr jnienv, IntPtr native__this)
		{
			// JNIEnv.NewString creates a new Java string from the managed SQL value and hands its
			// handle to Java as the return value.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionNot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SQL);
		}
#pragma warning restore 0169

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
			return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionNot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Scale;
		}
#pragma warning restore 0169

		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Reads the managed Type property. The int it returns passes through unchanged.
		/// </summary>
		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionNot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Type;
		}
#pragma warning restore 0169

		static Delegate cb_getValue_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetGetValue_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_getValue_Lorg_h2_engine_Session_ == null)
				cb_getValue_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetValue_Lorg_h2_engine_Session_);
			return cb_getValue_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// native_p0 is the Java Session argument. It is turned into its managed peer before the
		/// call, and the resulting Value is turned back into a JNI handle afterwards.
		/// </summary>
		static IntPtr n_GetValue_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.ConditionNot __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionNot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the returned Value, which Java then
			// owns for the rest of the call.
			return JNIEnv.ToLocalJniHandle (__this.GetValue (p0));
		}
#pragma warning restore 0169

		static Delegate cb_isEverything_Lorg_h2_expression_ExpressionVisitor_;
#pragma warning disable 0169
		static Delegate GetIsEverything_Lorg_h2_expression_ExpressionVisitor_Handler ()
		{
			if (cb_isEverything_Lorg_h2_expression_ExpressionVisitor_ == null)
				cb_isEverything_Lorg_h2_expression_ExpressionVisitor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsEverything_Lorg_h2_expression_ExpressionVisitor_);
			return cb_isEverything_Lorg_h2_expression_ExpressionVisitor_;
		}

		/// <summary>
		/// The _JniMarshal_PPL_Z delegate type marks this as one object argument with a boolean
		/// result. The result of IsEverything is returned directly as the JNI boolean.
		/// </summary>
		static bool n_IsEverything_Lorg_h2_expression_ExpressionVisitor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.ConditionNot __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionNot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Expression.ExpressionVisitor p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionVisitor> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsEverything (p0);
		}
#pragma warning restore 0169

		static Delegate cb_mapColumns_Lorg_h2_table_ColumnResolver_I;
#pragma warning disable 0169
		static Delegate GetMapColumns_Lorg_h2_table_ColumnResolver_IHandler ()
		{
			if (cb_mapColumns_Lorg_h2_table_ColumnResolver_I == null)
				cb_mapColumns_Lorg_h2_table_ColumnResolver_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_MapColumns_Lorg_h2_table_ColumnResolver_I);
			return cb_mapColumns_Lorg_h2_table_ColumnResolver_I;
		}

		/// <summary>
		/// p1 arrives as a plain int, so it needs no conversion. Only the resolver handle has to be
		/// looked up as a managed object.
		/// </summary>
		static void n_MapColumns_Lorg_h2_table_ColumnResolver_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.H2.Expression.ConditionNot __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionNot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The resolver is looked up as the IColumnResolver interface, so whatever managed type
			// wraps the Java ColumnResolver is accepted.
			global::Org.H2.Table.IColumnResolver p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.IColumnResolver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MapColumns (p0, p1);
		}
#pragma warning restore 0169

		static Delegate cb_optimize_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetOptimize_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_optimize_Lorg_h2_engine_Session_ == null)
				cb_optimize_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Optimize_Lorg_h2_engine_Session_);
			return cb_optimize_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Java receives whatever Expression the managed Optimize returns, converted to a local JNI
		/// handle.
		/// </summary>
		static IntPtr n_Optimize_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.ConditionNot __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionNot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Optimize (p0));
		}
#pragma warning restore 0169

		static Delegate cb_setEvaluatable_Lorg_h2_table_TableFilter_Z;
#pragma warning disable 0169
		static Delegate GetSetEvaluatable_Lorg_h2_table_TableFilter_ZHandler ()
		{
			if (cb_setEvaluatable_Lorg_h2_table_TableFilter_Z == null)
				cb_setEvaluatable_Lorg_h2_table_TableFilter_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_SetEvaluatable_Lorg_h2_table_TableFilter_Z);
			return cb_setEvaluatable_Lorg_h2_table_TableFilter_Z;
		}

		/// <summary>
		/// Void callback with an object argument and a boolean flag. p1 is passed to SetEvaluatable
		/// exactly as received.
		/// </summary>
		static void n_SetEvaluatable_Lorg_h2_table_TableFilter_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Org.H2.Expression.ConditionNot __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionNot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Table.TableFilter p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetEvaluatable (p0, p1);
		}
#pragma warning restore 0169

		static Delegate cb_updateAggregate_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetUpdateAggregate_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_updateAggregate_Lorg_h2_engine_Session_ == null)
				cb_updateAggregate_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateAggregate_Lorg_h2_engine_Session_);
			return cb_updateAggregate_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Forwards the Java updateAggregate call with its Session argument to the managed
		/// UpdateAggregate. Nothing is returned.
		/// </summary>
		static void n_UpdateAggregate_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.ConditionNot __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionNot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAggregate (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Shared lookup table for this Java class. It resolves and caches method IDs by their
		/// "name.signature" keys, and every property, method and constructor below calls through
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/expression/ConditionNot", typeof (ConditionNot));

		/// <summary>
		/// Raw JNI handle of the Java class. The keyword new hides the base class_ref, so callers
		/// that name ConditionNot get this class rather than Expression.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object machinery this class's member table instead of the base
		/// class's. This way virtual calls are resolved against ConditionNot.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the binding runtime where this class's bindings
		/// stop. InvokeVirtual* uses them to choose between a virtual and a non-virtual Java call
		/// when the instance is a C# subclass, so a subclass calling a base member does not loop
		/// back into its own override.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in _members, which here is typeof(ConditionNot).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object. transfer says whether this wrapper
		/// takes over javaReference or leaves it with the caller.
		/// </summary>
		protected ConditionNot (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java ConditionNot from one Expression argument. Passing null sends a Java
		/// null.
		/// </summary>
		[Register (".ctor", "(Lorg/h2/expression/Expression;)V", "")]
		public unsafe ConditionNot (global::Org.H2.Expression.Expression p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the handle is already set, the Java side created this object and is attaching its
			// managed peer, so creating a second Java instance would be wrong.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument array lives on the stack and is only valid during this call, which
				// is why the constructor is unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// StartCreateInstance receives GetType() so that a C# subclass gets an instance of
				// its own Java wrapper class instead of the plain ConditionNot.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/h2/expression/Expression;)V", GetType (), __args);
				// The handle has to be set before FinishCreateInstance runs, because the Java
				// constructor may call back into overridden members that need Handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature and arguments used to allocate
				// the object.
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/h2/expression/Expression;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the Java call ends, so its handle cannot be released
				// while Java is still using it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Reads getCost from the Java object. The Register attribute names the connector that lets
		/// Java reach a managed override.
		/// </summary>
		public override unsafe int Cost {
			[Register ("getCost", "()I", "GetGetCostHandler")]
			get {
				const string __id = "getCost.()I";
				// null means getCost takes no arguments. Each of the other parameterless getters
				// follows this pattern with its own return type.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		public override unsafe int DisplaySize {
			[Register ("getDisplaySize", "()I", "GetGetDisplaySizeHandler")]
			get {
				const string __id = "getDisplaySize.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		public override unsafe long Precision {
			[Register ("getPrecision", "()J", "GetGetPrecisionHandler")]
			get {
				const string __id = "getPrecision.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		public override unsafe string SQL {
			[Register ("getSQL", "()Ljava/lang/String;", "GetGetSQLHandler")]
			get {
				const string __id = "getSQL.()Ljava/lang/String;";
				// TransferLocalRef lets GetString convert the Java string to a managed one and
				// then release the local reference, so no JNI reference is left behind.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe int Scale {
			[Register ("getScale", "()I", "GetGetScaleHandler")]
			get {
				const string __id = "getScale.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		public override unsafe int Type {
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// The Java side receives the session handle. The result is mapped back to a managed Value,
		/// and a Java null becomes null.
		/// </summary>
		[Register ("getValue", "(Lorg/h2/engine/Session;)Lorg/h2/value/Value;", "GetGetValue_Lorg_h2_engine_Session_Handler")]
		public override unsafe global::Org.H2.Value.Value GetValue (global::Org.H2.Engine.Session p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "getValue.(Lorg/h2/engine/Session;)Lorg/h2/value/Value;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Takes over the returned local reference. If a managed wrapper for that Java
				// object already exists, GetObject returns it.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Passes the visitor to Java isEverything and returns its boolean result.
		/// </summary>
		[Register ("isEverything", "(Lorg/h2/expression/ExpressionVisitor;)Z", "GetIsEverything_Lorg_h2_expression_ExpressionVisitor_Handler")]
		public override unsafe bool IsEverything (global::Org.H2.Expression.ExpressionVisitor p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "isEverything.(Lorg/h2/expression/ExpressionVisitor;)Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Sends the resolver handle and the int p1 to Java mapColumns.
		/// </summary>
		[Register ("mapColumns", "(Lorg/h2/table/ColumnResolver;I)V", "GetMapColumns_Lorg_h2_table_ColumnResolver_IHandler")]
		public override unsafe void MapColumns (global::Org.H2.Table.IColumnResolver p0, int p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A primitive int goes into the argument slot directly, with no handle or
				// KeepAlive needed. Only p0 is guarded in the finally block.
				__args [1] = new JniArgumentValue (p1);
				const string __id = "mapColumns.(Lorg/h2/table/ColumnResolver;I)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Returns the Expression that Java optimize produces, wrapped through GetObject, which may
		/// give back an existing wrapper or a new one.
		/// </summary>
		[Register ("optimize", "(Lorg/h2/engine/Session;)Lorg/h2/expression/Expression;", "GetOptimize_Lorg_h2_engine_Session_Handler")]
		public override unsafe global::Org.H2.Expression.Expression Optimize (global::Org.H2.Engine.Session p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "optimize.(Lorg/h2/engine/Session;)Lorg/h2/expression/Expression;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("setEvaluatable", "(Lorg/h2/table/TableFilter;Z)V", "GetSetEvaluatable_Lorg_h2_table_TableFilter_ZHandler")]
		public override unsafe void SetEvaluatable (global::Org.H2.Table.TableFilter p0, bool p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A C# bool is converted to a JNI boolean argument.
				__args [1] = new JniArgumentValue (p1);
				const string __id = "setEvaluatable.(Lorg/h2/table/TableFilter;Z)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Passes the session to Java updateAggregate. Nothing is returned.
		/// </summary>
		[Register ("updateAggregate", "(Lorg/h2/engine/Session;)V", "GetUpdateAggregate_Lorg_h2_engine_Session_Handler")]
		public override unsafe void UpdateAggregate (global::Org.H2.Engine.Session p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "updateAggregate.(Lorg/h2/engine/Session;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// As in every other call here, the Session wrapper is kept alive until the JNI
				// call has finished.
				GC.KeepAlive (p0);
			}
		}

	}
}
