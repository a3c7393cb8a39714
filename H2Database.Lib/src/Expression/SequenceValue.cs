/*
 * Exposes the Java class org/h2/expression/SequenceValue to .NET as a managed peer that derives
 * from Expression. Calls go both ways. Each managed override invokes the matching Java method
 * through the shared static _members table, using the JNI name and signature string. Each static
 * n_ method lets Java call back into a managed subclass override, and its Get…Handler creates and
 * caches the delegate named in the member's Register attribute. The public constructor must create
 * and bind the Java object before any member is used, because every call needs this peer's handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Org.H2.Expression {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.expression']/class[@name='SequenceValue']"
	[global::Android.Runtime.Register ("org/h2/expression/SequenceValue", DoNotGenerateAcw=true)]
	public class SequenceValue : global::Org.H2.Expression.Expression {
		/// <summary>
		/// Resolves the Java class handle through _members; the new modifier hides the base class
		/// member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static IntPtr id_ctor_Lorg_h2_schema_Sequence_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.expression']/class[@name='SequenceValue']/constructor[@name='SequenceValue' and count(parameter)=1 and parameter[1][@type='org.h2.schema.Sequence']]"
		[Register (".ctor", "(Lorg/h2/schema/Sequence;)V", "")]
		public unsafe SequenceValue (global::Org.H2.Schema.Sequence p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call was given IntPtr.Zero, so Handle is zero here unless the peer was
			// already bound another way. In that case no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One argument slot on the stack. A null p0 is sent as IntPtr.Zero, which Java
				// receives as a null Sequence.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// GetType() is the runtime type, which can be a managed subclass, so creation is
				// keyed to the actual type rather than always to SequenceValue.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/h2/schema/Sequence;)V", GetType (), __args);
				// The handle is bound before FinishCreateInstance runs the Java constructor. Any
				// callback during construction can then resolve this peer. TransferLocalRef lets
				// the peer take over the returned local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/h2/schema/Sequence;)V", this, __args);
			} finally {
				// Keeps p0's managed wrapper reachable until the JNI calls finish, so its handle
				// is not released while Java still uses it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate, filled on the first request by GetGetCostHandler and reused
		/// after that.
		/// </summary>
		static Delegate cb_getCost;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Cost. The runtime asks for it when registering native
		/// methods, so Java calls to getCost on a managed subclass reach n_GetCost.
		/// </summary>
		static Delegate GetGetCostHandler ()
		{
			if (cb_getCost == null)
				cb_getCost = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCost);
			return cb_getCost;
		}

		/// <summary>
		/// Java-to-managed entry. It finds the existing managed peer for native__this without
		/// taking ownership of the reference, then reads Cost. That dispatches to a subclass
		/// override if one exists.
		/// </summary>
		static int n_GetCost (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.SequenceValue __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.SequenceValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Cost;
		}
#pragma warning restore 0169

		public override unsafe int Cost {
			[Register ("getCost", "()I", "GetGetCostHandler")]
			get {
				// The "getCost.()I" key holds the Java name and JNI signature used to look up the
				// method ID. The result is a Java int mapped straight to C# int.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getCost.()I", this, null);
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

		static int n_GetDisplaySize (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.SequenceValue __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.SequenceValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads DisplaySize on the resolved peer; the int result goes back to Java unchanged.
			return __this.DisplaySize;
		}
#pragma warning restore 0169

		public override unsafe int DisplaySize {
			[Register ("getDisplaySize", "()I", "GetGetDisplaySizeHandler")]
			get {
				// Calls Java getDisplaySize with no arguments, so the argument pointer is null.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getDisplaySize.()I", this, null);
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

		static long n_GetPrecision (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.SequenceValue __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.SequenceValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Precision;
		}
#pragma warning restore 0169

		public override unsafe long Precision {
			[Register ("getPrecision", "()J", "GetGetPrecisionHandler")]
			get {
				// Uses the Int64 invoker because the signature "()J" returns a Java long; an Int32
				// invoker would not match the method ID.
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getPrecision.()J", this, null);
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
			global::Org.H2.Expression.SequenceValue __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.SequenceValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed string into a new Java string local reference returned to Java;
			// a null SQL becomes a null reference.
			return JNIEnv.NewString (__this.SQL);
		}
#pragma warning restore 0169

		public override unsafe string SQL {
			[Register ("getSQL", "()Ljava/lang/String;", "GetGetSQLHandler")]
			get {
				// The Java String comes back as a local reference wrapped in __rm.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSQL.()Ljava/lang/String;", this, null);
				// GetString copies the Java string into a managed string and, with
				// TransferLocalRef, releases the local reference. A null Java result gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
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

		static int n_GetScale (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.SequenceValue __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.SequenceValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed Scale to Java as an int.
			return __this.Scale;
		}
#pragma warning restore 0169

		public override unsafe int Scale {
			[Register ("getScale", "()I", "GetGetScaleHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getScale.()I", this, null);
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

		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.SequenceValue __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.SequenceValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed Type property. It is an int here and is not a System.Type.
			return __this.Type;
		}
#pragma warning restore 0169

		public override unsafe int Type {
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				// Calls Java getType with signature "()I" and returns the int code from Java
				// as-is.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getType.()I", this, null);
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

		static IntPtr n_GetValue_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.SequenceValue __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.SequenceValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This lookup takes no jnienv. A null Session from Java arrives as IntPtr.Zero and
			// becomes null here.
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Hands Java a new local reference to the managed result's Java object; a null result
			// becomes IntPtr.Zero.
			return JNIEnv.ToLocalJniHandle (__this.GetValue (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='SequenceValue']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("getValue", "(Lorg/h2/engine/Session;)Lorg/h2/value/Value;", "GetGetValue_Lorg_h2_engine_Session_Handler")]
		public override unsafe global::Org.H2.Value.Value GetValue (global::Org.H2.Engine.Session p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Passes the Session handle as the single argument and receives a Java Value as a
				// local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getValue.(Lorg/h2/engine/Session;)Lorg/h2/value/Value;", this, __args);
				// Wraps the returned reference as a managed Value and transfers ownership of the
				// local reference to it; a null Java result yields null.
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

		static bool n_IsEverything_Lorg_h2_expression_ExpressionVisitor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.SequenceValue __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.SequenceValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Expression.ExpressionVisitor p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionVisitor> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards the visitor to the managed IsEverything override and returns its bool to
			// Java as a jboolean.
			return __this.IsEverything (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='SequenceValue']/method[@name='isEverything' and count(parameter)=1 and parameter[1][@type='org.h2.expression.ExpressionVisitor']]"
		[Register ("isEverything", "(Lorg/h2/expression/ExpressionVisitor;)Z", "GetIsEverything_Lorg_h2_expression_ExpressionVisitor_Handler")]
		public override unsafe bool IsEverything (global::Org.H2.Expression.ExpressionVisitor p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The "Z" in the signature is a Java boolean returned as C# bool; a null visitor
				// is passed through as a null Java reference.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isEverything.(Lorg/h2/expression/ExpressionVisitor;)Z", this, __args);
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
		/// The int p1 arrives by value from Java, so only the resolver needs peer lookup.
		/// </summary>
		static void n_MapColumns_Lorg_h2_table_ColumnResolver_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.H2.Expression.SequenceValue __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.SequenceValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The parameter is the managed interface type IColumnResolver, so GetObject returns a
			// peer implementing that interface.
			global::Org.H2.Table.IColumnResolver p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.IColumnResolver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MapColumns (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='SequenceValue']/method[@name='mapColumns' and count(parameter)=2 and parameter[1][@type='org.h2.table.ColumnResolver'] and parameter[2][@type='int']]"
		[Register ("mapColumns", "(Lorg/h2/table/ColumnResolver;I)V", "GetMapColumns_Lorg_h2_table_ColumnResolver_IHandler")]
		public override unsafe void MapColumns (global::Org.H2.Table.IColumnResolver p0, int p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The resolver is cast to Java.Lang.Object to read its handle, so any non-null
				// implementation must be a Java-backed object.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The int is stored directly in the second slot, matching the "I" in the
				// signature.
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("mapColumns.(Lorg/h2/table/ColumnResolver;I)V", this, __args);
			} finally {
				// Only p0 needs KeepAlive; p1 is a value type with no handle.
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

		static IntPtr n_Optimize_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.SequenceValue __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.SequenceValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the Expression from the managed Optimize to Java as a new local reference,
			// or IntPtr.Zero for null.
			return JNIEnv.ToLocalJniHandle (__this.Optimize (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='SequenceValue']/method[@name='optimize' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("optimize", "(Lorg/h2/engine/Session;)Lorg/h2/expression/Expression;", "GetOptimize_Lorg_h2_engine_Session_Handler")]
		public override unsafe global::Org.H2.Expression.Expression Optimize (global::Org.H2.Engine.Session p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Java optimize returns an Expression, which may be a different object from this
				// one.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("optimize.(Lorg/h2/engine/Session;)Lorg/h2/expression/Expression;", this, __args);
				// The returned reference is wrapped as a managed Expression that owns the local
				// reference; callers should use this returned object.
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

		static void n_SetEvaluatable_Lorg_h2_table_TableFilter_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Org.H2.Expression.SequenceValue __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.SequenceValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the TableFilter peer; the bool p1 needs no conversion.
			global::Org.H2.Table.TableFilter p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetEvaluatable (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='SequenceValue']/method[@name='setEvaluatable' and count(parameter)=2 and parameter[1][@type='org.h2.table.TableFilter'] and parameter[2][@type='boolean']]"
		[Register ("setEvaluatable", "(Lorg/h2/table/TableFilter;Z)V", "GetSetEvaluatable_Lorg_h2_table_TableFilter_ZHandler")]
		public override unsafe void SetEvaluatable (global::Org.H2.Table.TableFilter p0, bool p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The bool goes into the second slot as a Java boolean, matching "Z" in the
				// signature.
				__args [1] = new JniArgumentValue (p1);
				// No result is returned; any effect depends on the Java implementation of
				// setEvaluatable.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setEvaluatable.(Lorg/h2/table/TableFilter;Z)V", this, __args);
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
			global::Org.H2.Expression.SequenceValue __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.SequenceValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards the Session to the managed UpdateAggregate; nothing is returned to Java.
			__this.UpdateAggregate (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='SequenceValue']/method[@name='updateAggregate' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("updateAggregate", "(Lorg/h2/engine/Session;)V", "GetUpdateAggregate_Lorg_h2_engine_Session_Handler")]
		public override unsafe void UpdateAggregate (global::Org.H2.Engine.Session p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Invokes Java updateAggregate with the session handle or a null reference.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateAggregate.(Lorg/h2/engine/Session;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Shared per-class member table. It maps the Java class name to this managed type and
		/// caches the method IDs that every call in this class looks up by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/expression/SequenceValue", typeof (SequenceValue));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared table, so all instances use the same Java class reference and
			// cached method IDs.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Same Java class handle as class_ref. It is given as the threshold class, where
			// Java-side dispatch for this type begins.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// The managed type tied to _members, used as the threshold type matching
			// ThresholdClass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a new object. transfer decides whether
		/// the peer takes over, copies or leaves the given reference. The runtime uses it when it
		/// sees a Java SequenceValue that has no managed peer yet.
		/// </summary>
		protected SequenceValue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
#pragma warning restore 1591
