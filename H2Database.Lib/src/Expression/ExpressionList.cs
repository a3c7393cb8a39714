/*
 * Wraps the Java class org.h2.expression.ExpressionList as a managed peer, so .NET code can create
 * one from an array of expressions and call its members through JNI. Every property and method
 * resolves a Java method by name and JNI signature through the shared _members table, then invokes
 * it on the Java object that this wrapper's handle points to. Each member also has a static n_
 * callback and a lazily built delegate, so Java can call back into a managed subclass's override.
 * Arguments are turned into JNI handles on the way in, and returned references are turned back
 * into managed objects or strings on the way out.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Org.H2.Expression {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is produced for this type, because the
	/// Java class it names already exists.
	/// </summary>
	[global::Android.Runtime.Register ("org/h2/expression/ExpressionList", DoNotGenerateAcw=true)]
	public class ExpressionList : global::Org.H2.Expression.Expression {
		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer tells the peer whether it
		/// takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected ExpressionList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		/// <summary>
		/// Raw handle of the Java class, taken from the same peer-type lookup that _members holds;
		/// new hides the base class's handle of the same name.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// One lookup table per class. It binds to the Java class name and caches the method IDs
		/// that each __id string below resolves, so each Java method is looked up once per class,
		/// not on every call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/expression/ExpressionList", typeof (ExpressionList));
		
		/// <summary>
		/// Returning this class's table makes members inherited from Expression resolve against
		/// org/h2/expression/ExpressionList instead of the base Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}
		
		/// <summary>
		/// The threshold class and type name this binding's own Java class and managed type, which
		/// the runtime compares with an instance's actual type when dispatching calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}
		
		/// <summary>
		/// Creates a new Java ExpressionList from the managed array p0, matching the Java
		/// constructor that takes an Expression[].
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "([Lorg/h2/expression/Expression;)V", "")]
		public unsafe ExpressionList (global::Org.H2.Expression.Expression[] p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object already exists for this peer, so
			// a second one must not be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			
			// The managed elements are marshalled into a temporary Java array whose local
			// reference is released in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Construction runs in two steps. Passing GetType() lets a managed subclass get an
				// instance of its own Java type instead of the plain binding class.
				var __r = _members.InstanceMethods.StartCreateInstance ("([Lorg/h2/expression/Expression;)V", ((object) this).GetType (), __args);
				// The handle is attached before the Java constructor runs, so any callback made
				// during construction can find this managed peer. TransferLocalRef hands the local
				// reference over to the peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([Lorg/h2/expression/Expression;)V", this, __args);
			} finally {
				// Cleanup runs only for a non-null array, because otherwise no array was
				// marshalled to copy back or free.
				if (p0 != null) {
					// Copies the Java array's elements back into p0, so any slot the Java
					// constructor replaced is also seen on the managed side.
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until the JNI call has finished with the marshalled array.
				global::System.GC.KeepAlive (p0);
			}
		}
		
		/// <summary>
		/// Cached delegate for Java-to-managed calls of getCost. It stays null until the handler
		/// below first asks for it.
		/// </summary>
		static Delegate cb_getCost;
		#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Cost; the runtime calls it when it binds the native
		/// getCost of a managed subclass, and it returns the same delegate on every call after the
		/// first.
		/// </summary>
		static Delegate GetGetCostHandler ()
		{
			if (cb_getCost == null)
				cb_getCost = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCost);
			return cb_getCost;
		}
		
		/// <summary>
		/// Entry point from Java. It finds the managed peer for the Java this reference, which the
		/// caller keeps (DoNotTransfer), and reads Cost, so a managed override answers instead of
		/// the Java method.
		/// </summary>
		static int n_GetCost (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Cost;
		}
		#pragma warning restore 0169
		
		/// <summary>
		/// The getter forwards to Java getCost; the attribute ties it to the callback handler above
		/// for subclasses.
		/// </summary>
		public override unsafe int Cost {
			[global::Android.Runtime.Register ("getCost", "()I", "GetGetCostHandler")]
			get {
				const string __id = "getCost.()I";
				try {
					// When this is an instance of a managed subclass, the Java method declared
					// here is invoked non-virtually, so a base call from an override does not loop
					// back through n_GetCost.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
		
		static Delegate cb_getDisplaySize;
		#pragma warning disable 0169
		static Delegate GetGetDisplaySizeHandler ()
		{
			if (cb_getDisplaySize == null)
				cb_getDisplaySize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDisplaySize);
			return cb_getDisplaySize;
		}
		
		/// <summary>
		/// Same callback pattern as n_GetCost, reading DisplaySize from the managed peer.
		/// </summary>
		static int n_GetDisplaySize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DisplaySize;
		}
		#pragma warning restore 0169
		
		public override unsafe int DisplaySize {
			[global::Android.Runtime.Register ("getDisplaySize", "()I", "GetGetDisplaySizeHandler")]
			get {
				const string __id = "getDisplaySize.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
		
		static Delegate cb_getPrecision;
		#pragma warning disable 0169
		static Delegate GetGetPrecisionHandler ()
		{
			if (cb_getPrecision == null)
				cb_getPrecision = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetPrecision);
			return cb_getPrecision;
		}
		
		/// <summary>
		/// Precision is a Java long, so this callback is built from the _PP_J delegate shape and
		/// returns a 64-bit value.
		/// </summary>
		static long n_GetPrecision (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Precision;
		}
		#pragma warning restore 0169
		
		/// <summary>
		/// The descriptor ()J and InvokeVirtualInt64Method must agree; an int-returning call here
		/// would misread the Java result.
		/// </summary>
		public override unsafe long Precision {
			[global::Android.Runtime.Register ("getPrecision", "()J", "GetGetPrecisionHandler")]
			get {
				const string __id = "getPrecision.()J";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
		
		static Delegate cb_getSQL;
		#pragma warning disable 0169
		static Delegate GetGetSQLHandler ()
		{
			if (cb_getSQL == null)
				cb_getSQL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSQL);
			return cb_getSQL;
		}
		
		static IntPtr n_GetSQL (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A new Java string is created from the managed value and returned to Java as a local
			// reference.
			return JNIEnv.NewString (__this.SQL);
		}
		#pragma warning restore 0169
		
		/// <summary>
		/// Java returns an object reference for the string, which is then converted to a managed
		/// string.
		/// </summary>
		public override unsafe string SQL {
			[global::Android.Runtime.Register ("getSQL", "()Ljava/lang/String;", "GetGetSQLHandler")]
			get {
				const string __id = "getSQL.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets the conversion release the Java string's local
					// reference once its characters are copied.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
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
		/// Same callback pattern, reading Scale from the managed peer.
		/// </summary>
		static int n_GetScale (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Scale;
		}
		#pragma warning restore 0169
		
		public override unsafe int Scale {
			[global::Android.Runtime.Register ("getScale", "()I", "GetGetScaleHandler")]
			get {
				const string __id = "getScale.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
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
		/// Returns the managed Type property as a Java int. It is unrelated to the Type returned by
		/// GetType().
		/// </summary>
		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Type;
		}
		#pragma warning restore 0169
		
		public override unsafe int Type {
			[global::Android.Runtime.Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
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
		/// Both the Java this and the session argument are wrapped without taking over their
		/// references; the resulting Value is handed back to Java as a new local handle.
		/// </summary>
		static IntPtr n_GetValue_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetValue (p0));
		}
		#pragma warning restore 0169
		
		/// <summary>
		/// Evaluates the expression list on the Java side for the given session and wraps the
		/// returned org.h2.value.Value.
		/// </summary>
		[global::Android.Runtime.Register ("getValue", "(Lorg/h2/engine/Session;)Lorg/h2/value/Value;", "GetGetValue_Lorg_h2_engine_Session_Handler")]
		public override unsafe global::Org.H2.Value.Value GetValue (global::Org.H2.Engine.Session p0)
		{
			const string __id = "getValue.(Lorg/h2/engine/Session;)Lorg/h2/value/Value;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null session is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetObject reuses the existing managed peer for the returned reference or wraps
				// it in a new one, and takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the session wrapper alive until the Java call returns, so its handle is
				// not released mid-call.
				global::System.GC.KeepAlive (p0);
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
		/// Java passes the visitor as a reference; its boolean answer from the managed IsEverything
		/// is returned straight to Java as a jboolean.
		/// </summary>
		static bool n_IsEverything_Lorg_h2_expression_ExpressionVisitor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionVisitor> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsEverything (p0);
		}
		#pragma warning restore 0169
		
		[global::Android.Runtime.Register ("isEverything", "(Lorg/h2/expression/ExpressionVisitor;)Z", "GetIsEverything_Lorg_h2_expression_ExpressionVisitor_Handler")]
		public override unsafe bool IsEverything (global::Org.H2.Expression.ExpressionVisitor p0)
		{
			const string __id = "isEverything.(Lorg/h2/expression/ExpressionVisitor;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The Z in the descriptor means a Java boolean, read back through the boolean
				// invoke variant.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (p0);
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
		/// The resolver parameter is a Java interface, so it is wrapped as IColumnResolver; the int
		/// argument arrives already as a plain value.
		/// </summary>
		static void n_MapColumns_Lorg_h2_table_ColumnResolver_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.IColumnResolver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MapColumns (p0, p1);
		}
		#pragma warning restore 0169
		
		[global::Android.Runtime.Register ("mapColumns", "(Lorg/h2/table/ColumnResolver;I)V", "GetMapColumns_Lorg_h2_table_ColumnResolver_IHandler")]
		public override unsafe void MapColumns (global::Org.H2.Table.IColumnResolver p0, int p1)
		{
			const string __id = "mapColumns.(Lorg/h2/table/ColumnResolver;I)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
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
		
		static IntPtr n_Optimize_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Optimize (p0));
		}
		#pragma warning restore 0169
		
		/// <summary>
		/// Asks Java for an optimized form of this expression for the session. The result is typed
		/// as the base Expression and may be an object of a different Java class.
		/// </summary>
		[global::Android.Runtime.Register ("optimize", "(Lorg/h2/engine/Session;)Lorg/h2/expression/Expression;", "GetOptimize_Lorg_h2_engine_Session_Handler")]
		public override unsafe global::Org.H2.Expression.Expression Optimize (global::Org.H2.Engine.Session p0)
		{
			const string __id = "optimize.(Lorg/h2/engine/Session;)Lorg/h2/expression/Expression;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned reference is wrapped as Expression. The peer that GetObject yields
				// may be one already known to the runtime and not a new ExpressionList.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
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
		/// The bool arrives as a JNI boolean alongside the table filter reference and is forwarded
		/// unchanged to the managed SetEvaluatable.
		/// </summary>
		static void n_SetEvaluatable_Lorg_h2_table_TableFilter_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetEvaluatable (p0, p1);
		}
		#pragma warning restore 0169
		
		[global::Android.Runtime.Register ("setEvaluatable", "(Lorg/h2/table/TableFilter;Z)V", "GetSetEvaluatable_Lorg_h2_table_TableFilter_ZHandler")]
		public override unsafe void SetEvaluatable (global::Org.H2.Table.TableFilter p0, bool p1)
		{
			const string __id = "setEvaluatable.(Lorg/h2/table/TableFilter;Z)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Matches the Z in the descriptor. The filter in slot 0 and this flag in slot 1
				// must stay in the declared parameter order.
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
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
		/// Forwards a Java updateAggregate call for a session to the managed peer; nothing is
		/// returned.
		/// </summary>
		static void n_UpdateAggregate_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAggregate (p0);
		}
		#pragma warning restore 0169
		
		[global::Android.Runtime.Register ("updateAggregate", "(Lorg/h2/engine/Session;)V", "GetUpdateAggregate_Lorg_h2_engine_Session_Handler")]
		public override unsafe void UpdateAggregate (global::Org.H2.Engine.Session p0)
		{
			const string __id = "updateAggregate.(Lorg/h2/engine/Session;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A void Java method, so nothing is read back; the finally block only keeps the
				// session wrapper alive through the call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}
		
	}
}
