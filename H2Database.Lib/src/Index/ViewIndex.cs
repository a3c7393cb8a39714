/*
 * Wraps the Java class org.h2.index.ViewIndex so managed code can construct it, call it and
 * subclass it through JNI. Calls from managed code to Java go through the shared static _members
 * table. That table resolves each Java method by the name-and-signature string in __id and invokes
 * it virtually on the Java object behind Handle. Calls from Java come back in through the static
 * n_ methods, whose delegates are built lazily by the Get...Handler methods named in each Register
 * attribute. Those methods rebuild managed wrappers from raw JNI handles and call the matching
 * managed member, so overrides in a managed subclass take effect. Calls keep their wrapper
 * arguments alive until the JNI call returns, release the local references they create, and copy
 * int[] arguments back after the call in both directions.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Index {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.index']/class[@name='ViewIndex']"
	[global::Android.Runtime.Register ("org/h2/index/ViewIndex", DoNotGenerateAcw=true)]
	public class ViewIndex : BaseIndex, global::Org.H2.Index.ISpatialIndex {
		/// <summary>
		/// Shared by all instances: it binds this type to the Java class by its JNI name and
		/// resolves the methods named by the __id strings, so no instance holds its own lookup
		/// state.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/index/ViewIndex", typeof (ViewIndex));

		/// <summary>
		/// Raw JNI handle of the Java class object, read from _members; it is the same value
		/// ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Exposes the member table to the runtime; the two attributes hide it from debugger views
		/// and code completion, because it is plumbing rather than part of the index API.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and the managed type this wrapper
		/// binds, which the runtime compares with an object's actual type when it dispatches calls.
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
		/// Wraps a Java object that already exists, and no Java constructor runs; transfer decides
		/// whether this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected ViewIndex (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='ViewIndex']/constructor[@name='ViewIndex' and count(parameter)=4 and parameter[1][@type='org.h2.table.TableView'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.ArrayList&lt;org.h2.expression.Parameter&gt;'] and parameter[4][@type='boolean']]"
		[Register (".ctor", "(Lorg/h2/table/TableView;Ljava/lang/String;Ljava/util/ArrayList;Z)V", "")]
		public unsafe ViewIndex (global::Org.H2.Table.TableView p0, string p1, global::System.Collections.Generic.IList<global::Org.H2.Expression.Parameter>? p2, bool p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when the runtime builds this object as the peer of an
			// existing Java instance, so running the Java constructor again would create a second,
			// unrelated Java object.
			if (Handle != IntPtr.Zero)
				return;

			// JNI constructor signature for TableView, String, ArrayList and boolean, returning
			// void; it must match the Java constructor exactly or the lookup finds nothing.
			const string __id = "(Lorg/h2/table/TableView;Ljava/lang/String;Ljava/util/ArrayList;Z)V";
			// Creates a Java string as a local reference; the finally block deletes it once the
			// constructor call has returned.
			var native_p1 = JNIEnv.NewString (p1);
			// Converts the managed list into a Java list local reference to fill the ArrayList
			// parameter.
			var native_p2 = global::Android.Runtime.JavaList<global::Org.H2.Expression.Parameter>.ToLocalJniHandle (p2);
			try {
				// stackalloc keeps the argument block on the stack, which is why the constructor
				// is marked unsafe; the slot order must follow the parameter order in __id.
				var __args = stackalloc JniArgumentValue [4];
				// A null TableView becomes a null Java reference; otherwise the cast to
				// Java.Lang.Object reaches its Handle.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3);
				// Allocates the Java object for the runtime type of this, which may be a managed
				// subclass rather than ViewIndex itself, and returns a local reference.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// SetHandle binds this wrapper to the new Java object between the two creation
				// steps; TransferLocalRef lets the wrapper own the local reference and release it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and argument block, and must run
				// after SetHandle, so that it sees a wrapper that already owns its Java object.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps p0 and p2 reachable until this point, so that a collection during the call
				// cannot release the Java objects whose handles sit in __args.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p2);
				// Both local references are deleted even when construction throws; without this
				// they would pile up in the thread's local-reference table.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='ViewIndex']/constructor[@name='ViewIndex' and count(parameter)=4 and parameter[1][@type='org.h2.table.TableView'] and parameter[2][@type='org.h2.index.ViewIndex'] and parameter[3][@type='org.h2.engine.Session'] and parameter[4][@type='int[]']]"
		[Register (".ctor", "(Lorg/h2/table/TableView;Lorg/h2/index/ViewIndex;Lorg/h2/engine/Session;[I)V", "")]
		public unsafe ViewIndex (global::Org.H2.Table.TableView p0, global::Org.H2.Index.ViewIndex p1, global::Org.H2.Engine.Session p2, int[] p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the other constructor: a wrapper that already has a Java object
			// must not construct another one.
			if (Handle != IntPtr.Zero)
				return;

			// Signature for TableView, ViewIndex, Session and int[], returning void.
			const string __id = "(Lorg/h2/table/TableView;Lorg/h2/index/ViewIndex;Lorg/h2/engine/Session;[I)V";
			// NewArray copies p3 into a new Java int[] held as a local reference, so the Java
			// constructor works on that copy and not on the managed array.
			var native_p3 = JNIEnv.NewArray (p3);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// p1 is another ViewIndex; the handle of its Java object is passed, not this
				// wrapper.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (native_p3);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				// Runs only for a non-null array: any elements the Java constructor changed are
				// copied back into p3, and then the copy's local reference is freed. Example: if
				// p3 is {3, 1} and the constructor writes 7 into slot 0, p3 reads {7, 1}
				// afterwards.
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
				global::System.GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getDiskSpaceUsed on a managed subclass; it stays null
		/// until the runtime first asks for the handler.
		/// </summary>
		static Delegate? cb_getDiskSpaceUsed;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on DiskSpaceUsed; it builds the delegate on the first
		/// request and returns the stored one afterwards. JNINativeWrapper.CreateDelegate wraps
		/// n_GetDiskSpaceUsed so it can be called across the JNI boundary.
		/// </summary>
		static Delegate GetGetDiskSpaceUsedHandler ()
		{
			if (cb_getDiskSpaceUsed == null)
				cb_getDiskSpaceUsed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetDiskSpaceUsed);
			return cb_getDiskSpaceUsed;
		}

		/// <summary>
		/// Entry point from Java: jnienv is the calling thread's JNI environment and native__this
		/// is the Java object. DoNotTransfer leaves that reference with Java, and the virtual
		/// property read lets a managed override supply the answer.
		/// </summary>
		static long n_GetDiskSpaceUsed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.ViewIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DiskSpaceUsed;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads getDiskSpaceUsed through a virtual Java call, so an override in a Java subclass is
		/// honoured; the Java long is returned unchanged.
		/// </summary>
		public override unsafe long DiskSpaceUsed {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='ViewIndex']/method[@name='getDiskSpaceUsed' and count(parameter)=0]"
			[Register ("getDiskSpaceUsed", "()J", "GetGetDiskSpaceUsedHandler")]
			get {
				const string __id = "getDiskSpaceUsed.()J";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Backs only the getter of Recursive; setRecursive has its own cached delegate below,
		/// because Java sees the two accessors as separate methods.
		/// </summary>
		static Delegate? cb_isRecursive;
#pragma warning disable 0169
		static Delegate GetIsRecursiveHandler ()
		{
			if (cb_isRecursive == null)
				cb_isRecursive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRecursive);
			return cb_isRecursive;
		}

		/// <summary>
		/// Returns the managed Recursive value, possibly from an override, to the Java caller as a
		/// JNI boolean.
		/// </summary>
		static bool n_IsRecursive (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.ViewIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Recursive;
		}
#pragma warning restore 0169

		static Delegate? cb_setRecursive_Z;
#pragma warning disable 0169
		static Delegate GetSetRecursive_ZHandler ()
		{
			if (cb_setRecursive_Z == null)
				cb_setRecursive_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetRecursive_Z);
			return cb_setRecursive_Z;
		}

		/// <summary>
		/// Receives the Java boolean already converted to bool and assigns it through the managed
		/// setter, which a subclass may override.
		/// </summary>
		static void n_SetRecursive_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.ViewIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Recursive = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps the Java pair isRecursive and setRecursive onto one property; each accessor carries
		/// its own Register attribute and handler name.
		/// </summary>
		public virtual unsafe bool Recursive {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='ViewIndex']/method[@name='isRecursive' and count(parameter)=0]"
			[Register ("isRecursive", "()Z", "GetIsRecursiveHandler")]
			get {
				const string __id = "isRecursive.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='ViewIndex']/method[@name='setRecursive' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setRecursive", "(Z)V", "GetSetRecursive_ZHandler")]
			set {
				const string __id = "setRecursive.(Z)V";
				try {
					// The setter's single argument is value, packed as a JNI boolean.
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler cache for getRowCountApproximation, which, unlike getRowCount further down,
		/// takes no Session.
		/// </summary>
		static Delegate? cb_getRowCountApproximation;
#pragma warning disable 0169
		static Delegate GetGetRowCountApproximationHandler ()
		{
			if (cb_getRowCountApproximation == null)
				cb_getRowCountApproximation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetRowCountApproximation);
			return cb_getRowCountApproximation;
		}

		static long n_GetRowCountApproximation (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.ViewIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed value, which may come from an override, straight to Java as a
			// long.
			return __this.RowCountApproximation;
		}
#pragma warning restore 0169

		public override unsafe long RowCountApproximation {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='ViewIndex']/method[@name='getRowCountApproximation' and count(parameter)=0]"
			[Register ("getRowCountApproximation", "()J", "GetGetRowCountApproximationHandler")]
			get {
				// Forwards to Java getRowCountApproximation and returns its long without
				// adjustment.
				const string __id = "getRowCountApproximation.()J";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler cache for getSession, the only callback here that returns an object and takes no
		/// argument.
		/// </summary>
		static Delegate? cb_getSession;
#pragma warning disable 0169
		static Delegate GetGetSessionHandler ()
		{
			if (cb_getSession == null)
				cb_getSession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSession);
			return cb_getSession;
		}

		static IntPtr n_GetSession (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.ViewIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed Session is turned back into a new local reference, which Java receives
			// as the return value.
			return JNIEnv.ToLocalJniHandle (__this.Session);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read asks Java for the session and wraps the returned reference; TransferLocalRef
		/// hands that local reference over, so none is left behind.
		/// </summary>
		public virtual unsafe global::Org.H2.Engine.Session Session {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='ViewIndex']/method[@name='getSession' and count(parameter)=0]"
			[Register ("getSession", "()Lorg/h2/engine/Session;", "GetGetSessionHandler")]
			get {
				const string __id = "getSession.()Lorg/h2/engine/Session;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler cache for the two-argument add; its name spells out the Java parameter types.
		/// </summary>
		static Delegate? cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
#pragma warning disable 0169
		static Delegate GetAdd_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler ()
		{
			if (cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_ == null)
				cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Add_Lorg_h2_engine_Session_Lorg_h2_result_Row_);
			return cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
		}

		static void n_Add_Lorg_h2_engine_Session_Lorg_h2_result_Row_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.ViewIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps each Java argument without taking over its reference; the ! operators below
			// only silence nullability analysis and check nothing.
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Result.Row? p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.Row> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Add (p0!, p1!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='ViewIndex']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='org.h2.result.Row']]"
		[Register ("add", "(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", "GetAdd_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler")]
		public override unsafe void Add (global::Org.H2.Engine.Session? p0, global::Org.H2.Result.Row? p1)
		{
			// Forwards to Java add with both handles; a null managed argument travels as a null
			// Java reference.
			const string __id = "add.(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Handler cache for canGetFirstOrLast, which Java may call on a managed subclass to ask
		/// about first-or-last lookups.
		/// </summary>
		static Delegate? cb_canGetFirstOrLast;
#pragma warning disable 0169
		static Delegate GetCanGetFirstOrLastHandler ()
		{
			if (cb_canGetFirstOrLast == null)
				cb_canGetFirstOrLast = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanGetFirstOrLast);
			return cb_canGetFirstOrLast;
		}

		static bool n_CanGetFirstOrLast (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.ViewIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed method, so an override decides the boolean that Java sees.
			return __this.CanGetFirstOrLast ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='ViewIndex']/method[@name='canGetFirstOrLast' and count(parameter)=0]"
		[Register ("canGetFirstOrLast", "()Z", "GetCanGetFirstOrLastHandler")]
		public override unsafe bool CanGetFirstOrLast ()
		{
			// Returns the Java boolean directly; this wrapper adds no logic of its own.
			const string __id = "canGetFirstOrLast.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Handler cache for checkRename, which takes no arguments and returns nothing.
		/// </summary>
		static Delegate? cb_checkRename;
#pragma warning disable 0169
		static Delegate GetCheckRenameHandler ()
		{
			if (cb_checkRename == null)
				cb_checkRename = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CheckRename);
			return cb_checkRename;
		}

		static void n_CheckRename (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.ViewIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The callback just invokes the managed CheckRename; the delegate wrapper carries any
			// managed exception back across the JNI boundary.
			__this.CheckRename ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='ViewIndex']/method[@name='checkRename' and count(parameter)=0]"
		[Register ("checkRename", "()V", "GetCheckRenameHandler")]
		public override unsafe void CheckRename ()
		{
			// A Java exception thrown by checkRename surfaces as a managed exception from this
			// call.
			const string __id = "checkRename.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Handler cache for close, which takes the Session as its only argument.
		/// </summary>
		static Delegate? cb_close_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetClose_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_close_Lorg_h2_engine_Session_ == null)
				cb_close_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Close_Lorg_h2_engine_Session_);
			return cb_close_Lorg_h2_engine_Session_;
		}

		static void n_Close_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.ViewIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Session is wrapped without ownership, since the reference still belongs to the
			// Java caller.
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Close (p0!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='ViewIndex']/method[@name='close' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("close", "(Lorg/h2/engine/Session;)V", "GetClose_Lorg_h2_engine_Session_Handler")]
		public override unsafe void Close (global::Org.H2.Engine.Session? p0)
		{
			// Passes the session handle to Java close; p0 is kept alive in the finally block until
			// the call returns.
			const string __id = "close.(Lorg/h2/engine/Session;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Handler cache for find, the range lookup that takes a session and two search-row bounds.
		/// </summary>
		static Delegate? cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_;
#pragma warning disable 0169
		static Delegate GetFind_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_Handler ()
		{
			if (cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ == null)
				cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_);
			return cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_;
		}

		/// <summary>
		/// Wraps three Java arguments, with the two search rows arriving as the ISearchRow
		/// interface, and returns the cursor from the managed Find to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_Find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.ViewIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Result.ISearchRow? p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Result.ISearchRow? p2 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow> (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Find (p0!, p1!, p2!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='ViewIndex']/method[@name='find' and count(parameter)=3 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='org.h2.result.SearchRow'] and parameter[3][@type='org.h2.result.SearchRow']]"
		[Register ("find", "(Lorg/h2/engine/Session;Lorg/h2/result/SearchRow;Lorg/h2/result/SearchRow;)Lorg/h2/index/Cursor;", "GetFind_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_Handler")]
		public override unsafe global::Org.H2.Index.ICursor Find (global::Org.H2.Engine.Session? p0, global::Org.H2.Result.ISearchRow? p1, global::Org.H2.Result.ISearchRow? p2)
		{
			// Both SearchRow bounds are sent as given; Java receives a null reference for any
			// bound left null.
			const string __id = "find.(Lorg/h2/engine/Session;Lorg/h2/result/SearchRow;Lorg/h2/result/SearchRow;)Lorg/h2/index/Cursor;";
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Java Cursor is wrapped as ICursor; the ! operator asserts non-null without
				// checking.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Index.ICursor> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Handler cache for findByGeometry, which takes a TableFilter where the other lookups take
		/// a Session.
		/// </summary>
		static Delegate? cb_findByGeometry_Lorg_h2_table_TableFilter_Lorg_h2_result_SearchRow_;
#pragma warning disable 0169
		static Delegate GetFindByGeometry_Lorg_h2_table_TableFilter_Lorg_h2_result_SearchRow_Handler ()
		{
			if (cb_findByGeometry_Lorg_h2_table_TableFilter_Lorg_h2_result_SearchRow_ == null)
				cb_findByGeometry_Lorg_h2_table_TableFilter_Lorg_h2_result_SearchRow_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_FindByGeometry_Lorg_h2_table_TableFilter_Lorg_h2_result_SearchRow_);
			return cb_findByGeometry_Lorg_h2_table_TableFilter_Lorg_h2_result_SearchRow_;
		}

		static IntPtr n_FindByGeometry_Lorg_h2_table_TableFilter_Lorg_h2_result_SearchRow_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.ViewIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Table.TableFilter? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Result.ISearchRow? p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Converts the cursor from the managed FindByGeometry back to a local reference for
			// Java.
			return JNIEnv.ToLocalJniHandle (__this.FindByGeometry (p0!, p1!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='ViewIndex']/method[@name='findByGeometry' and count(parameter)=2 and parameter[1][@type='org.h2.table.TableFilter'] and parameter[2][@type='org.h2.result.SearchRow']]"
		[Register ("findByGeometry", "(Lorg/h2/table/TableFilter;Lorg/h2/result/SearchRow;)Lorg/h2/index/Cursor;", "GetFindByGeometry_Lorg_h2_table_TableFilter_Lorg_h2_result_SearchRow_Handler")]
		public virtual unsafe global::Org.H2.Index.ICursor FindByGeometry (global::Org.H2.Table.TableFilter? p0, global::Org.H2.Result.ISearchRow? p1)
		{
			// FindByGeometry is virtual instead of override because it comes from ISpatialIndex,
			// not BaseIndex; the call itself follows the same pattern as Find.
			const string __id = "findByGeometry.(Lorg/h2/table/TableFilter;Lorg/h2/result/SearchRow;)Lorg/h2/index/Cursor;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Index.ICursor> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Handler cache for findFirstOrLast, which takes a session and a boolean.
		/// </summary>
		static Delegate? cb_findFirstOrLast_Lorg_h2_engine_Session_Z;
#pragma warning disable 0169
		static Delegate GetFindFirstOrLast_Lorg_h2_engine_Session_ZHandler ()
		{
			if (cb_findFirstOrLast_Lorg_h2_engine_Session_Z == null)
				cb_findFirstOrLast_Lorg_h2_engine_Session_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_FindFirstOrLast_Lorg_h2_engine_Session_Z);
			return cb_findFirstOrLast_Lorg_h2_engine_Session_Z;
		}

		static IntPtr n_FindFirstOrLast_Lorg_h2_engine_Session_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.ViewIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			// p1 arrives as a bool and is passed straight through; only the session needs
			// wrapping.
			return JNIEnv.ToLocalJniHandle (__this.FindFirstOrLast (p0!, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='ViewIndex']/method[@name='findFirstOrLast' and count(parameter)=2 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='boolean']]"
		[Register ("findFirstOrLast", "(Lorg/h2/engine/Session;Z)Lorg/h2/index/Cursor;", "GetFindFirstOrLast_Lorg_h2_engine_Session_ZHandler")]
		public override unsafe global::Org.H2.Index.ICursor FindFirstOrLast (global::Org.H2.Engine.Session? p0, bool p1)
		{
			const string __id = "findFirstOrLast.(Lorg/h2/engine/Session;Z)Lorg/h2/index/Cursor;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The boolean is passed by value, so it needs no KeepAlive in the finally block.
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Index.ICursor> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Handler cache for getCost, the only member here that returns a double and also takes an
		/// array.
		/// </summary>
		static Delegate? cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_;
#pragma warning disable 0169
		static Delegate GetGetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_Handler ()
		{
			if (cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_ == null)
				cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_D) n_GetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_);
			return cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_;
		}

		static double n_GetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.ViewIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Copies the Java int[] into a new managed array, so the managed GetCost works on a
			// copy.
			int[]? p1 = (int[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (int));
			global::Org.H2.Table.TableFilter? p2 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableFilter> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Result.SortOrder? p3 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.SortOrder> (native_p3, JniHandleOwnership.DoNotTransfer);
			double __ret = __this.GetCost (p0!, p1!, p2!, p3!);
			// Writes the managed edits back into the Java array so the Java caller sees them; this
			// is skipped when p1 is null.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='ViewIndex']/method[@name='getCost' and count(parameter)=4 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='int[]'] and parameter[3][@type='org.h2.table.TableFilter'] and parameter[4][@type='org.h2.result.SortOrder']]"
		[Register ("getCost", "(Lorg/h2/engine/Session;[ILorg/h2/table/TableFilter;Lorg/h2/result/SortOrder;)D", "GetGetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_Handler")]
		public override unsafe double GetCost (global::Org.H2.Engine.Session? p0, int[]? p1, global::Org.H2.Table.TableFilter? p2, global::Org.H2.Result.SortOrder? p3)
		{
			const string __id = "getCost.(Lorg/h2/engine/Session;[ILorg/h2/table/TableFilter;Lorg/h2/result/SortOrder;)D";
			// p1 is copied into a Java int[] before the call, and the finally block copies any
			// changes Java made back into p1.
			var native_p1 = JNIEnv.NewArray (p1);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// The return value is taken before the finally block runs, but the copy-back still
				// finishes before the caller regains control. Example: if p1 is {0, 2} and Java
				// sets slot 1 to 5, the caller sees p1 as {0, 5} together with the returned cost.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				// Copy-back comes before DeleteLocalRef, because the Java array must still be
				// valid when it is read.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Handler cache for getRowCount, which takes a Session.
		/// </summary>
		static Delegate? cb_getRowCount_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetGetRowCount_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_getRowCount_Lorg_h2_engine_Session_ == null)
				cb_getRowCount_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_J) n_GetRowCount_Lorg_h2_engine_Session_);
			return cb_getRowCount_Lorg_h2_engine_Session_;
		}

		static long n_GetRowCount_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.ViewIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed row count, which may come from an override, goes back to Java as a long.
			return __this.GetRowCount (p0!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='ViewIndex']/method[@name='getRowCount' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("getRowCount", "(Lorg/h2/engine/Session;)J", "GetGetRowCount_Lorg_h2_engine_Session_Handler")]
		public override unsafe long GetRowCount (global::Org.H2.Engine.Session? p0)
		{
			// Forwards the session handle to Java getRowCount and returns its long unchanged.
			const string __id = "getRowCount.(Lorg/h2/engine/Session;)J";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Handler cache for needRebuild, which takes no arguments and returns a boolean.
		/// </summary>
		static Delegate? cb_needRebuild;
#pragma warning disable 0169
		static Delegate GetNeedRebuildHandler ()
		{
			if (cb_needRebuild == null)
				cb_needRebuild = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_NeedRebuild);
			return cb_needRebuild;
		}

		static bool n_NeedRebuild (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.ViewIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.NeedRebuild ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='ViewIndex']/method[@name='needRebuild' and count(parameter)=0]"
		[Register ("needRebuild", "()Z", "GetNeedRebuildHandler")]
		public override unsafe bool NeedRebuild ()
		{
			// Returns the Java boolean from needRebuild directly.
			const string __id = "needRebuild.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Java has two methods named remove; their cached delegates and handler names include the
		/// parameter types, so the one-argument and two-argument versions stay apart.
		/// </summary>
		static Delegate? cb_remove_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetRemove_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_remove_Lorg_h2_engine_Session_ == null)
				cb_remove_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Remove_Lorg_h2_engine_Session_);
			return cb_remove_Lorg_h2_engine_Session_;
		}

		static void n_Remove_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.ViewIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The C# overload chosen here is the one that takes only a Session, matching the Java
			// remove(Session).
			__this.Remove (p0!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='ViewIndex']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("remove", "(Lorg/h2/engine/Session;)V", "GetRemove_Lorg_h2_engine_Session_Handler")]
		public override unsafe void Remove (global::Org.H2.Engine.Session? p0)
		{
			// The full signature in __id is what selects this one-argument remove over the
			// overload that takes a Row.
			const string __id = "remove.(Lorg/h2/engine/Session;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Handler cache for the remove overload that also takes the Row to take out.
		/// </summary>
		static Delegate? cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
#pragma warning disable 0169
		static Delegate GetRemove_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler ()
		{
			if (cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_ == null)
				cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_);
			return cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
		}

		static void n_Remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.ViewIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Result.Row? p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.Row> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Both wrapped arguments are passed on to the managed two-argument Remove.
			__this.Remove (p0!, p1!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='ViewIndex']/method[@name='remove' and count(parameter)=2 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='org.h2.result.Row']]"
		[Register ("remove", "(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", "GetRemove_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler")]
		public override unsafe void Remove (global::Org.H2.Engine.Session? p0, global::Org.H2.Result.Row? p1)
		{
			// The signature names Session and Row, so Java dispatches to the two-argument remove.
			const string __id = "remove.(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Handler cache for truncate, which takes a Session.
		/// </summary>
		static Delegate? cb_truncate_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetTruncate_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_truncate_Lorg_h2_engine_Session_ == null)
				cb_truncate_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Truncate_Lorg_h2_engine_Session_);
			return cb_truncate_Lorg_h2_engine_Session_;
		}

		static void n_Truncate_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.ViewIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the managed Truncate, so an override in a subclass runs when Java truncates
			// this index.
			__this.Truncate (p0!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='ViewIndex']/method[@name='truncate' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("truncate", "(Lorg/h2/engine/Session;)V", "GetTruncate_Lorg_h2_engine_Session_Handler")]
		public override unsafe void Truncate (global::Org.H2.Engine.Session? p0)
		{
			// Forwards to Java truncate with the session handle; p0 is kept alive until the call
			// returns.
			const string __id = "truncate.(Lorg/h2/engine/Session;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
