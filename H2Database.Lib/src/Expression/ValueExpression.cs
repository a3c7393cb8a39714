/*
 * Exposes the Java class org/h2/expression/ValueExpression to .NET through JNI, in both
 * directions. Outbound, each property or method builds a method-name-plus-signature id, packs its
 * arguments into a stack-allocated JniArgumentValue array, and dispatches through the shared
 * _members table, turning any returned reference into a managed wrapper. Inbound, each overridable
 * member has a cached static delegate, a Get...Handler that creates it lazily, and an n_ callback
 * that finds the managed instance behind Java's this pointer and calls the managed member, so a
 * .NET subclass override runs when Java makes the virtual call. The static members Default, Null
 * and Get go through StaticMethods and register no handler.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Expression {
	/// <summary>
	/// <para>Constant parameter.</para>
	/// </summary>
	/// <java-name>
	/// org/h2/expression/ValueExpression
	/// </java-name>
	[global::Android.Runtime.Register ("org/h2/expression/ValueExpression", DoNotGenerateAcw=true)]
	public class ValueExpression : global::Org.H2.Expression.Expression {
		/// <summary>
		/// Single member table shared by every instance, keyed by the Java class name and this
		/// managed type; all method-id lookups below resolve and cache through it, so the name must
		/// match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/expression/ValueExpression", typeof (ValueExpression));

		/// <summary>
		/// Hides the base class's class_ref with the JNI handle of this Java class, taken from the
		/// same member table.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object rather than creating one; transfer states whether the
		/// wrapper takes over the handle, and GetObject uses this constructor when Java hands back
		/// a ValueExpression with no managed peer yet.
		/// </summary>
		protected ValueExpression (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the callback delegate for getCost; it stays null until the runtime first asks for
		/// the handler and then is reused, and keeping it in a static field stops the delegate from
		/// being collected while Java can still call it.
		/// </summary>
		static Delegate? cb_getCost;
		static Delegate GetGetCostHandler ()
		{
			// The delegate type fixes the native shape: the JNI environment and this pointers in,
			// an int out, matching n_GetCost.
			if (cb_getCost == null)
				cb_getCost = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCost);
			return cb_getCost;
		}

		/// <summary>
		/// Java-to-.NET entry for getCost: DoNotTransfer leaves the this reference owned by the JNI
		/// caller, and the null-forgiving operator assumes Java never calls an instance method
		/// without a live object.
		/// </summary>
		static int n_GetCost (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<ValueExpression> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Cost;
		}

		/// <summary>
		/// The Register attribute names GetGetCostHandler, which ties this property to the callback
		/// above; the getter calls the Java getCost method virtually, so Java decides which
		/// implementation runs.
		/// </summary>
		public override unsafe int Cost {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ValueExpression']/method[@name='getCost' and count(parameter)=0]"
			[Register ("getCost", "()I", "GetGetCostHandler")]
			get {
				// The id joins the Java method name and its JNI signature, here no parameters and
				// an int result, and is the key under which the method id is looked up and cached.
				const string __id = "getCost.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Static, so it hides rather than overrides the base member of the same name, and the
		/// empty handler name in Register means Java never calls back into .NET for it.
		/// </summary>
		public static new unsafe global::Org.H2.Expression.ValueExpression Default {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ValueExpression']/method[@name='getDefault' and count(parameter)=0]"
			[Register ("getDefault", "()Lorg/h2/expression/ValueExpression;", "")]
			get {
				const string __id = "getDefault.()Lorg/h2/expression/ValueExpression;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// TransferLocalRef hands the returned local reference to the wrapper, which
					// releases it; a null Java result yields null.
					return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ValueExpression> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getDisplaySize;
		static Delegate GetGetDisplaySizeHandler ()
		{
			// Same lazy pattern as for getCost: created on first request, then returned from the
			// field.
			if (cb_getDisplaySize == null)
				cb_getDisplaySize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDisplaySize);
			return cb_getDisplaySize;
		}

		static int n_GetDisplaySize (IntPtr jnienv, IntPtr native__this)
		{
			// Native callback for getDisplaySize; it forwards to the managed DisplaySize, so an
			// override in a .NET subclass is what Java sees.
			return global::Java.Lang.Object.GetObject<ValueExpression> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DisplaySize;
		}

		public override unsafe int DisplaySize {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ValueExpression']/method[@name='getDisplaySize' and count(parameter)=0]"
			[Register ("getDisplaySize", "()I", "GetGetDisplaySizeHandler")]
			get {
				const string __id = "getDisplaySize.()I";
				// Virtual int call to Java getDisplaySize with no arguments.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Second static accessor, built like Default with no callback handler; it calls the Java
		/// getNull method.
		/// </summary>
		public static new unsafe global::Org.H2.Expression.ValueExpression Null {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ValueExpression']/method[@name='getNull' and count(parameter)=0]"
			[Register ("getNull", "()Lorg/h2/expression/ValueExpression;", "")]
			get {
				const string __id = "getNull.()Lorg/h2/expression/ValueExpression;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Wraps the returned local reference as a ValueExpression and releases the
					// local reference.
					return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ValueExpression> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getPrecision;
		static Delegate GetGetPrecisionHandler ()
		{
			// The delegate returns a long here, matching n_GetPrecision and the J in the "()J"
			// signature.
			if (cb_getPrecision == null)
				cb_getPrecision = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetPrecision);
			return cb_getPrecision;
		}

		/// <summary>
		/// Precision crosses JNI as a 64-bit value, so the callback returns long rather than int.
		/// </summary>
		static long n_GetPrecision (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<ValueExpression> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Precision;
		}

		public override unsafe long Precision {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ValueExpression']/method[@name='getPrecision' and count(parameter)=0]"
			[Register ("getPrecision", "()J", "GetGetPrecisionHandler")]
			get {
				const string __id = "getPrecision.()J";
				// Uses the Int64 invoke variant because the Java method returns long; an Int32
				// call against a "()J" id would not match the signature.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		static Delegate? cb_getSQL;
		static Delegate GetGetSQLHandler ()
		{
			if (cb_getSQL == null)
				cb_getSQL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSQL);
			return cb_getSQL;
		}

		/// <summary>
		/// NewString copies the managed SQL text into a new Java string and returns its handle for
		/// the Java caller.
		/// </summary>
		static IntPtr n_GetSQL (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<ValueExpression> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SQL);
		}

		/// <summary>
		/// Reads the SQL text that the Java getSQL returns.
		/// </summary>
		public override unsafe string? SQL {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ValueExpression']/method[@name='getSQL' and count(parameter)=0]"
			[Register ("getSQL", "()Ljava/lang/String;", "GetGetSQLHandler")]
			get {
				const string __id = "getSQL.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies the Java string into a .NET string and, with
					// TransferLocalRef, frees the local reference; a null Java string gives null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getScale;
		static Delegate GetGetScaleHandler ()
		{
			if (cb_getScale == null)
				cb_getScale = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetScale);
			// Cached handler for the getScale callback, created on first use.
			return cb_getScale;
		}

		static int n_GetScale (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards Java's getScale call to the managed Scale property of the resolved
			// instance.
			return global::Java.Lang.Object.GetObject<ValueExpression> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Scale;
		}

		public override unsafe int Scale {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ValueExpression']/method[@name='getScale' and count(parameter)=0]"
			[Register ("getScale", "()I", "GetGetScaleHandler")]
			get {
				const string __id = "getScale.()I";
				// Virtual int call to Java getScale.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getType;
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetType);
			// Cached handler for the getType callback, created on first use.
			return cb_getType;
		}

		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			// Callback for getType; the int returned by the managed Type property goes straight
			// back to Java.
			return global::Java.Lang.Object.GetObject<ValueExpression> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Type;
		}

		public override unsafe int Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ValueExpression']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()I";
				// Virtual int call to Java getType.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ValueExpression']/method[@name='get' and count(parameter)=1 and parameter[1][@type='org.h2.value.Value']]"
		[Register ("get", "(Lorg/h2/value/Value;)Lorg/h2/expression/ValueExpression;", "")]
		public static unsafe global::Org.H2.Expression.ValueExpression? Get (global::Org.H2.Value.Value? p0)
		{
			// Static factory calling Java get(Value) with no callback handler.
			const string __id = "get.(Lorg/h2/value/Value;)Lorg/h2/expression/ValueExpression;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null managed argument is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result is wrapped as a ValueExpression, with the local reference handed over
				// and released.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ValueExpression> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed wrapper of p0 reachable until the Java call has returned, so
				// its handle stays valid for the whole call.
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_getValue_Lorg_h2_engine_Session_;
		static Delegate GetGetValue_Lorg_h2_engine_Session_Handler ()
		{
			// The delegate takes three pointers (environment, this, session) and returns a
			// pointer, matching the callback below.
			if (cb_getValue_Lorg_h2_engine_Session_ == null)
				cb_getValue_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetValue_Lorg_h2_engine_Session_);
			return cb_getValue_Lorg_h2_engine_Session_;
		}

		static IntPtr n_GetValue_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the managed instance without taking ownership of Java's this reference.
			global::Org.H2.Expression.ValueExpression __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ValueExpression> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The session argument is wrapped without taking ownership; a zero handle gives null.
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed result into a JNI handle the Java caller
			// receives; a null result is returned as a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.GetValue (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ValueExpression']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("getValue", "(Lorg/h2/engine/Session;)Lorg/h2/value/Value;", "GetGetValue_Lorg_h2_engine_Session_Handler")]
		public override unsafe global::Org.H2.Value.Value? GetValue (global::Org.H2.Engine.Session? p0)
		{
			const string __id = "getValue.(Lorg/h2/engine/Session;)Lorg/h2/value/Value;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Virtual call to Java getValue with the session handle as the only argument.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the session wrapper alive across the call so its handle is not released
				// early.
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_isEverything_Lorg_h2_expression_ExpressionVisitor_;
		static Delegate GetIsEverything_Lorg_h2_expression_ExpressionVisitor_Handler ()
		{
			// The delegate takes an object argument and returns a boolean, matching
			// n_IsEverything.
			if (cb_isEverything_Lorg_h2_expression_ExpressionVisitor_ == null)
				cb_isEverything_Lorg_h2_expression_ExpressionVisitor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsEverything_Lorg_h2_expression_ExpressionVisitor_);
			return cb_isEverything_Lorg_h2_expression_ExpressionVisitor_;
		}

		static bool n_IsEverything_Lorg_h2_expression_ExpressionVisitor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.ValueExpression __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ValueExpression> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The visitor is wrapped without taking ownership of Java's reference.
			global::Org.H2.Expression.ExpressionVisitor? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionVisitor> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed answer is returned to Java as the boolean result.
			bool __ret = __this.IsEverything (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ValueExpression']/method[@name='isEverything' and count(parameter)=1 and parameter[1][@type='org.h2.expression.ExpressionVisitor']]"
		[Register ("isEverything", "(Lorg/h2/expression/ExpressionVisitor;)Z", "GetIsEverything_Lorg_h2_expression_ExpressionVisitor_Handler")]
		public override unsafe bool IsEverything (global::Org.H2.Expression.ExpressionVisitor? p0)
		{
			const string __id = "isEverything.(Lorg/h2/expression/ExpressionVisitor;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A boolean result is returned directly, with no reference to wrap or release.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_mapColumns_Lorg_h2_table_ColumnResolver_I;
		static Delegate GetMapColumns_Lorg_h2_table_ColumnResolver_IHandler ()
		{
			if (cb_mapColumns_Lorg_h2_table_ColumnResolver_I == null)
				cb_mapColumns_Lorg_h2_table_ColumnResolver_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_MapColumns_Lorg_h2_table_ColumnResolver_I);
			return cb_mapColumns_Lorg_h2_table_ColumnResolver_I;
		}

		static void n_MapColumns_Lorg_h2_table_ColumnResolver_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.H2.Expression.ValueExpression __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ValueExpression> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The resolver arrives as a Java interface reference and is wrapped as
			// IColumnResolver; the int p1 needs no conversion.
			global::Org.H2.Table.IColumnResolver? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.IColumnResolver> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed MapColumns runs for its effect only; Java receives no return value.
			__this.MapColumns (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ValueExpression']/method[@name='mapColumns' and count(parameter)=2 and parameter[1][@type='org.h2.table.ColumnResolver'] and parameter[2][@type='int']]"
		[Register ("mapColumns", "(Lorg/h2/table/ColumnResolver;I)V", "GetMapColumns_Lorg_h2_table_ColumnResolver_IHandler")]
		public override unsafe void MapColumns (global::Org.H2.Table.IColumnResolver? p0, int p1)
		{
			const string __id = "mapColumns.(Lorg/h2/table/ColumnResolver;I)V";
			try {
				// Two argument slots, filled in the order of the JNI signature
				// "(Lorg/h2/table/ColumnResolver;I)V"; swapping them would not match the method.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				// A void call, so there is no result reference to release.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_optimize_Lorg_h2_engine_Session_;
		static Delegate GetOptimize_Lorg_h2_engine_Session_Handler ()
		{
			// Same pointer-in, pointer-out delegate shape as the getValue handler, matching
			// n_Optimize.
			if (cb_optimize_Lorg_h2_engine_Session_ == null)
				cb_optimize_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Optimize_Lorg_h2_engine_Session_);
			return cb_optimize_Lorg_h2_engine_Session_;
		}

		static IntPtr n_Optimize_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.ValueExpression __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ValueExpression> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Whatever expression the managed Optimize returns is converted to a JNI handle for
			// the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.Optimize (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ValueExpression']/method[@name='optimize' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("optimize", "(Lorg/h2/engine/Session;)Lorg/h2/expression/Expression;", "GetOptimize_Lorg_h2_engine_Session_Handler")]
		public override unsafe global::Org.H2.Expression.Expression? Optimize (global::Org.H2.Engine.Session? p0)
		{
			const string __id = "optimize.(Lorg/h2/engine/Session;)Lorg/h2/expression/Expression;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned reference as Expression and releases the local reference.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_setEvaluatable_Lorg_h2_table_TableFilter_Z;
		static Delegate GetSetEvaluatable_Lorg_h2_table_TableFilter_ZHandler ()
		{
			// The delegate takes an object and a boolean and returns nothing, matching
			// n_SetEvaluatable.
			if (cb_setEvaluatable_Lorg_h2_table_TableFilter_Z == null)
				cb_setEvaluatable_Lorg_h2_table_TableFilter_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_SetEvaluatable_Lorg_h2_table_TableFilter_Z);
			return cb_setEvaluatable_Lorg_h2_table_TableFilter_Z;
		}

		static void n_SetEvaluatable_Lorg_h2_table_TableFilter_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Org.H2.Expression.ValueExpression __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ValueExpression> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The filter is wrapped without taking ownership; the boolean p1 is passed through
			// unchanged.
			global::Org.H2.Table.TableFilter? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetEvaluatable (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ValueExpression']/method[@name='setEvaluatable' and count(parameter)=2 and parameter[1][@type='org.h2.table.TableFilter'] and parameter[2][@type='boolean']]"
		[Register ("setEvaluatable", "(Lorg/h2/table/TableFilter;Z)V", "GetSetEvaluatable_Lorg_h2_table_TableFilter_ZHandler")]
		public override unsafe void SetEvaluatable (global::Org.H2.Table.TableFilter? p0, bool p1)
		{
			const string __id = "setEvaluatable.(Lorg/h2/table/TableFilter;Z)V";
			try {
				// The filter goes first and the boolean second, matching
				// "(Lorg/h2/table/TableFilter;Z)V".
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the filter wrapper alive until Java returns.
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_updateAggregate_Lorg_h2_engine_Session_;
		static Delegate GetUpdateAggregate_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_updateAggregate_Lorg_h2_engine_Session_ == null)
				cb_updateAggregate_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateAggregate_Lorg_h2_engine_Session_);
			// Handler for the updateAggregate callback, built on first use and then reused.
			return cb_updateAggregate_Lorg_h2_engine_Session_;
		}

		static void n_UpdateAggregate_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.ValueExpression __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ValueExpression> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's updateAggregate call to the managed override; nothing is returned to
			// Java.
			__this.UpdateAggregate (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ValueExpression']/method[@name='updateAggregate' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("updateAggregate", "(Lorg/h2/engine/Session;)V", "GetUpdateAggregate_Lorg_h2_engine_Session_Handler")]
		public override unsafe void UpdateAggregate (global::Org.H2.Engine.Session? p0)
		{
			const string __id = "updateAggregate.(Lorg/h2/engine/Session;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Void virtual call to Java updateAggregate with the session handle as its only
				// argument.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the session wrapper reachable until the call completes.
				GC.KeepAlive (p0);
			}
		}

	}
}
