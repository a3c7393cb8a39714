/*
 * Exposes the Java class org.h2.mvstore.db.MVPrimaryIndex to .NET through JNI. Each public member
 * packs its managed arguments into a JniArgumentValue buffer, calls the Java method of the same
 * name through the shared _members table by its name-and-signature key, and turns the returned
 * handle back into a managed value. The reverse path uses three static members per method: a
 * cached delegate, a Get…Handler that creates it on first use, and an n_ method that resolves raw
 * JNI handles to managed wrappers and calls the virtual managed member, so Java reaches a managed
 * subclass's override. Arguments stay alive with GC.KeepAlive until each call returns, and arrays
 * are copied across in both directions.
 */
using Android.Runtime;
using System;
using System.Text;
using Java.Interop;
using Java.Lang;
using Org.H2.Message;
using Org.H2.Util;
using Org.H2.Value;
using Org.H2.Table;
using Org.H2.Result;
using Org.H2.Schema;
using Org.H2.Engine;
using System.Collections.Generic;
using Org.H2.Index;
using System.ComponentModel;
using Org.H2.Mvstore;
using Org.H2.Mvstore.Tx;

namespace Org.H2.Mvstore.DB
{
	/// <summary>
	/// Binds this type to the existing Java class by its JNI name. DoNotGenerateAcw stops a Java
	/// wrapper class from being emitted for it, because the Java class itself serves as the peer.
	/// </summary>
	[Register ("org/h2/mvstore/db/MVPrimaryIndex", DoNotGenerateAcw=true)]
	public class MVPrimaryIndex : BaseIndex {
		/// <summary>
		/// Single lookup table for the Java class, pairing its JNI name with this managed type.
		/// Every member below resolves its Java method through it by a key of the form
		/// name.signature, and the resolved method IDs are cached there for later calls.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/mvstore/db/MVPrimaryIndex", typeof (MVPrimaryIndex));

		/// <summary>
		/// Raw handle of the Java class object, taken from the same peer type that _members
		/// resolved, for internal code that needs the jclass directly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's own table so that inherited plumbing in BaseIndex and
		/// Java.Lang.Object resolves members against MVPrimaryIndex rather than against a base
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This member and ThresholdType report this class's Java class and managed type to the
		/// inherited Java.Lang.Object machinery. That machinery uses them to tell an instance of
		/// exactly this type apart from an instance of a managed subclass.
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
		/// Wraps a Java object that already exists and does not create a new one. The runtime calls
		/// it when a handle coming from Java needs a managed wrapper. transfer decides whether this
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected MVPrimaryIndex (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lorg/h2/engine/Database;Lorg/h2/mvstore/db/MVTable;I[Lorg/h2/table/IndexColumn;Lorg/h2/index/IndexType;)V", "")]
		public unsafe MVPrimaryIndex (global::Org.H2.Engine.Database p0, global::Org.H2.Mvstore.DB.MVTable p1, int p2, global::Org.H2.Table.IndexColumn[] p3, global::Org.H2.Index.IndexType p4) : base (
					global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes a null handle, so Handle is normally still zero here. A
			// non-zero value means a Java object was already bound to this peer during
			// construction, and building a second Java instance would orphan it, so the
			// constructor returns early.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// JNI cannot take a .NET array, so the IndexColumn wrappers are copied into a new Java
			// array. Its local reference must be released in the finally block whether or not
			// construction succeeds.
			global::System.IntPtr native_ = global::Android.Runtime.JNIEnv.NewArray<global::Org.H2.Table.IndexColumn> (p3);
			try {

				// Five slots in the order of the Java signature: Database, MVTable, int,
				// IndexColumn[] and IndexType. A null managed object is passed as a zero handle,
				// which Java receives as null.
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (native_);
				__args [4] = new JniArgumentValue (p4 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				// Creation is split in two. StartCreateInstance obtains the Java object and
				// receives this.GetType(), so a subclass is handled as its own type. SetHandle
				// binds this wrapper to the object and takes over the local reference before
				// FinishCreateInstance completes construction, so the handle is in place if
				// construction calls back into managed overrides.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/h2/engine/Database;Lorg/h2/mvstore/db/MVTable;I[Lorg/h2/table/IndexColumn;Lorg/h2/index/IndexType;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/h2/engine/Database;Lorg/h2/mvstore/db/MVTable;I[Lorg/h2/table/IndexColumn;Lorg/h2/index/IndexType;)V", this, __args);
			} finally {
				// Copies the Java array back into p3 so that element changes made on the Java side
				// during construction are visible to the caller, then frees the temporary Java
				// array. Both steps are skipped when p3 is null.
				if (p3 != null) {
					global::Android.Runtime.JNIEnv.CopyArray<global::Org.H2.Table.IndexColumn> (native_, p3);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_);
				}
				// The argument slots hold raw handles only. Without these calls the GC could
				// collect p0, p1, p3 or p4 while the Java constructor still used their references.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p4);
			}
		}

		/// <summary>
		/// Holds the callback delegate for add once it has been built; it stays null until the
		/// handler is first asked for it.
		/// </summary>
		static Delegate cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the third argument of the Register attribute on Add, so the runtime finds it by
		/// name when it binds the Java method to managed code. The delegate type matches n_Add's
		/// shape: two pointers for the environment and the instance, two object handles, and a void
		/// return.
		/// </summary>
		static Delegate GetAdd_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler ()
		{
			if (cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_ == null)
				cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Add_Lorg_h2_engine_Session_Lorg_h2_result_Row_);
			return cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
		}

