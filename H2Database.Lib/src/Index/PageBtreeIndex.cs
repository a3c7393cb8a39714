/*
 * Exposes the Java class org.h2.index.PageBtreeIndex to managed code as a peer object, and
 * forwards each bound member across JNI in both directions. Calls from C# pack arguments into a
 * stack array of JniArgumentValue, turning each managed wrapper into its Java handle. They then
 * invoke the Java virtual method through the shared _members table, by name and JNI descriptor.
 * Calls from Java reach the static n_ callbacks, which the runtime binds through the Get…Handler
 * methods named in each Register attribute. Those callbacks find the managed peer for the Java
 * object and call the matching managed virtual, so a subclass override is the one that runs.
 * Arrays are copied across in both directions around a call, and managed object arguments are kept
 * alive until the Java call returns.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Runtime.ExceptionServices;

namespace Org.H2.Index {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.index']/class[@name='PageBtreeIndex']"
	[global::Android.Runtime.Register ("org/h2/index/PageBtreeIndex", DoNotGenerateAcw=true)]
	public class PageBtreeIndex : global::Org.H2.Index.PageIndex {
		/// <summary>
		/// Holds the binding between the Java class org/h2/index/PageBtreeIndex and this managed
		/// type. Every Invoke… call, the constructor, class_ref and both Threshold members resolve
		/// through it. Being static readonly, it is set before any member of this class runs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/index/PageBtreeIndex", typeof (PageBtreeIndex));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same _members binding; it is the
		/// binding's own reference, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this class's own binding, so base-class code that looks up Java members
			// through JniPeerMembers works against org/h2/index/PageBtreeIndex rather than the
			// parent class.
			get { return _members; }
		}

		// This method should be overridden if ThresholdType is set to something other than typeof (PageBtreeIndex).
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Java class handle used as the dispatch threshold; it is read from _members exactly
			// as class_ref is, so the two always agree.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// This method should be overridden if ThresholdClass is set to something other than typeof (PageBtreeIndex).
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			// Managed type paired with ThresholdClass; both come from _members, which keeps them
			// describing the same class, as the comments above require.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists: javaReference is its
		/// handle and transfer says whether this peer takes ownership of that reference. No Java
		/// constructor runs on this path.
		/// </summary>
		protected PageBtreeIndex (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.index']/class[@name='PageBtreeIndex']/constructor[@name='PageBtreeIndex' and count(parameter)=7 and parameter[1][@type='org.h2.table.RegularTable'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='org.h2.table.IndexColumn[]'] and parameter[5][@type='org.h2.index.IndexType'] and parameter[6][@type='boolean'] and parameter[7][@type='org.h2.engine.Session']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/h2/table/RegularTable;ILjava/lang/String;[Lorg/h2/table/IndexColumn;Lorg/h2/index/IndexType;ZLorg/h2/engine/Session;)V", "")]
		public unsafe PageBtreeIndex (global::Org.H2.Table.RegularTable p0, int p1, string? p2, global::Org.H2.Table.IndexColumn[]? p3, global::Org.H2.Index.IndexType? p4, bool p5, global::Org.H2.Engine.Session? p6) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and this managed peer is only
			// being attached to it, so no second Java instance may be created.
			if (Handle != IntPtr.Zero)
				return;

			// The name string becomes a JNI local reference here, and the finally block releases
			// it on both the success and the failure path.
			var native_p2 = JNIEnv.NewString (p2);
			// Copies the IndexColumn wrappers into a new Java array; the copy-back and the release
			// below happen only when p3 is not null.
			var native_p3 = JNIEnv.NewArray(p3);
			try {
				// Seven slots, one per Java constructor parameter, in descriptor order:
				// RegularTable, int, String, IndexColumn[], IndexType, boolean, Session.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				// Each object argument becomes its Java handle, and null becomes IntPtr.Zero,
				// which Java receives as null; every object argument in this class is passed the
				// same way.
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (((object) p4) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue (((object) p6) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p6).Handle);
				// Starts creating the Java object. Passing this.GetType() lets the runtime map a
				// managed subclass to its own Java class instead of the plain PageBtreeIndex.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/h2/table/RegularTable;ILjava/lang/String;[Lorg/h2/table/IndexColumn;Lorg/h2/index/IndexType;ZLorg/h2/engine/Session;)V", this.GetType (), __args);
				// Binds the new handle to this peer before FinishCreateInstance runs, so that if
				// the Java constructor calls an overridden member, the n_ callbacks can find this
				// object. TransferLocalRef means the peer takes over the local reference returned
				// by the start call.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction by running the Java constructor with the same descriptor
				// and the same argument array.
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/h2/table/RegularTable;ILjava/lang/String;[Lorg/h2/table/IndexColumn;Lorg/h2/index/IndexType;ZLorg/h2/engine/Session;)V", this, __args);
			} finally {
				// Runs even when construction throws, so the string's local reference is never
				// left behind.
				JNIEnv.DeleteLocalRef (native_p2);
				if (p3 != null) {
					// Copies the Java array back into p3, so any element the Java constructor
					// replaced is visible to the caller, then drops the array's local reference.
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
				// Keeps the managed wrappers reachable until this point, so their Java handles
				// stay valid through the JNI calls. p1 and p5 are value types and need no such
				// step.
				GC.KeepAlive (p0);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
				GC.KeepAlive (p6);
			}
		}

		/// <summary>
		/// Cached callback delegate for getDiskSpaceUsed. It is created on first request and reused
		/// after that, and the static field keeps it reachable while Java may call through it.
		/// </summary>
		static Delegate? cb_getDiskSpaceUsed;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of DiskSpaceUsed. The runtime calls it when binding a
		/// managed subclass's override to the Java method, and receives the delegate that routes
		/// Java calls into n_GetDiskSpaceUsed. Every member below repeats this lazy pattern.
		/// </summary>
		static Delegate GetGetDiskSpaceUsedHandler ()
		{
			if (cb_getDiskSpaceUsed == null)
				cb_getDiskSpaceUsed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetDiskSpaceUsed);
			return cb_getDiskSpaceUsed;
		}

		/// <summary>
		/// Entry point for calls from Java: jnienv is the JNI environment and native__this is the
		/// Java object. GetObject with DoNotTransfer finds or creates the managed peer without
		/// taking ownership of the caller's reference. The managed virtual property then supplies
		/// the answer, so a subclass override is honoured.
		/// </summary>
		static long n_GetDiskSpaceUsed (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Index.PageBtreeIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.PageBtreeIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DiskSpaceUsed;
		}
#pragma warning restore 0169

		/// <summary>
		/// Managed side of the bridge for getDiskSpaceUsed: reading the property calls into Java,
		/// while Java calling the method reaches n_GetDiskSpaceUsed.
		/// </summary>
		public override unsafe long DiskSpaceUsed {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='PageBtreeIndex']/method[@name='getDiskSpaceUsed' and count(parameter)=0]"
			[Register ("getDiskSpaceUsed", "()J", "GetGetDiskSpaceUsedHandler")]
			get {
				// The id joins the Java method name to its JNI descriptor. ()J means no arguments
				// and a long result, which is why InvokeVirtualInt64Method is used.
				const string __id = "getDiskSpaceUsed.()J";
		
				// A null argument array is how a Java method with no parameters is invoked.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for getRowCountApproximation, filled lazily by the handler below.
		/// </summary>
		static Delegate? cb_getRowCountApproximation;
#pragma warning disable 0169
		static Delegate GetGetRowCountApproximationHandler ()
		{
			if (cb_getRowCountApproximation == null)
				cb_getRowCountApproximation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetRowCountApproximation);
			return cb_getRowCountApproximation;
		}

		/// <summary>
		/// Java-side callback that reads RowCountApproximation from the managed peer, so a subclass
		/// override answers when Java asks.
		/// </summary>
		static long n_GetRowCountApproximation (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Index.PageBtreeIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.PageBtreeIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RowCountApproximation;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java getRowCountApproximation and returns its long result unchanged. It has
		/// the same shape as DiskSpaceUsed and differs only in the method id.
		/// </summary>
		public override unsafe long RowCountApproximation {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='PageBtreeIndex']/method[@name='getRowCountApproximation' and count(parameter)=0]"
			[Register ("getRowCountApproximation", "()J", "GetGetRowCountApproximationHandler")]
			get {
				const string __id = "getRowCountApproximation.()J";
		
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for add(Session, Row). The Java parameter types are encoded in the field
		/// name, which keeps it distinct from the other members.
		/// </summary>
		static Delegate? cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
#pragma warning disable 0169
		static Delegate GetAdd_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler ()
		{
			if (cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_ == null)
				cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Add_Lorg_h2_engine_Session_Lorg_h2_result_Row_);
			return cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
		}

		/// <summary>
		/// Receives add calls from Java with two object handles and wraps each as its managed type;
		/// a null handle yields null despite the ! operator. The wrapped values are then forwarded
		/// to the managed Add.
		/// </summary>
		static void n_Add_Lorg_h2_engine_Session_Lorg_h2_result_Row_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Index.PageBtreeIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.PageBtreeIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Result.Row? p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.Row> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.Add (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='PageBtreeIndex']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='org.h2.result.Row']]"
		[Register ("add", "(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", "GetAdd_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler")]
		public override unsafe void Add (global::Org.H2.Engine.Session? p0, global::Org.H2.Result.Row? p1)
		{
			// Descriptor for (Session, Row) with no result. It must match the Register attribute
			// above, or no Java method is found for this id.
			const string __id = "add.(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (((object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// A virtual invocation, so the add of the Java object's actual class is the one
				// that runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the session and row wrappers alive until the Java call has returned,
				// including when it throws.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for canGetFirstOrLast; the Z in its descriptor is a Java boolean, which
		/// maps to bool.
		/// </summary>
		static Delegate? cb_canGetFirstOrLast;
#pragma warning disable 0169
		static Delegate GetCanGetFirstOrLastHandler ()
		{
			if (cb_canGetFirstOrLast == null)
				cb_canGetFirstOrLast = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanGetFirstOrLast);
			return cb_canGetFirstOrLast;
		}

		/// <summary>
		/// Returns the managed CanGetFirstOrLast result to Java as a JNI boolean.
		/// </summary>
		static bool n_CanGetFirstOrLast (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Index.PageBtreeIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.PageBtreeIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CanGetFirstOrLast ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='PageBtreeIndex']/method[@name='canGetFirstOrLast' and count(parameter)=0]"
		[Register ("canGetFirstOrLast", "()Z", "GetCanGetFirstOrLastHandler")]
		public override unsafe bool CanGetFirstOrLast ()
		{
			const string __id = "canGetFirstOrLast.()Z";
		
			// No arguments and a boolean result, which is returned exactly as Java gives it.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for checkRename, which has no parameters and no result.
		/// </summary>
		static Delegate? cb_checkRename;
#pragma warning disable 0169
		static Delegate GetCheckRenameHandler ()
		{
			if (cb_checkRename == null)
				cb_checkRename = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CheckRename);
			return cb_checkRename;
		}

		/// <summary>
		/// Forwards a Java checkRename call to the managed CheckRename, so a subclass override
		/// decides what happens.
		/// </summary>
		static void n_CheckRename (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Index.PageBtreeIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.PageBtreeIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CheckRename ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='PageBtreeIndex']/method[@name='checkRename' and count(parameter)=0]"
		[Register ("checkRename", "()V", "GetCheckRenameHandler")]
		public override unsafe void CheckRename ()
		{
			const string __id = "checkRename.()V";
		
			// No arguments and no result; all of checkRename's work happens on the Java side.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for close(Session).
		/// </summary>
		static Delegate? cb_close_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetClose_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_close_Lorg_h2_engine_Session_ == null)
				cb_close_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Close_Lorg_h2_engine_Session_);
			return cb_close_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Forwards Java close calls to the managed Close, wrapping the session handle without
		/// taking ownership of it.
		/// </summary>
		static void n_Close_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Index.PageBtreeIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.PageBtreeIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Close (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='PageBtreeIndex']/method[@name='close' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("close", "(Lorg/h2/engine/Session;)V", "GetClose_Lorg_h2_engine_Session_Handler")]
		public override unsafe void Close (global::Org.H2.Engine.Session? p0)
		{
			const string __id = "close.(Lorg/h2/engine/Session;)V";
			try {
				// One slot for the session; a null session reaches Java as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for find(Session, SearchRow, SearchRow).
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
		/// Java calls this with a session and two search rows, and they are passed to the managed
		/// Find in the same order.
		/// </summary>
		static IntPtr n_Find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.H2.Index.PageBtreeIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.PageBtreeIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Both search rows are wrapped as the ISearchRow interface, matching the parameter
			// types of the managed Find.
			global::Org.H2.Result.ISearchRow? p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Result.ISearchRow? p2 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a local reference to the cursor returned by the managed
			// Find, because Java needs an object reference and not the managed wrapper.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Find (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='PageBtreeIndex']/method[@name='find' and count(parameter)=3 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='org.h2.result.SearchRow'] and parameter[3][@type='org.h2.result.SearchRow']]"
		[Register ("find", "(Lorg/h2/engine/Session;Lorg/h2/result/SearchRow;Lorg/h2/result/SearchRow;)Lorg/h2/index/Cursor;", "GetFind_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_Handler")]
		public override unsafe global::Org.H2.Index.ICursor Find (global::Org.H2.Engine.Session? p0, global::Org.H2.Result.ISearchRow? p1, global::Org.H2.Result.ISearchRow? p2)
		{
			// The descriptor takes a Session and two SearchRows and returns a Cursor; on the
			// managed side the rows appear as ISearchRow.
			const string __id = "find.(Lorg/h2/engine/Session;Lorg/h2/result/SearchRow;Lorg/h2/result/SearchRow;)Lorg/h2/index/Cursor;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (((object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (((object) p2) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// The result comes back as a JNI local reference to the Java cursor.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets the returned ICursor wrapper own that reference, so
				// nothing is deleted here. A null cursor from Java yields null despite the !
				// operator.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Index.ICursor> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Cached delegate for findFirstOrLast(Session, boolean).
		/// </summary>
		static Delegate? cb_findFirstOrLast_Lorg_h2_engine_Session_Z;
#pragma warning disable 0169
		static Delegate GetFindFirstOrLast_Lorg_h2_engine_Session_ZHandler ()
		{
			if (cb_findFirstOrLast_Lorg_h2_engine_Session_Z == null)
				cb_findFirstOrLast_Lorg_h2_engine_Session_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_FindFirstOrLast_Lorg_h2_engine_Session_Z);
			return cb_findFirstOrLast_Lorg_h2_engine_Session_Z;
		}

		/// <summary>
		/// The boolean arrives as a plain bool and needs no wrapping; only the session handle
		/// becomes a managed object.
		/// </summary>
		static IntPtr n_FindFirstOrLast_Lorg_h2_engine_Session_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Org.H2.Index.PageBtreeIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.PageBtreeIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FindFirstOrLast (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='PageBtreeIndex']/method[@name='findFirstOrLast' and count(parameter)=2 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='boolean']]"
		[Register ("findFirstOrLast", "(Lorg/h2/engine/Session;Z)Lorg/h2/index/Cursor;", "GetFindFirstOrLast_Lorg_h2_engine_Session_ZHandler")]
		public override unsafe global::Org.H2.Index.ICursor FindFirstOrLast (global::Org.H2.Engine.Session? p0, bool p1)
		{
			const string __id = "findFirstOrLast.(Lorg/h2/engine/Session;Z)Lorg/h2/index/Cursor;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The flag is passed by value, which is why only the session is kept alive below.
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The cursor reference is handed to the wrapper in the same way as in Find.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Index.ICursor> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for getCost(Session, int[], TableFilter, SortOrder).
		/// </summary>
		static Delegate? cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_;
#pragma warning disable 0169
		static Delegate GetGetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_Handler ()
		{
			if (cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_ == null)
				cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_D) n_GetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_);
			return cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_;
		}

		/// <summary>
		/// Entry point for Java calls to getCost.
		/// </summary>
		static double n_GetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Org.H2.Index.PageBtreeIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.PageBtreeIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java int array into a new managed int[], so the managed override
			// works on a copy and not on the Java array.
			int[]? p1 = (int[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (int));
			global::Org.H2.Table.TableFilter? p2 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableFilter> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Result.SortOrder? p3 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.SortOrder> (native_p3, JniHandleOwnership.DoNotTransfer)!;
			double __ret = __this.GetCost (p0, p1, p2, p3);
			// Copies the managed array back into the Java array, so element changes made by the
			// override reach the Java caller. For example, if the override sets p1[0] to 5, the
			// Java array holds 5 at index 0 on return. A null array skips the copy.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='PageBtreeIndex']/method[@name='getCost' and count(parameter)=4 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='int[]'] and parameter[3][@type='org.h2.table.TableFilter'] and parameter[4][@type='org.h2.result.SortOrder']]"
		[Register ("getCost", "(Lorg/h2/engine/Session;[ILorg/h2/table/TableFilter;Lorg/h2/result/SortOrder;)D", "GetGetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_Handler")]
		public override unsafe double GetCost (global::Org.H2.Engine.Session? p0, int[]? p1, global::Org.H2.Table.TableFilter? p2, global::Org.H2.Result.SortOrder? p3)
		{
			const string __id = "getCost.(Lorg/h2/engine/Session;[ILorg/h2/table/TableFilter;Lorg/h2/result/SortOrder;)D";
			// Makes a Java int[] holding p1's values, which is passed as the second argument.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (((object) p2) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (((object) p3) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// D in the descriptor means a double result, which is returned unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, __args);
				return __rm;
			} finally {
				// Runs even if the call throws. The Java array is copied back into p1 so any
				// changes made by Java are visible, and then its local reference is released. When
				// p1 is null there is nothing to copy or release.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Cached delegate for getRowCount(Session).
		/// </summary>
		static Delegate? cb_getRowCount_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetGetRowCount_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_getRowCount_Lorg_h2_engine_Session_ == null)
				cb_getRowCount_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_J) n_GetRowCount_Lorg_h2_engine_Session_);
			return cb_getRowCount_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Returns to Java, as a long, the row count that the managed peer gives for the session.
		/// </summary>
		static long n_GetRowCount_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Index.PageBtreeIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.PageBtreeIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetRowCount (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='PageBtreeIndex']/method[@name='getRowCount' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("getRowCount", "(Lorg/h2/engine/Session;)J", "GetGetRowCount_Lorg_h2_engine_Session_Handler")]
		public override unsafe long GetRowCount (global::Org.H2.Engine.Session? p0)
		{
			const string __id = "getRowCount.(Lorg/h2/engine/Session;)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The long row count for the given session, returned unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for needRebuild, which has no parameters.
		/// </summary>
		static Delegate? cb_needRebuild;
#pragma warning disable 0169
		static Delegate GetNeedRebuildHandler ()
		{
			if (cb_needRebuild == null)
				cb_needRebuild = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_NeedRebuild);
			return cb_needRebuild;
		}

		/// <summary>
		/// Lets Java ask the managed peer, so a subclass override of NeedRebuild decides the
		/// answer.
		/// </summary>
		static bool n_NeedRebuild (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Index.PageBtreeIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.PageBtreeIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.NeedRebuild ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='PageBtreeIndex']/method[@name='needRebuild' and count(parameter)=0]"
		[Register ("needRebuild", "()Z", "GetNeedRebuildHandler")]
		public override unsafe bool NeedRebuild ()
		{
			const string __id = "needRebuild.()Z";
		
			// Boolean result from Java, returned as is.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Delegate for remove(Session). It has its own field and handler, apart from the
		/// remove(Session, Row) overload below, because each Java overload is registered
		/// separately.
		/// </summary>
		static Delegate? cb_remove_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetRemove_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_remove_Lorg_h2_engine_Session_ == null)
				cb_remove_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Remove_Lorg_h2_engine_Session_);
			return cb_remove_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Forwards the one-argument Java remove to the matching managed Remove overload.
		/// </summary>
		static void n_Remove_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Index.PageBtreeIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.PageBtreeIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Remove (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='PageBtreeIndex']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("remove", "(Lorg/h2/engine/Session;)V", "GetRemove_Lorg_h2_engine_Session_Handler")]
		public override unsafe void Remove (global::Org.H2.Engine.Session? p0)
		{
			// Descriptor for the one-argument remove; the two-argument overload below uses a
			// different descriptor and reaches a different Java method.
			const string __id = "remove.(Lorg/h2/engine/Session;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for remove(Session, Row), kept separate from the one-argument overload.
		/// </summary>
		static Delegate? cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
#pragma warning disable 0169
		static Delegate GetRemove_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler ()
		{
			if (cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_ == null)
				cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_);
			return cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
		}

		/// <summary>
		/// Wraps the session and row handles and calls the two-argument managed Remove, so C#
		/// overload resolution matches the Java overload.
		/// </summary>
		static void n_Remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Index.PageBtreeIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.PageBtreeIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Result.Row? p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.Row> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.Remove (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='PageBtreeIndex']/method[@name='remove' and count(parameter)=2 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='org.h2.result.Row']]"
		[Register ("remove", "(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", "GetRemove_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler")]
		public override unsafe void Remove (global::Org.H2.Engine.Session? p0, global::Org.H2.Result.Row? p1)
		{
			// Session and Row, with no result; the descriptor alone tells this Java overload apart
			// from remove(Session).
			const string __id = "remove.(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (((object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Virtual invocation with both handles; a null row reaches Java as null.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for truncate(Session).
		/// </summary>
		static Delegate? cb_truncate_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetTruncate_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_truncate_Lorg_h2_engine_Session_ == null)
				cb_truncate_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Truncate_Lorg_h2_engine_Session_);
			return cb_truncate_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Forwards a Java truncate call to the managed Truncate together with the wrapped session.
		/// </summary>
		static void n_Truncate_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Index.PageBtreeIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.PageBtreeIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Truncate (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='PageBtreeIndex']/method[@name='truncate' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("truncate", "(Lorg/h2/engine/Session;)V", "GetTruncate_Lorg_h2_engine_Session_Handler")]
		public override unsafe void Truncate (global::Org.H2.Engine.Session? p0)
		{
			const string __id = "truncate.(Lorg/h2/engine/Session;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The Java truncate runs with the session handle, and the wrapper is kept alive
				// until it returns.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for writeRowCount, which has no parameters.
		/// </summary>
		static Delegate? cb_writeRowCount;
#pragma warning disable 0169
		static Delegate GetWriteRowCountHandler ()
		{
			if (cb_writeRowCount == null)
				cb_writeRowCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_WriteRowCount);
			return cb_writeRowCount;
		}

		/// <summary>
		/// Forwards a Java writeRowCount call to the managed WriteRowCount, so a subclass override
		/// runs instead of the Java method.
		/// </summary>
		static void n_WriteRowCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Index.PageBtreeIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.PageBtreeIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.WriteRowCount ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='PageBtreeIndex']/method[@name='writeRowCount' and count(parameter)=0]"
		[Register ("writeRowCount", "()V", "GetWriteRowCountHandler")]
		public override unsafe void WriteRowCount ()
		{
			const string __id = "writeRowCount.()V";
		
			// No arguments and no result; whatever writeRowCount does happens on the Java side.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	}
}
