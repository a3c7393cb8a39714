/*
 * Wraps the Java class org.h2.expression.Subquery so managed code can create one around a Query
 * and read or call its expression members, each of which forwards through JNI to the Java object.
 * Every call looks up its Java method by a "name.signature" id in the shared static _members
 * table. It packs arguments into a stack-allocated JniArgumentValue array and converts the
 * returned reference into a managed wrapper or string. Calls can also run from Java to managed
 * code: each Register attribute names a Get...Handler that lazily builds a cached delegate to an
 * n_ method, so Java calls reach the managed member, including a managed subclass override.
 * Argument wrappers are kept alive with GC.KeepAlive until the JNI call returns.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;

namespace Org.H2.Expression {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.expression']/class[@name='Subquery']"
	[global::Android.Runtime.Register ("org/h2/expression/Subquery", DoNotGenerateAcw=true)]
	public class Subquery : global::Org.H2.Expression.Expression {
		/// <summary>
		/// The JNI class handle for org/h2/expression/Subquery, read from _members; "new" hides the
		/// base class's class_ref so this type reports its own class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's member table, so base-class plumbing resolves method ids against
		/// Subquery and not against Expression.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports this class's JNI handle and managed type from
		/// _members to the base-class runtime plumbing.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists; transfer says whether the wrapper takes
		/// over the given reference or leaves it with the caller.
		/// </summary>
		protected Subquery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.expression']/class[@name='Subquery']/constructor[@name='Subquery' and count(parameter)=1 and parameter[1][@type='org.h2.command.dml.Query']]"
		[Register (".ctor", "(Lorg/h2/command/dml/Query;)V", "")]
		public unsafe Subquery (global::Org.H2.Command.Dml.Query p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI constructor signature: one org.h2.command.dml.Query argument and a void return.
			const string __id = "(Lorg/h2/command/dml/Query;)V";
			// The base constructor ran with IntPtr.Zero, so a non-zero Handle here means a Java
			// peer is already attached and no second Java object may be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null query is passed to Java as a null reference (IntPtr.Zero) and is not
				// rejected here.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Passing GetType() and not typeof(Subquery) lets instance creation account for a
				// managed subclass. SetHandle then binds the new Java instance to this wrapper
				// with TransferLocalRef, so the wrapper owns that reference, and
				// FinishCreateInstance completes creation with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps p0's managed wrapper reachable until the JNI calls finish, so its Java
				// handle stays valid while __args still holds the raw pointer.
				GC.KeepAlive (p0);
			}
		}
		
		/// <summary>
		/// Delegate for Java-to-managed calls of getCost, built on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_getCost;
#pragma warning disable 0169
		static Delegate GetGetCostHandler ()
		{
			// The null check makes creation lazy: the first call wraps n_GetCost with
			// JNINativeWrapper.CreateDelegate, and later calls return the same instance.
			if (cb_getCost == null)
				cb_getCost = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCost);
			return cb_getCost;
		}

		/// <summary>
		/// Runs when Java calls getCost on an object with a managed peer. It finds the wrapper for
		/// native__this without taking over the caller's reference, then reads the virtual Cost, so
		/// Java sees a managed override if there is one.
		/// </summary>
		static int n_GetCost (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.Subquery __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Subquery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Cost;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getCost virtually. In the id "getCost.()I", "()" means no arguments, so null
		/// is passed for them, and "I" means a JNI int, which matches InvokeVirtualInt32Method.
		/// </summary>
		public override unsafe int Cost {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Subquery']/method[@name='getCost' and count(parameter)=0]"
			[Register ("getCost", "()I", "GetGetCostHandler")]
			get {
				const string __id = "getCost.()I";
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
			}
		}
		
		static Delegate cb_getDisplaySize;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached pattern as the Cost handler, here for getDisplaySize.
		/// </summary>
		static Delegate GetGetDisplaySizeHandler ()
		{
			if (cb_getDisplaySize == null)
				cb_getDisplaySize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDisplaySize);
			return cb_getDisplaySize;
		}

		/// <summary>
		/// Returns the managed DisplaySize to Java as a JNI int; no conversion is needed.
		/// </summary>
		static int n_GetDisplaySize (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.Subquery __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Subquery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DisplaySize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same int-returning call as Cost, keyed by "getDisplaySize.()I".
		/// </summary>
		public override unsafe int DisplaySize {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Subquery']/method[@name='getDisplaySize' and count(parameter)=0]"
			[Register ("getDisplaySize", "()I", "GetGetDisplaySizeHandler")]
			get {
				const string __id = "getDisplaySize.()I";
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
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
		/// The long result goes back to Java unchanged as a 64-bit jlong.
		/// </summary>
		static long n_GetPrecision (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.Subquery __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Subquery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Precision;
		}
#pragma warning restore 0169

		/// <summary>
		/// "J" in "getPrecision.()J" is the JNI 64-bit long, hence InvokeVirtualInt64Method and a
		/// long result; the id and the invoke variant must agree on the return type.
		/// </summary>
		public override unsafe long Precision {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Subquery']/method[@name='getPrecision' and count(parameter)=0]"
			[Register ("getPrecision", "()J", "GetGetPrecisionHandler")]
			get {
				const string __id = "getPrecision.()J";
					long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
			}
		}
		
		static Delegate cb_getQuery;
#pragma warning disable 0169
		static Delegate GetGetQueryHandler ()
		{
			if (cb_getQuery == null)
				cb_getQuery = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetQuery);
			return cb_getQuery;
		}

		/// <summary>
		/// An object result must go back to Java as a JNI reference; ToLocalJniHandle gives Java a
		/// new local reference to the query's Java object.
		/// </summary>
		static IntPtr n_GetQuery (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.Subquery __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Subquery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Query);
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual and not an override, because Query is declared here and not on Expression.
		/// </summary>
		public virtual unsafe global::Org.H2.Command.Dml.Query Query {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Subquery']/method[@name='getQuery' and count(parameter)=0]"
			[Register ("getQuery", "()Lorg/h2/command/dml/Query;", "GetGetQueryHandler")]
			get {
				const string __id = "getQuery.()Lorg/h2/command/dml/Query;";
					// The object-returning call yields a local reference, and GetObject with
					// TransferLocalRef has the returned wrapper take that reference over.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Org.H2.Command.Dml.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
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
			global::Org.H2.Expression.Subquery __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Subquery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString copies the managed SQL text into a new Java string and returns its
			// reference to the caller.
			return JNIEnv.NewString (__this.SQL);
		}
#pragma warning restore 0169

		public override unsafe string SQL {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Subquery']/method[@name='getSQL' and count(parameter)=0]"
			[Register ("getSQL", "()Ljava/lang/String;", "GetGetSQLHandler")]
			get {
				const string __id = "getSQL.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString turns the Java string into a managed string; with TransferLocalRef
					// it also disposes of the local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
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
		/// Scale follows the same int path as Cost, through "getScale.()I".
		/// </summary>
		static int n_GetScale (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.Subquery __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Subquery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Scale;
		}
#pragma warning restore 0169

		public override unsafe int Scale {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Subquery']/method[@name='getScale' and count(parameter)=0]"
			[Register ("getScale", "()I", "GetGetScaleHandler")]
			get {
				const string __id = "getScale.()I";
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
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
		/// Java getType appears here as the Type property, separate from object.GetType(), which
		/// the constructor passes to StartCreateInstance.
		/// </summary>
		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.Subquery __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Subquery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Type;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int result keyed by "getType.()I", read the same way as Cost.
		/// </summary>
		public override unsafe int Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Subquery']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()I";
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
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
		/// Converts the incoming session reference and hands the managed result back as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetValue_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.Subquery __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Subquery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java argument arrives as a null p0; the "!" on the next call only silences
			// nullable analysis, so GetValue still receives null.
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetValue (p0!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Subquery']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("getValue", "(Lorg/h2/engine/Session;)Lorg/h2/value/Value;", "GetGetValue_Lorg_h2_engine_Session_Handler")]
		public override unsafe global::Org.H2.Value.Value? GetValue (global::Org.H2.Engine.Session? p0)
		{
			// The signature selects the exact Java overload: one org.h2.engine.Session argument
			// and an org.h2.value.Value result.
			const string __id = "getValue.(Lorg/h2/engine/Session;)Lorg/h2/value/Value;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Takes over the returned local reference and wraps it as a Value binding.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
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
		/// The managed bool goes straight back to Java as a JNI boolean.
		/// </summary>
		static bool n_IsEverything_Lorg_h2_expression_ExpressionVisitor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.Subquery __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Subquery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Expression.ExpressionVisitor? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionVisitor> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsEverything (p0!);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Subquery']/method[@name='isEverything' and count(parameter)=1 and parameter[1][@type='org.h2.expression.ExpressionVisitor']]"
		[Register ("isEverything", "(Lorg/h2/expression/ExpressionVisitor;)Z", "GetIsEverything_Lorg_h2_expression_ExpressionVisitor_Handler")]
		public override unsafe bool IsEverything (global::Org.H2.Expression.ExpressionVisitor? p0)
		{
			const string __id = "isEverything.(Lorg/h2/expression/ExpressionVisitor;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// "Z" in the signature is the JNI boolean, so the Boolean invoke variant is used.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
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
		/// The resolver reference is looked up as an IColumnResolver wrapper without taking
		/// ownership, and p1 arrives as a plain int.
		/// </summary>
		static void n_MapColumns_Lorg_h2_table_ColumnResolver_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.H2.Expression.Subquery __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Subquery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Table.IColumnResolver? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.IColumnResolver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MapColumns (p0!, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Subquery']/method[@name='mapColumns' and count(parameter)=2 and parameter[1][@type='org.h2.table.ColumnResolver'] and parameter[2][@type='int']]"
		[Register ("mapColumns", "(Lorg/h2/table/ColumnResolver;I)V", "GetMapColumns_Lorg_h2_table_ColumnResolver_IHandler")]
		public override unsafe void MapColumns (global::Org.H2.Table.IColumnResolver? p0, int p1)
		{
			const string __id = "mapColumns.(Lorg/h2/table/ColumnResolver;I)V";
			try {
				// Two slots in the order of "(Lorg/h2/table/ColumnResolver;I)V": the resolver
				// handle first, then the int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only p0 needs KeepAlive; p1 is a value already copied into __args.
				GC.KeepAlive (p0);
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

		/// <summary>
		/// Whatever Expression the managed Optimize returns is handed back to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_Optimize_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.Subquery __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Subquery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Optimize (p0!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Subquery']/method[@name='optimize' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("optimize", "(Lorg/h2/engine/Session;)Lorg/h2/expression/Expression;", "GetOptimize_Lorg_h2_engine_Session_Handler")]
		public override unsafe global::Org.H2.Expression.Expression? Optimize (global::Org.H2.Engine.Session? p0)
		{
			const string __id = "optimize.(Lorg/h2/engine/Session;)Lorg/h2/expression/Expression;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Takes over the returned local reference and wraps it as the Expression binding,
				// the declared return type.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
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
		/// The JNI boolean p1 is passed through unchanged together with the TableFilter wrapper.
		/// </summary>
		static void n_SetEvaluatable_Lorg_h2_table_TableFilter_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Org.H2.Expression.Subquery __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Subquery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Table.TableFilter? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetEvaluatable (p0!, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Subquery']/method[@name='setEvaluatable' and count(parameter)=2 and parameter[1][@type='org.h2.table.TableFilter'] and parameter[2][@type='boolean']]"
		[Register ("setEvaluatable", "(Lorg/h2/table/TableFilter;Z)V", "GetSetEvaluatable_Lorg_h2_table_TableFilter_ZHandler")]
		public override unsafe void SetEvaluatable (global::Org.H2.Table.TableFilter? p0, bool p1)
		{
			const string __id = "setEvaluatable.(Lorg/h2/table/TableFilter;Z)V";
			try {
				// Slot order follows "(Lorg/h2/table/TableFilter;Z)V": the filter handle, then the
				// bool.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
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

		static void n_UpdateAggregate_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.Subquery __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Subquery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Void call; nothing is converted back to Java.
			__this.UpdateAggregate (p0!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Subquery']/method[@name='updateAggregate' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("updateAggregate", "(Lorg/h2/engine/Session;)V", "GetUpdateAggregate_Lorg_h2_engine_Session_Handler")]
		public override unsafe void UpdateAggregate (global::Org.H2.Engine.Session? p0)
		{
			const string __id = "updateAggregate.(Lorg/h2/engine/Session;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// There is no result to convert, so the void invoke variant is used and only the
				// session handle is passed.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}
		
		/// <summary>
		/// Static member table shared by every member above. It binds the JNI name
		/// "org/h2/expression/Subquery" to this managed type and caches the method ids found
		/// through the __id strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/expression/Subquery", typeof (Subquery));
	}
}
