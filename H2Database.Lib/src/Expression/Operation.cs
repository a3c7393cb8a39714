/*
 * Exposes a Java operation expression to .NET through JNI, in two directions. Managed calls to its
 * properties and methods are forwarded to the Java object by looking up a "name.signature" id in
 * the shared _members table and invoking it on this object's handle. Java calls into a managed
 * subclass arrive through the static n_ callbacks. Each callback is wrapped on demand by the
 * Get...Handler method named in the matching Register attribute and cached in a static field, and
 * it resolves the managed peer before calling the virtual member. A handle must exist, via a
 * constructor, before any forwarding call, and the seven integer constants 0 through 6 mirror Java
 * fields of the registered names.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Expression
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.expression']/class[@name='Operation']"
	[global::Android.Runtime.Register ("org/h2/expression/Operation", DoNotGenerateAcw=true)]
	public class Operation : global::Org.H2.Expression.Expression
	{

		/// <summary>
		/// Stays null until the handler is first requested; after that the same delegate is
		/// returned instead of a new wrapper being built on every request.
		/// </summary>
		static Delegate? cb_getCost;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the Cost getter names this method, so the runtime calls it to
		/// obtain the delegate it binds to the Java getCost method.
		/// </summary>
		static Delegate GetGetCostHandler ()
		{
			if (cb_getCost == null)
				cb_getCost = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCost);
			return cb_getCost;
		}

		/// <summary>
		/// Java invokes this when getCost is called on an object that has a managed peer. It looks
		/// up that peer and returns its Cost, which may be a subclass override.
		/// </summary>
		static int n_GetCost (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the handle belongs to the current JNI call, so the
			// wrapper must not take ownership of it or release it. The ! reflects that the
			// receiver of a Java instance call is never null.
			global::Org.H2.Expression.Operation __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Operation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Cost;
		}
#pragma warning restore 0169

		static Delegate? cb_getDisplaySize;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the getCost handler; the _PP_I shape means no arguments besides the
		/// environment and receiver, and an int result.
		/// </summary>
		static Delegate GetGetDisplaySizeHandler ()
		{
			if (cb_getDisplaySize == null)
				cb_getDisplaySize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDisplaySize);
			return cb_getDisplaySize;
		}

		/// <summary>
		/// Returns the peer's DisplaySize to Java unchanged.
		/// </summary>
		static int n_GetDisplaySize (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.Operation __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Operation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DisplaySize;
		}
#pragma warning restore 0169

		static Delegate? cb_getPrecision;
#pragma warning disable 0169
		/// <summary>
		/// Uses the _PP_J shape because Precision is a Java long, unlike the int-returning getters
		/// around it.
		/// </summary>
		static Delegate GetGetPrecisionHandler ()
		{
			if (cb_getPrecision == null)
				cb_getPrecision = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetPrecision);
			return cb_getPrecision;
		}

		/// <summary>
		/// The long result crosses JNI as a jlong without conversion.
		/// </summary>
		static long n_GetPrecision (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.Operation __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Operation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Precision;
		}
#pragma warning restore 0169

		static Delegate? cb_getSQL;
#pragma warning disable 0169
		/// <summary>
		/// The _PP_L shape returns an object reference, here a Java string built from the managed
		/// SQL text.
		/// </summary>
		static Delegate GetGetSQLHandler ()
		{
			if (cb_getSQL == null)
				cb_getSQL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSQL);
			return cb_getSQL;
		}

		/// <summary>
		/// NewString turns the managed string into a Java string reference, which is returned to
		/// the Java caller as the result.
		/// </summary>
		static IntPtr n_GetSQL (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.Operation __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Operation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return Android.Runtime.JNIEnv.NewString (__this.SQL);
		}
#pragma warning restore 0169

		static Delegate? cb_getScale;
#pragma warning disable 0169
		/// <summary>
		/// Lazy handler for getScale; same caching pattern as the other getters.
		/// </summary>
		static Delegate GetGetScaleHandler ()
		{
			if (cb_getScale == null)
				cb_getScale = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetScale);
			return cb_getScale;
		}

		/// <summary>
		/// Passes the peer's Scale to Java as an int.
		/// </summary>
		static int n_GetScale (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.Operation __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Operation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Scale;
		}
#pragma warning restore 0169

		static Delegate? cb_getType;
#pragma warning disable 0169
		/// <summary>
		/// Lazy handler for getType, bound through the Register attribute on the Type getter.
		/// </summary>
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Returns the peer's Type to Java as an int.
		/// </summary>
		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.Operation __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Operation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Type;
		}
#pragma warning restore 0169

		static Delegate? cb_getValue_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetGetValue_Lorg_h2_engine_Session_Handler ()
		{
			// The _PPL_L shape takes one object argument, the session, and returns an object
			// reference.
			if (cb_getValue_Lorg_h2_engine_Session_ == null)
				cb_getValue_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetValue_Lorg_h2_engine_Session_);
			return cb_getValue_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Wraps the session handle, calls GetValue on the peer, and converts the managed result
		/// back into a JNI reference for Java.
		/// </summary>
		static IntPtr n_GetValue_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.Operation __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Operation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument handle also belongs to the JNI call, so it is wrapped with
			// DoNotTransfer, just like the receiver.
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives the Java caller a local reference to the returned value's
			// Java object.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetValue (p0));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate? cb_isEverything_Lorg_h2_expression_ExpressionVisitor_;
#pragma warning disable 0169
		static Delegate GetIsEverything_Lorg_h2_expression_ExpressionVisitor_Handler ()
		{
			// The _PPL_Z shape takes one object argument and returns a JNI boolean.
			if (cb_isEverything_Lorg_h2_expression_ExpressionVisitor_ == null)
				cb_isEverything_Lorg_h2_expression_ExpressionVisitor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsEverything_Lorg_h2_expression_ExpressionVisitor_);
			return cb_isEverything_Lorg_h2_expression_ExpressionVisitor_;
		}

		/// <summary>
		/// Resolves both the receiver and the visitor, then returns the peer's answer to Java.
		/// </summary>
		static bool n_IsEverything_Lorg_h2_expression_ExpressionVisitor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.Operation __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Operation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Expression.ExpressionVisitor p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionVisitor> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.IsEverything (p0);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate? cb_mapColumns_Lorg_h2_table_ColumnResolver_I;
#pragma warning disable 0169
		static Delegate GetMapColumns_Lorg_h2_table_ColumnResolver_IHandler ()
		{
			// The _PPLI_V shape takes an object and an int and returns nothing.
			if (cb_mapColumns_Lorg_h2_table_ColumnResolver_I == null)
				cb_mapColumns_Lorg_h2_table_ColumnResolver_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_MapColumns_Lorg_h2_table_ColumnResolver_I);
			return cb_mapColumns_Lorg_h2_table_ColumnResolver_I;
		}

		/// <summary>
		/// The resolver arrives as a Java reference and is exposed as the IColumnResolver interface
		/// before MapColumns is called with the int passed through unchanged.
		/// </summary>
		static void n_MapColumns_Lorg_h2_table_ColumnResolver_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.H2.Expression.Operation __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Operation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Table.IColumnResolver p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.IColumnResolver> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.MapColumns (p0, p1);
		}
#pragma warning restore 0169

		static Delegate? cb_optimize_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetOptimize_Lorg_h2_engine_Session_Handler ()
		{
			// The optimize callback returns an object reference, so it shares the _PPL_L shape
			// with getValue.
			if (cb_optimize_Lorg_h2_engine_Session_ == null)
				cb_optimize_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Optimize_Lorg_h2_engine_Session_);
			return cb_optimize_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Whatever Expression the peer's Optimize returns is passed back to Java as a local
		/// reference.
		/// </summary>
		static IntPtr n_Optimize_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.Operation __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Operation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Optimize (p0));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate? cb_setEvaluatable_Lorg_h2_table_TableFilter_Z;
#pragma warning disable 0169
		static Delegate GetSetEvaluatable_Lorg_h2_table_TableFilter_ZHandler ()
		{
			// The _PPLZ_V shape takes an object and a boolean and returns nothing.
			if (cb_setEvaluatable_Lorg_h2_table_TableFilter_Z == null)
				cb_setEvaluatable_Lorg_h2_table_TableFilter_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_SetEvaluatable_Lorg_h2_table_TableFilter_Z);
			return cb_setEvaluatable_Lorg_h2_table_TableFilter_Z;
		}

		/// <summary>
		/// The boolean flag is forwarded as is, together with the wrapped table filter.
		/// </summary>
		static void n_SetEvaluatable_Lorg_h2_table_TableFilter_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Org.H2.Expression.Operation __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Operation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Table.TableFilter p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableFilter> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetEvaluatable (p0, p1);
		}
#pragma warning restore 0169

		static Delegate? cb_updateAggregate_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetUpdateAggregate_Lorg_h2_engine_Session_Handler ()
		{
			// The _PPL_V shape takes the session and returns nothing.
			if (cb_updateAggregate_Lorg_h2_engine_Session_ == null)
				cb_updateAggregate_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateAggregate_Lorg_h2_engine_Session_);
			return cb_updateAggregate_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Calls the peer's UpdateAggregate with the wrapped session; nothing is returned to Java.
		/// </summary>
		static void n_UpdateAggregate_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.Operation __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Operation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateAggregate (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Every forwarding call in this class looks up its method through this table, which is
		/// keyed by the Java class name and this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/expression/Operation", typeof (Operation));
		/// <summary>
		/// The new modifier hides the base class member, so code that uses this type gets
		/// Operation's Java class handle instead of Expression's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Exposes the same member table that the forwarding calls use, so base class code
			// resolves members against Operation.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports Operation's Java class to the base as the class this wrapper is bound to.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed counterpart of ThresholdClass, taken from the same member table.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped; transfer tells the base whether the
		/// wrapper takes over the given reference.
		/// </summary>
		protected Operation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.expression']/class[@name='Operation']/constructor[@name='Operation' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='org.h2.expression.Expression'] and parameter[3][@type='org.h2.expression.Expression']]"
		[Register (".ctor", "(ILorg/h2/expression/Expression;Lorg/h2/expression/Expression;)V", "")]
		public unsafe Operation (int p0, global::Org.H2.Expression.Expression? p1, global::Org.H2.Expression.Expression? p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base construction already attached a Java object, no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Three argument slots on the stack, one per constructor parameter; a null
				// expression is sent as IntPtr.Zero, which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// GetType() is passed so the Java instance is created for this object's runtime
				// type, which may be a managed subclass rather than Operation itself.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILorg/h2/expression/Expression;Lorg/h2/expression/Expression;)V", GetType (), __args);
				// The handle is attached before FinishCreateInstance because that call is made on
				// this wrapper and needs its handle. TransferLocalRef hands ownership of the
				// returned reference to the wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILorg/h2/expression/Expression;Lorg/h2/expression/Expression;)V", this, __args);
			} finally {
				// Keeps both expression wrappers reachable until the Java constructor has finished
				// with their handles; otherwise they could be collected mid-call.
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Each Register attribute maps a constant to the Java field of that name, and the value
		/// must match the Java field.
		/// </summary>
		[Register ("CONCAT")]
		public const int Concat = 0;

		[Register ("DIVIDE")]
		public const int Divide = 4;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Operation']/method[@name='getCost' and count(parameter)=0]"
		public unsafe override int Cost {
			[global::Android.Runtime.Register ("getCost", "()I", "GetGetCostHandler")]
			get {
				const string __id = "getCost.()I";

				// Takes no arguments, so null is passed for the argument array; the id combines
				// the Java name and signature to find the method.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Operation']/method[@name='getDisplaySize' and count(parameter)=0]"
		public unsafe override int DisplaySize {
			[global::Android.Runtime.Register ("getDisplaySize", "()I", "GetGetDisplaySizeHandler")]
			get {
				const string __id = "getDisplaySize.()I";

				// Same int-returning forwarding call as Cost, using a different method id.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Operation']/method[@name='getPrecision' and count(parameter)=0]"
		public unsafe override long Precision {
			[global::Android.Runtime.Register ("getPrecision", "()J", "GetGetPrecisionHandler")]
			get {
				const string __id = "getPrecision.()J";

				// The J in the signature makes this a 64-bit call, which is why the property is a
				// long.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// These constants fill in values 2, 6, 3 and 5 of the same 0 to 6 range as Concat and
		/// Divide.
		/// </summary>
		[Register ("MINUS")]
		public const int Minus = 2;

		[Register ("MODULUS")]
		public const int Modulus = 6;
		[Register ("MULTIPLY")]
		public const int Multiply = 3;
		[Register ("NEGATE")]
		public const int Negate = 5;

		/// <summary>
		/// Plus takes value 1, the last gap in that range.
		/// </summary>
		[Register ("PLUS")]
		public const int Plus = 1;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Operation']/method[@name='getSQL' and count(parameter)=0]"
		public unsafe override string? SQL {
			[global::Android.Runtime.Register ("getSQL", "()Ljava/lang/String;", "GetGetSQLHandler")]
			get {
				const string __id = "getSQL.()Ljava/lang/String;";

				// Returns an object reference, which must then be converted into a managed string.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a .NET string, and TransferLocalRef
				// releases the local reference once the copy is made.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Operation']/method[@name='getScale' and count(parameter)=0]"
		public unsafe override int Scale {
			[global::Android.Runtime.Register ("getScale", "()I", "GetGetScaleHandler")]
			get {
				const string __id = "getScale.()I";

				// Forwards to getScale and returns the int unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Operation']/method[@name='getType' and count(parameter)=0]"
		public unsafe override int Type {
			[global::Android.Runtime.Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()I";

				// Forwards to getType and returns the int unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Operation']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[global::Android.Runtime.Register ("getValue", "(Lorg/h2/engine/Session;)Lorg/h2/value/Value;", "GetGetValue_Lorg_h2_engine_Session_Handler")]
		public unsafe override global::Org.H2.Value.Value? GetValue (global::Org.H2.Engine.Session? p0)
		{
			const string __id = "getValue.(Lorg/h2/engine/Session;)Lorg/h2/value/Value;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null session is passed to Java as a null reference rather than rejected here.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Returns the managed wrapper for the Java result and takes ownership of the local
				// reference the call produced.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the session wrapper alive until the Java call has returned, so its handle
				// stays valid.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Operation']/method[@name='isEverything' and count(parameter)=1 and parameter[1][@type='org.h2.expression.ExpressionVisitor']]"
		[global::Android.Runtime.Register ("isEverything", "(Lorg/h2/expression/ExpressionVisitor;)Z", "GetIsEverything_Lorg_h2_expression_ExpressionVisitor_Handler")]
		public unsafe override bool IsEverything (global::Org.H2.Expression.ExpressionVisitor? p0)
		{
			const string __id = "isEverything.(Lorg/h2/expression/ExpressionVisitor;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);

				// The Java boolean is returned directly as a bool.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Operation']/method[@name='mapColumns' and count(parameter)=2 and parameter[1][@type='org.h2.table.ColumnResolver'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("mapColumns", "(Lorg/h2/table/ColumnResolver;I)V", "GetMapColumns_Lorg_h2_table_ColumnResolver_IHandler")]
		public unsafe override void MapColumns (global::Org.H2.Table.IColumnResolver? p0, int p1)
		{
			const string __id = "mapColumns.(Lorg/h2/table/ColumnResolver;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The cast to Java.Lang.Object requires the resolver to be a Java-backed object;
				// any other IColumnResolver implementation throws InvalidCastException here.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The int is passed by value with no conversion.
				__args [1] = new JniArgumentValue (p1);
					// Void call; any effect of mapping the columns happens on the Java side.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Operation']/method[@name='optimize' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[global::Android.Runtime.Register ("optimize", "(Lorg/h2/engine/Session;)Lorg/h2/expression/Expression;", "GetOptimize_Lorg_h2_engine_Session_Handler")]
		public unsafe override global::Org.H2.Expression.Expression? Optimize (global::Org.H2.Engine.Session? p0)
		{
			const string __id = "optimize.(Lorg/h2/engine/Session;)Lorg/h2/expression/Expression;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same null handling as GetValue: a null session becomes a Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Java expression as an Expression and takes ownership of the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Operation']/method[@name='setEvaluatable' and count(parameter)=2 and parameter[1][@type='org.h2.table.TableFilter'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("setEvaluatable", "(Lorg/h2/table/TableFilter;Z)V", "GetSetEvaluatable_Lorg_h2_table_TableFilter_ZHandler")]
		public unsafe override void SetEvaluatable (global::Org.H2.Table.TableFilter? p0, bool p1)
		{
			const string __id = "setEvaluatable.(Lorg/h2/table/TableFilter;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The table filter follows the same null-to-IntPtr.Zero rule as the other object
				// arguments.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The flag is marshalled as a JNI boolean in the second slot.
				__args [1] = new JniArgumentValue (p1);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Operation']/method[@name='updateAggregate' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[global::Android.Runtime.Register ("updateAggregate", "(Lorg/h2/engine/Session;)V", "GetUpdateAggregate_Lorg_h2_engine_Session_Handler")]
		public unsafe override void UpdateAggregate (global::Org.H2.Engine.Session? p0)
		{
			const string __id = "updateAggregate.(Lorg/h2/engine/Session;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The session is the only argument; null is passed through as a Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// Void call; the finally block still keeps the session alive until the call
					// returns.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