		/// <summary>
		/// Entry point from Java. The incoming references belong to the JNI call frame, so every
		/// wrapper is fetched with DoNotTransfer. The call to Add is virtual, so a managed
		/// subclass's override runs instead of this class's forwarder.
		/// </summary>
		static void n_Add_Lorg_h2_engine_Session_Lorg_h2_result_Row_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Mvstore.DB.MVPrimaryIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVPrimaryIndex> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Result.Row p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.Row> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Add (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVPrimaryIndex']/method[@name='add' and count(parameter)=2 and parameter[1]/@type='org.h2.engine.Session' and parameter[2]/@type='org.h2.result.Row']"
		[Register ("add", "(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", "GetAdd_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler")]
		public override unsafe void Add (global::Org.H2.Engine.Session p0, global::Org.H2.Result.Row p1)
		{
			// Nothing in the try block allocates a JNI reference, so the finally block only has to
			// keep the arguments alive.
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The key pairs the Java name with its full JNI signature, which selects this
				// overload of add. The method ID is resolved on first use and cached by _members.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("add.(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", this, __args);
			} finally {
				// Keeps the managed wrappers reachable until the Java call has returned, so their
				// Java references cannot be released while Java is still reading them.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for canGetFirstOrLast, created lazily by the handler below.
		/// </summary>
		static Delegate cb_canGetFirstOrLast;
#pragma warning disable 0169
		static Delegate GetCanGetFirstOrLastHandler ()
		{
			// Created only once. Later lookups return the same delegate, so its native thunk stays
			// referenced for the life of the process.
			if (cb_canGetFirstOrLast == null)
				cb_canGetFirstOrLast = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanGetFirstOrLast);
			return cb_canGetFirstOrLast;
		}

		/// <summary>
		/// Returns the managed answer to Java. The bool is marshalled directly as a JNI boolean.
		/// </summary>
		static bool n_CanGetFirstOrLast (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Mvstore.DB.MVPrimaryIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVPrimaryIndex> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.CanGetFirstOrLast ();
		}
#pragma warning restore 0169

		[Register ("canGetFirstOrLast", "()Z", "GetCanGetFirstOrLastHandler")]
		public override unsafe bool CanGetFirstOrLast ()
		{
			// Takes no arguments, so null is passed in place of an argument buffer, and no
			// try/finally is needed because there is nothing to keep alive.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("canGetFirstOrLast.()Z", this, null);
		}

		/// <summary>
		/// Cached delegate for checkRename; it follows the same lazy pattern as the other
		/// callbacks.
		/// </summary>
		static Delegate cb_checkRename;
#pragma warning disable 0169
		static Delegate GetCheckRenameHandler ()
		{
			if (cb_checkRename == null)
				cb_checkRename = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CheckRename);
			return cb_checkRename;
		}

