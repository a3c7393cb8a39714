/*
 * Exposes a Java class from the H2 database engine's index package to .NET through JNI. Each .NET
 * property or method forwards to the matching Java method, found by name and JNI signature through
 * the shared _members table, and converts the returned handle into a managed wrapper, string,
 * array or plain value. In the other direction, each cb_ field caches a delegate that its
 * Get...Handler method builds on first request. The n_ callback wrapped by that delegate finds the
 * managed object for Java's 'this' and calls the virtual .NET member, so an override in a managed
 * subclass is what Java runs. The static factories Get, GetInList and GetInQuery build instances
 * on the Java side. The flag constants are powers of two except Range, which is 6, the value of
 * Start (2) OR End (4).
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
namespace Org.H2.Index {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.index']/class[@name='IndexCondition']"
	[global::Android.Runtime.Register ("org/h2/index/IndexCondition", DoNotGenerateAcw=true)]
	public class IndexCondition : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.index']/class[@name='IndexCondition']/field[@name='ALWAYS_FALSE']"
		[Register ("ALWAYS_FALSE")]
		public const int AlwaysFalse = (int) 8;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.index']/class[@name='IndexCondition']/field[@name='END']"
		[Register ("END")]
		public const int End = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.index']/class[@name='IndexCondition']/field[@name='EQUALITY']"
		[Register ("EQUALITY")]
		public const int Equality = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.index']/class[@name='IndexCondition']/field[@name='RANGE']"
		[Register ("RANGE")]
		public const int Range = (int) 6;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.index']/class[@name='IndexCondition']/field[@name='SPATIAL_INTERSECTS']"
		[Register ("SPATIAL_INTERSECTS")]
		public const int SpatialIntersects = (int) 16;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.index']/class[@name='IndexCondition']/field[@name='START']"
		[Register ("START")]
		public const int Start = (int) 2;
		/// <summary>
		/// Every instance and static call below looks up its Java method in this table by its __id
		/// string, so the class path given here must match the Java class exactly, or each lookup
		/// fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/index/IndexCondition", typeof (IndexCondition));

		/// <summary>
		/// Gives the raw JNI handle of the Java class, read from the same peer table; `new` hides
		/// the base member with this name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base class reads this property to resolve Java methods for this type, so returning
		/// the shared table keeps all lookups bound to this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports the Java class handle and the managed type this
		/// wrapper is bound to, both read from _members.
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
		/// The runtime uses this to wrap an existing Java object; transfer says whether the wrapper
		/// takes over the JNI reference or leaves it with the caller. There is no public
		/// constructor, so instances come from the static factories or from Java.
		/// </summary>
		protected IndexCondition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the delegate through which Java reaches a managed override of getColumn; it stays
		/// null until the handler below is first asked for it.
		/// </summary>
		static Delegate? cb_getColumn;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate on first request and returns the cached one afterwards; the
		/// Register attribute on Column names this method so the runtime can find it when binding a
		/// managed subclass.
		/// </summary>
		static Delegate GetGetColumnHandler ()
		{
			if (cb_getColumn == null)
				cb_getColumn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetColumn);
			return cb_getColumn;
		}

		/// <summary>
		/// Java calls this when getColumn runs on an object backed by managed code: the peer is
		/// looked up without taking over Java's reference (DoNotTransfer), the virtual Column
		/// property is read, and the result is handed back as a new local JNI reference.
		/// </summary>
		static IntPtr n_GetColumn (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Org.H2.Index.IndexCondition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Column);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='IndexCondition']/method[@name='getColumn' and count(parameter)=0]"
		public virtual unsafe global::Org.H2.Table.Column Column {
			// Links this getter to Java's getColumn and its signature, and names the handler that
			// supplies the reverse callback.
			[Register ("getColumn", "()Lorg/h2/table/Column;", "GetGetColumnHandler")]
			get {
				// Method name plus JNI signature form the key used to look up the Java method in
				// _members.
				const string __id = "getColumn.()Lorg/h2/table/Column;";
				try {
					// Invoked virtually, so an override of getColumn in a Java subclass is the one
					// that runs.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to the wrapper, which
					// then releases it; the ! only silences the nullable warning and adds no
					// check.
					return global::Java.Lang.Object.GetObject<global::Org.H2.Table.Column> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getCompareType on managed objects; null until
		/// requested.
		/// </summary>
		static Delegate? cb_getCompareType;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy build-once pattern as GetGetColumnHandler.
		/// </summary>
		static Delegate GetGetCompareTypeHandler ()
		{
			if (cb_getCompareType == null)
				cb_getCompareType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCompareType);
			return cb_getCompareType;
		}

		/// <summary>
		/// An int crosses JNI by value, so the managed result is returned directly with no handle
		/// conversion.
		/// </summary>
		static int n_GetCompareType (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.H2.Index.IndexCondition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CompareType;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='IndexCondition']/method[@name='getCompareType' and count(parameter)=0]"
		public virtual unsafe int CompareType {
			// The value is one of, or a combination of, the flag constants above; for example
			// Range (6) has both the Start (2) and End (4) bits set.
			[Register ("getCompareType", "()I", "GetGetCompareTypeHandler")]
			get {
				const string __id = "getCompareType.()I";
				try {
					// The Java int comes back as a plain value, so there is no reference to
					// release.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getCurrentResult on managed objects.
		/// </summary>
		static Delegate? cb_getCurrentResult;
#pragma warning disable 0169
		static Delegate GetGetCurrentResultHandler ()
		{
			if (cb_getCurrentResult == null)
				cb_getCurrentResult = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentResult);
			return cb_getCurrentResult;
		}

		/// <summary>
		/// Returns a new local reference to the managed IResultInterface so Java can use it.
		/// </summary>
		static IntPtr n_GetCurrentResult (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Org.H2.Index.IndexCondition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CurrentResult);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='IndexCondition']/method[@name='getCurrentResult' and count(parameter)=0]"
		public virtual unsafe global::Org.H2.Result.IResultInterface CurrentResult {
			[Register ("getCurrentResult", "()Lorg/h2/result/ResultInterface;", "GetGetCurrentResultHandler")]
			get {
				const string __id = "getCurrentResult.()Lorg/h2/result/ResultInterface;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned Java object as the managed IResultInterface type and
					// takes ownership of its local reference.
					return global::Java.Lang.Object.GetObject<global::Org.H2.Result.IResultInterface> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for isAlwaysFalse; the boolean getters from here to IsStart all follow
		/// the CompareType pattern.
		/// </summary>
		static Delegate? cb_isAlwaysFalse;
#pragma warning disable 0169
		static Delegate GetIsAlwaysFalseHandler ()
		{
			if (cb_isAlwaysFalse == null)
				cb_isAlwaysFalse = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAlwaysFalse);
			return cb_isAlwaysFalse;
		}

		/// <summary>
		/// A boolean crosses JNI as a primitive, so no reference handling is needed on the way back
		/// to Java.
		/// </summary>
		static bool n_IsAlwaysFalse (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.H2.Index.IndexCondition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsAlwaysFalse;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='IndexCondition']/method[@name='isAlwaysFalse' and count(parameter)=0]"
		public virtual unsafe bool IsAlwaysFalse {
			// Binds to Java's isAlwaysFalse, whose signature ()Z means it takes no arguments and
			// returns a boolean.
			[Register ("isAlwaysFalse", "()Z", "GetIsAlwaysFalseHandler")]
			get {
				const string __id = "isAlwaysFalse.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of isEnd on managed objects.
		/// </summary>
		static Delegate? cb_isEnd;
#pragma warning disable 0169
		static Delegate GetIsEndHandler ()
		{
			if (cb_isEnd == null)
				cb_isEnd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEnd);
			return cb_isEnd;
		}

		static bool n_IsEnd (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.H2.Index.IndexCondition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsEnd;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='IndexCondition']/method[@name='isEnd' and count(parameter)=0]"
		public virtual unsafe bool IsEnd {
			// Binds to Java's isEnd with the same no-argument boolean signature.
			[Register ("isEnd", "()Z", "GetIsEndHandler")]
			get {
				const string __id = "isEnd.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of isEvaluatable on managed objects.
		/// </summary>
		static Delegate? cb_isEvaluatable;
#pragma warning disable 0169
		static Delegate GetIsEvaluatableHandler ()
		{
			if (cb_isEvaluatable == null)
				cb_isEvaluatable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEvaluatable);
			return cb_isEvaluatable;
		}

		static bool n_IsEvaluatable (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.H2.Index.IndexCondition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsEvaluatable;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='IndexCondition']/method[@name='isEvaluatable' and count(parameter)=0]"
		public virtual unsafe bool IsEvaluatable {
			// Binds to Java's isEvaluatable; the value is read on the Java side on every access
			// and is not cached here.
			[Register ("isEvaluatable", "()Z", "GetIsEvaluatableHandler")]
			get {
				const string __id = "isEvaluatable.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of isSpatialIntersects on managed objects.
		/// </summary>
		static Delegate? cb_isSpatialIntersects;
#pragma warning disable 0169
		static Delegate GetIsSpatialIntersectsHandler ()
		{
			if (cb_isSpatialIntersects == null)
				cb_isSpatialIntersects = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSpatialIntersects);
			return cb_isSpatialIntersects;
		}

		static bool n_IsSpatialIntersects (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.H2.Index.IndexCondition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsSpatialIntersects;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='IndexCondition']/method[@name='isSpatialIntersects' and count(parameter)=0]"
		public virtual unsafe bool IsSpatialIntersects {
			// Binds to Java's isSpatialIntersects; the SpatialIntersects constant (16) is the
			// matching flag bit.
			[Register ("isSpatialIntersects", "()Z", "GetIsSpatialIntersectsHandler")]
			get {
				const string __id = "isSpatialIntersects.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of isStart on managed objects.
		/// </summary>
		static Delegate? cb_isStart;
#pragma warning disable 0169
		static Delegate GetIsStartHandler ()
		{
			if (cb_isStart == null)
				cb_isStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsStart);
			return cb_isStart;
		}

		static bool n_IsStart (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.H2.Index.IndexCondition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsStart;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='IndexCondition']/method[@name='isStart' and count(parameter)=0]"
		public virtual unsafe bool IsStart {
			// Binds to Java's isStart with the same no-argument boolean signature.
			[Register ("isStart", "()Z", "GetIsStartHandler")]
			get {
				const string __id = "isStart.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getSQL on managed objects.
		/// </summary>
		static Delegate? cb_getSQL;
#pragma warning disable 0169
		static Delegate GetGetSQLHandler ()
		{
			if (cb_getSQL == null)
				cb_getSQL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSQL);
			return cb_getSQL;
		}

		static IntPtr n_GetSQL (IntPtr jnienv, IntPtr native__this)
		{
			// Builds a new Java string from the managed SQL property, because Java expects a Java
			// string reference and not a .NET string.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Org.H2.Index.IndexCondition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SQL);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='IndexCondition']/method[@name='getSQL' and count(parameter)=0]"
		public virtual unsafe string SQL {
			// Binds to Java's getSQL, which returns a Java string.
			[Register ("getSQL", "()Ljava/lang/String;", "GetGetSQLHandler")]
			get {
				const string __id = "getSQL.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Reads the Java string into a .NET string and takes over the local reference
					// so it is released.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='IndexCondition']/method[@name='get' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='org.h2.expression.ExpressionColumn'] and parameter[3][@type='org.h2.expression.Expression']]"
		[Register ("get", "(ILorg/h2/expression/ExpressionColumn;Lorg/h2/expression/Expression;)Lorg/h2/index/IndexCondition;", "")]
		public static unsafe global::Org.H2.Index.IndexCondition? Get (int p0, global::Org.H2.Expression.ExpressionColumn? p1, global::Org.H2.Expression.Expression? p2)
		{
			// Static lookup key; no instance is needed, so the call goes through StaticMethods.
			const string __id = "get.(ILorg/h2/expression/ExpressionColumn;Lorg/h2/expression/Expression;)Lorg/h2/index/IndexCondition;";
			try {
				// Stack space for the three JNI arguments, which lasts only until this method
				// returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				// A null managed argument is passed to Java as a null reference (IntPtr.Zero).
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Static Java call; its arguments are passed in the order int, column expression,
				// value expression.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// There is no ! here, so a null returned from Java comes back as null, as the
				// nullable return type allows.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Index.IndexCondition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument wrappers reachable until the Java call has finished, so their
				// handles stay valid while Java uses them.
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getCurrentValue on managed objects.
		/// </summary>
		static Delegate? cb_getCurrentValue_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetGetCurrentValue_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_getCurrentValue_Lorg_h2_engine_Session_ == null)
				cb_getCurrentValue_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetCurrentValue_Lorg_h2_engine_Session_);
			return cb_getCurrentValue_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Reverse path for getCurrentValue: both the target and the Session argument are looked up
		/// as managed peers without taking over Java's references.
		/// </summary>
		static IntPtr n_GetCurrentValue_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Index.IndexCondition __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.IndexCondition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Session may be null, so it is not forced non-null the way __this is.
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed Value result is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetCurrentValue (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='IndexCondition']/method[@name='getCurrentValue' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("getCurrentValue", "(Lorg/h2/engine/Session;)Lorg/h2/value/Value;", "GetGetCurrentValue_Lorg_h2_engine_Session_Handler")]
		public virtual unsafe global::Org.H2.Value.Value GetCurrentValue (global::Org.H2.Engine.Session? p0)
		{
			const string __id = "getCurrentValue.(Lorg/h2/engine/Session;)Lorg/h2/value/Value;";
			try {
				// A single argument slot on the stack for the Session handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Takes ownership of the returned local reference while wrapping it as a managed
				// Value.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the Session wrapper alive until Java has finished with its handle.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getCurrentValueList on managed objects.
		/// </summary>
		static Delegate? cb_getCurrentValueList_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetGetCurrentValueList_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_getCurrentValueList_Lorg_h2_engine_Session_ == null)
				cb_getCurrentValueList_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetCurrentValueList_Lorg_h2_engine_Session_);
			return cb_getCurrentValueList_Lorg_h2_engine_Session_;
		}

		static IntPtr n_GetCurrentValueList_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Index.IndexCondition __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.IndexCondition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Turns the managed Value array from the override into a new Java array reference for
			// the caller.
			return JNIEnv.NewArray (__this.GetCurrentValueList (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='IndexCondition']/method[@name='getCurrentValueList' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("getCurrentValueList", "(Lorg/h2/engine/Session;)[Lorg/h2/value/Value;", "GetGetCurrentValueList_Lorg_h2_engine_Session_Handler")]
		public virtual unsafe global::Org.H2.Value.Value? []? GetCurrentValueList (global::Org.H2.Engine.Session? p0)
		{
			const string __id = "getCurrentValueList.(Lorg/h2/engine/Session;)[Lorg/h2/value/Value;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Turns the returned Java array into a managed Value array, using typeof to set
				// the element type, and takes over the local reference.
				return (global::Org.H2.Value.Value?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.H2.Value.Value));
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='IndexCondition']/method[@name='getInList' and count(parameter)=2 and parameter[1][@type='org.h2.expression.ExpressionColumn'] and parameter[2][@type='java.util.List<org.h2.expression.Expression>']]"
		[Register ("getInList", "(Lorg/h2/expression/ExpressionColumn;Ljava/util/List;)Lorg/h2/index/IndexCondition;", "")]
		public static unsafe global::Org.H2.Index.IndexCondition? GetInList (global::Org.H2.Expression.ExpressionColumn? p0, global::System.Collections.Generic.IList<global::Org.H2.Expression.Expression?>? p1)
		{
			// The managed list is turned into a Java list handle before the call; the handle is
			// deleted in finally only after Java has used it.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Org.H2.Expression.Expression>.ToLocalJniHandle (p1);
			const string __id = "getInList.(Lorg/h2/expression/ExpressionColumn;Ljava/util/List;)Lorg/h2/index/IndexCondition;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Passes the converted list handle and not the managed list object.
				__args [1] = new JniArgumentValue (native_p1);
				// Static Java call that builds an IndexCondition from a column and a list of
				// expressions.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Index.IndexCondition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the local reference made at the start of this method, so repeated calls
				// do not fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps both managed arguments reachable until the call and its cleanup are
				// finished.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='IndexCondition']/method[@name='getInQuery' and count(parameter)=2 and parameter[1][@type='org.h2.expression.ExpressionColumn'] and parameter[2][@type='org.h2.command.dml.Query']]"
		[Register ("getInQuery", "(Lorg/h2/expression/ExpressionColumn;Lorg/h2/command/dml/Query;)Lorg/h2/index/IndexCondition;", "")]
		public static unsafe global::Org.H2.Index.IndexCondition? GetInQuery (global::Org.H2.Expression.ExpressionColumn? p0, global::Org.H2.Command.Dml.Query? p1)
		{
			// Static lookup key for the factory that builds a condition from a column and a Query
			// object.
			const string __id = "getInQuery.(Lorg/h2/expression/ExpressionColumn;Lorg/h2/command/dml/Query;)Lorg/h2/index/IndexCondition;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The Query is passed as its existing Java handle, so nothing needs to be deleted
				// afterwards.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Index.IndexCondition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument wrappers alive until the Java call returns.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getMask on managed objects.
		/// </summary>
		static Delegate? cb_getMask_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetGetMask_Ljava_util_ArrayList_Handler ()
		{
			if (cb_getMask_Ljava_util_ArrayList_ == null)
				cb_getMask_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetMask_Ljava_util_ArrayList_);
			return cb_getMask_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Reverse path for getMask: the incoming Java list is wrapped as a managed IList without
		/// taking over the reference, so Java stays its owner.
		/// </summary>
		static int n_GetMask_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Index.IndexCondition __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.IndexCondition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Org.H2.Index.IndexCondition?>? p0 = global::Android.Runtime.JavaList<global::Org.H2.Index.IndexCondition>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// The int mask from the override goes straight back to Java.
			return __this.GetMask (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='IndexCondition']/method[@name='getMask' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
		[Register ("getMask", "(Ljava/util/ArrayList;)I", "GetGetMask_Ljava_util_ArrayList_Handler")]
		public virtual unsafe int GetMask (global::System.Collections.Generic.IList<global::Org.H2.Index.IndexCondition?>? p0)
		{
			// Turns the managed list of conditions into a local Java handle, which is released in
			// finally after the call.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Org.H2.Index.IndexCondition>.ToLocalJniHandle (p0);
			const string __id = "getMask.(Ljava/util/ArrayList;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Virtual call, so an override of getMask in a Java subclass runs; the int result
				// needs no conversion.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Releases the list handle made at the start of this method, whether the call
				// returned or threw.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}
	}
}
