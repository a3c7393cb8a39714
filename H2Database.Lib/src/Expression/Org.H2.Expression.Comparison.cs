/*
 * Exposes the Java class org.h2.expression.Comparison to .NET as a managed peer over JNI. Each
 * Java method has three parts here: a property or method that calls into Java by name and
 * signature, a static n_ callback that Java calls back into, and a Get…Handler method that builds
 * and caches the delegate for that callback. All of them share the static _members table, which
 * resolves Java method IDs from the signature strings. Calls need a live Java object behind this
 * instance, which either the public constructor creates or the protected handle constructor wraps.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;
using Java.Lang;


namespace Org.H2.Expression {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.expression']/class[@name='Comparison']"
	[global::Android.Runtime.Register ("org/h2/expression/Comparison", DoNotGenerateAcw=true)]
	public class Comparison : global::Org.H2.Expression.Expression {
		/// <summary>
		/// Raw JNI handle of the Java class org/h2/expression/Comparison, read from the shared
		/// _members table and not from a lookup of its own.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the member table of this class, so calls made through
		/// the base resolve against Comparison's Java class and not Expression's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle the runtime compares against when it decides how a call on this
		/// instance is dispatched; it is the same handle as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; a subclass gets a different GetType() than this
		/// value, which is how the two can be told apart.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether this wrapper takes over
		/// the given reference or leaves its release to the caller.
		/// </summary>
		protected Comparison (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Single table, shared by every member below, that maps JNI name-and-signature strings to
		/// cached method IDs; a signature string that does not match the Java method exactly fails
		/// only when that member is first called.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("org/h2/expression/Comparison", typeof (Comparison));

		/// <summary>
		/// Comparison type codes with the same names as the Java static fields. Being C# const,
		/// each value is copied into calling assemblies at build time, so a Java library with other
		/// numbers would not be picked up until callers are rebuilt.
		/// </summary>
		[Register ("BIGGER")]
		public const int Bigger = 2;

		[Register ("BIGGER_EQUAL")]
		public const int BiggerEqual = 1;

		[Register ("EQUAL")]
		public const int Equal = 0;

		[Register ("EQUAL_NULL_SAFE")]
		public const int EqualNullSafe = 16;

		[Register ("FALSE")]
		public const int False = 8;

		[Register ("IN_LIST")]
		public const int InList = 9;

		[Register ("IN_QUERY")]
		public const int InQuery = 10;

		[Register ("IS_NOT_NULL")]
		public const int IsNotNull = 7;

		[Register ("IS_NULL")]
		public const int IsNull = 6;

		[Register ("NOT_EQUAL")]
		public const int NotEqual = 5;

		[Register ("NOT_EQUAL_NULL_SAFE")]
		public const int NotEqualNullSafe = 21;

		[Register ("NULL_SAFE")]
		public const int NullSafe = 16;

		[Register ("SMALLER")]
		public const int Smaller = 4;

		[Register ("SMALLER_EQUAL")]
		public const int SmallerEqual = 3;

		[Register ("SPATIAL_INTERSECTS")]
		public const int SpatialIntersects = 11;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.expression']/class[@name='Comparison']/constructor[@name='Comparison' and count(parameter)=4 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='int'] and parameter[3][@type='org.h2.expression.Expression'] and parameter[4][@type='org.h2.expression.Expression']]"
		[Register (".ctor", "(Lorg/h2/engine/Session;ILorg/h2/expression/Expression;Lorg/h2/expression/Expression;)V", "")]
		public unsafe Comparison (global::Org.H2.Engine.Session? p0, int p1, global::Org.H2.Expression.Expression? p2, global::Org.H2.Expression.Expression? p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this instance is already bound to a Java object, so no
			// second Java Comparison is constructed.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The finally block runs even if the Java constructor throws, so the argument wrappers
			// stay reachable for the whole JNI call.
			try {
				// Four JNI argument slots on the stack, matching the four parameters in the
				// constructor signature; a null session or expression is passed as a zero handle,
				// which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// Passing the runtime type instead of typeof(Comparison) lets a managed subclass
				// allocate the Java type registered for that subclass instead of plain Comparison.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/h2/engine/Session;ILorg/h2/expression/Expression;Lorg/h2/expression/Expression;)V", ((object) this).GetType (), __args);
				// The handle is bound before FinishCreateInstance runs the Java constructor, so
				// any virtual call Java makes during construction can find this managed instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature and arguments on the object
				// allocated above.
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/h2/engine/Session;ILorg/h2/expression/Expression;Lorg/h2/expression/Expression;)V", this, __args);
			} finally {
				// Without these calls the GC could collect p0, p2 or p3 once their handles were
				// read, while Java still uses those handles; p1 is an int and needs none.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Delegate for n_GetCost, built on first request and then reused, so Java gets the same
		/// callback each time it binds getCost.
		/// </summary>
		static Delegate? cb_getCost;
#pragma warning disable 0169
		/// <summary>
		/// Returned delegate wraps n_GetCost through JNINativeWrapper, which handles managed
		/// exceptions that occur during the callback; the runtime finds this method by the name
		/// given in the Register attribute on Cost.
		/// </summary>
		static Delegate GetGetCostHandler ()
		{
			if (cb_getCost is null)
				cb_getCost = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCost);
			return cb_getCost;
		}

		/// <summary>
		/// Java calls here when getCost runs on an object whose managed type overrides Cost.
		/// DoNotTransfer is used because JNI owns native__this for the length of the call.
		/// </summary>
		static int n_GetCost (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.Comparison __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Comparison> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Cost;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Comparison']/method[@name='getCost' and count(parameter)=0]"
		public override unsafe int Cost {
			// The third Register argument names the handler method above; that is how an override
			// of Cost in a managed subclass is connected to Java's getCost.
			[Register ("getCost", "()I", "GetGetCostHandler")]
			get {
				// A virtual JNI call, so an override of getCost in a Java subclass is the one that
				// runs; returns the Java int unchanged.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getCost.()I", this, null);
			}
		}

		static Delegate? cb_getDisplaySize;
#pragma warning disable 0169
		/// <summary>
		/// Follows the same pattern as GetGetCostHandler, for getDisplaySize.
		/// </summary>
		static Delegate GetGetDisplaySizeHandler ()
		{
			if (cb_getDisplaySize is null)
				cb_getDisplaySize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDisplaySize);
			return cb_getDisplaySize;
		}

		static int n_GetDisplaySize (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.Comparison __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Comparison> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DisplaySize;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Comparison']/method[@name='getDisplaySize' and count(parameter)=0]"
		public override unsafe int DisplaySize {
			[Register ("getDisplaySize", "()I", "GetGetDisplaySizeHandler")]
			get {
				// Result comes straight from Java's getDisplaySize, dispatched virtually.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getDisplaySize.()I", this, null);
			}
		}

		static Delegate? cb_getPrecision;
#pragma warning disable 0169
		static Delegate GetGetPrecisionHandler ()
		{
			if (cb_getPrecision is null)
				cb_getPrecision = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetPrecision);
			return cb_getPrecision;
		}

		/// <summary>
		/// Returns long because Java's getPrecision returns a J (64-bit) value; the delegate type
		/// _JniMarshal_PP_J matches that.
		/// </summary>
		static long n_GetPrecision (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.Comparison __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Comparison> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Precision;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Comparison']/method[@name='getPrecision' and count(parameter)=0]"
		public override unsafe long Precision {
			[Register ("getPrecision", "()J", "GetGetPrecisionHandler")]
			get {
				// Int64 call matching the ()J signature; using an Int32 call here would not match
				// the Java return type.
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getPrecision.()J", this, null);
			}
		}

		static Delegate? cb_getSQL;
#pragma warning disable 0169
		static Delegate GetGetSQLHandler ()
		{
			if (cb_getSQL is null)
				cb_getSQL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSQL);
			return cb_getSQL;
		}

		static IntPtr n_GetSQL (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.Comparison __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Comparison> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Managed string results must become a new Java string before they go back to Java;
			// NewString returns a local reference that Java then owns.
			return JNIEnv.NewString (__this.SQL);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Comparison']/method[@name='getSQL' and count(parameter)=0]"
		public override unsafe string SQL {
			[Register ("getSQL", "()Ljava/lang/String;", "GetGetSQLHandler")]
			get {
				// TransferLocalRef lets GetString free the local reference to the Java string once
				// it has been copied into a .NET string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSQL.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getScale;
#pragma warning disable 0169
		static Delegate GetGetScaleHandler ()
		{
			if (cb_getScale is null)
				cb_getScale = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetScale);
			return cb_getScale;
		}

		static int n_GetScale (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.Comparison __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Comparison> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Scale;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Comparison']/method[@name='getScale' and count(parameter)=0]"
		public override unsafe int Scale {
			[Register ("getScale", "()I", "GetGetScaleHandler")]
			get {
				// Returns Java's getScale result directly; nothing is cached on the managed side.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getScale.()I", this, null);
			}
		}

		static Delegate? cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType is null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetType);
			return cb_getType;
		}

		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.Comparison __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Comparison> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Bridges Java's getType to the managed Type property, which returns an int code and
			// not a System.Type.
			return __this.Type;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Comparison']/method[@name='getType' and count(parameter)=0]"
		public override unsafe int Type {
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				// Value comes from Java on every read, so it reflects the current state of the
				// Java object.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getType.()I", this, null);
			}
		}

		static Delegate? cb_getExpression_Z;
#pragma warning disable 0169
		static Delegate GetGetExpression_ZHandler ()
		{
			if (cb_getExpression_Z is null)
				cb_getExpression_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_GetExpression_Z);
			return cb_getExpression_Z;
		}

		static IntPtr n_GetExpression_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.H2.Expression.Comparison __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Comparison> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed result into a local JNI reference for Java; a
			// null result becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.GetExpression (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Comparison']/method[@name='getExpression' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("getExpression", "(Z)Lorg/h2/expression/Expression;", "GetGetExpression_ZHandler")]
		public virtual unsafe global::Org.H2.Expression.Expression? GetExpression (bool p0)
		{
			// One slot for the boolean; JniArgumentValue stores it in JNI's boolean form.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Declared virtual instead of override because the base Expression here has no
			// getExpression(boolean). TransferLocalRef hands the returned local reference to the
			// wrapper, and a zero handle from Java yields null.
			return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getExpression.(Z)Lorg/h2/expression/Expression;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_getValue_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetGetValue_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_getValue_Lorg_h2_engine_Session_ is null)
				cb_getValue_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetValue_Lorg_h2_engine_Session_);
			return cb_getValue_Lorg_h2_engine_Session_;
		}

		static IntPtr n_GetValue_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.Comparison __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Comparison> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Session argument is wrapped without taking ownership; if Java passed null, p0 is
			// null.
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetValue (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Comparison']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("getValue", "(Lorg/h2/engine/Session;)Lorg/h2/value/Value;", "GetGetValue_Lorg_h2_engine_Session_Handler")]
		public override unsafe global::Org.H2.Value.Value? GetValue (global::Org.H2.Engine.Session? p0)
		{
			// Same shape as the other object-argument calls: build the arguments, call Java
			// virtually, then keep the argument alive until the call returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The returned Value object stays a JNI local reference until GetObject below
				// wraps it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getValue.(Lorg/h2/engine/Session;)Lorg/h2/value/Value;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the session wrapper alive until the JNI call has finished using its
				// handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_isEverything_Lorg_h2_expression_ExpressionVisitor_;
#pragma warning disable 0169
		static Delegate GetIsEverything_Lorg_h2_expression_ExpressionVisitor_Handler ()
		{
			if (cb_isEverything_Lorg_h2_expression_ExpressionVisitor_ is null)
				cb_isEverything_Lorg_h2_expression_ExpressionVisitor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsEverything_Lorg_h2_expression_ExpressionVisitor_);
			return cb_isEverything_Lorg_h2_expression_ExpressionVisitor_;
		}

		static bool n_IsEverything_Lorg_h2_expression_ExpressionVisitor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.Comparison __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Comparison> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Expression.ExpressionVisitor? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionVisitor> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Java receives the boolean that the managed override returns.
			return __this.IsEverything (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Comparison']/method[@name='isEverything' and count(parameter)=1 and parameter[1][@type='org.h2.expression.ExpressionVisitor']]"
		[Register ("isEverything", "(Lorg/h2/expression/ExpressionVisitor;)Z", "GetIsEverything_Lorg_h2_expression_ExpressionVisitor_Handler")]
		public override unsafe bool IsEverything (global::Org.H2.Expression.ExpressionVisitor? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Uses the boolean variant of the invoke call to match the Z return in the
				// signature.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isEverything.(Lorg/h2/expression/ExpressionVisitor;)Z", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_mapColumns_Lorg_h2_table_ColumnResolver_I;
#pragma warning disable 0169
		static Delegate GetMapColumns_Lorg_h2_table_ColumnResolver_IHandler ()
		{
			if (cb_mapColumns_Lorg_h2_table_ColumnResolver_I is null)
				cb_mapColumns_Lorg_h2_table_ColumnResolver_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_MapColumns_Lorg_h2_table_ColumnResolver_I);
			return cb_mapColumns_Lorg_h2_table_ColumnResolver_I;
		}

		static void n_MapColumns_Lorg_h2_table_ColumnResolver_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.H2.Expression.Comparison __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Comparison> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The resolver parameter has an interface type, so GetObject returns a wrapper for the
			// interface and not a concrete class.
			global::Org.H2.Table.IColumnResolver? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.IColumnResolver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MapColumns (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Comparison']/method[@name='mapColumns' and count(parameter)=2 and parameter[1][@type='org.h2.table.ColumnResolver'] and parameter[2][@type='int']]"
		[Register ("mapColumns", "(Lorg/h2/table/ColumnResolver;I)V", "GetMapColumns_Lorg_h2_table_ColumnResolver_IHandler")]
		public override unsafe void MapColumns (global::Org.H2.Table.IColumnResolver? p0, int p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null resolver is passed as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				// Void call; any Java exception surfaces as a managed exception before the finally
				// block runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("mapColumns.(Lorg/h2/table/ColumnResolver;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_optimize_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetOptimize_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_optimize_Lorg_h2_engine_Session_ is null)
				cb_optimize_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Optimize_Lorg_h2_engine_Session_);
			return cb_optimize_Lorg_h2_engine_Session_;
		}

		static IntPtr n_Optimize_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.Comparison __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Comparison> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Optimize may return this same expression or another one; either way the result goes
			// back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Optimize (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Comparison']/method[@name='optimize' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("optimize", "(Lorg/h2/engine/Session;)Lorg/h2/expression/Expression;", "GetOptimize_Lorg_h2_engine_Session_Handler")]
		public override unsafe global::Org.H2.Expression.Expression? Optimize (global::Org.H2.Engine.Session? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("optimize.(Lorg/h2/engine/Session;)Lorg/h2/expression/Expression;", this, __args);
				// Callers should use the returned expression, because the one Java returns can be
				// a different object from this instance.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_setEvaluatable_Lorg_h2_table_TableFilter_Z;
#pragma warning disable 0169
		static Delegate GetSetEvaluatable_Lorg_h2_table_TableFilter_ZHandler ()
		{
			if (cb_setEvaluatable_Lorg_h2_table_TableFilter_Z is null)
				cb_setEvaluatable_Lorg_h2_table_TableFilter_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_SetEvaluatable_Lorg_h2_table_TableFilter_Z);
			return cb_setEvaluatable_Lorg_h2_table_TableFilter_Z;
		}

		static void n_SetEvaluatable_Lorg_h2_table_TableFilter_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Org.H2.Expression.Comparison __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Comparison> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Table.TableFilter? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards both arguments to the managed SetEvaluatable, so a subclass override sees
			// the same filter and flag that Java passed.
			__this.SetEvaluatable (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Comparison']/method[@name='setEvaluatable' and count(parameter)=2 and parameter[1][@type='org.h2.table.TableFilter'] and parameter[2][@type='boolean']]"
		[Register ("setEvaluatable", "(Lorg/h2/table/TableFilter;Z)V", "GetSetEvaluatable_Lorg_h2_table_TableFilter_ZHandler")]
		public override unsafe void SetEvaluatable (global::Org.H2.Table.TableFilter? p0, bool p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				// Filter handle and boolean are passed in the order of the
				// (Lorg/h2/table/TableFilter;Z)V signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setEvaluatable.(Lorg/h2/table/TableFilter;Z)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_updateAggregate_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetUpdateAggregate_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_updateAggregate_Lorg_h2_engine_Session_ is null)
				cb_updateAggregate_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateAggregate_Lorg_h2_engine_Session_);
			return cb_updateAggregate_Lorg_h2_engine_Session_;
		}

		static void n_UpdateAggregate_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.Comparison __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Comparison> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Void callback; nothing is returned to Java.
			__this.UpdateAggregate (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Comparison']/method[@name='updateAggregate' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("updateAggregate", "(Lorg/h2/engine/Session;)V", "GetUpdateAggregate_Lorg_h2_engine_Session_Handler")]
		public override unsafe void UpdateAggregate (global::Org.H2.Engine.Session? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Virtual call on the Java object with the session handle; a null session is
				// passed as a zero handle.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateAggregate.(Lorg/h2/engine/Session;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
