/*
 * Binds the Java class org/h2/expression/ConditionInConstantSet so that managed code can construct
 * it and call its methods through JNI. Calls flow in two directions. Each public override packs
 * its arguments into JniArgumentValue slots and calls the Java method through the shared _members
 * table, keyed by a name-plus-descriptor string. Each static n_ method is the reverse path: Java
 * calls it with raw handles, it wraps them as managed objects, and it forwards to the managed
 * member. The Get…Handler methods create those reverse delegates on first use and cache them in
 * the cb_ fields; each Register attribute names the handler method for its Java method.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Expression {

	/// <summary>
	/// DoNotGenerateAcw=true means no Java wrapper class is produced for this type, because the
	/// Java class named here already exists and is bound as it stands.
	/// </summary>
	[global::Android.Runtime.Register ("org/h2/expression/ConditionInConstantSet", DoNotGenerateAcw=true)]
	public class ConditionInConstantSet : global::Org.H2.Expression.Expression {
		/// <summary>
		/// Each cb_ field caches one marshalling delegate. Each field starts null and is filled by
		/// its Get…Handler method the first time that handler runs, so every later registration
		/// reuses the same delegate instance.
		/// </summary>
		static Delegate? cb_getCost;
		static Delegate? cb_getDisplaySize;
		static Delegate? cb_getPrecision;
		static Delegate? cb_getSQL;
		static Delegate? cb_getScale;
		static Delegate? cb_getType;
		static Delegate? cb_getValue_Lorg_h2_engine_Session_;
		static Delegate? cb_isEverything_Lorg_h2_expression_ExpressionVisitor_;
		static Delegate? cb_mapColumns_Lorg_h2_table_ColumnResolver_I;
		static Delegate? cb_optimize_Lorg_h2_engine_Session_;
		static Delegate? cb_setEvaluatable_Lorg_h2_table_TableFilter_Z;
		static Delegate? cb_updateAggregate_Lorg_h2_engine_Session_;

		/// <summary>
		/// Hides the inherited class_ref so that code using this type gets the JNI class handle for
		/// ConditionInConstantSet itself, read from _members, rather than the base Expression
		/// class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the per-class member table. Every invocation in this class goes through it, so
		/// overriding it ties all lookups to the Java class named at the bottom of the file.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the same class handle as class_ref, together with the managed peer type below.
		/// These are the values the binding base classes read for this class.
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
		/// Wraps a Java object that already exists, for example one handed back from a Java call.
		/// The transfer value decides whether this wrapper takes ownership of the incoming
		/// reference or leaves it to the caller.
		/// </summary>
		protected ConditionInConstantSet (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java instance from a session, an expression and a list of expressions. The
		/// managed list is sent as a java.util.ArrayList, as the descriptor's third parameter
		/// shows.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lorg/h2/engine/Session;Lorg/h2/expression/Expression;Ljava/util/ArrayList;)V", "")]
		public unsafe ConditionInConstantSet (global::Org.H2.Engine.Session? p0, global::Org.H2.Expression.Expression? p1, global::System.Collections.Generic.IList<global::Org.H2.Expression.Expression?>? p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The JNI descriptor ends in V because Java constructors return void. The three L…;
			// entries must match the argument order in __args exactly, or the constructor lookup
			// fails.
			const string __id = "(Lorg/h2/engine/Session;Lorg/h2/expression/Expression;Ljava/util/ArrayList;)V";

			// A non-zero Handle means a Java peer is already attached to this object, so creating
			// a second Java instance is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Copies the managed list into a new Java list and returns a local reference. A null
			// p2 is passed on as given. The finally block releases this reference whether creation
			// succeeds or throws.
			IntPtr native_p2 = global::Android.Runtime.JavaList<global::Org.H2.Expression.Expression>.ToLocalJniHandle (p2);
			try {
				// Stack space for exactly three arguments, one per descriptor parameter. It is
				// valid only until this method returns, which is long enough because the JNI call
				// completes synchronously.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null session becomes IntPtr.Zero, which Java receives as null. The same
				// null-to-zero rule is used for every reference argument in this class.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				// Allocates the Java object for the runtime type of this. If a managed subclass is
				// being constructed, its peer can then be created for that subclass rather than
				// the base Java class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Takes ownership of the local reference returned by creation. TransferLocalRef
				// lets the wrapper manage and release it, so it must not be deleted here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same descriptor and arguments, once the
				// handle has been set on this wrapper.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				// Keeps the managed wrappers alive until the JNI call has finished, so their
				// handles copied into __args stay valid.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Lazily builds the delegate that Java uses to reach n_GetCost. The _JniMarshal_PP_I type
		/// matches that method's shape: two pointer parameters (environment and this) and an int
		/// result.
		/// </summary>
		static Delegate GetGetCostHandler ()
		{
			if (cb_getCost == null)
				cb_getCost = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetCost));
			return cb_getCost;
		}

		/// <summary>
		/// Reached from Java. It looks up the managed wrapper for native__this without taking
		/// ownership of the handle, then reads Cost. If a managed subclass overrides Cost, that
		/// override is what runs.
		/// </summary>
		static int n_GetCost (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.ConditionInConstantSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionInConstantSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Cost;
		}

		/// <summary>
		/// Calls Java getCost through the descriptor ()I, meaning no parameters and an int result,
		/// and returns that int unchanged.
		/// </summary>
		public override unsafe int Cost {
			[global::Android.Runtime.Register ("getCost", "()I", "GetGetCostHandler")]
			get {
				const string __id = "getCost.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate GetGetDisplaySizeHandler ()
		{
			if (cb_getDisplaySize == null)
				cb_getDisplaySize = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetDisplaySize));
			return cb_getDisplaySize;
		}

		static int n_GetDisplaySize (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.ConditionInConstantSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionInConstantSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DisplaySize;
		}

		public override unsafe int DisplaySize {
			[global::Android.Runtime.Register ("getDisplaySize", "()I", "GetGetDisplaySizeHandler")]
			get {
				const string __id = "getDisplaySize.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate GetGetPrecisionHandler ()
		{
			if (cb_getPrecision == null)
				cb_getPrecision = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_J (n_GetPrecision));
			return cb_getPrecision;
		}

		/// <summary>
		/// Returns long because the Java descriptor ()J is a 64-bit result. Narrowing this to int
		/// would lose precision values above Int32.MaxValue.
		/// </summary>
		static long n_GetPrecision (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.ConditionInConstantSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionInConstantSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Precision;
		}

		/// <summary>
		/// Uses InvokeVirtualInt64Method to match the J return code. The invoke method must match
		/// the descriptor's return letter.
		/// </summary>
		public override unsafe long Precision {
			[global::Android.Runtime.Register ("getPrecision", "()J", "GetGetPrecisionHandler")]
			get {
				const string __id = "getPrecision.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		static Delegate GetGetSQLHandler ()
		{
			if (cb_getSQL == null)
				cb_getSQL = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSQL));
			return cb_getSQL;
		}

		/// <summary>
		/// Converts the managed string into a new Java string and returns a local reference to it
		/// to the Java caller.
		/// </summary>
		static IntPtr n_GetSQL (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.ConditionInConstantSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionInConstantSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.SQL);
		}

		public override unsafe string? SQL {
			[global::Android.Runtime.Register ("getSQL", "()Ljava/lang/String;", "GetGetSQLHandler")]
			get {
				const string __id = "getSQL.()Ljava/lang/String;";
				// The Java string comes back as a local reference inside __rm. It is not yet a
				// managed string.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java string into a managed string and, through TransferLocalRef,
				// frees the local reference. A null Java result gives a null managed string, which
				// the nullable return type allows.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetScaleHandler ()
		{
			if (cb_getScale == null)
				cb_getScale = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetScale));
			return cb_getScale;
		}

		static int n_GetScale (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.ConditionInConstantSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionInConstantSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Scale;
		}

		public override unsafe int Scale {
			[global::Android.Runtime.Register ("getScale", "()I", "GetGetScaleHandler")]
			get {
				const string __id = "getScale.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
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
			global::Org.H2.Expression.ConditionInConstantSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionInConstantSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the int from the Type property. The number is passed through exactly as the
			// managed property gives it.
			return __this.Type;
		}

		public override unsafe int Type {
			[global::Android.Runtime.Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Uses _JniMarshal_PPL_L, which adds one object-reference parameter (the session) and
		/// returns an object reference, matching n_GetValue's signature.
		/// </summary>
		static Delegate GetGetValue_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_getValue_Lorg_h2_engine_Session_ == null)
				cb_getValue_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetValue_Lorg_h2_engine_Session_));
			return cb_getValue_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Reached from Java with a session handle. Both this and the session are wrapped without
		/// taking ownership, since the Java caller still owns those references.
		/// </summary>
		static IntPtr n_GetValue_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.ConditionInConstantSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionInConstantSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed result into a local JNI reference for Java to receive.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetValue (p0));
		}

		[global::Android.Runtime.Register ("getValue", "(Lorg/h2/engine/Session;)Lorg/h2/value/Value;", "GetGetValue_Lorg_h2_engine_Session_Handler")]
		public override unsafe global::Org.H2.Value.Value? GetValue (global::Org.H2.Engine.Session? p0)
		{
			const string __id = "getValue.(Lorg/h2/engine/Session;)Lorg/h2/value/Value;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The returned Value arrives as a local reference, and GetObject with
				// TransferLocalRef takes it over. If Java returns null, the result here is null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetIsEverything_Lorg_h2_expression_ExpressionVisitor_Handler ()
		{
			if (cb_isEverything_Lorg_h2_expression_ExpressionVisitor_ == null)
				cb_isEverything_Lorg_h2_expression_ExpressionVisitor_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_IsEverything_Lorg_h2_expression_ExpressionVisitor_));
			return cb_isEverything_Lorg_h2_expression_ExpressionVisitor_;
		}

		/// <summary>
		/// Returns the managed result as the boolean that the Java descriptor's Z return code
		/// expects.
		/// </summary>
		static bool n_IsEverything_Lorg_h2_expression_ExpressionVisitor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.ConditionInConstantSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionInConstantSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Expression.ExpressionVisitor p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionVisitor> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsEverything (p0);
		}

		[global::Android.Runtime.Register ("isEverything", "(Lorg/h2/expression/ExpressionVisitor;)Z", "GetIsEverything_Lorg_h2_expression_ExpressionVisitor_Handler")]
		public override unsafe bool IsEverything (global::Org.H2.Expression.ExpressionVisitor? p0)
		{
			const string __id = "isEverything.(Lorg/h2/expression/ExpressionVisitor;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The boolean comes straight back from InvokeVirtualBooleanMethod, with no handle
				// to wrap or release.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetMapColumns_Lorg_h2_table_ColumnResolver_IHandler ()
		{
			if (cb_mapColumns_Lorg_h2_table_ColumnResolver_I == null)
				cb_mapColumns_Lorg_h2_table_ColumnResolver_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_V (n_MapColumns_Lorg_h2_table_ColumnResolver_I));
			return cb_mapColumns_Lorg_h2_table_ColumnResolver_I;
		}

		/// <summary>
		/// Matches the descriptor (Lorg/h2/table/ColumnResolver;I)V. The resolver arrives as a
		/// handle and is wrapped as the managed interface type, while the int arrives as a plain
		/// value.
		/// </summary>
		static void n_MapColumns_Lorg_h2_table_ColumnResolver_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.H2.Expression.ConditionInConstantSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionInConstantSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Table.IColumnResolver p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.IColumnResolver> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.MapColumns (p0, p1);
		}

		[global::Android.Runtime.Register ("mapColumns", "(Lorg/h2/table/ColumnResolver;I)V", "GetMapColumns_Lorg_h2_table_ColumnResolver_IHandler")]
		public override unsafe void MapColumns (global::Org.H2.Table.IColumnResolver? p0, int p1)
		{
			const string __id = "mapColumns.(Lorg/h2/table/ColumnResolver;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The int goes into its own slot directly. Only reference arguments need the
				// null-to-zero handle conversion.
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetOptimize_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_optimize_Lorg_h2_engine_Session_ == null)
				cb_optimize_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_Optimize_Lorg_h2_engine_Session_));
			return cb_optimize_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Reached from Java. It returns whatever managed Expression Optimize gives back, converted
		/// to a local reference.
		/// </summary>
		static IntPtr n_Optimize_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.ConditionInConstantSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionInConstantSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Optimize (p0));
		}

		[global::Android.Runtime.Register ("optimize", "(Lorg/h2/engine/Session;)Lorg/h2/expression/Expression;", "GetOptimize_Lorg_h2_engine_Session_Handler")]
		public override unsafe global::Org.H2.Expression.Expression? Optimize (global::Org.H2.Engine.Session? p0)
		{
			const string __id = "optimize.(Lorg/h2/engine/Session;)Lorg/h2/expression/Expression;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Calls Java optimize and wraps the returned expression, taking ownership of its
				// local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetSetEvaluatable_Lorg_h2_table_TableFilter_ZHandler ()
		{
			if (cb_setEvaluatable_Lorg_h2_table_TableFilter_Z == null)
				cb_setEvaluatable_Lorg_h2_table_TableFilter_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZ_V (n_SetEvaluatable_Lorg_h2_table_TableFilter_Z));
			return cb_setEvaluatable_Lorg_h2_table_TableFilter_Z;
		}

		/// <summary>
		/// The bool parameter matches the Z in the descriptor, and the table filter is wrapped
		/// without taking ownership.
		/// </summary>
		static void n_SetEvaluatable_Lorg_h2_table_TableFilter_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Org.H2.Expression.ConditionInConstantSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionInConstantSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Table.TableFilter p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableFilter> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetEvaluatable (p0, p1);
		}

		[global::Android.Runtime.Register ("setEvaluatable", "(Lorg/h2/table/TableFilter;Z)V", "GetSetEvaluatable_Lorg_h2_table_TableFilter_ZHandler")]
		public override unsafe void SetEvaluatable (global::Org.H2.Table.TableFilter? p0, bool p1)
		{
			const string __id = "setEvaluatable.(Lorg/h2/table/TableFilter;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The boolean is passed as a JNI value alongside the filter handle, in the same
				// order as the descriptor.
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Uses _JniMarshal_PPL_V for the void result, so n_UpdateAggregate returns nothing to
		/// Java.
		/// </summary>
		static Delegate GetUpdateAggregate_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_updateAggregate_Lorg_h2_engine_Session_ == null)
				cb_updateAggregate_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_UpdateAggregate_Lorg_h2_engine_Session_));
			return cb_updateAggregate_Lorg_h2_engine_Session_;
		}

		static void n_UpdateAggregate_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.ConditionInConstantSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionInConstantSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateAggregate (p0);
		}

		[global::Android.Runtime.Register ("updateAggregate", "(Lorg/h2/engine/Session;)V", "GetUpdateAggregate_Lorg_h2_engine_Session_Handler")]
		public override unsafe void UpdateAggregate (global::Org.H2.Engine.Session? p0)
		{
			const string __id = "updateAggregate.(Lorg/h2/engine/Session;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Calls a void Java method, so there is no result to wrap. Java exceptions thrown
				// here surface as managed exceptions, after the finally block has kept p0 alive.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The per-class member table, keyed by the Java class name and bound to this managed type.
		/// Every constructor call, method call and handle property in this class depends on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/expression/ConditionInConstantSet", typeof (ConditionInConstantSet));
	}
}
