/*
 * Exposes the Java class org/h2/expression/Parameter to .NET code and lets Java call back into
 * .NET overrides of its methods. Each Java method is handled the same way. A public .NET member
 * forwards the call to Java through the shared _members table. A static n_ method receives calls
 * coming from Java and redirects them to the .NET object wrapping that Java instance. A lazily
 * cached delegate, named in each Register attribute, hands that n_ method to the runtime. _members
 * must exist before any member is used; every call resolves the Java method from an id of the form
 * "name.signature".
 */
using Android.Runtime;
using Java.Interop;
using System;
using Java.Lang;
namespace Org.H2.Expression
{
	/// <summary>
	/// The attribute ties this type to the Java class name. DoNotGenerateAcw=true means no Java
	/// wrapper class is produced for this type; the Java class is used as is.
	/// </summary>
	[global::Android.Runtime.Register("org/h2/expression/Parameter", DoNotGenerateAcw=true)]
	public class Parameter : global::Org.H2.Expression.Expression, global::Org.H2.Expression.IParameterInterface
	{
		/// <summary>
		/// Gives the JNI class handle held by _members. The 'new' hides the base class's own
		/// class_ref, so code in this type resolves against the Parameter class and not Expression.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Overrides the base table so inherited Java.Lang.Object machinery looks up methods on
		/// Parameter's Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Together with ThresholdType, tells the base Java.Lang.Object machinery which Java class
		/// and .NET type this binding stands for.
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
		/// Wraps a Java reference that already exists; transfer says whether this wrapper takes
		/// ownership of the reference passed in. The runtime uses this form when it builds a .NET
		/// wrapper for a Java-created Parameter.
		/// </summary>
		protected Parameter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// The "(I)V" signature selects the Java constructor taking one int.
		/// </summary>
		[global::Android.Runtime.Register(".ctor", "(I)V", "")]
		public unsafe Parameter (int p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, this object was activated from Java. Creating
			// another Java instance would leave two peers, so the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;
			// Boxes p0 as a JNI argument. It lives on the stack, so its address can be passed as a
			// one-element argument array.
			var __o = new JniArgumentValue (p0);
			// Passing GetType() means a .NET subclass gets an instance of its own Java type and
			// not a plain Parameter.
			var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), &__o);
			// The new local reference is handed to this object, which now owns it. The handle is
			// attached before FinishCreateInstance so the .NET object is bound to its Java peer
			// before construction completes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, &__o);
		}
		#pragma warning disable 0169
		/// <summary>
		/// The delegate is cached once for the class. Code refers to it only by the handler name in
		/// the Register attribute, so warning 0169 is silenced.
		/// </summary>
		static Delegate? cb_getCost;
		#pragma warning restore 0169
		/// <summary>
		/// The runtime reaches this by name when a .NET subclass overrides getCost. It builds the
		/// native-callable wrapper around n_GetCost on first use and returns the cached one after
		/// that.
		/// </summary>
		static Delegate GetGetCostHandler ()
		{
			if (cb_getCost == null)
				cb_getCost = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetCost));
			return cb_getCost;
		}
		/// <summary>
		/// Java-to-.NET entry point. DoNotTransfer is used because JNI owns the incoming this
		/// reference. The ! assumes a wrapper can always be found for a live Java this.
		/// </summary>
		static int n_GetCost (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Cost;
		}
		/// <summary>
		/// InvokeVirtualInt32Method dispatches virtually in Java, so a Java subclass's getCost
		/// override is the one that runs.
		/// </summary>
		public override unsafe int Cost {
			[global::Android.Runtime.Register ("getCost", "()I", "GetGetCostHandler")]
			get {
				const string __id = "getCost.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}
		#pragma warning disable 0169
		static Delegate? cb_getDisplaySize;
		#pragma warning restore 0169
		static Delegate GetGetDisplaySizeHandler ()
		{
			if (cb_getDisplaySize == null)
				cb_getDisplaySize = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetDisplaySize));
			return cb_getDisplaySize;
		}
		/// <summary>
		/// Same entry-point pattern as n_GetCost. It reads the .NET DisplaySize, which for a .NET
		/// subclass may be its own override.
		/// </summary>
		static int n_GetDisplaySize (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DisplaySize;
		}
		public override unsafe int DisplaySize {
			[global::Android.Runtime.Register ("getDisplaySize", "()I", "GetGetDisplaySizeHandler")]
			get {
				const string __id = "getDisplaySize.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}
		#pragma warning disable 0169
		static Delegate? cb_getIndex;
		#pragma warning restore 0169
		static Delegate GetGetIndexHandler ()
		{
			if (cb_getIndex == null)
				cb_getIndex = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetIndex));
			return cb_getIndex;
		}
		static int n_GetIndex (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Index;
		}
		/// <summary>
		/// Virtual here rather than override, because getIndex is first declared on Parameter and
		/// not on Expression.
		/// </summary>
		public virtual unsafe int Index {
			[global::Android.Runtime.Register ("getIndex", "()I", "GetGetIndexHandler")]
			get {
				const string __id = "getIndex.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}
		#pragma warning disable 0169
		static Delegate? cb_getParamValue;
		#pragma warning restore 0169
		static Delegate GetGetParamValueHandler ()
		{
			if (cb_getParamValue == null)
				cb_getParamValue = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetParamValue));
			return cb_getParamValue;
		}
		/// <summary>
		/// Java expects a reference it can use after this returns. ToLocalJniHandle makes a new
		/// local reference to the Java peer of the returned value.
		/// </summary>
		static IntPtr n_GetParamValue (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ParamValue);
		}
		public virtual unsafe global::Org.H2.Value.Value ParamValue {
			[global::Android.Runtime.Register ("getParamValue", "()Lorg/h2/value/Value;", "GetGetParamValueHandler")]
			get {
				const string __id = "getParamValue.()Lorg/h2/value/Value;";
				// TransferLocalRef lets the returned wrapper take over the local reference from
				// the call. GetObject reuses an existing .NET wrapper for that Java object, or
				// makes a new one.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		#pragma warning disable 0169
		static Delegate? cb_getPrecision;
		#pragma warning restore 0169
		static Delegate GetGetPrecisionHandler ()
		{
			if (cb_getPrecision == null)
				cb_getPrecision = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_J (n_GetPrecision));
			return cb_getPrecision;
		}
		/// <summary>
		/// JNI "J" is a 64-bit long, so this path returns long, unlike the int-returning getters
		/// around it.
		/// </summary>
		static long n_GetPrecision (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Precision;
		}
		public override unsafe long Precision {
			[global::Android.Runtime.Register ("getPrecision", "()J", "GetGetPrecisionHandler")]
			get {
				const string __id = "getPrecision.()J";
				// The Int64 invoke matches the "()J" signature. A mismatched invoke kind would
				// read the wrong JNI return type.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}
		#pragma warning disable 0169
		static Delegate? cb_getSQL;
		#pragma warning restore 0169
		static Delegate GetGetSQLHandler ()
		{
			if (cb_getSQL == null)
				cb_getSQL = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSQL));
			return cb_getSQL;
		}
		/// <summary>
		/// A .NET string cannot cross to Java directly. NewString builds a Java string and returns
		/// a local reference to it.
		/// </summary>
		static IntPtr n_GetSQL (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SQL);
		}
		public override unsafe string? SQL {
			[global::Android.Runtime.Register ("getSQL", "()Ljava/lang/String;", "GetGetSQLHandler")]
			get {
				const string __id = "getSQL.()Ljava/lang/String;";
				// GetString copies the Java string into a .NET string and frees the local
				// reference, because of TransferLocalRef. A Java null comes back as null, hence
				// string?.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		#pragma warning disable 0169
		static Delegate? cb_getScale;
		#pragma warning restore 0169
		static Delegate GetGetScaleHandler ()
		{
			if (cb_getScale == null)
				cb_getScale = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetScale));
			return cb_getScale;
		}
		/// <summary>
		/// Same int entry-point pattern as the other getters, for getScale.
		/// </summary>
		static int n_GetScale (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Scale;
		}
		public override unsafe int Scale {
			[global::Android.Runtime.Register ("getScale", "()I", "GetGetScaleHandler")]
			get {
				const string __id = "getScale.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}
		#pragma warning disable 0169
		static Delegate? cb_getType;
		#pragma warning restore 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetType));
			return cb_getType;
		}
		/// <summary>
		/// Named n_GetType so that it does not hide object.GetType(). It forwards to the Type
		/// property, which returns a Java int and not a System.Type.
		/// </summary>
		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Type;
		}
		public override unsafe int Type {
			[global::Android.Runtime.Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}
		#pragma warning disable 0169
		static Delegate? cb_checkSet;
		#pragma warning restore 0169
		static Delegate GetCheckSetHandler ()
		{
			if (cb_checkSet == null)
				cb_checkSet = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_CheckSet));
			return cb_checkSet;
		}
		/// <summary>
		/// Void entry point: nothing comes back to Java beyond the call completing, or an exception
		/// if the .NET side throws.
		/// </summary>
		static void n_CheckSet (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CheckSet ();
		}
		/// <summary>
		/// Takes no arguments, so null is passed as the argument pointer.
		/// </summary>
		[global::Android.Runtime.Register ("checkSet", "()V", "GetCheckSetHandler")]
		public virtual unsafe void CheckSet ()
		{
			const string __id = "checkSet.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		#pragma warning disable 0169
		static Delegate? cb_getValue_Lorg_h2_engine_Session_;
		#pragma warning restore 0169
		static Delegate GetGetValue_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_getValue_Lorg_h2_engine_Session_ == null)
				cb_getValue_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetValue_Lorg_h2_engine_Session_));
			return cb_getValue_Lorg_h2_engine_Session_;
		}
		/// <summary>
		/// Both references come in owned by JNI, so both lookups use DoNotTransfer. A Java null
		/// session becomes a null p0 and is passed on as is.
		/// </summary>
		static IntPtr n_GetValue_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.Parameter __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The result is handed back as a fresh local reference, which the Java caller owns.
			return JNIEnv.ToLocalJniHandle (__this.GetValue (p0));
		}
		[global::Android.Runtime.Register ("getValue", "(Lorg/h2/engine/Session;)Lorg/h2/value/Value;", "GetGetValue_Lorg_h2_engine_Session_Handler")]
		public override unsafe global::Org.H2.Value.Value GetValue (global::Org.H2.Engine.Session? p0)
		{
			try {
				// A null session is sent to Java as a null reference (IntPtr.Zero). The cast to
				// Java.Lang.Object reaches its Handle.
				var __p0 = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "getValue.(Lorg/h2/engine/Session;)Lorg/h2/value/Value;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, &__p0);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until the Java call has returned. Without it, the wrapper
				// could be collected mid-call and its handle released while Java is still using
				// it.
				GC.KeepAlive (p0);
			}
		}
		#pragma warning disable 0169
		static Delegate? cb_isEverything_Lorg_h2_expression_ExpressionVisitor_;
		#pragma warning restore 0169
		static Delegate GetIsEverything_Lorg_h2_expression_ExpressionVisitor_Handler ()
		{
			if (cb_isEverything_Lorg_h2_expression_ExpressionVisitor_ == null)
				cb_isEverything_Lorg_h2_expression_ExpressionVisitor_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_IsEverything_Lorg_h2_expression_ExpressionVisitor_));
			return cb_isEverything_Lorg_h2_expression_ExpressionVisitor_;
		}
		/// <summary>
		/// Marshals the visitor and returns the .NET bool, which JNI passes to Java as jboolean
		/// ("Z").
		/// </summary>
		static bool n_IsEverything_Lorg_h2_expression_ExpressionVisitor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.Parameter __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Expression.ExpressionVisitor? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionVisitor> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsEverything (p0);
		}
		[global::Android.Runtime.Register ("isEverything", "(Lorg/h2/expression/ExpressionVisitor;)Z", "GetIsEverything_Lorg_h2_expression_ExpressionVisitor_Handler")]
		public override unsafe bool IsEverything (global::Org.H2.Expression.ExpressionVisitor? p0)
		{
			try {
				var __p0 = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "isEverything.(Lorg/h2/expression/ExpressionVisitor;)Z";
				// The Boolean invoke kind matches the "Z" return in the signature.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, &__p0);
			} finally {
				GC.KeepAlive (p0);
			}
		}
		#pragma warning disable 0169
		static Delegate? cb_mapColumns_Lorg_h2_table_ColumnResolver_I;
		#pragma warning restore 0169
		static Delegate GetMapColumns_Lorg_h2_table_ColumnResolver_IHandler ()
		{
			if (cb_mapColumns_Lorg_h2_table_ColumnResolver_I == null)
				cb_mapColumns_Lorg_h2_table_ColumnResolver_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_V (n_MapColumns_Lorg_h2_table_ColumnResolver_I));
			return cb_mapColumns_Lorg_h2_table_ColumnResolver_I;
		}
		static void n_MapColumns_Lorg_h2_table_ColumnResolver_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.H2.Expression.Parameter __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// IColumnResolver is an interface, so GetObject yields a .NET wrapper implementing it
			// for the Java object.
			global::Org.H2.Table.IColumnResolver? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.IColumnResolver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MapColumns (p0, p1);
		}
		[global::Android.Runtime.Register ("mapColumns", "(Lorg/h2/table/ColumnResolver;I)V", "GetMapColumns_Lorg_h2_table_ColumnResolver_IHandler")]
		public override unsafe void MapColumns (global::Org.H2.Table.IColumnResolver? p0, int p1)
		{
			try {
				// Two arguments are laid out in a stack buffer in Java parameter order: the
				// resolver reference first, then the int. No heap allocation is needed, and the
				// buffer lives until the method returns.
				var __args = stackalloc JniArgumentValue [2];
				// The interface value is cast to Java.Lang.Object to reach its handle. Any
				// non-null IColumnResolver passed here must therefore be a Java-backed object, or
				// the cast throws.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				const string __id = "mapColumns.(Lorg/h2/table/ColumnResolver;I)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}
		#pragma warning disable 0169
		static Delegate? cb_optimize_Lorg_h2_engine_Session_;
		#pragma warning restore 0169
		static Delegate GetOptimize_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_optimize_Lorg_h2_engine_Session_ == null)
				cb_optimize_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_Optimize_Lorg_h2_engine_Session_));
			return cb_optimize_Lorg_h2_engine_Session_;
		}
		static IntPtr n_Optimize_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.Parameter __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns a local reference to whatever expression the .NET Optimize chose, which may
			// be this object or another one.
			return JNIEnv.ToLocalJniHandle (__this.Optimize (p0));
		}
		[global::Android.Runtime.Register ("optimize", "(Lorg/h2/engine/Session;)Lorg/h2/expression/Expression;", "GetOptimize_Lorg_h2_engine_Session_Handler")]
		public override unsafe global::Org.H2.Expression.Expression? Optimize (global::Org.H2.Engine.Session? p0)
		{
			try {
				var __p0 = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "optimize.(Lorg/h2/engine/Session;)Lorg/h2/expression/Expression;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, &__p0);
				// The Java result may be a different Expression subtype. GetObject<Expression>
				// returns a wrapper for the Java object, reusing an existing one if this runtime
				// already has it.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}
		#pragma warning disable 0169
		static Delegate? cb_setColumn_Lorg_h2_table_Column_;
		#pragma warning restore 0169
		static Delegate GetSetColumn_Lorg_h2_table_Column_Handler ()
		{
			if (cb_setColumn_Lorg_h2_table_Column_ == null)
				cb_setColumn_Lorg_h2_table_Column_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetColumn_Lorg_h2_table_Column_));
			return cb_setColumn_Lorg_h2_table_Column_;
		}
		static void n_SetColumn_Lorg_h2_table_Column_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.Parameter __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Table.Column? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.Column> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetColumn (p0);
		}
		/// <summary>
		/// Virtual, not override: setColumn is first declared on Parameter in this binding.
		/// </summary>
		[global::Android.Runtime.Register ("setColumn", "(Lorg/h2/table/Column;)V", "GetSetColumn_Lorg_h2_table_Column_Handler")]
		public virtual unsafe void SetColumn (global::Org.H2.Table.Column? p0)
		{
			try {
				var __p0 = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "setColumn.(Lorg/h2/table/Column;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, &__p0);
			} finally {
				GC.KeepAlive (p0);
			}
		}
		#pragma warning disable 0169
		static Delegate? cb_setEvaluatable_Lorg_h2_table_TableFilter_Z;
		#pragma warning restore 0169
		static Delegate GetSetEvaluatable_Lorg_h2_table_TableFilter_ZHandler ()
		{
			if (cb_setEvaluatable_Lorg_h2_table_TableFilter_Z == null)
				cb_setEvaluatable_Lorg_h2_table_TableFilter_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZ_V (n_SetEvaluatable_Lorg_h2_table_TableFilter_Z));
			return cb_setEvaluatable_Lorg_h2_table_TableFilter_Z;
		}
		/// <summary>
		/// The Java boolean arrives as a .NET bool, and both arguments pass straight through to
		/// SetEvaluatable.
		/// </summary>
		static void n_SetEvaluatable_Lorg_h2_table_TableFilter_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Org.H2.Expression.Parameter __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Table.TableFilter? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetEvaluatable (p0, p1);
		}
		[global::Android.Runtime.Register ("setEvaluatable", "(Lorg/h2/table/TableFilter;Z)V", "GetSetEvaluatable_Lorg_h2_table_TableFilter_ZHandler")]
		public override unsafe void SetEvaluatable (global::Org.H2.Table.TableFilter? p0, bool p1)
		{
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The bool is boxed as a JNI jboolean in the second argument slot, after the table
				// filter.
				__args [1] = new JniArgumentValue (p1);
				const string __id = "setEvaluatable.(Lorg/h2/table/TableFilter;Z)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}
		#pragma warning disable 0169
		static Delegate? cb_setValue_Lorg_h2_value_Value_;
		#pragma warning restore 0169
		static Delegate GetSetValue_Lorg_h2_value_Value_Handler ()
		{
			if (cb_setValue_Lorg_h2_value_Value_ == null)
				cb_setValue_Lorg_h2_value_Value_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetValue_Lorg_h2_value_Value_));
			return cb_setValue_Lorg_h2_value_Value_;
		}
		static void n_SetValue_Lorg_h2_value_Value_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.Parameter __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Value.Value? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetValue (p0);
		}
		/// <summary>
		/// First of two setValue overloads. The Java signature in __id, "(Lorg/h2/value/Value;)V",
		/// picks this one, and its cached delegate and handler are separate from the two-argument
		/// form.
		/// </summary>
		[global::Android.Runtime.Register ("setValue", "(Lorg/h2/value/Value;)V", "GetSetValue_Lorg_h2_value_Value_Handler")]
		public virtual unsafe void SetValue (global::Org.H2.Value.Value? p0)
		{
			try {
				var __p0 = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "setValue.(Lorg/h2/value/Value;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, &__p0);
			} finally {
				GC.KeepAlive (p0);
			}
		}
		#pragma warning disable 0169
		/// <summary>
		/// This separate field exists because overloads share a Java name but need distinct
		/// handlers. The field name carries the trailing Z of the signature.
		/// </summary>
		static Delegate? cb_setValue_Lorg_h2_value_Value_Z;
		#pragma warning restore 0169
		static Delegate GetSetValue_Lorg_h2_value_Value_ZHandler ()
		{
			if (cb_setValue_Lorg_h2_value_Value_Z == null)
				cb_setValue_Lorg_h2_value_Value_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZ_V (n_SetValue_Lorg_h2_value_Value_Z));
			return cb_setValue_Lorg_h2_value_Value_Z;
		}
		static void n_SetValue_Lorg_h2_value_Value_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Org.H2.Expression.Parameter __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Value.Value? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetValue (p0, p1);
		}
		/// <summary>
		/// Second setValue overload, with a trailing boolean. The overload is told apart only by
		/// the "(Lorg/h2/value/Value;Z)V" signature.
		/// </summary>
		[global::Android.Runtime.Register ("setValue", "(Lorg/h2/value/Value;Z)V", "GetSetValue_Lorg_h2_value_Value_ZHandler")]
		public virtual unsafe void SetValue (global::Org.H2.Value.Value? p0, bool p1)
		{
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Argument order must match the signature: the value reference first, then the
				// flag.
				__args [1] = new JniArgumentValue (p1);
				const string __id = "setValue.(Lorg/h2/value/Value;Z)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}
		#pragma warning disable 0169
		static Delegate? cb_updateAggregate_Lorg_h2_engine_Session_;
		#pragma warning restore 0169
		static Delegate GetUpdateAggregate_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_updateAggregate_Lorg_h2_engine_Session_ == null)
				cb_updateAggregate_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_UpdateAggregate_Lorg_h2_engine_Session_));
			return cb_updateAggregate_Lorg_h2_engine_Session_;
		}
		/// <summary>
		/// Marshals the session and forwards to UpdateAggregate, which may be a .NET subclass
		/// override.
		/// </summary>
		static void n_UpdateAggregate_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.Parameter __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAggregate (p0);
		}
		/// <summary>
		/// Overrides the Expression binding. The session is passed to Java as its handle, or null
		/// if there is none.
		/// </summary>
		[global::Android.Runtime.Register ("updateAggregate", "(Lorg/h2/engine/Session;)V", "GetUpdateAggregate_Lorg_h2_engine_Session_Handler")]
		public override unsafe void UpdateAggregate (global::Org.H2.Engine.Session? p0)
		{
			try {
				var __p0 = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "updateAggregate.(Lorg/h2/engine/Session;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, &__p0);
			} finally {
				GC.KeepAlive (p0);
			}
		}
		/// <summary>
		/// The method lookup table for the Java class "org/h2/expression/Parameter" and this .NET
		/// type. Every property and method above resolves and caches its Java method ids through
		/// it, as do class_ref and ThresholdClass.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/expression/Parameter", typeof (Parameter));
	}
}
