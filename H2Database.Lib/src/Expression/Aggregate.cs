/*
 * Wraps the Java class org/h2/expression/Aggregate so .NET code can create it, call it and
 * subclass it through JNI. Calls from managed code put their arguments into stack-allocated
 * JniArgumentValue arrays and invoke the Java method by name and signature through the shared
 * _members table. Calls from Java into overridable members arrive at the static n_ methods, which
 * find the managed peer and call the managed member. Delegates for these are built on first
 * request and cached in static fields. Every wrapper keeps its object arguments alive with
 * GC.KeepAlive until the Java call returns, and frees any local reference it created in a finally
 * block.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Org.H2.Expression {
	/// <summary>
	/// <para>An aggregate function. </para>
	/// </summary>
	/// <remarks>
	/// <para>An aggregate function. </para>
	/// </remarks>
	[global::Android.Runtime.Register ("org/h2/expression/Aggregate", DoNotGenerateAcw=true)]
	public class Aggregate : global::Org.H2.Expression.Expression {
		/// <summary>
		/// Reads the JNI class handle for org/h2/expression/Aggregate from the shared _members
		/// table on each access, so this property stores no state of its own; ThresholdClass
		/// returns it.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// <para>The aggregate type for COUNT(*). </para>
		/// </summary>
		/// <remarks>
		/// <para>The aggregate type for COUNT(*). </para>
		/// </remarks>
		[global::Android.Runtime.Register ("COUNT_ALL")]
		public const int CountAll = 0;

		/// <summary>
		/// <para>The aggregate type for COUNT(expression). </para>
		/// </summary>
		/// <remarks>
		/// <para>The aggregate type for COUNT(expression). </para>
		/// </remarks>
		[global::Android.Runtime.Register ("COUNT")]
		public const int Count = 1;

		/// <summary>
		/// <para>The aggregate type for GROUP_CONCAT(...). </para>
		/// </summary>
		/// <remarks>
		/// <para>The aggregate type for GROUP_CONCAT(...). </para>
		/// </remarks>
		[global::Android.Runtime.Register ("GROUP_CONCAT")]
		public const int GroupConcat = 2;

		/// <summary>
		/// Hands this class's Java class handle to the base Java.Lang.Object machinery; it must
		/// agree with ThresholdType and with the class name registered in _members.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type bound to the Java class in _members, paired with ThresholdClass; a
		/// managed subclass still reports Aggregate here, not its own type.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating a new one; transfer says
		/// whether this wrapper takes over javaReference or leaves its release to the caller.
		/// </summary>
		protected Aggregate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.expression']/class[@name='Aggregate']/constructor[@name='Aggregate' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='org.h2.expression.Expression'] and parameter[3][@type='org.h2.command.dml.Select'] and parameter[4][@type='boolean']]"
		[Register (".ctor", "(ILorg/h2/expression/Expression;Lorg/h2/command/dml/Select;Z)V", "")]
		public unsafe Aggregate (int p0, global::Org.H2.Expression.Expression p1, global::Org.H2.Command.Dml.Select p2, bool p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this instance, so building
			// a second one would leave one of them unreferenced; the constructor returns at once.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Four slots, one for each parameter of the JNI signature (int, Expression,
				// Select, boolean), filled in the same order as that signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				// A null managed argument becomes IntPtr.Zero, which Java receives as a null
				// reference; the cast to Java.Lang.Object only reads the existing handle.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3);
				// Start creates the Java instance, SetHandle binds its local reference to this
				// managed object and takes ownership of it, and Finish completes construction.
				// SetHandle sits between the two so the managed peer already holds the handle when
				// Finish runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILorg/h2/expression/Expression;Lorg/h2/command/dml/Select;Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILorg/h2/expression/Expression;Lorg/h2/command/dml/Select;Z)V", this, __args);
			} finally {
				// p1 and p2 were passed only as raw handles, so they are kept reachable until the
				// Java constructor has returned; without this the collector could finalize them
				// while their handles are still being read.
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

#pragma warning disable MA0099
		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Aggregate']/method[@name='getAggregateType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getAggregateType", "(Ljava/lang/String;)I", "")]
		public static unsafe int GetAggregateType (string p0)
		{
			// Creates a new Java string local reference from the managed string; it is deleted in
			// the finally block, so repeated calls do not pile up local references even when the
			// Java method throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Calls the static Java method getAggregateType with the one string argument and
				// returns the Java int unchanged; this wrapper does no mapping of names to the
				// constants above.
				return _members.StaticMethods.InvokeInt32Method ("getAggregateType.(Ljava/lang/String;)I", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
#pragma warning restore MA0099
		/// <summary>
		/// Cached callback for Java's getCost; stays null until GetGetCostHandler first runs.
		/// </summary>
		static Delegate cb_getCost;
#pragma warning disable MA0099
		/// <summary>
		/// Builds the delegate around n_GetCost on the first request and returns that same cached
		/// instance afterwards. The Register attribute on Cost names this method as the handler
		/// that supplies the callback.
		/// </summary>
		static Delegate GetGetCostHandler ()
		{
			if (cb_getCost == null)
				cb_getCost = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCost);
			return cb_getCost;
		}

		/// <summary>
		/// Entry point when Java calls getCost on an object with a managed peer. The peer is looked
		/// up without taking ownership of native__this, because Java keeps that reference, and then
		/// the managed Cost runs, which may be a subclass override.
		/// </summary>
		static int n_GetCost (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.Aggregate __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Aggregate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Cost;
		}
#pragma warning restore MA0099

		/// <summary>
		/// Calls Java getCost as a virtual method, so a Java subclass's version runs; the Register
		/// attribute links the Java name and signature to GetGetCostHandler for calls coming the
		/// other way.
		/// </summary>
		public override unsafe int Cost {
			[Register ("getCost", "()I", "GetGetCostHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getCost.()I", this, null);
			}
		}

		static Delegate cb_getDisplaySize;
#pragma warning disable MA0099
		static Delegate GetGetDisplaySizeHandler ()
		{
			if (cb_getDisplaySize == null)
				cb_getDisplaySize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDisplaySize);
			return cb_getDisplaySize;
		}

		/// <summary>
		/// Same callback pattern as n_GetCost: wraps native__this without ownership and returns the
		/// managed DisplaySize.
		/// </summary>
		static int n_GetDisplaySize (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.Aggregate __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Aggregate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DisplaySize;
		}
#pragma warning restore MA0099

		public override unsafe int DisplaySize {
			[Register ("getDisplaySize", "()I", "GetGetDisplaySizeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getDisplaySize.()I", this, null);
			}
		}

		static Delegate cb_getPrecision;
#pragma warning disable MA0099
		static Delegate GetGetPrecisionHandler ()
		{
			if (cb_getPrecision == null)
				cb_getPrecision = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetPrecision);
			return cb_getPrecision;
		}

		/// <summary>
		/// The Java signature returns J (long), so this callback and its delegate type
		/// _JniMarshal_PP_J use a 64-bit return, unlike the int-returning callbacks.
		/// </summary>
		static long n_GetPrecision (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.Aggregate __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Aggregate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Precision;
		}
#pragma warning restore MA0099

		public override unsafe long Precision {
			[Register ("getPrecision", "()J", "GetGetPrecisionHandler")]
			get {
				// InvokeVirtualInt64Method matches the ()J signature; an Int32 call here would
				// read the wrong JNI return type.
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getPrecision.()J", this, null);
			}
		}

		static Delegate cb_getSQL;
#pragma warning disable MA0099
		static Delegate GetGetSQLHandler ()
		{
			if (cb_getSQL == null)
				cb_getSQL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSQL);
			return cb_getSQL;
		}

		static IntPtr n_GetSQL (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.Aggregate __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Aggregate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed SQL string has to go back to Java as a Java object, so NewString creates
			// a fresh local reference that becomes the return value handed to Java.
			return JNIEnv.NewString (__this.SQL);
		}
#pragma warning restore MA0099

		public override unsafe string SQL {
			[Register ("getSQL", "()Ljava/lang/String;", "GetGetSQLHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSQL.()Ljava/lang/String;", this, null);
				// TransferLocalRef lets GetString read the returned Java string into a managed
				// string and then release the local reference, so the caller holds nothing to
				// free.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getScale;
#pragma warning disable MA0099
		static Delegate GetGetScaleHandler ()
		{
			if (cb_getScale == null)
				cb_getScale = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetScale);
			return cb_getScale;
		}

		static int n_GetScale (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.Aggregate __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Aggregate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Scale;
		}
#pragma warning restore MA0099

		public override unsafe int Scale {
			[Register ("getScale", "()I", "GetGetScaleHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getScale.()I", this, null);
			}
		}

		static Delegate cb_getType;
#pragma warning disable MA0099
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetType);
			return cb_getType;
		}

		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.Aggregate __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Aggregate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed Type value, which may come from a subclass override, to the Java
			// caller as a plain int.
			return __this.Type;
		}
#pragma warning restore MA0099

		public override unsafe int Type {
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getType.()I", this, null);
			}
		}

		/// <summary>
		/// Cached callback for getValue(Session); its name carries the JNI parameter type, which
		/// keeps it apart from other getValue overloads.
		/// </summary>
		static Delegate cb_getValue_Lorg_h2_engine_Session_;
#pragma warning disable MA0099
		static Delegate GetGetValue_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_getValue_Lorg_h2_engine_Session_ == null)
				cb_getValue_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetValue_Lorg_h2_engine_Session_);
			return cb_getValue_Lorg_h2_engine_Session_;
		}

		static IntPtr n_GetValue_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.Aggregate __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Aggregate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The session argument is wrapped without the null-forgiving operator, so a null
			// Session from Java arrives in GetValue as null.
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the returned managed Value, or null, into a local reference
			// that Java receives as the method result.
			return JNIEnv.ToLocalJniHandle (__this.GetValue (p0));
		}
#pragma warning restore MA0099

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Aggregate']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("getValue", "(Lorg/h2/engine/Session;)Lorg/h2/value/Value;", "GetGetValue_Lorg_h2_engine_Session_Handler")]
		public override unsafe global::Org.H2.Value.Value? GetValue (global::Org.H2.Engine.Session? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null session is sent as IntPtr.Zero; how Java treats a null session depends on
				// the Java method.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getValue.(Lorg/h2/engine/Session;)Lorg/h2/value/Value;", this, __args);
				// GetObject returns the managed wrapper for the returned handle, or null when Java
				// returned null, and with TransferLocalRef it takes over and releases the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_isEverything_Lorg_h2_expression_ExpressionVisitor_;
#pragma warning disable MA0099
		static Delegate GetIsEverything_Lorg_h2_expression_ExpressionVisitor_Handler ()
		{
			if (cb_isEverything_Lorg_h2_expression_ExpressionVisitor_ == null)
				cb_isEverything_Lorg_h2_expression_ExpressionVisitor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsEverything_Lorg_h2_expression_ExpressionVisitor_);
			return cb_isEverything_Lorg_h2_expression_ExpressionVisitor_;
		}

		static bool n_IsEverything_Lorg_h2_expression_ExpressionVisitor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.Aggregate __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Aggregate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike the session callbacks, the visitor is asserted non-null with the
			// null-forgiving operator, although the managed IsEverything still accepts null.
			global::Org.H2.Expression.ExpressionVisitor p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionVisitor> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsEverything (p0);
		}
#pragma warning restore MA0099

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Aggregate']/method[@name='isEverything' and count(parameter)=1 and parameter[1][@type='org.h2.expression.ExpressionVisitor']]"
		[Register ("isEverything", "(Lorg/h2/expression/ExpressionVisitor;)Z", "GetIsEverything_Lorg_h2_expression_ExpressionVisitor_Handler")]
		public override unsafe bool IsEverything (global::Org.H2.Expression.ExpressionVisitor? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Returns the Java boolean from isEverything unchanged; the visitor argument is
				// passed through as its handle, or IntPtr.Zero when null.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isEverything.(Lorg/h2/expression/ExpressionVisitor;)Z", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_mapColumns_Lorg_h2_table_ColumnResolver_I;
#pragma warning disable MA0099
		static Delegate GetMapColumns_Lorg_h2_table_ColumnResolver_IHandler ()
		{
			if (cb_mapColumns_Lorg_h2_table_ColumnResolver_I == null)
				cb_mapColumns_Lorg_h2_table_ColumnResolver_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_MapColumns_Lorg_h2_table_ColumnResolver_I);
			return cb_mapColumns_Lorg_h2_table_ColumnResolver_I;
		}

		static void n_MapColumns_Lorg_h2_table_ColumnResolver_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.H2.Expression.Aggregate __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Aggregate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The resolver is bound through the managed interface IColumnResolver, so any Java
			// object implementing ColumnResolver can be wrapped here.
			global::Org.H2.Table.IColumnResolver? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.IColumnResolver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MapColumns (p0, p1);
		}
#pragma warning restore MA0099

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Aggregate']/method[@name='mapColumns' and count(parameter)=2 and parameter[1][@type='org.h2.table.ColumnResolver'] and parameter[2][@type='int']]"
		[Register ("mapColumns", "(Lorg/h2/table/ColumnResolver;I)V", "GetMapColumns_Lorg_h2_table_ColumnResolver_IHandler")]
		public override unsafe void MapColumns (global::Org.H2.Table.IColumnResolver? p0, int p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Arguments follow the (ColumnResolver, int) signature order; the int p1 goes by
				// value and the resolver as its handle, or IntPtr.Zero when null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("mapColumns.(Lorg/h2/table/ColumnResolver;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_optimize_Lorg_h2_engine_Session_;
#pragma warning disable MA0099
		static Delegate GetOptimize_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_optimize_Lorg_h2_engine_Session_ == null)
				cb_optimize_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Optimize_Lorg_h2_engine_Session_);
			return cb_optimize_Lorg_h2_engine_Session_;
		}

		static IntPtr n_Optimize_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.Aggregate __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Aggregate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns whatever Expression the managed Optimize produces, possibly a different
			// object or null, as a new local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.Optimize (p0));
		}
#pragma warning restore MA0099

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Aggregate']/method[@name='optimize' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("optimize", "(Lorg/h2/engine/Session;)Lorg/h2/expression/Expression;", "GetOptimize_Lorg_h2_engine_Session_Handler")]
		public override unsafe global::Org.H2.Expression.Expression? Optimize (global::Org.H2.Engine.Session? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("optimize.(Lorg/h2/engine/Session;)Lorg/h2/expression/Expression;", this, __args);
				// The result is typed as the base Expression, so the wrapper returned may be of
				// any Expression subtype the Java method produces, not only Aggregate.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_setEvaluatable_Lorg_h2_table_TableFilter_Z;
#pragma warning disable MA0099
		static Delegate GetSetEvaluatable_Lorg_h2_table_TableFilter_ZHandler ()
		{
			if (cb_setEvaluatable_Lorg_h2_table_TableFilter_Z == null)
				cb_setEvaluatable_Lorg_h2_table_TableFilter_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_SetEvaluatable_Lorg_h2_table_TableFilter_Z);
			return cb_setEvaluatable_Lorg_h2_table_TableFilter_Z;
		}

		static void n_SetEvaluatable_Lorg_h2_table_TableFilter_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Org.H2.Expression.Aggregate __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Aggregate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Table.TableFilter? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetEvaluatable (p0, p1);
		}
#pragma warning restore MA0099

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Aggregate']/method[@name='setEvaluatable' and count(parameter)=2 and parameter[1][@type='org.h2.table.TableFilter'] and parameter[2][@type='boolean']]"
		[Register ("setEvaluatable", "(Lorg/h2/table/TableFilter;Z)V", "GetSetEvaluatable_Lorg_h2_table_TableFilter_ZHandler")]
		public override unsafe void SetEvaluatable (global::Org.H2.Table.TableFilter? p0, bool p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The boolean p1 is passed by value; only the TableFilter needs GC.KeepAlive in
				// the finally block.
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setEvaluatable.(Lorg/h2/table/TableFilter;Z)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_setGroupConcatOrder_Ljava_util_ArrayList_;
#pragma warning disable MA0099
		static Delegate GetSetGroupConcatOrder_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setGroupConcatOrder_Ljava_util_ArrayList_ == null)
				cb_setGroupConcatOrder_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGroupConcatOrder_Ljava_util_ArrayList_);
			return cb_setGroupConcatOrder_Ljava_util_ArrayList_;
		}

		static void n_SetGroupConcatOrder_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.Aggregate __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Aggregate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java ArrayList as a managed IList of SelectOrderBy without taking
			// ownership of the reference, which stays with the Java caller.
			global::System.Collections.Generic.IList<global::Org.H2.Command.Dml.SelectOrderBy>? p0 = global::Android.Runtime.JavaList<global::Org.H2.Command.Dml.SelectOrderBy>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetGroupConcatOrder (p0);
		}
#pragma warning restore MA0099

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Aggregate']/method[@name='setGroupConcatOrder' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
		[Register ("setGroupConcatOrder", "(Ljava/util/ArrayList;)V", "GetSetGroupConcatOrder_Ljava_util_ArrayList_Handler")]
		public virtual unsafe void SetGroupConcatOrder (global::System.Collections.Generic.IList<global::Org.H2.Command.Dml.SelectOrderBy>? p0)
		{
			// Produces a local reference to a Java list for p0 that this method owns; the finally
			// block deletes it once setGroupConcatOrder returns.
			IntPtr native_p0 = JavaList<global::Org.H2.Command.Dml.SelectOrderBy>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The JNI signature requires java.util.ArrayList, so the handle passed here must
				// refer to an ArrayList or a subclass of it.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setGroupConcatOrder.(Ljava/util/ArrayList;)V", this, __args);
			} finally {
				// The local reference is released first, and p0 is then kept alive so the managed
				// list is not collected while its contents are still being handed across.
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback for setGroupConcatSeparator, created on first use by the handler below.
		/// </summary>
		static Delegate cb_setGroupConcatSeparator_Lorg_h2_expression_Expression_;
#pragma warning disable MA0099
		static Delegate GetSetGroupConcatSeparator_Lorg_h2_expression_Expression_Handler ()
		{
			if (cb_setGroupConcatSeparator_Lorg_h2_expression_Expression_ == null)
				cb_setGroupConcatSeparator_Lorg_h2_expression_Expression_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGroupConcatSeparator_Lorg_h2_expression_Expression_);
			return cb_setGroupConcatSeparator_Lorg_h2_expression_Expression_;
		}

		static void n_SetGroupConcatSeparator_Lorg_h2_expression_Expression_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.Aggregate __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Aggregate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Expression.Expression? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes the separator expression, which may be null, to the managed
			// SetGroupConcatSeparator, a virtual method that subclasses can override.
			__this.SetGroupConcatSeparator (p0);
		}
#pragma warning restore MA0099

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Aggregate']/method[@name='setGroupConcatSeparator' and count(parameter)=1 and parameter[1][@type='org.h2.expression.Expression']]"
		[Register ("setGroupConcatSeparator", "(Lorg/h2/expression/Expression;)V", "GetSetGroupConcatSeparator_Lorg_h2_expression_Expression_Handler")]
		public virtual unsafe void SetGroupConcatSeparator (global::Org.H2.Expression.Expression? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Sends the separator as a handle, or IntPtr.Zero when null, and returns nothing.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setGroupConcatSeparator.(Lorg/h2/expression/Expression;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_updateAggregate_Lorg_h2_engine_Session_;
#pragma warning disable MA0099
		static Delegate GetUpdateAggregate_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_updateAggregate_Lorg_h2_engine_Session_ == null)
				cb_updateAggregate_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateAggregate_Lorg_h2_engine_Session_);
			return cb_updateAggregate_Lorg_h2_engine_Session_;
		}

		static void n_UpdateAggregate_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.Aggregate __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Aggregate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards the per-row update from Java to the managed UpdateAggregate, which may be
			// overridden; the session is wrapped without ownership and may be null.
			__this.UpdateAggregate (p0);
		}
#pragma warning restore MA0099

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Aggregate']/method[@name='updateAggregate' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("updateAggregate", "(Lorg/h2/engine/Session;)V", "GetUpdateAggregate_Lorg_h2_engine_Session_Handler")]
		public override unsafe void UpdateAggregate (global::Org.H2.Engine.Session? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Calls Java updateAggregate virtually with the session handle; the void method
				// returns no value to convert.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateAggregate.(Lorg/h2/engine/Session;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Shared per-class table of Java class and method lookups for org/h2/expression/Aggregate.
		/// Every invocation above goes through it by name and signature, and class_ref,
		/// ThresholdType and JniPeerMembers all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/expression/Aggregate", typeof (Aggregate));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}
}
