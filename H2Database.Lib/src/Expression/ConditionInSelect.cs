/*
 * Wraps a Java object of class org/h2/expression/ConditionInSelect so managed code can create it,
 * read its properties and call its methods through JNI, and so Java can call back into managed
 * overrides. Each managed member forwards to the Java method named in its Register attribute
 * through the shared _members table. It marshals arguments into a stack array of JniArgumentValue
 * and converts the result back to a managed type. For each Java method there is a cached delegate
 * field, a Get...Handler that builds the delegate on first use, and a static n_ method that Java
 * enters through. The n_ method finds the managed peer for the Java this pointer and calls the
 * matching managed member. The public constructor creates the Java instance, and the instance
 * members below act on the Java object that this wrapper refers to.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Expression {
	[global::Android.Runtime.Register ("org/h2/expression/ConditionInSelect", DoNotGenerateAcw=true)]
	public class ConditionInSelect : global::Org.H2.Expression.Expression {
		/// <summary>
		/// Binds the JNI class name to this managed type. Every getter and method below looks up
		/// its Java method through this table by a "name.signature" key, so each key must match the
		/// Java signature exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/expression/ConditionInSelect", typeof (ConditionInSelect));

		/// <summary>
		/// Returns the JNI class handle of org/h2/expression/ConditionInSelect, taken from the same
		/// peer table the members use.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the runtime this class's own member table, so calls made on an instance resolve
		/// against org/h2/expression/ConditionInSelect rather than against the base Expression
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Supplies the runtime with the JNI class handle of this wrapper's Java class. It reads
		/// the same handle as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Counterpart of ThresholdClass: the managed type registered in _members for the Java
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new object. The transfer value
		/// decides whether this wrapper takes over the JNI reference or leaves it with the caller.
		/// The runtime uses this path when GetObject has to build a managed peer for a Java object.
		/// </summary>
		protected ConditionInSelect (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.expression']/class[@name='ConditionInSelect']/constructor[@name='ConditionInSelect' and count(parameter)=5 and parameter[1][@type='org.h2.engine.Database'] and parameter[2][@type='org.h2.expression.Expression'] and parameter[3][@type='org.h2.command.dml.Query'] and parameter[4][@type='boolean'] and parameter[5][@type='int']]"
		[Register (".ctor", "(Lorg/h2/engine/Database;Lorg/h2/expression/Expression;Lorg/h2/command/dml/Query;ZI)V", "")]
		public unsafe ConditionInSelect (global::Org.H2.Engine.Database p0, global::Org.H2.Expression.Expression p1, global::Org.H2.Command.Dml.Query p2, bool p3, int p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already set, a Java object already backs this wrapper, so the
			// constructor skips creating another one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Five slots, one per Java constructor parameter in signature order. Null
				// references go across as IntPtr.Zero, and the bool and int are passed by value.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				// Creates the Java object for the (Database, Expression, Query, boolean, int)
				// constructor. GetType() passes the runtime type of this instance, which may be a
				// managed subclass, so creation follows the actual type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/h2/engine/Database;Lorg/h2/expression/Expression;Lorg/h2/command/dml/Query;ZI)V", GetType (), __args);
				// Takes ownership of the returned local reference and binds it to this wrapper.
				// This has to happen before FinishCreateInstance, which works on this.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction on the object now bound to this wrapper, using the same
				// signature and arguments.
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/h2/engine/Database;Lorg/h2/expression/Expression;Lorg/h2/command/dml/Query;ZI)V", this, __args);
			} finally {
				// Keeps the three reference arguments reachable until the JNI calls are done,
				// because __args holds only their raw handles. The bool and int are copied values
				// and need no guard.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Caches the marshaling delegate for getCost so that later registrations reuse it instead
		/// of building a new one.
		/// </summary>
		static Delegate cb_getCost;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Cost. It returns the delegate that Java's getCost is
		/// bound to for managed subclasses, creating it on the first call.
		/// </summary>
		static Delegate GetGetCostHandler ()
		{
			if (cb_getCost == null)
				cb_getCost = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCost);
			return cb_getCost;
		}

		/// <summary>
		/// Entry point from Java. GetObject with DoNotTransfer finds or creates the managed peer
		/// without taking over Java's reference, and reading Cost then runs any managed override.
		/// </summary>
		static int n_GetCost (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.ConditionInSelect __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionInSelect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Cost;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getCost with a virtual invoke and no arguments. The int comes back directly,
		/// with no reference to release.
		/// </summary>
		public override unsafe int Cost {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ConditionInSelect']/method[@name='getCost' and count(parameter)=0]"
			[Register ("getCost", "()I", "GetGetCostHandler")]
			get {
				const string __id = "getCost.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for getDisplaySize, built once by the handler below.
		/// </summary>
		static Delegate cb_getDisplaySize;
#pragma warning disable 0169
		static Delegate GetGetDisplaySizeHandler ()
		{
			if (cb_getDisplaySize == null)
				cb_getDisplaySize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDisplaySize);
			return cb_getDisplaySize;
		}

		/// <summary>
		/// Java's entry into a managed DisplaySize override. It resolves the peer for native__this
		/// the same way n_GetCost does.
		/// </summary>
		static int n_GetDisplaySize (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.ConditionInSelect __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionInSelect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DisplaySize;
		}
#pragma warning restore 0169

		public override unsafe int DisplaySize {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ConditionInSelect']/method[@name='getDisplaySize' and count(parameter)=0]"
			[Register ("getDisplaySize", "()I", "GetGetDisplaySizeHandler")]
			get {
				const string __id = "getDisplaySize.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for getPrecision. Its marshaler type ends in J because the result is a
		/// Java long.
		/// </summary>
		static Delegate cb_getPrecision;
#pragma warning disable 0169
		static Delegate GetGetPrecisionHandler ()
		{
			if (cb_getPrecision == null)
				cb_getPrecision = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetPrecision);
			return cb_getPrecision;
		}

		/// <summary>
		/// Returns the managed Precision as a 64-bit value to match the Java long in the ()J
		/// signature.
		/// </summary>
		static long n_GetPrecision (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.ConditionInSelect __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionInSelect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Precision;
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses the Int64 invoke because getPrecision returns a Java long. An Int32 call would not
		/// match the signature key.
		/// </summary>
		public override unsafe long Precision {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ConditionInSelect']/method[@name='getPrecision' and count(parameter)=0]"
			[Register ("getPrecision", "()J", "GetGetPrecisionHandler")]
			get {
				const string __id = "getPrecision.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for getSQL, whose marshaler returns a reference (L) rather than a
		/// primitive.
		/// </summary>
		static Delegate cb_getSQL;
#pragma warning disable 0169
		static Delegate GetGetSQLHandler ()
		{
			if (cb_getSQL == null)
				cb_getSQL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSQL);
			return cb_getSQL;
		}

		/// <summary>
		/// Java receives a string here, so the managed SQL text has to become a Java string object
		/// first.
		/// </summary>
		static IntPtr n_GetSQL (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.ConditionInSelect __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionInSelect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a new Java string from the managed value and returns its local
			// reference to the Java caller.
			return JNIEnv.NewString (__this.SQL);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads Java getSQL, which returns a java.lang.String reference rather than a primitive.
		/// </summary>
		public override unsafe string SQL {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ConditionInSelect']/method[@name='getSQL' and count(parameter)=0]"
			[Register ("getSQL", "()Ljava/lang/String;", "GetGetSQLHandler")]
			get {
				const string __id = "getSQL.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the Java string to a managed string. TransferLocalRef frees the local
				// reference afterwards, so __rm must not be used after this line.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for getScale.
		/// </summary>
		static Delegate cb_getScale;
#pragma warning disable 0169
		static Delegate GetGetScaleHandler ()
		{
			if (cb_getScale == null)
				cb_getScale = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetScale);
			return cb_getScale;
		}

		/// <summary>
		/// Java's entry into a managed Scale override; resolves the peer without taking over the
		/// reference.
		/// </summary>
		static int n_GetScale (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.ConditionInSelect __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionInSelect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Scale;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java getScale and returns its int.
		/// </summary>
		public override unsafe int Scale {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ConditionInSelect']/method[@name='getScale' and count(parameter)=0]"
			[Register ("getScale", "()I", "GetGetScaleHandler")]
			get {
				const string __id = "getScale.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for getType.
		/// </summary>
		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Java's entry into a managed Type override. The handle is the instance Java called on.
		/// </summary>
		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.ConditionInSelect __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionInSelect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Type;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java getType. The result is a Java int, not a System.Type.
		/// </summary>
		public override unsafe int Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ConditionInSelect']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for getValue(Session). The PPL_L marshaler takes one reference argument
		/// and returns a reference.
		/// </summary>
		static Delegate cb_getValue_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetGetValue_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_getValue_Lorg_h2_engine_Session_ == null)
				cb_getValue_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetValue_Lorg_h2_engine_Session_);
			return cb_getValue_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Converts both the this pointer and the Session argument into managed peers before
		/// calling GetValue. Neither reference is taken over, so Java keeps ownership.
		/// </summary>
		static IntPtr n_GetValue_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.ConditionInSelect __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionInSelect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed Value result back into a JNI local reference for
			// the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.GetValue (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ConditionInSelect']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("getValue", "(Lorg/h2/engine/Session;)Lorg/h2/value/Value;", "GetGetValue_Lorg_h2_engine_Session_Handler")]
		public override unsafe global::Org.H2.Value.Value GetValue (global::Org.H2.Engine.Session p0)
		{
			// The try/finally keeps the Session reachable for the whole JNI call even if the call
			// throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Session is sent as IntPtr.Zero.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "getValue.(Lorg/h2/engine/Session;)Lorg/h2/value/Value;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Java Value as a managed Org.H2.Value.Value and takes
				// ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for isEverything(ExpressionVisitor). The PPL_Z marshaler takes one
		/// reference and returns a boolean.
		/// </summary>
		static Delegate cb_isEverything_Lorg_h2_expression_ExpressionVisitor_;
#pragma warning disable 0169
		static Delegate GetIsEverything_Lorg_h2_expression_ExpressionVisitor_Handler ()
		{
			if (cb_isEverything_Lorg_h2_expression_ExpressionVisitor_ == null)
				cb_isEverything_Lorg_h2_expression_ExpressionVisitor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsEverything_Lorg_h2_expression_ExpressionVisitor_);
			return cb_isEverything_Lorg_h2_expression_ExpressionVisitor_;
		}

		/// <summary>
		/// Resolves the peer and the visitor, then calls IsEverything so a managed override can
		/// answer Java's query.
		/// </summary>
		static bool n_IsEverything_Lorg_h2_expression_ExpressionVisitor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.ConditionInSelect __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionInSelect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Expression.ExpressionVisitor p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionVisitor> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The bool result is returned unchanged; the PPL_Z marshaler handles the conversion to
			// a JNI boolean.
			bool __ret = __this.IsEverything (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ConditionInSelect']/method[@name='isEverything' and count(parameter)=1 and parameter[1][@type='org.h2.expression.ExpressionVisitor']]"
		[Register ("isEverything", "(Lorg/h2/expression/ExpressionVisitor;)Z", "GetIsEverything_Lorg_h2_expression_ExpressionVisitor_Handler")]
		public override unsafe bool IsEverything (global::Org.H2.Expression.ExpressionVisitor p0)
		{
			// The visitor is kept alive until the boolean call returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "isEverything.(Lorg/h2/expression/ExpressionVisitor;)Z";
				// The boolean invoke matches the Z return type in the signature key above.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for mapColumns(ColumnResolver, int). PPLI_V means one reference and one
		/// int argument, with no return value.
		/// </summary>
		static Delegate cb_mapColumns_Lorg_h2_table_ColumnResolver_I;
#pragma warning disable 0169
		static Delegate GetMapColumns_Lorg_h2_table_ColumnResolver_IHandler ()
		{
			if (cb_mapColumns_Lorg_h2_table_ColumnResolver_I == null)
				cb_mapColumns_Lorg_h2_table_ColumnResolver_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_MapColumns_Lorg_h2_table_ColumnResolver_I);
			return cb_mapColumns_Lorg_h2_table_ColumnResolver_I;
		}

		/// <summary>
		/// The int level p1 arrives as a primitive and needs no conversion.
		/// </summary>
		static void n_MapColumns_Lorg_h2_table_ColumnResolver_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.H2.Expression.ConditionInSelect __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionInSelect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ColumnResolver is a Java interface, so the argument is resolved as the managed
			// IColumnResolver interface type.
			global::Org.H2.Table.IColumnResolver p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.IColumnResolver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MapColumns (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ConditionInSelect']/method[@name='mapColumns' and count(parameter)=2 and parameter[1][@type='org.h2.table.ColumnResolver'] and parameter[2][@type='int']]"
		[Register ("mapColumns", "(Lorg/h2/table/ColumnResolver;I)V", "GetMapColumns_Lorg_h2_table_ColumnResolver_IHandler")]
		public override unsafe void MapColumns (global::Org.H2.Table.IColumnResolver p0, int p1)
		{
			// The resolver is passed by handle and kept alive until the void call returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				const string __id = "mapColumns.(Lorg/h2/table/ColumnResolver;I)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for optimize(Session). Like getValue, it takes one reference and returns
		/// a reference.
		/// </summary>
		static Delegate cb_optimize_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetOptimize_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_optimize_Lorg_h2_engine_Session_ == null)
				cb_optimize_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Optimize_Lorg_h2_engine_Session_);
			return cb_optimize_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Calls the managed Optimize with the resolved Session and returns the resulting
		/// Expression to Java as a local reference.
		/// </summary>
		static IntPtr n_Optimize_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.ConditionInSelect __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionInSelect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Optimize (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ConditionInSelect']/method[@name='optimize' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("optimize", "(Lorg/h2/engine/Session;)Lorg/h2/expression/Expression;", "GetOptimize_Lorg_h2_engine_Session_Handler")]
		public override unsafe global::Org.H2.Expression.Expression Optimize (global::Org.H2.Engine.Session p0)
		{
			// The Session is kept alive across the call, in the same pattern as GetValue.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "optimize.(Lorg/h2/engine/Session;)Lorg/h2/expression/Expression;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the Expression returned by Java, taking over its local reference. Callers
				// should use this return value rather than assume it is this object.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for setEvaluatable(TableFilter, boolean).
		/// </summary>
		static Delegate cb_setEvaluatable_Lorg_h2_table_TableFilter_Z;
#pragma warning disable 0169
		static Delegate GetSetEvaluatable_Lorg_h2_table_TableFilter_ZHandler ()
		{
			if (cb_setEvaluatable_Lorg_h2_table_TableFilter_Z == null)
				cb_setEvaluatable_Lorg_h2_table_TableFilter_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_SetEvaluatable_Lorg_h2_table_TableFilter_Z);
			return cb_setEvaluatable_Lorg_h2_table_TableFilter_Z;
		}

		/// <summary>
		/// The bool p1 arrives already converted by the PPLZ_V marshaler; only the TableFilter
		/// handle needs resolving.
		/// </summary>
		static void n_SetEvaluatable_Lorg_h2_table_TableFilter_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Org.H2.Expression.ConditionInSelect __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionInSelect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Table.TableFilter p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetEvaluatable (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ConditionInSelect']/method[@name='setEvaluatable' and count(parameter)=2 and parameter[1][@type='org.h2.table.TableFilter'] and parameter[2][@type='boolean']]"
		[Register ("setEvaluatable", "(Lorg/h2/table/TableFilter;Z)V", "GetSetEvaluatable_Lorg_h2_table_TableFilter_ZHandler")]
		public override unsafe void SetEvaluatable (global::Org.H2.Table.TableFilter p0, bool p1)
		{
			// The TableFilter handle and the flag fill two argument slots in signature order.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The bool is marshaled by value, matching the Z in the signature key.
				__args [1] = new JniArgumentValue (p1);
				const string __id = "setEvaluatable.(Lorg/h2/table/TableFilter;Z)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for updateAggregate(Session), a void method taking one reference.
		/// </summary>
		static Delegate cb_updateAggregate_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetUpdateAggregate_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_updateAggregate_Lorg_h2_engine_Session_ == null)
				cb_updateAggregate_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateAggregate_Lorg_h2_engine_Session_);
			return cb_updateAggregate_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Java's entry into a managed UpdateAggregate override. It resolves the peer and the
		/// Session, and there is no result to convert.
		/// </summary>
		static void n_UpdateAggregate_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.ConditionInSelect __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionInSelect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAggregate (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ConditionInSelect']/method[@name='updateAggregate' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("updateAggregate", "(Lorg/h2/engine/Session;)V", "GetUpdateAggregate_Lorg_h2_engine_Session_Handler")]
		public override unsafe void UpdateAggregate (global::Org.H2.Engine.Session p0)
		{
			// The Session stays reachable until the void call completes.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "updateAggregate.(Lorg/h2/engine/Session;)V";
				// Invokes Java updateAggregate virtually, so the Java implementation for this
				// object's runtime class is the one that runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}
}
