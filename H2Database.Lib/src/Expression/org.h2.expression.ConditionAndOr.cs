/*
 * Exposes an H2 expression object to .NET through JNI: the constructor creates the Java object
 * from an int and two child expressions, and each Java-backed member from Cost onward forwards to
 * the Java method of the same name, looked up by name and JNI signature in the shared _members
 * table. Calls from Java come back through a second path, in which each registered handler getter
 * lazily builds a cached delegate to a static n_ method that finds the managed wrapper and calls
 * the managed member, so an override in a managed subclass runs when Java invokes that method.
 * Object arguments become JNI handles, with null sent as a zero handle, and the managed arguments
 * are kept alive until each Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Expression {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.expression']/class[@name='ConditionAndOr']"
	[global::Android.Runtime.Register ("org/h2/expression/ConditionAndOr", DoNotGenerateAcw=true)]
	public class ConditionAndOr : global::Org.H2.Expression.Expression {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.expression']/class[@name='ConditionAndOr']/field[@name='AND']"
		[Register ("AND")]
		public const int And = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.expression']/class[@name='ConditionAndOr']/field[@name='OR']"
		[Register ("OR")]
		public const int Or = (int) 1;

		/// <summary>
		/// Raw JNI handle of the Java class, read from _members, for code that needs the class
		/// reference itself rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base wrapper at this class's own member table, so method lookups resolve
		/// against this Java class and not a base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle the runtime compares with an instance's actual class when it decides
		/// how to dispatch calls on this wrapper.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the type the runtime compares against the
		/// instance's runtime type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected ConditionAndOr (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.expression']/class[@name='ConditionAndOr']/constructor[@name='ConditionAndOr' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='org.h2.expression.Expression'] and parameter[3][@type='org.h2.expression.Expression']]"
		[Register (".ctor", "(ILorg/h2/expression/Expression;Lorg/h2/expression/Expression;)V", "")]
		public unsafe ConditionAndOr (int p0, global::Org.H2.Expression.Expression p1, global::Org.H2.Expression.Expression p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached to this instance, the Java constructor must not
			// run a second time, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// The finally block has to run even when the Java constructor throws, so the argument
			// wrappers stay alive through the whole call.
			try {
				// Three JNI argument slots on the stack, one for each constructor parameter and in
				// the order of the signature string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				// A null child expression is sent as a zero handle, which Java receives as null;
				// the same applies to p2 on the next line.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// GetType() is passed so that, for a managed subclass, the Java object allocated
				// belongs to that subclass's Java class rather than to ConditionAndOr.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILorg/h2/expression/Expression;Lorg/h2/expression/Expression;)V", GetType (), __args);
				// The handle is attached before the Java constructor runs, so any callback made
				// during construction already finds this wrapper; the wrapper also takes over the
				// local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated above, with the same signature
				// and arguments.
				_members.InstanceMethods.FinishCreateInstance ("(ILorg/h2/expression/Expression;Lorg/h2/expression/Expression;)V", this, __args);
			} finally {
				// Keeps p1 and p2 reachable until here, so their Java handles cannot be released
				// by finalization while Java is still using them.
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Cached callback delegate for getCost; it stays null until Java first asks for the
		/// handler.
		/// </summary>
		static Delegate cb_getCost;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Cost; the runtime calls it when a managed subclass is
		/// bound to Java, and it builds the delegate once and then returns the stored one.
		/// </summary>
		static Delegate GetGetCostHandler ()
		{
			// Delegate creation happens only on first use, and later calls reuse the stored
			// delegate.
			if (cb_getCost == null)
				cb_getCost = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCost);
			return cb_getCost;
		}

		/// <summary>
		/// Entry point for Java calling getCost on an object with a managed peer; native__this is
		/// the Java object the call arrived on.
		/// </summary>
		static int n_GetCost (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the JNI caller, so this
			// lookup must not free it.
			global::Org.H2.Expression.ConditionAndOr __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionAndOr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Cost;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the cost from the Java object by calling its virtual getCost, so the Java override
		/// that matches the object's class supplies the value.
		/// </summary>
		public override unsafe int Cost {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ConditionAndOr']/method[@name='getCost' and count(parameter)=0]"
			[Register ("getCost", "()I", "GetGetCostHandler")]
			get {
				const string __id = "getCost.()I";
				// The id combines the Java name and signature, "getCost" plus "()I", meaning no
				// arguments and an int result; _members resolves and caches the method from it.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached callback delegate for getDisplaySize, created on first request in the same way as
		/// cb_getCost.
		/// </summary>
		static Delegate cb_getDisplaySize;
#pragma warning disable 0169
		static Delegate GetGetDisplaySizeHandler ()
		{
			if (cb_getDisplaySize == null)
				cb_getDisplaySize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDisplaySize);
			return cb_getDisplaySize;
		}

		/// <summary>
		/// Java-to-managed entry for getDisplaySize: it finds the wrapper for the calling Java
		/// object and returns its DisplaySize, which may be a managed override.
		/// </summary>
		static int n_GetDisplaySize (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.ConditionAndOr __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionAndOr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DisplaySize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java getDisplaySize with signature "()I" and returns the int unchanged.
		/// </summary>
		public override unsafe int DisplaySize {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ConditionAndOr']/method[@name='getDisplaySize' and count(parameter)=0]"
			[Register ("getDisplaySize", "()I", "GetGetDisplaySizeHandler")]
			get {
				const string __id = "getDisplaySize.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached callback delegate for getPrecision; its delegate type returns long to match the
		/// Java long result.
		/// </summary>
		static Delegate cb_getPrecision;
#pragma warning disable 0169
		static Delegate GetGetPrecisionHandler ()
		{
			if (cb_getPrecision == null)
				cb_getPrecision = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetPrecision);
			return cb_getPrecision;
		}

		/// <summary>
		/// Returns Precision as a 64-bit value, so no narrowing happens between the managed and
		/// Java sides.
		/// </summary>
		static long n_GetPrecision (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.ConditionAndOr __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionAndOr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Precision;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java getPrecision; the "J" in the signature marks a long, which is why the
		/// Int64 invoke variant is used.
		/// </summary>
		public override unsafe long Precision {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ConditionAndOr']/method[@name='getPrecision' and count(parameter)=0]"
			[Register ("getPrecision", "()J", "GetGetPrecisionHandler")]
			get {
				const string __id = "getPrecision.()J";
				// A signature letter that does not match the invoke variant would fail to resolve
				// the method, so "()J" and InvokeVirtualInt64Method must change together.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached callback delegate for getSQL; its delegate type returns IntPtr because the result
		/// goes back to Java as a string handle.
		/// </summary>
		static Delegate cb_getSQL;
#pragma warning disable 0169
		static Delegate GetGetSQLHandler ()
		{
			if (cb_getSQL == null)
				cb_getSQL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSQL);
			return cb_getSQL;
		}

		/// <summary>
		/// Java-to-managed entry for getSQL: it reads the managed SQL property and converts it into
		/// a new Java string.
		/// </summary>
		static IntPtr n_GetSQL (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.ConditionAndOr __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionAndOr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a Java string and returns a local reference to it, which the JNI
			// caller receives as the method result.
			return JNIEnv.NewString (__this.SQL);
		}
#pragma warning restore 0169

		/// <summary>
		/// Fetches the SQL text from the Java object and converts it into a .NET string.
		/// </summary>
		public override unsafe string SQL {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ConditionAndOr']/method[@name='getSQL' and count(parameter)=0]"
			[Register ("getSQL", "()Ljava/lang/String;", "GetGetSQLHandler")]
			get {
				const string __id = "getSQL.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString release the Java local reference once the text
				// is copied; a null Java result gives a null string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getScale, created on first request like the other handlers.
		/// </summary>
		static Delegate cb_getScale;
#pragma warning disable 0169
		static Delegate GetGetScaleHandler ()
		{
			if (cb_getScale == null)
				cb_getScale = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScale);
			return cb_getScale;
		}

		static int n_GetScale (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.ConditionAndOr __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionAndOr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Scale;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java getScale with signature "()I".
		/// </summary>
		public override unsafe int Scale {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ConditionAndOr']/method[@name='getScale' and count(parameter)=0]"
			[Register ("getScale", "()I", "GetGetScaleHandler")]
			get {
				const string __id = "getScale.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached callback delegate for getType; it holds the int-returning handler for the Java
		/// getType method.
		/// </summary>
		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Java-to-managed entry for getType: it returns the managed Type property of the wrapper
		/// found for the Java object.
		/// </summary>
		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.ConditionAndOr __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionAndOr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Type;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java getType, an int result, and is unrelated to GetType(), which returns
		/// the managed System.Type.
		/// </summary>
		public override unsafe int Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ConditionAndOr']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached callback delegate for getExpression(boolean); the _Z suffix follows the JNI
		/// letter for the boolean parameter.
		/// </summary>
		static Delegate cb_getExpression_Z;
#pragma warning disable 0169
		static Delegate GetGetExpression_ZHandler ()
		{
			if (cb_getExpression_Z == null)
				cb_getExpression_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_GetExpression_Z);
			return cb_getExpression_Z;
		}

		/// <summary>
		/// Java-to-managed entry for getExpression: the boolean arrives as a plain value and needs
		/// no lookup.
		/// </summary>
		static IntPtr n_GetExpression_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.H2.Expression.ConditionAndOr __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionAndOr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the returned expression, or zero
			// when the managed method returns null.
			return JNIEnv.ToLocalJniHandle (__this.GetExpression (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ConditionAndOr']/method[@name='getExpression' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("getExpression", "(Z)Lorg/h2/expression/Expression;", "GetGetExpression_ZHandler")]
		public virtual unsafe global::Org.H2.Expression.Expression GetExpression (bool p0)
		{
			// This member is virtual rather than an override, so the Java method is bound here for
			// the first time in this hierarchy.
			const string __id = "getExpression.(Z)Lorg/h2/expression/Expression;";
			// One stack slot for the boolean; no try/finally is needed because no managed object
			// is passed that must be kept alive.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned Java expression, taking over its local reference; the result is
			// null when Java returns null.
			return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for getValue(Session).
		/// </summary>
		static Delegate cb_getValue_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetGetValue_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_getValue_Lorg_h2_engine_Session_ == null)
				cb_getValue_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetValue_Lorg_h2_engine_Session_);
			return cb_getValue_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Java-to-managed entry for getValue: both the target object and the session are looked up
		/// as managed wrappers before the managed GetValue runs.
		/// </summary>
		static IntPtr n_GetValue_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.ConditionAndOr __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionAndOr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The session reference is borrowed from the JNI caller, hence DoNotTransfer.
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a new local reference, or zero for null.
			return JNIEnv.ToLocalJniHandle (__this.GetValue (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ConditionAndOr']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("getValue", "(Lorg/h2/engine/Session;)Lorg/h2/value/Value;", "GetGetValue_Lorg_h2_engine_Session_Handler")]
		public override unsafe global::Org.H2.Value.Value GetValue (global::Org.H2.Engine.Session p0)
		{
			// try/finally keeps the session wrapper alive until the Java call finishes.
			try {
				const string __id = "getValue.(Lorg/h2/engine/Session;)Lorg/h2/value/Value;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null session is passed to Java as a zero handle; what getValue does with it is
				// decided on the Java side.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Java value object, taking over its local reference.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Ends the period during which p0 must stay reachable.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for isEverything(ExpressionVisitor).
		/// </summary>
		static Delegate cb_isEverything_Lorg_h2_expression_ExpressionVisitor_;
#pragma warning disable 0169
		static Delegate GetIsEverything_Lorg_h2_expression_ExpressionVisitor_Handler ()
		{
			if (cb_isEverything_Lorg_h2_expression_ExpressionVisitor_ == null)
				cb_isEverything_Lorg_h2_expression_ExpressionVisitor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsEverything_Lorg_h2_expression_ExpressionVisitor_);
			return cb_isEverything_Lorg_h2_expression_ExpressionVisitor_;
		}

		/// <summary>
		/// Java-to-managed entry for isEverything: it finds the wrappers for the object and the
		/// visitor and returns the managed result as a JNI boolean.
		/// </summary>
		static bool n_IsEverything_Lorg_h2_expression_ExpressionVisitor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.ConditionAndOr __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionAndOr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Expression.ExpressionVisitor p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionVisitor> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls through the wrapper, so a managed override of IsEverything decides the answer
			// Java receives.
			bool __ret = __this.IsEverything (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ConditionAndOr']/method[@name='isEverything' and count(parameter)=1 and parameter[1][@type='org.h2.expression.ExpressionVisitor']]"
		[Register ("isEverything", "(Lorg/h2/expression/ExpressionVisitor;)Z", "GetIsEverything_Lorg_h2_expression_ExpressionVisitor_Handler")]
		public override unsafe bool IsEverything (global::Org.H2.Expression.ExpressionVisitor p0)
		{
			// try/finally keeps the visitor wrapper alive during the Java call.
			try {
				const string __id = "isEverything.(Lorg/h2/expression/ExpressionVisitor;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Uses the Boolean invoke variant to match the "Z" result in the signature.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for mapColumns; it is an Action because the Java method returns
		/// void.
		/// </summary>
		static Delegate cb_mapColumns_Lorg_h2_table_ColumnResolver_I;
#pragma warning disable 0169
		static Delegate GetMapColumns_Lorg_h2_table_ColumnResolver_IHandler ()
		{
			if (cb_mapColumns_Lorg_h2_table_ColumnResolver_I == null)
				cb_mapColumns_Lorg_h2_table_ColumnResolver_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_MapColumns_Lorg_h2_table_ColumnResolver_I);
			return cb_mapColumns_Lorg_h2_table_ColumnResolver_I;
		}

		/// <summary>
		/// Java-to-managed entry for mapColumns: the resolver is looked up through the
		/// IColumnResolver interface type, and the int is passed on unchanged.
		/// </summary>
		static void n_MapColumns_Lorg_h2_table_ColumnResolver_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.H2.Expression.ConditionAndOr __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionAndOr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Looks up the resolver without taking over the caller's reference.
			global::Org.H2.Table.IColumnResolver p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.IColumnResolver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MapColumns (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ConditionAndOr']/method[@name='mapColumns' and count(parameter)=2 and parameter[1][@type='org.h2.table.ColumnResolver'] and parameter[2][@type='int']]"
		[Register ("mapColumns", "(Lorg/h2/table/ColumnResolver;I)V", "GetMapColumns_Lorg_h2_table_ColumnResolver_IHandler")]
		public override unsafe void MapColumns (global::Org.H2.Table.IColumnResolver p0, int p1)
		{
			// try/finally keeps the resolver alive until the Java call returns.
			try {
				const string __id = "mapColumns.(Lorg/h2/table/ColumnResolver;I)V";
				// Two slots, resolver then int, in the order given by
				// "(Lorg/h2/table/ColumnResolver;I)V".
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				// Void call; the effect, if any, happens in the Java object and nothing is
				// returned.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for optimize(Session).
		/// </summary>
		static Delegate cb_optimize_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetOptimize_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_optimize_Lorg_h2_engine_Session_ == null)
				cb_optimize_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Optimize_Lorg_h2_engine_Session_);
			return cb_optimize_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Java-to-managed entry for optimize: it passes the session to the managed Optimize and
		/// hands the resulting expression back to Java.
		/// </summary>
		static IntPtr n_Optimize_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.ConditionAndOr __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionAndOr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The expression returned may be a different object from this one; it goes back to
			// Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Optimize (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ConditionAndOr']/method[@name='optimize' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("optimize", "(Lorg/h2/engine/Session;)Lorg/h2/expression/Expression;", "GetOptimize_Lorg_h2_engine_Session_Handler")]
		public override unsafe global::Org.H2.Expression.Expression Optimize (global::Org.H2.Engine.Session p0)
		{
			// try/finally keeps the session wrapper alive during the Java call.
			try {
				const string __id = "optimize.(Lorg/h2/engine/Session;)Lorg/h2/expression/Expression;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps whatever expression Java returns, which need not be this same instance.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for setEvaluatable(TableFilter, boolean).
		/// </summary>
		static Delegate cb_setEvaluatable_Lorg_h2_table_TableFilter_Z;
#pragma warning disable 0169
		static Delegate GetSetEvaluatable_Lorg_h2_table_TableFilter_ZHandler ()
		{
			if (cb_setEvaluatable_Lorg_h2_table_TableFilter_Z == null)
				cb_setEvaluatable_Lorg_h2_table_TableFilter_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SetEvaluatable_Lorg_h2_table_TableFilter_Z);
			return cb_setEvaluatable_Lorg_h2_table_TableFilter_Z;
		}

		/// <summary>
		/// Java-to-managed entry for setEvaluatable: the table filter is looked up as a managed
		/// wrapper, and the boolean is forwarded as is.
		/// </summary>
		static void n_SetEvaluatable_Lorg_h2_table_TableFilter_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Org.H2.Expression.ConditionAndOr __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionAndOr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Table.TableFilter p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls through the wrapper, so a managed override receives the filter and flag.
			__this.SetEvaluatable (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ConditionAndOr']/method[@name='setEvaluatable' and count(parameter)=2 and parameter[1][@type='org.h2.table.TableFilter'] and parameter[2][@type='boolean']]"
		[Register ("setEvaluatable", "(Lorg/h2/table/TableFilter;Z)V", "GetSetEvaluatable_Lorg_h2_table_TableFilter_ZHandler")]
		public override unsafe void SetEvaluatable (global::Org.H2.Table.TableFilter p0, bool p1)
		{
			// try/finally keeps the table filter wrapper alive until Java returns.
			try {
				const string __id = "setEvaluatable.(Lorg/h2/table/TableFilter;Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The flag fills the second slot to match the "Z" after the TableFilter type in
				// the signature.
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for updateAggregate(Session).
		/// </summary>
		static Delegate cb_updateAggregate_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetUpdateAggregate_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_updateAggregate_Lorg_h2_engine_Session_ == null)
				cb_updateAggregate_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateAggregate_Lorg_h2_engine_Session_);
			return cb_updateAggregate_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Java-to-managed entry for updateAggregate: it finds the wrapper and session and calls
		/// the managed UpdateAggregate.
		/// </summary>
		static void n_UpdateAggregate_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.ConditionAndOr __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ConditionAndOr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Void result, so nothing needs converting back to Java.
			__this.UpdateAggregate (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ConditionAndOr']/method[@name='updateAggregate' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("updateAggregate", "(Lorg/h2/engine/Session;)V", "GetUpdateAggregate_Lorg_h2_engine_Session_Handler")]
		public override unsafe void UpdateAggregate (global::Org.H2.Engine.Session p0)
		{
			// try/finally keeps the session wrapper alive during the Java call.
			try {
				const string __id = "updateAggregate.(Lorg/h2/engine/Session;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Invokes the Java method virtually, so the implementation for the object's actual
				// Java class runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Member table shared by every instance, keyed by the Java class name and this managed
		/// type; every id string above is resolved through it, and it is set during static
		/// initialization, before any member that reads it can run.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/expression/ConditionAndOr", typeof (ConditionAndOr));
	}
}
