/*
 * Exposes the Java class org/h2/expression/ConditionExists to .NET as a managed Expression whose
 * members forward to the Java object through JNI. Each overridden member has three parts: a cached
 * static delegate, a handler getter named in the member's Register attribute, and an n_ callback
 * that Java invokes to reach the managed member. The managed member itself calls the Java virtual
 * method by name and JNI signature through the shared _members table. Reference arguments travel
 * as JNI handles, with null sent as IntPtr.Zero, and stay alive through GC.KeepAlive until the
 * call returns. Instances either wrap an existing Java object or run the Java constructor that
 * takes a Query.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Expression
{
	/// <summary>
	/// Binds this managed type to the JNI class name; DoNotGenerateAcw means no Java callable
	/// wrapper is produced, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("org/h2/expression/ConditionExists", DoNotGenerateAcw=true)]
	public class ConditionExists : global::Org.H2.Expression.Expression {

		/// <summary>
		/// Holds the delegate for Java's getCost callback; it stays null until the handler getter
		/// first runs, and every later request reuses it.
		/// </summary>
		static global::System.Delegate? cb_getCost;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the name in the Cost getter's Register attribute rather than called in
		/// this file; it supplies the callback when native methods are registered for a managed
		/// subclass.
		/// </summary>
		static global::System.Delegate GetGetCostHandler ()
		{
			if (cb_getCost == null)
				cb_getCost = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCost);
			return cb_getCost;
		}

		/// <summary>
		/// Java calls this on an object that has a managed peer; it resolves the peer from the
		/// handle and reads the managed Cost, so a subclass override answers.
		/// </summary>
		static int n_GetCost (nint jnienv, nint native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller, so the wrapper must
			// not release it.
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionExists> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Cost;
		}
#pragma warning restore 0169

		public override unsafe int Cost {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ConditionExists']/method[@name='getCost' and count(parameter)=0]"
			[Register ("getCost", "()I", "GetGetCostHandler")]
			get {
				// Looks up getCost by its name-and-signature key; the null argument pointer
				// matches the method's zero parameters.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getCost.()I", this, null);
			}
		}

		static global::System.Delegate? cb_getDisplaySize;
#pragma warning disable 0169
		static global::System.Delegate GetGetDisplaySizeHandler ()
		{
			if (cb_getDisplaySize == null)
				cb_getDisplaySize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDisplaySize);
			return cb_getDisplaySize;
		}

		static int n_GetDisplaySize (nint jnienv, nint native__this)
		{
			// The object reference stays owned by the Java caller, as in the other callbacks.
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionExists> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DisplaySize;
		}
#pragma warning restore 0169

		public override unsafe int DisplaySize {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ConditionExists']/method[@name='getDisplaySize' and count(parameter)=0]"
			[Register ("getDisplaySize", "()I", "GetGetDisplaySizeHandler")]
			get {
				// Forwards to Java getDisplaySize with no arguments and returns its int unchanged.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getDisplaySize.()I", this, null);
			}
		}

		static global::System.Delegate? cb_getPrecision;
#pragma warning disable 0169
		static global::System.Delegate GetGetPrecisionHandler ()
		{
			if (cb_getPrecision == null)
				cb_getPrecision = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetPrecision);
			return cb_getPrecision;
		}

		static long n_GetPrecision (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionExists> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Precision;
		}
#pragma warning restore 0169

		public override unsafe long Precision {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ConditionExists']/method[@name='getPrecision' and count(parameter)=0]"
			[Register ("getPrecision", "()J", "GetGetPrecisionHandler")]
			get {
				// The Int64 invocation matches the J return type in the registered signature.
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getPrecision.()J", this, null);
			}
		}

		static global::System.Delegate? cb_getSQL;
#pragma warning disable 0169
		static global::System.Delegate GetGetSQLHandler ()
		{
			if (cb_getSQL == null)
				cb_getSQL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSQL);
			return cb_getSQL;
		}

		/// <summary>
		/// Returns an IntPtr because the result is a Java object reference, not a primitive.
		/// </summary>
		static IntPtr n_GetSQL (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionExists> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string becomes a new Java string whose local reference goes back to the
			// Java caller.
			return JNIEnv.NewString (__this.SQL);
		}
#pragma warning restore 0169

		public override unsafe string SQL {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ConditionExists']/method[@name='getSQL' and count(parameter)=0]"
			[Register ("getSQL", "()Ljava/lang/String;", "GetGetSQLHandler")]
			get {
				// The returned java.lang.String reference is converted to a .NET string;
				// TransferLocalRef lets GetString release the local reference once the text is
				// copied.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSQL.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static global::System.Delegate? cb_getScale;
#pragma warning disable 0169
		static global::System.Delegate GetGetScaleHandler ()
		{
			if (cb_getScale == null)
				cb_getScale = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetScale);
			return cb_getScale;
		}

		static int n_GetScale (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionExists> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Scale;
		}
#pragma warning restore 0169

		public override unsafe int Scale {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ConditionExists']/method[@name='getScale' and count(parameter)=0]"
			[Register ("getScale", "()I", "GetGetScaleHandler")]
			get {
				// Forwards to Java getScale with no arguments.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getScale.()I", this, null);
			}
		}

		static global::System.Delegate? cb_getType;
#pragma warning disable 0169
		static global::System.Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetType);
			return cb_getType;
		}

		static int n_GetType (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionExists> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Type here is the int from Java's getType, unrelated to System.Type.
			return __this.Type;
		}
#pragma warning restore 0169

		public override unsafe int Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ConditionExists']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				// Forwards to Java getType and returns its int code unchanged.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getType.()I", this, null);
			}
		}

		static global::System.Delegate? cb_getValue_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static global::System.Delegate GetGetValue_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_getValue_Lorg_h2_engine_Session_ == null)
				cb_getValue_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetValue_Lorg_h2_engine_Session_);
			return cb_getValue_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Wraps both the expression and the Session argument from their handles, calls the managed
		/// GetValue, and returns the result to Java as a local JNI reference.
		/// </summary>
		static IntPtr n_GetValue_Lorg_h2_engine_Session_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionExists> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Session reference is owned by the Java caller, so it is wrapped without taking
			// ownership.
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetValue (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ConditionExists']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("getValue", "(Lorg/h2/engine/Session;)Lorg/h2/value/Value;", "GetGetValue_Lorg_h2_engine_Session_Handler")]
		public override unsafe global::Org.H2.Value.Value GetValue (global::Org.H2.Engine.Session p0)
		{
			// The finally block runs even if the Java call throws, so p0 stays reachable for the
			// whole call.
			try {
				// One stack slot, matching the single Session parameter in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Session becomes IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getValue.(Lorg/h2/engine/Session;)Lorg/h2/value/Value;", this, __args);
				// TransferLocalRef hands the returned local reference to the Value wrapper, which
				// then owns and releases it.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps p0's wrapper reachable until Java is done with its handle; otherwise the
				// wrapper could be collected and its handle released mid-call.
				GC.KeepAlive (p0);
			}
		}

		static global::System.Delegate? cb_isEverything_Lorg_h2_expression_ExpressionVisitor_;
#pragma warning disable 0169
		static global::System.Delegate GetIsEverything_Lorg_h2_expression_ExpressionVisitor_Handler ()
		{
			if (cb_isEverything_Lorg_h2_expression_ExpressionVisitor_ == null)
				cb_isEverything_Lorg_h2_expression_ExpressionVisitor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsEverything_Lorg_h2_expression_ExpressionVisitor_);
			return cb_isEverything_Lorg_h2_expression_ExpressionVisitor_;
		}

		static bool n_IsEverything_Lorg_h2_expression_ExpressionVisitor_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionExists> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionVisitor> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The managed bool is returned straight to Java as the Z result.
			return __this.IsEverything (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ConditionExists']/method[@name='isEverything' and count(parameter)=1 and parameter[1][@type='org.h2.expression.ExpressionVisitor']]"
		[Register ("isEverything", "(Lorg/h2/expression/ExpressionVisitor;)Z", "GetIsEverything_Lorg_h2_expression_ExpressionVisitor_Handler")]
		public override unsafe bool IsEverything (global::Org.H2.Expression.ExpressionVisitor p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A primitive boolean comes back, so there is no reference to wrap or release.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isEverything.(Lorg/h2/expression/ExpressionVisitor;)Z", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static global::System.Delegate? cb_mapColumns_Lorg_h2_table_ColumnResolver_I;
#pragma warning disable 0169
		static global::System.Delegate GetMapColumns_Lorg_h2_table_ColumnResolver_IHandler ()
		{
			if (cb_mapColumns_Lorg_h2_table_ColumnResolver_I == null)
				cb_mapColumns_Lorg_h2_table_ColumnResolver_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_MapColumns_Lorg_h2_table_ColumnResolver_I);
			return cb_mapColumns_Lorg_h2_table_ColumnResolver_I;
		}

		static void n_MapColumns_Lorg_h2_table_ColumnResolver_I (nint jnienv, nint native__this, nint native_p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionExists> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The resolver is wrapped as the IColumnResolver interface rather than a class.
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.IColumnResolver> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.MapColumns (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ConditionExists']/method[@name='mapColumns' and count(parameter)=2 and parameter[1][@type='org.h2.table.ColumnResolver'] and parameter[2][@type='int']]"
		[Register ("mapColumns", "(Lorg/h2/table/ColumnResolver;I)V", "GetMapColumns_Lorg_h2_table_ColumnResolver_IHandler")]
		public override unsafe void MapColumns (global::Org.H2.Table.IColumnResolver? p0, int p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The resolver is cast to Java.Lang.Object to read its handle, so a non-null
				// resolver must be one.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("mapColumns.(Lorg/h2/table/ColumnResolver;I)V", this, __args);
			} finally {
				// Keeps the resolver wrapper alive until mapColumns returns.
				GC.KeepAlive (p0);
			}
		}

		static global::System.Delegate? cb_optimize_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static global::System.Delegate GetOptimize_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_optimize_Lorg_h2_engine_Session_ == null)
				cb_optimize_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Optimize_Lorg_h2_engine_Session_);
			return cb_optimize_Lorg_h2_engine_Session_;
		}

		static IntPtr n_Optimize_Lorg_h2_engine_Session_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionExists> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Whatever expression the managed Optimize returns goes back to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.Optimize (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ConditionExists']/method[@name='optimize' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("optimize", "(Lorg/h2/engine/Session;)Lorg/h2/expression/Expression;", "GetOptimize_Lorg_h2_engine_Session_Handler")]
		public override unsafe global::Org.H2.Expression.Expression Optimize (global::Org.H2.Engine.Session? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The result is typed as Expression by the signature, so it may be any Expression,
				// not necessarily this ConditionExists.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("optimize.(Lorg/h2/engine/Session;)Lorg/h2/expression/Expression;", this, __args);
				// TransferLocalRef makes the wrapper own the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the Session wrapper alive until optimize returns.
				GC.KeepAlive (p0);
			}
		}

		static global::System.Delegate? cb_setEvaluatable_Lorg_h2_table_TableFilter_Z;
#pragma warning disable 0169
		static global::System.Delegate GetSetEvaluatable_Lorg_h2_table_TableFilter_ZHandler ()
		{
			if (cb_setEvaluatable_Lorg_h2_table_TableFilter_Z == null)
				cb_setEvaluatable_Lorg_h2_table_TableFilter_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_SetEvaluatable_Lorg_h2_table_TableFilter_Z);
			return cb_setEvaluatable_Lorg_h2_table_TableFilter_Z;
		}

		static void n_SetEvaluatable_Lorg_h2_table_TableFilter_Z (nint jnienv, nint native__this, nint native_p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionExists> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableFilter> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Passes the TableFilter wrapper and the flag to the managed SetEvaluatable.
			__this.SetEvaluatable (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ConditionExists']/method[@name='setEvaluatable' and count(parameter)=2 and parameter[1][@type='org.h2.table.TableFilter'] and parameter[2][@type='boolean']]"
		[Register ("setEvaluatable", "(Lorg/h2/table/TableFilter;Z)V", "GetSetEvaluatable_Lorg_h2_table_TableFilter_ZHandler")]
		public override unsafe void SetEvaluatable (global::Org.H2.Table.TableFilter? p0, bool p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null TableFilter is sent to Java as IntPtr.Zero.
				__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The boolean fills the Z slot of the signature.
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setEvaluatable.(Lorg/h2/table/TableFilter;Z)V", this, __args);
			} finally {
				// Keeps the TableFilter wrapper alive until setEvaluatable returns.
				GC.KeepAlive (p0);
			}
		}

		static global::System.Delegate? cb_updateAggregate_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static global::System.Delegate GetUpdateAggregate_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_updateAggregate_Lorg_h2_engine_Session_ == null)
				cb_updateAggregate_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateAggregate_Lorg_h2_engine_Session_);
			return cb_updateAggregate_Lorg_h2_engine_Session_;
		}

		static void n_UpdateAggregate_Lorg_h2_engine_Session_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionExists> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Passes the wrapped Session to the managed UpdateAggregate; nothing is returned to
			// Java.
			__this.UpdateAggregate (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ConditionExists']/method[@name='updateAggregate' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("updateAggregate", "(Lorg/h2/engine/Session;)V", "GetUpdateAggregate_Lorg_h2_engine_Session_Handler")]
		public override unsafe void UpdateAggregate (global::Org.H2.Engine.Session p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Void invocation: nothing comes back, so there is no reference to release.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateAggregate.(Lorg/h2/engine/Session;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Per-class table holding the JNI class reference and cached method IDs; every invocation
		/// in this type goes through it, keyed by "name.signature" strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/expression/ConditionExists", typeof (ConditionExists));

		/// <summary>
		/// Hides the base class_ref so callers get the JNI class handle of ConditionExists itself.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this class's table so base-class code invokes methods against
			// ConditionExists.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType report the Java class and managed type this binding
			// stands for to the base object code.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type paired with the JNI class in _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether the wrapper takes over the given
		/// reference.
		/// </summary>
		protected ConditionExists (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.expression']/class[@name='ConditionExists']/constructor[@name='ConditionExists' and count(parameter)=1 and parameter[1][@type='org.h2.command.dml.Query']]"
		[Register (".ctor", "(Lorg/h2/command/dml/Query;)V", "")]
		public unsafe ConditionExists (global::Org.H2.Command.Dml.Query p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this instance is already attached to a Java object, so
			// creating another would duplicate it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Query is passed to the Java constructor as IntPtr.Zero.
				__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// GetType() is passed so a managed subclass gets its own Java class instead of
				// plain ConditionExists.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/h2/command/dml/Query;)V", GetType (), __args);
				// The handle is attached before FinishCreateInstance runs the Java constructor, so
				// the instance is already linked while that constructor executes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same (Query) signature and arguments used to
				// start creation.
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/h2/command/dml/Query;)V", this, __args);
			} finally {
				// Keeps the Query wrapper alive until the Java constructor has finished.
				GC.KeepAlive (p0);
			}
		}

	}
}