		/// <summary>
		/// Dispatches a Java call of checkRename to the virtual managed method, which reaches any
		/// managed override first.
		/// </summary>
		static void n_CheckRename (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Mvstore.DB.MVPrimaryIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVPrimaryIndex> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.CheckRename ();
		}
#pragma warning restore 0169

		[Register ("checkRename", "()V", "GetCheckRenameHandler")]
		public override unsafe void CheckRename ()
		{
			// A void call with no arguments. Any exception thrown by the Java method surfaces from
			// this call.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("checkRename.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for close(Session).
		/// </summary>
		static Delegate cb_close_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetClose_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_close_Lorg_h2_engine_Session_ == null)
				cb_close_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Close_Lorg_h2_engine_Session_);
			return cb_close_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Resolves the session handle without taking ownership and hands it to the virtual Close.
		/// </summary>
		static void n_Close_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Mvstore.DB.MVPrimaryIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVPrimaryIndex> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Close (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVPrimaryIndex']/method[@name='close' and count(parameter)=1 and parameter[1]/@type='org.h2.engine.Session']"
		[Register ("close", "(Lorg/h2/engine/Session;)V", "GetClose_Lorg_h2_engine_Session_Handler")]
		public override unsafe void Close (global::Org.H2.Engine.Session p0)
		{
			// Only one object argument crosses the boundary, so only p0 has to be kept alive
			// afterwards.
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("close.(Lorg/h2/engine/Session;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}
		/// <summary>
		/// Cached delegate for find, whose shape is three object arguments returning an object
		/// handle.
		/// </summary>
		static Delegate cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_;
#pragma warning disable 0169
		static Delegate GetFind_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_Handler ()
		{
			if (cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ == null)
				cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_);
			return cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_;
		}

		/// <summary>
		/// Converts the cursor returned by the managed Find into a new local reference for Java to
		/// own. The two search rows are passed in the order Java sent them.
		/// </summary>
		static IntPtr n_Find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.H2.Mvstore.DB.MVPrimaryIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVPrimaryIndex> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The Java parameter type is the SearchRow interface, so the handles are wrapped as
			// ISearchRow rather than as a concrete class.
			global::Org.H2.Result.ISearchRow p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Result.ISearchRow p2 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Find (p0, p1, p2));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVPrimaryIndex']/method[@name='find' and count(parameter)=3 and parameter[1]/@type='org.h2.engine.Session' and parameter[2]/@type='org.h2.result.SearchRow' and parameter[3]/@type='org.h2.result.SearchRow']"
		[Register ("find", "(Lorg/h2/engine/Session;Lorg/h2/result/SearchRow;Lorg/h2/result/SearchRow;)Lorg/h2/index/Cursor;", "GetFind_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_Handler")]
		public override unsafe global::Org.H2.Index.ICursor Find (global::Org.H2.Engine.Session p0, global::Org.H2.Result.ISearchRow p1, global::Org.H2.Result.ISearchRow p2)
		{
			// The three arguments go into the buffer in the Java order: session first, then the
			// two search rows.
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// The Java method returns an org.h2.index.Cursor. The key's signature has to match
				// it exactly, or the method lookup fails.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("find.(Lorg/h2/engine/Session;Lorg/h2/result/SearchRow;Lorg/h2/result/SearchRow;)Lorg/h2/index/Cursor;", this, __args);
				// TransferLocalRef lets the returned wrapper take over the local reference, so it
				// is not left behind in the JNI frame. The result is typed as the ICursor
				// interface, matching the Java return type.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Index.ICursor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Cached delegate for findFirstOrLast. Its shape takes a session handle and a JNI boolean
		/// and returns an object handle.
		/// </summary>
		static Delegate cb_findFirstOrLast_Lorg_h2_engine_Session_Z;
#pragma warning disable 0169
		static Delegate GetFindFirstOrLast_Lorg_h2_engine_Session_ZHandler ()
		{
			if (cb_findFirstOrLast_Lorg_h2_engine_Session_Z == null)
				cb_findFirstOrLast_Lorg_h2_engine_Session_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_FindFirstOrLast_Lorg_h2_engine_Session_Z);
			return cb_findFirstOrLast_Lorg_h2_engine_Session_Z;
		}

		/// <summary>
		/// The boolean arrives as a plain value and needs no lookup; only the session handle is
		/// resolved to a wrapper.
		/// </summary>
		static IntPtr n_FindFirstOrLast_Lorg_h2_engine_Session_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Org.H2.Mvstore.DB.MVPrimaryIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVPrimaryIndex> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.FindFirstOrLast (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVPrimaryIndex']/method[@name='findFirstOrLast' and count(parameter)=2 and parameter[1]/@type='org.h2.engine.Session' and parameter[2]/@type='boolean']"
		[Register ("findFirstOrLast", "(Lorg/h2/engine/Session;Z)Lorg/h2/index/Cursor;", "GetFindFirstOrLast_Lorg_h2_engine_Session_ZHandler")]
		public override unsafe global::Org.H2.Index.ICursor FindFirstOrLast (global::Org.H2.Engine.Session p0, bool p1)
		{
			// p1 is a value type copied straight into the buffer, so only p0 needs GC.KeepAlive.
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("findFirstOrLast.(Lorg/h2/engine/Session;Z)Lorg/h2/index/Cursor;", this, __args);
				// As in Find, the returned cursor wrapper takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Index.ICursor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for getCost, which takes four arguments, one of them an int array, and
		/// returns a double.
		/// </summary>
		static Delegate cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_;
#pragma warning disable 0169
		static Delegate GetGetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_Handler ()
		{
			if (cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_ == null)
				cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_D) n_GetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_);
			return cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_;
		}

		/// <summary>
		/// Called from Java with a Java int array. GetArray copies it into a new managed int[], so
		/// writes made by the managed override would otherwise never reach the Java array.
		/// </summary>
		static double n_GetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Org.H2.Mvstore.DB.MVPrimaryIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVPrimaryIndex> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			int[] p1 = (int[]) global::Android.Runtime.JNIEnv.GetArray (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (int));
			global::Org.H2.Table.TableFilter p2 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableFilter> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Result.SortOrder p3 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.SortOrder> (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			double __ret = __this.GetCost (p0, p1, p2, p3);
			// Writes the managed array back into the Java array after the override returns. For
			// example, if the override changes {1, 0, 2} to {1, 5, 2}, the Java caller sees 5 at
			// index 1. A null Java array leaves p1 null and skips the copy.
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVPrimaryIndex']/method[@name='getCost' and count(parameter)=4 and parameter[1]/@type='org.h2.engine.Session' and parameter[2]/@type='int[]' and parameter[3]/@type='org.h2.table.TableFilter' and parameter[4]/@type='org.h2.result.SortOrder']"
		[Register ("getCost", "(Lorg/h2/engine/Session;[ILorg/h2/table/TableFilter;Lorg/h2/result/SortOrder;)D", "GetGetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_Handler")]
		public override unsafe double GetCost (global::Org.H2.Engine.Session p0, int[] p1, global::Org.H2.Table.TableFilter p2, global::Org.H2.Result.SortOrder p3)
		{
			// The managed int[] is copied into a fresh Java array because JNI cannot pass .NET
			// memory to Java. The copy is only a snapshot until the finally block syncs it back.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Slot 1 carries the Java array handle, not the managed array. The two stay
				// separate until the finally block copies the contents back.
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// The double is returned from inside the try, so the finally block still runs its
				// copy-back and cleanup before the caller receives the value.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod ("getCost.(Lorg/h2/engine/Session;[ILorg/h2/table/TableFilter;Lorg/h2/result/SortOrder;)D", this, __args);
			} finally {
				if (p1 != null) {
					// Copies any elements the Java method changed back into p1, then frees the
					// temporary array. Skipped entirely when p1 is null.
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Cached delegate for getDiskSpaceUsed, which is bound to a property getter rather than to
		/// a method.
		/// </summary>
		static Delegate cb_getDiskSpaceUsed;
#pragma warning disable 0169
		static Delegate GetGetDiskSpaceUsedHandler ()
		{
			if (cb_getDiskSpaceUsed == null)
				cb_getDiskSpaceUsed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetDiskSpaceUsed);
			return cb_getDiskSpaceUsed;
		}

		/// <summary>
		/// Reads the virtual DiskSpaceUsed property, so a managed subclass that overrides the
		/// getter is the one Java reaches.
		/// </summary>
		static long n_GetDiskSpaceUsed (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Mvstore.DB.MVPrimaryIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVPrimaryIndex> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.DiskSpaceUsed;
		}
#pragma warning restore 0169

		/// <summary>
		/// The Register attribute sits on the get accessor because the Java method getDiskSpaceUsed
		/// maps to the accessor, not to the property as a whole.
		/// </summary>
		public override unsafe long DiskSpaceUsed {
			[Register ("getDiskSpaceUsed", "()J", "GetGetDiskSpaceUsedHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getDiskSpaceUsed.()J", this, null);
			}
		}

		/// <summary>
		/// Cached delegate for getMainIndexColumn. The matching setter has its own field because
		/// Java sees the getter and setter as two separate methods.
		/// </summary>
		static Delegate cb_getMainIndexColumn;
#pragma warning disable 0169
		static Delegate GetGetMainIndexColumnHandler ()
		{
			if (cb_getMainIndexColumn == null)
				cb_getMainIndexColumn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMainIndexColumn);
			return cb_getMainIndexColumn;
		}

		/// <summary>
		/// Returns the managed property value to Java as a JNI int.
		/// </summary>
		static int n_GetMainIndexColumn (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Mvstore.DB.MVPrimaryIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVPrimaryIndex> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.MainIndexColumn;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setMainIndexColumn(int).
		/// </summary>
		static Delegate cb_setMainIndexColumn_I;
#pragma warning disable 0169
		static Delegate GetSetMainIndexColumn_IHandler ()
		{
			if (cb_setMainIndexColumn_I == null)
				cb_setMainIndexColumn_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMainIndexColumn_I);
			return cb_setMainIndexColumn_I;
		}

		/// <summary>
		/// Assigns through the virtual property, so a managed override of the setter receives
		/// values that Java sets.
		/// </summary>
		static void n_SetMainIndexColumn_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Mvstore.DB.MVPrimaryIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVPrimaryIndex> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.MainIndexColumn = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each accessor is registered against its own Java method, getMainIndexColumn or
		/// setMainIndexColumn. Overriding one accessor in a subclass therefore does not change how
		/// the other is dispatched.
		/// </summary>
		public virtual unsafe int MainIndexColumn {
			[Register ("getMainIndexColumn", "()I", "GetGetMainIndexColumnHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getMainIndexColumn.()I", this, null);
			}
			[Register ("setMainIndexColumn", "(I)V", "GetSetMainIndexColumn_IHandler")]
			set {
				// The setter passes a single int by value. With no object arguments, it needs
				// neither a try/finally block nor GC.KeepAlive.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setMainIndexColumn.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for getMapName. Only a getter exists, so the property is read-only from
		/// both sides.
		/// </summary>
		static Delegate cb_getMapName;
#pragma warning disable 0169
		static Delegate GetGetMapNameHandler ()
		{
			if (cb_getMapName == null)
				cb_getMapName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMapName);
			return cb_getMapName;
		}

		/// <summary>
		/// NewString creates a Java string from the managed value and returns it to Java as a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetMapName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Mvstore.DB.MVPrimaryIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVPrimaryIndex> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.MapName);
		}
#pragma warning restore 0169


		public virtual unsafe string MapName {
			[Register ("getMapName", "()Ljava/lang/String;", "GetGetMapNameHandler")]
			get {
				// GetString copies the Java string into a .NET string and, because of
				// TransferLocalRef, releases the local reference afterwards, so repeated reads do
				// not pile up references.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMapName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for getRowCountApproximation.
		/// </summary>
		static Delegate cb_getRowCountApproximation;
#pragma warning disable 0169
		static Delegate GetGetRowCountApproximationHandler ()
		{
			if (cb_getRowCountApproximation == null)
				cb_getRowCountApproximation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetRowCountApproximation);
			return cb_getRowCountApproximation;
		}

		/// <summary>
		/// Returns the managed override's value to Java as a JNI long.
		/// </summary>
		static long n_GetRowCountApproximation (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Mvstore.DB.MVPrimaryIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVPrimaryIndex> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.RowCountApproximation;
		}
#pragma warning restore 0169

		/// <summary>
		/// This property overrides the BaseIndex member, whereas RowCountMax below is declared here
		/// as a new virtual property.
		/// </summary>
		public override unsafe long RowCountApproximation {
			[Register ("getRowCountApproximation", "()J", "GetGetRowCountApproximationHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getRowCountApproximation.()J", this, null);
			}
		}

		/// <summary>
		/// Cached delegate for getRowCountMax.
		/// </summary>
		static Delegate cb_getRowCountMax;
#pragma warning disable 0169
		static Delegate GetGetRowCountMaxHandler ()
		{
			if (cb_getRowCountMax == null)
				cb_getRowCountMax = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetRowCountMax);
			return cb_getRowCountMax;
		}

		/// <summary>
		/// Passes the managed property value through to Java unchanged as a long.
		/// </summary>
		static long n_GetRowCountMax (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Mvstore.DB.MVPrimaryIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVPrimaryIndex> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.RowCountMax;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only property with no arguments, so the call needs no argument buffer and no
		/// cleanup.
		/// </summary>
		public virtual unsafe long RowCountMax {
			[Register ("getRowCountMax", "()J", "GetGetRowCountMaxHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getRowCountMax.()J", this, null);
			}
		}

		/// <summary>
		/// Cached delegate for getRowCount(Session), which is distinct from the parameterless count
		/// properties above.
		/// </summary>
		static Delegate cb_getRowCount_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetGetRowCount_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_getRowCount_Lorg_h2_engine_Session_ == null)
				cb_getRowCount_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_J) n_GetRowCount_Lorg_h2_engine_Session_);
			return cb_getRowCount_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Resolves the session without taking ownership and returns the virtual GetRowCount result
		/// to Java.
		/// </summary>
		static long n_GetRowCount_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Mvstore.DB.MVPrimaryIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVPrimaryIndex> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.GetRowCount (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVPrimaryIndex']/method[@name='getRowCount' and count(parameter)=1 and parameter[1]/@type='org.h2.engine.Session']"
		[Register ("getRowCount", "(Lorg/h2/engine/Session;)J", "GetGetRowCount_Lorg_h2_engine_Session_Handler")]
		public override unsafe long GetRowCount (global::Org.H2.Engine.Session p0)
		{
			// Unlike the count properties, this count takes a session, so it is a method and must
			// keep p0 alive during the call.
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getRowCount.(Lorg/h2/engine/Session;)J", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for needRebuild.
		/// </summary>
		static Delegate cb_needRebuild;
#pragma warning disable 0169
		static Delegate GetNeedRebuildHandler ()
		{
			if (cb_needRebuild == null)
				cb_needRebuild = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_NeedRebuild);
			return cb_needRebuild;
		}

		/// <summary>
		/// Returns the managed answer to Java; a managed subclass's override of NeedRebuild decides
		/// the value.
		/// </summary>
		static bool n_NeedRebuild (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Mvstore.DB.MVPrimaryIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVPrimaryIndex> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.NeedRebuild ();
		}
#pragma warning restore 0169

		[Register ("needRebuild", "()Z", "GetNeedRebuildHandler")]
		public override unsafe bool NeedRebuild ()
		{
			// Takes no arguments, so null is passed in place of an argument buffer.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("needRebuild.()Z", this, null);
		}

		/// <summary>
		/// Cached delegate for remove(Session). The two-argument remove has its own field, because
		/// each Java overload is registered separately by its signature.
		/// </summary>
		static Delegate cb_remove_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetRemove_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_remove_Lorg_h2_engine_Session_ == null)
				cb_remove_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Remove_Lorg_h2_engine_Session_);
			return cb_remove_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Calls the one-argument Remove overload; the C# overload is chosen by argument count,
		/// matching the Java signature.
		/// </summary>
		static void n_Remove_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Mvstore.DB.MVPrimaryIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVPrimaryIndex> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Remove (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVPrimaryIndex']/method[@name='remove' and count(parameter)=1 and parameter[1]/@type='org.h2.engine.Session']"
		[Register ("remove", "(Lorg/h2/engine/Session;)V", "GetRemove_Lorg_h2_engine_Session_Handler")]
		public override unsafe void Remove (global::Org.H2.Engine.Session p0)
		{
			// The one-argument remove is told apart from remove(Session, Row) only by the
			// signature in its key, so the key string must match this overload exactly.
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("remove.(Lorg/h2/engine/Session;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for remove(Session, Row).
		/// </summary>
		static Delegate cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
#pragma warning disable 0169
		static Delegate GetRemove_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler ()
		{
			if (cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_ == null)
				cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_);
			return cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
		}

		/// <summary>
		/// Resolves both handles without taking ownership and calls the two-argument Remove, which
		/// reaches a managed override first.
		/// </summary>
		static void n_Remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Mvstore.DB.MVPrimaryIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVPrimaryIndex> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Result.Row p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.Row> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Remove (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVPrimaryIndex']/method[@name='remove' and count(parameter)=2 and parameter[1]/@type='org.h2.engine.Session' and parameter[2]/@type='org.h2.result.Row']"
		[Register ("remove", "(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", "GetRemove_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler")]
		public override unsafe void Remove (global::Org.H2.Engine.Session p0, global::Org.H2.Result.Row p1)
		{
			// Both objects are placed in the buffer as handles, and both are kept alive in the
			// finally block until the Java call ends.
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("remove.(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for truncate(Session).
		/// </summary>
		static Delegate cb_truncate_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetTruncate_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_truncate_Lorg_h2_engine_Session_ == null)
				cb_truncate_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Truncate_Lorg_h2_engine_Session_);
			return cb_truncate_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Forwards Java's truncate call to the virtual managed Truncate with the resolved session.
		/// </summary>
		static void n_Truncate_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Mvstore.DB.MVPrimaryIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVPrimaryIndex> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Truncate (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVPrimaryIndex']/method[@name='truncate' and count(parameter)=1 and parameter[1]/@type='org.h2.engine.Session']"
		[Register ("truncate", "(Lorg/h2/engine/Session;)V", "GetTruncate_Lorg_h2_engine_Session_Handler")]
		public override unsafe void Truncate (global::Org.H2.Engine.Session p0)
		{
			// Same single-session pattern as close and the one-argument remove: one handle slot, a
			// void call, and p0 kept alive until the call returns.
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("truncate.(Lorg/h2/engine/Session;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
