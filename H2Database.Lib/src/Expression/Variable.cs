/*
 * Exposes the Java class org.h2.expression.Variable to .NET through JNI, so managed code can
 * create one, read its cost, display size, name, precision, SQL text, scale, type and value, and
 * pass it through optimization, column mapping, evaluatability marking and aggregate updates. Each
 * Java method bound here has two halves. The managed member looks up the Java method by a
 * name-and-signature key in the shared static _members table and invokes it on this object's
 * handle. The static n_ callback is the entry Java uses when the method runs on an object whose
 * managed type overrides the member; it finds the managed object and forwards to that member.
 * Callbacks are bound lazily through the Get...Handler methods named in each Register attribute,
 * and each handler caches its delegate in a static field. Arguments become JNI handles before a
 * call, results are wrapped back into managed objects, and managed arguments are held reachable
 * until the Java call returns.
 */
#pragma warning disable 1591

namespace Org.H2.Expression {
	[global::Android.Runtime.Register ("org/h2/expression/Variable", DoNotGenerateAcw=true)]
	public partial class Variable : global::Org.H2.Expression.Expression {
		// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.expression']/class[@name='Variable']"
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/h2/expression/Variable", typeof (Variable));

		/// <summary>
		/// Raw JNI class reference for org/h2/expression/Variable, read from the shared _members
		/// table; new hides the base Expression member of the same name, so code in this type
		/// resolves to the Variable class rather than its parent.
		/// </summary>
		internal static new nint class_ref {
			get {
				return global::Org.H2.Expression.Variable._members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands base-class helpers the Variable member table, so method lookups done through the
		/// base type search this class and not Expression.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle and managed type (below) that the runtime uses as the threshold for
		/// dispatching calls made at this level of the hierarchy.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java Variable that already exists; no Java constructor
		/// runs, and transfer decides whether this wrapper takes over the given reference or leaves
		/// it with the caller.
		/// </summary>
		protected Variable (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.expression']/class[@name='Variable']/constructor[@name='Variable' and count(parameter)=2 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/h2/engine/Session;Ljava/lang/String;)V", "")]
		public unsafe Variable (global::Org.H2.Engine.Session? p0, string? p1) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this object is already bound to a Java instance, for example
			// when Java activates the peer, so running the Java constructor again would create a
			// second, unrelated object.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// The Java string is made before the try so the finally can always delete it; a null
			// name gives a zero handle, which Java receives as null.
			nint native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				// Two stack slots, one per parameter in the (Session, String) signature; the
				// memory is released automatically when the constructor returns.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null session becomes a zero handle, which Java sees as a null Session
				// argument.
				__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// Allocates the Java object for the runtime type returned by GetType(), so a
				// managed subclass is created as itself, and returns a local reference to it.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/h2/engine/Session;Ljava/lang/String;)V", GetType (), __args);
				// TransferLocalRef makes the local reference into the handle this wrapper owns;
				// binding it before FinishCreateInstance lets any managed callback made while
				// creation completes resolve to this object.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Completes creation with the same signature and argument slots as the start call.
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/h2/engine/Session;Ljava/lang/String;)V", this, __args);
			} finally {
				// The Java string is needed only for the call; deleting it in finally keeps the
				// local reference from piling up even when creation throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// Keeps the session wrapper reachable until here, so the handle read from it stays
				// valid for the whole Java call.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for getCost; holding it in a static field keeps it from being
		/// collected while Java holds a native pointer to it.
		/// </summary>
		static global::System.Delegate? cb_getCost;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the connector string in the Register attribute on Cost, which is
		/// why the unused-member warning is switched off around it.
		/// </summary>
		static global::System.Delegate GetGetCostHandler ()
		{
			// Built on the first request and reused afterwards; CreateDelegate wraps n_GetCost so
			// a managed exception raised inside it is passed to Java instead of crossing the
			// native boundary, and _JniMarshal_PP_I matches the (env, object) to int shape.
			if (cb_getCost is null)
				cb_getCost = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCost);
			return cb_getCost;
		}

		/// <summary>
		/// Entry point Java calls with its environment pointer and the receiving object.
		/// </summary>
		static int n_GetCost (nint jnienv, nint native__this)
		{
			// DoNotTransfer looks up the managed peer without taking ownership of Java's
			// reference, which Java still owns; the ! asserts that a peer exists for the receiver.
			global::Org.H2.Expression.Variable __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Variable> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Reading Cost dispatches virtually, so an override in a managed subclass supplies the
			// value Java gets back.
			return __this.Cost;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cost of evaluating this expression, fetched from the Java getCost method.
		/// </summary>
		public override unsafe int Cost {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Variable']/method[@name='getCost' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCost", "()I", "GetGetCostHandler")]
			get {
				// Key under which _members resolves and caches the Java method ID, so the method
				// is looked up by name and signature only once.
				const string __id = "getCost.()I";
				// No arguments are needed, so null is passed in place of an argument array; the
				// int result needs no unwrapping.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for getDisplaySize, kept static for the same reason as cb_getCost.
		/// </summary>
		static global::System.Delegate? cb_getDisplaySize;
#pragma warning disable 0169
		static global::System.Delegate GetGetDisplaySizeHandler ()
		{
			// Lazily wraps n_GetDisplaySize behind the (env, object) to int marshal shape.
			if (cb_getDisplaySize is null)
				cb_getDisplaySize = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDisplaySize);
			return cb_getDisplaySize;
		}

		static int n_GetDisplaySize (nint jnienv, nint native__this)
		{
			// Resolves the managed peer of the receiver without taking over Java's reference.
			global::Org.H2.Expression.Variable __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Variable> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.DisplaySize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Display size reported by the Java getDisplaySize method, returned unchanged as an int.
		/// </summary>
		public override unsafe int DisplaySize {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Variable']/method[@name='getDisplaySize' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDisplaySize", "()I", "GetGetDisplaySizeHandler")]
			get {
				const string __id = "getDisplaySize.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static global::System.Delegate? cb_getName;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getName; unlike the int getters, its delegate type returns a handle
		/// (PP_L), because the result is a Java string.
		/// </summary>
		static global::System.Delegate GetGetNameHandler ()
		{
			if (cb_getName is null)
				cb_getName = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		static nint n_GetName (nint jnienv, nint native__this)
		{
			global::Org.H2.Expression.Variable __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Variable> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// NewString turns the managed name into a Java string local reference, which becomes
			// the native method's return value to Java.
			return global::Android.Runtime.JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		/// <summary>
		/// Name is virtual rather than an override, so it starts at this level and a subclass may
		/// replace it.
		/// </summary>
		public virtual unsafe string? Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Variable']/method[@name='getName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed string and, through
				// TransferLocalRef, releases the local reference; a null Java result gives null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static global::System.Delegate? cb_getPrecision;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getPrecision; the PP_J marshal shape returns a 64-bit value to match the J
		/// signature.
		/// </summary>
		static global::System.Delegate GetGetPrecisionHandler ()
		{
			if (cb_getPrecision is null)
				cb_getPrecision = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetPrecision);
			return cb_getPrecision;
		}

		static long n_GetPrecision (nint jnienv, nint native__this)
		{
			global::Org.H2.Expression.Variable __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Variable> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Precision is a long here, matching Java's long return type, so no narrowing happens
			// on the way back.
			return __this.Precision;
		}
#pragma warning restore 0169

		/// <summary>
		/// Precision from the Java getPrecision method, read through the 64-bit invoke call.
		/// </summary>
		public override unsafe long Precision {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Variable']/method[@name='getPrecision' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPrecision", "()J", "GetGetPrecisionHandler")]
			get {
				const string __id = "getPrecision.()J";
				// InvokeVirtualInt64Method matches the ()J signature; using the 32-bit call would
				// not fit the Java return type.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		static global::System.Delegate? cb_getSQL;
#pragma warning disable 0169
		static global::System.Delegate GetGetSQLHandler ()
		{
			if (cb_getSQL is null)
				cb_getSQL = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSQL);
			return cb_getSQL;
		}

		/// <summary>
		/// Java receives the managed SQL text as a new local string reference.
		/// </summary>
		static nint n_GetSQL (nint jnienv, nint native__this)
		{
			global::Org.H2.Expression.Variable __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Variable> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.SQL);
		}
#pragma warning restore 0169

		/// <summary>
		/// SQL text of this expression as returned by the Java getSQL method.
		/// </summary>
		public override unsafe string? SQL {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Variable']/method[@name='getSQL' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSQL", "()Ljava/lang/String;", "GetGetSQLHandler")]
			get {
				const string __id = "getSQL.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same conversion as Name: the Java string is copied to managed form and its local
				// reference released, with null mapped to null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static global::System.Delegate? cb_getScale;
#pragma warning disable 0169
		static global::System.Delegate GetGetScaleHandler ()
		{
			if (cb_getScale is null)
				cb_getScale = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetScale);
			return cb_getScale;
		}

		static int n_GetScale (nint jnienv, nint native__this)
		{
			global::Org.H2.Expression.Variable __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Variable> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.Scale;
		}
#pragma warning restore 0169

		/// <summary>
		/// Scale from the Java getScale method.
		/// </summary>
		public override unsafe int Scale {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Variable']/method[@name='getScale' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getScale", "()I", "GetGetScaleHandler")]
			get {
				const string __id = "getScale.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static global::System.Delegate? cb_getType;
#pragma warning disable 0169
		static global::System.Delegate GetGetTypeHandler ()
		{
			if (cb_getType is null)
				cb_getType = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetType);
			return cb_getType;
		}

		static int n_GetType (nint jnienv, nint native__this)
		{
			global::Org.H2.Expression.Variable __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Variable> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Type returns the Java int value as is; no mapping to a managed enum takes place.
			return __this.Type;
		}
#pragma warning restore 0169

		/// <summary>
		/// Type code from the Java getType method, kept as a plain int.
		/// </summary>
		public override unsafe int Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Variable']/method[@name='getType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static global::System.Delegate? cb_getValue_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getValue; PPL_L is the (env, object, object) to object shape of a
		/// one-argument method returning a Java object.
		/// </summary>
		static global::System.Delegate GetGetValue_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_getValue_Lorg_h2_engine_Session_ is null)
				cb_getValue_Lorg_h2_engine_Session_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetValue_Lorg_h2_engine_Session_);
			return cb_getValue_Lorg_h2_engine_Session_;
		}

		static nint n_GetValue_Lorg_h2_engine_Session_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::Org.H2.Expression.Variable __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Variable> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Wraps the session Java passed in; a zero handle gives null.
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the result's Java object, or zero
			// when the result is null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetValue (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Variable']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[global::Android.Runtime.Register ("getValue", "(Lorg/h2/engine/Session;)Lorg/h2/value/Value;", "GetGetValue_Lorg_h2_engine_Session_Handler")]
		public override unsafe global::Org.H2.Value.Value? GetValue (global::Org.H2.Engine.Session? p0)
		{
			// Key for getValue taking a Session and returning an org.h2.value.Value.
			const string __id = "getValue.(Lorg/h2/engine/Session;)Lorg/h2/value/Value;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null session is passed to Java as a zero handle.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetObject returns the managed peer of the returned Java value, creating a
				// wrapper if needed and taking over the local reference; a zero handle gives null.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the session wrapper reachable until Java has returned, so its handle
				// cannot be released during the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		static global::System.Delegate? cb_isEverything_Lorg_h2_expression_ExpressionVisitor_;
#pragma warning disable 0169
		static global::System.Delegate GetIsEverything_Lorg_h2_expression_ExpressionVisitor_Handler ()
		{
			if (cb_isEverything_Lorg_h2_expression_ExpressionVisitor_ is null)
				cb_isEverything_Lorg_h2_expression_ExpressionVisitor_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsEverything_Lorg_h2_expression_ExpressionVisitor_);
			return cb_isEverything_Lorg_h2_expression_ExpressionVisitor_;
		}

		/// <summary>
		/// The bool returned here is marshaled back to Java as the boolean result of isEverything.
		/// </summary>
		static bool n_IsEverything_Lorg_h2_expression_ExpressionVisitor_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::Org.H2.Expression.Variable __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Variable> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Wraps the visitor argument without owning its reference; zero gives null.
			global::Org.H2.Expression.ExpressionVisitor? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionVisitor> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.IsEverything (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Variable']/method[@name='isEverything' and count(parameter)=1 and parameter[1][@type='org.h2.expression.ExpressionVisitor']]"
		[global::Android.Runtime.Register ("isEverything", "(Lorg/h2/expression/ExpressionVisitor;)Z", "GetIsEverything_Lorg_h2_expression_ExpressionVisitor_Handler")]
		public override unsafe bool IsEverything (global::Org.H2.Expression.ExpressionVisitor? p0)
		{
			// Key for isEverything taking an ExpressionVisitor and returning a boolean.
			const string __id = "isEverything.(Lorg/h2/expression/ExpressionVisitor;)Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The Boolean invoke call matches the Z return type and yields a managed bool
				// directly.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the visitor reachable for the length of the Java call.
				global::System.GC.KeepAlive (p0);
			}
		}

		static global::System.Delegate? cb_mapColumns_Lorg_h2_table_ColumnResolver_I;
#pragma warning disable 0169
		static global::System.Delegate GetMapColumns_Lorg_h2_table_ColumnResolver_IHandler ()
		{
			// PPLI_V is the shape of a method taking an object and an int and returning nothing.
			if (cb_mapColumns_Lorg_h2_table_ColumnResolver_I is null)
				cb_mapColumns_Lorg_h2_table_ColumnResolver_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_MapColumns_Lorg_h2_table_ColumnResolver_I);
			return cb_mapColumns_Lorg_h2_table_ColumnResolver_I;
		}

		static void n_MapColumns_Lorg_h2_table_ColumnResolver_I (nint jnienv, nint native__this, nint native_p0, int p1)
		{
			global::Org.H2.Expression.Variable __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Variable> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// IColumnResolver is an interface, so the wrapper obtained for the Java resolver is
			// typed as that interface.
			global::Org.H2.Table.IColumnResolver? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.IColumnResolver> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The int argument arrives already as a managed value and is passed straight through.
			__this.MapColumns (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Variable']/method[@name='mapColumns' and count(parameter)=2 and parameter[1][@type='org.h2.table.ColumnResolver'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("mapColumns", "(Lorg/h2/table/ColumnResolver;I)V", "GetMapColumns_Lorg_h2_table_ColumnResolver_IHandler")]
		public override unsafe void MapColumns (global::Org.H2.Table.IColumnResolver? p0, int p1)
		{
			// Key for mapColumns taking a ColumnResolver and an int.
			const string __id = "mapColumns.(Lorg/h2/table/ColumnResolver;I)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Reading Handle requires a cast to Java.Lang.Object, so a resolver passed here
				// must derive from it; null goes to Java as a zero handle.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The int is copied into its slot by value; no handle or cleanup is involved.
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				// The void invoke call is used because mapColumns returns nothing.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the resolver object reachable until the Java call completes.
				global::System.GC.KeepAlive (p0);
			}
		}

		static global::System.Delegate? cb_optimize_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static global::System.Delegate GetOptimize_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_optimize_Lorg_h2_engine_Session_ is null)
				cb_optimize_Lorg_h2_engine_Session_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Optimize_Lorg_h2_engine_Session_);
			return cb_optimize_Lorg_h2_engine_Session_;
		}

		static nint n_Optimize_Lorg_h2_engine_Session_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::Org.H2.Expression.Variable __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Variable> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The expression returned by Optimize is handed back to Java as a new local reference,
			// or zero for null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Optimize (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Variable']/method[@name='optimize' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[global::Android.Runtime.Register ("optimize", "(Lorg/h2/engine/Session;)Lorg/h2/expression/Expression;", "GetOptimize_Lorg_h2_engine_Session_Handler")]
		public override unsafe global::Org.H2.Expression.Expression? Optimize (global::Org.H2.Engine.Session? p0)
		{
			// Key for optimize taking a Session and returning an Expression.
			const string __id = "optimize.(Lorg/h2/engine/Session;)Lorg/h2/expression/Expression;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped as an Expression, so callers receive whichever Java
				// expression object optimize returns, or null for a zero handle.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the session wrapper reachable until optimize has returned.
				global::System.GC.KeepAlive (p0);
			}
		}

		static global::System.Delegate? cb_setEvaluatable_Lorg_h2_table_TableFilter_Z;
#pragma warning disable 0169
		static global::System.Delegate GetSetEvaluatable_Lorg_h2_table_TableFilter_ZHandler ()
		{
			// PPLZ_V is the shape of a method taking an object and a boolean and returning
			// nothing.
			if (cb_setEvaluatable_Lorg_h2_table_TableFilter_Z is null)
				cb_setEvaluatable_Lorg_h2_table_TableFilter_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_SetEvaluatable_Lorg_h2_table_TableFilter_Z);
			return cb_setEvaluatable_Lorg_h2_table_TableFilter_Z;
		}

		static void n_SetEvaluatable_Lorg_h2_table_TableFilter_Z (nint jnienv, nint native__this, nint native_p0, bool p1)
		{
			global::Org.H2.Expression.Variable __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Variable> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Wraps the TableFilter argument without taking over its reference; a zero handle
			// gives null.
			global::Org.H2.Table.TableFilter? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableFilter> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetEvaluatable (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Variable']/method[@name='setEvaluatable' and count(parameter)=2 and parameter[1][@type='org.h2.table.TableFilter'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("setEvaluatable", "(Lorg/h2/table/TableFilter;Z)V", "GetSetEvaluatable_Lorg_h2_table_TableFilter_ZHandler")]
		public override unsafe void SetEvaluatable (global::Org.H2.Table.TableFilter? p0, bool p1)
		{
			// Key for setEvaluatable taking a TableFilter and a boolean.
			const string __id = "setEvaluatable.(Lorg/h2/table/TableFilter;Z)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The bool is stored in its slot as a JNI boolean value.
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the filter object reachable for the duration of the Java call.
				global::System.GC.KeepAlive (p0);
			}
		}

		static global::System.Delegate? cb_updateAggregate_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static global::System.Delegate GetUpdateAggregate_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_updateAggregate_Lorg_h2_engine_Session_ is null)
				cb_updateAggregate_Lorg_h2_engine_Session_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateAggregate_Lorg_h2_engine_Session_);
			// Cached delegate for updateAggregate, created once and reused for every registration
			// request.
			return cb_updateAggregate_Lorg_h2_engine_Session_;
		}

		static void n_UpdateAggregate_Lorg_h2_engine_Session_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::Org.H2.Expression.Variable __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Variable> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed UpdateAggregate, so a subclass override runs when Java calls
			// the method.
			__this.UpdateAggregate (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='Variable']/method[@name='updateAggregate' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[global::Android.Runtime.Register ("updateAggregate", "(Lorg/h2/engine/Session;)V", "GetUpdateAggregate_Lorg_h2_engine_Session_Handler")]
		public override unsafe void UpdateAggregate (global::Org.H2.Engine.Session? p0)
		{
			// Key for updateAggregate taking a Session and returning nothing.
			const string __id = "updateAggregate.(Lorg/h2/engine/Session;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Runs the Java method for its side effects; there is no result to unwrap.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the session wrapper reachable until the Java call has finished.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
