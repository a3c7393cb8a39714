/*
 * Exposes the Java class org.h2.index.PageDataIndex to managed code over JNI, and lets Java reach
 * managed overrides of its methods. Each Java method is bound through three members that work
 * together. The public member packs its arguments into a JniArgumentValue buffer and calls the
 * Java method virtually through the shared _members table. The static n_ method is the entry Java
 * uses; it looks up the managed peer and calls that public member. The Get...Handler method lazily
 * builds the delegate for n_ and caches it in a cb_ field. Register attributes tie each Java name
 * and signature to its handler.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Index {
	/// <summary>
	/// Binds this type to the Java class path given here; DoNotGenerateAcw tells the Android build
	/// to use the existing Java class rather than emit a callable wrapper for this type.
	/// </summary>
	[global::Android.Runtime.Register ("org/h2/index/PageDataIndex", DoNotGenerateAcw=true)]
	public class PageDataIndex : global::Org.H2.Index.PageIndex {
		/// <summary>
		/// Returns the JNI class handle held by _members, the same handle ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Used when a managed wrapper is made for an existing Java object; transfer says whether
		/// this wrapper takes over, copies or leaves alone the incoming reference.
		/// </summary>
		protected PageDataIndex (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.index']/class[@name='PageDataIndex']/constructor[@name='PageDataIndex' and count(parameter)=6 and parameter[1][@type='org.h2.table.RegularTable'] and parameter[2][@type='int'] and parameter[3][@type='org.h2.table.IndexColumn[]'] and parameter[4][@type='org.h2.index.IndexType'] and parameter[5][@type='boolean'] and parameter[6][@type='org.h2.engine.Session']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/h2/table/RegularTable;I[Lorg/h2/table/IndexColumn;Lorg/h2/index/IndexType;ZLorg/h2/engine/Session;)V", "")]
		public unsafe PageDataIndex (global::Org.H2.Table.RegularTable p0, int p1, global::Org.H2.Table.IndexColumn[] p2, global::Org.H2.Index.IndexType p3, bool p4, global::Org.H2.Engine.Session p5) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI constructor signature used to look up the Java constructor; it must match the
			// Register attribute above character for character, or the lookup fails at run time.
			const string __id = "(Lorg/h2/table/RegularTable;I[Lorg/h2/table/IndexColumn;Lorg/h2/index/IndexType;ZLorg/h2/engine/Session;)V";

			// A nonzero handle means a Java instance already backs this object, so the constructor
			// returns instead of creating a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Copies the managed IndexColumn array into a new Java array local reference, because
			// Java cannot read a managed array directly.
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			// The finally block below runs whether the Java constructor succeeds or throws, so the
			// array reference is released on both paths.
			try {
				// Six slots, one per Java constructor parameter, in the same order as the
				// signature in __id.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				// A null managed argument is sent as IntPtr.Zero, which Java receives as null; the
				// same pattern is used for every object argument in this class.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue ((p5 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				// Passing the runtime type lets a managed subclass of PageDataIndex be matched to
				// its own Java class instead of the base one.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The handle is set before FinishCreateInstance, so this peer is already bound
				// when the Java constructor body runs and calls back into managed code.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Skipped for a null array, since nothing was marshalled to copy back or free.
				if (p2 != null) {
					// Copies any changes the Java constructor made to the array back into p2, then
					// frees the local reference so repeated constructions do not use up the JNI
					// local reference table.
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
				// Keeps the managed wrappers reachable until the Java call has finished with their
				// raw handles; without this, they could be collected and their Java references
				// released mid-call.
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
				GC.KeepAlive (p5);
			}
		}

		/// <summary>
		/// Built on first use only; for example, the first call stores the delegate in
		/// cb_getDiskSpaceUsed and every later call returns that same instance, which also keeps it
		/// reachable for as long as Java may call it.
		/// </summary>
		static global::System.Delegate GetGetDiskSpaceUsedHandler ()
		{
			if (cb_getDiskSpaceUsed == null)
				cb_getDiskSpaceUsed = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_J (n_GetDiskSpaceUsed));
			return cb_getDiskSpaceUsed;
		}

		/// <summary>
		/// Entry point Java calls; DoNotTransfer is used because the incoming reference belongs to
		/// the JNI caller and must not be freed here.
		/// </summary>
		static long n_GetDiskSpaceUsed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.PageDataIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the property through the managed object, so a managed override of
			// DiskSpaceUsed is what Java sees.
			return __this.DiskSpaceUsed;
		}

		/// <summary>
		/// Calls the Java getter virtually, so an override in a Java subclass takes effect.
		/// </summary>
		public override unsafe long DiskSpaceUsed {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='PageDataIndex']/method[@name='getDiskSpaceUsed' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDiskSpaceUsed", "()J", "GetGetDiskSpaceUsedHandler")]
			get {
				// The "name.signature" string is the key _members uses to find and cache the Java
				// method ID.
				const string __id = "getDiskSpaceUsed.()J";
				// Null is passed for the argument buffer because the Java method takes no
				// parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate Java uses to call the MainIndexColumn getter on a
		/// managed peer.
		/// </summary>
		static global::System.Delegate GetGetMainIndexColumnHandler ()
		{
			if (cb_getMainIndexColumn == null)
				cb_getMainIndexColumn = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetMainIndexColumn));
			return cb_getMainIndexColumn;
		}

		/// <summary>
		/// Resolves the managed peer from the JNI handle and returns its MainIndexColumn value to
		/// Java.
		/// </summary>
		static int n_GetMainIndexColumn (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.PageDataIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MainIndexColumn;
		}

		/// <summary>
		/// Same lazy pattern as above, for the setter; it gets its own cached field because it is a
		/// different Java method with a different signature.
		/// </summary>
		static global::System.Delegate GetSetMainIndexColumn_IHandler ()
		{
			if (cb_setMainIndexColumn_I == null)
				cb_setMainIndexColumn_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetMainIndexColumn_I));
			return cb_setMainIndexColumn_I;
		}

		/// <summary>
		/// Java passes the int directly, so only the this-reference needs resolving before the
		/// managed setter runs.
		/// </summary>
		static void n_SetMainIndexColumn_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.PageDataIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MainIndexColumn = p0;
		}

		/// <summary>
		/// Maps one managed property onto two Java methods, getMainIndexColumn and
		/// setMainIndexColumn, each with its own Register attribute and handler.
		/// </summary>
		public virtual unsafe int MainIndexColumn {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='PageDataIndex']/method[@name='getMainIndexColumn' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMainIndexColumn", "()I", "GetGetMainIndexColumnHandler")]
			get {
				// Each read is a separate JNI call; the value is not cached on the managed side.
				const string __id = "getMainIndexColumn.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// The setter is registered separately because the Java side has a distinct method for
			// it.
			[global::Android.Runtime.Register ("setMainIndexColumn", "(I)V", "GetSetMainIndexColumn_IHandler")]
			set {
				const string __id = "setMainIndexColumn.(I)V";
				// One slot holds the new value; the int crosses JNI as is, so there is no handle
				// to keep alive and no try/finally.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate Java uses to fetch NewDuplicateKeyException from
		/// a managed peer.
		/// </summary>
		static global::System.Delegate GetGetNewDuplicateKeyExceptionHandler ()
		{
			if (cb_getNewDuplicateKeyException == null)
				cb_getNewDuplicateKeyException = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetNewDuplicateKeyException));
			return cb_getNewDuplicateKeyException;
		}

		/// <summary>
		/// Returns a fresh local reference to Java, since the JNI caller owns and frees references
		/// it receives as a return value.
		/// </summary>
		static IntPtr n_GetNewDuplicateKeyException (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.PageDataIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NewDuplicateKeyException);
		}

		/// <summary>
		/// Each read calls the Java getter and wraps whatever DbException object it returns.
		/// </summary>
		public virtual unsafe global::Org.H2.Message.DbException NewDuplicateKeyException {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='PageDataIndex']/method[@name='getNewDuplicateKeyException' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getNewDuplicateKeyException", "()Lorg/h2/message/DbException;", "GetGetNewDuplicateKeyExceptionHandler")]
			get {
				const string __id = "getNewDuplicateKeyException.()Lorg/h2/message/DbException;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, which takes
				// responsibility for releasing it; a zero handle gives null.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Message.DbException> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate Java uses to call RowCountApproximation on a
		/// managed peer.
		/// </summary>
		static global::System.Delegate GetGetRowCountApproximationHandler ()
		{
			if (cb_getRowCountApproximation == null)
				cb_getRowCountApproximation = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_J (n_GetRowCountApproximation));
			return cb_getRowCountApproximation;
		}

		/// <summary>
		/// Resolves the managed peer and returns its RowCountApproximation as a Java long.
		/// </summary>
		static long n_GetRowCountApproximation (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.PageDataIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RowCountApproximation;
		}

		/// <summary>
		/// Overrides the base-class property, so callers holding a PageIndex reach this Java getter
		/// too.
		/// </summary>
		public override unsafe long RowCountApproximation {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='PageDataIndex']/method[@name='getRowCountApproximation' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRowCountApproximation", "()J", "GetGetRowCountApproximationHandler")]
			get {
				const string __id = "getRowCountApproximation.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate for the two-reference add callback.
		/// </summary>
		static global::System.Delegate GetAdd_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler ()
		{
			if (cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_ == null)
				cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_Add_Lorg_h2_engine_Session_Lorg_h2_result_Row_));
			return cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
		}

		/// <summary>
		/// Both arguments arrive as raw handles and are wrapped with DoNotTransfer, because their
		/// references stay owned by the Java caller.
		/// </summary>
		static void n_Add_Lorg_h2_engine_Session_Lorg_h2_result_Row_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.PageDataIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.Row> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Add (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='PageDataIndex']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='org.h2.result.Row']]"
		[global::Android.Runtime.Register ("add", "(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", "GetAdd_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler")]
		public override unsafe void Add (global::Org.H2.Engine.Session p0, global::Org.H2.Result.Row p1)
		{
			// The Java signature takes a Session and a Row and returns void.
			const string __id = "add.(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V";
			// The finally block keeps both argument wrappers alive until the Java call returns,
			// even if it throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Virtual invocation, so a Java-side override of add runs instead of the base
				// implementation.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate Java uses to call CanGetFirstOrLast on a managed
		/// peer.
		/// </summary>
		static global::System.Delegate GetCanGetFirstOrLastHandler ()
		{
			if (cb_canGetFirstOrLast == null)
				cb_canGetFirstOrLast = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_CanGetFirstOrLast));
			return cb_canGetFirstOrLast;
		}

		/// <summary>
		/// Resolves the managed peer and returns its answer as a Java boolean.
		/// </summary>
		static bool n_CanGetFirstOrLast (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.PageDataIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanGetFirstOrLast ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='PageDataIndex']/method[@name='canGetFirstOrLast' and count(parameter)=0]"
		[global::Android.Runtime.Register ("canGetFirstOrLast", "()Z", "GetCanGetFirstOrLastHandler")]
		public override unsafe bool CanGetFirstOrLast ()
		{
			// No arguments are sent, so nothing needs to be kept alive around the call.
			const string __id = "canGetFirstOrLast.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Lazily creates and caches the delegate for the argument-less checkRename callback.
		/// </summary>
		static global::System.Delegate GetCheckRenameHandler ()
		{
			if (cb_checkRename == null)
				cb_checkRename = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_CheckRename));
			return cb_checkRename;
		}

		/// <summary>
		/// Resolves the managed peer and runs its CheckRename; any exception it throws is handled
		/// by the JNINativeWrapper delegate that calls this method.
		/// </summary>
		static void n_CheckRename (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.PageDataIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CheckRename ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='PageDataIndex']/method[@name='checkRename' and count(parameter)=0]"
		[global::Android.Runtime.Register ("checkRename", "()V", "GetCheckRenameHandler")]
		public override unsafe void CheckRename ()
		{
			// The try/finally holds nothing, since the call passes no arguments that would need
			// GC.KeepAlive.
			const string __id = "checkRename.()V";
			try {

				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate for the close callback, which takes one Session.
		/// </summary>
		static global::System.Delegate GetClose_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_close_Lorg_h2_engine_Session_ == null)
				cb_close_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_Close_Lorg_h2_engine_Session_));
			return cb_close_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Wraps the Session handle without taking ownership before calling the managed Close.
		/// </summary>
		static void n_Close_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.PageDataIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Close (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='PageDataIndex']/method[@name='close' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[global::Android.Runtime.Register ("close", "(Lorg/h2/engine/Session;)V", "GetClose_Lorg_h2_engine_Session_Handler")]
		public override unsafe void Close (global::Org.H2.Engine.Session p0)
		{
			// Passes one Session handle; a null session is sent to Java as null.
			const string __id = "close.(Lorg/h2/engine/Session;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Virtual call, so whatever close does in Java, including any subclass override,
				// runs here.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate for find, which takes three references and
		/// returns one.
		/// </summary>
		static global::System.Delegate GetFind_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_Handler ()
		{
			if (cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ == null)
				cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_L (n_Find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_));
			return cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_;
		}

		/// <summary>
		/// The two SearchRow handles are wrapped as the ISearchRow interface, matching the managed
		/// Find signature.
		/// </summary>
		static IntPtr n_Find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.PageDataIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The ICursor result is returned as a new local reference owned by the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.Find (p0, p1, p2));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='PageDataIndex']/method[@name='find' and count(parameter)=3 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='org.h2.result.SearchRow'] and parameter[3][@type='org.h2.result.SearchRow']]"
		[global::Android.Runtime.Register ("find", "(Lorg/h2/engine/Session;Lorg/h2/result/SearchRow;Lorg/h2/result/SearchRow;)Lorg/h2/index/Cursor;", "GetFind_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_Handler")]
		public override unsafe global::Org.H2.Index.ICursor Find (global::Org.H2.Engine.Session p0, global::Org.H2.Result.ISearchRow p1, global::Org.H2.Result.ISearchRow p2)
		{
			// The Java method returns org.h2.index.Cursor, which the managed side sees as ICursor.
			const string __id = "find.(Lorg/h2/engine/Session;Lorg/h2/result/SearchRow;Lorg/h2/result/SearchRow;)Lorg/h2/index/Cursor;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// p1 and p2 are interfaces and are cast to Java.Lang.Object to reach a handle, so
				// an ISearchRow implementation that does not derive from Java.Lang.Object makes
				// this cast throw InvalidCastException.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned cursor and takes over its local reference; a null Java cursor
				// gives null.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Index.ICursor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate for findFirstOrLast, which takes a Session and a
		/// boolean.
		/// </summary>
		static global::System.Delegate GetFindFirstOrLast_Lorg_h2_engine_Session_ZHandler ()
		{
			if (cb_findFirstOrLast_Lorg_h2_engine_Session_Z == null)
				cb_findFirstOrLast_Lorg_h2_engine_Session_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZ_L (n_FindFirstOrLast_Lorg_h2_engine_Session_Z));
			return cb_findFirstOrLast_Lorg_h2_engine_Session_Z;
		}

		/// <summary>
		/// The boolean arrives as a plain value; only the Session handle needs wrapping.
		/// </summary>
		static IntPtr n_FindFirstOrLast_Lorg_h2_engine_Session_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.PageDataIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FindFirstOrLast (p0, p1));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='PageDataIndex']/method[@name='findFirstOrLast' and count(parameter)=2 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("findFirstOrLast", "(Lorg/h2/engine/Session;Z)Lorg/h2/index/Cursor;", "GetFindFirstOrLast_Lorg_h2_engine_Session_ZHandler")]
		public override unsafe global::Org.H2.Index.ICursor FindFirstOrLast (global::Org.H2.Engine.Session p0, bool p1)
		{
			// Signature: a Session and a boolean in, a Cursor out.
			const string __id = "findFirstOrLast.(Lorg/h2/engine/Session;Z)Lorg/h2/index/Cursor;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The boolean is stored directly in its slot; there is no wrapper to keep alive
				// for it.
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Index.ICursor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only p0 needs GC.KeepAlive, because p1 is a value type.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate for getCost, whose four arguments include a Java
		/// int array.
		/// </summary>
		static global::System.Delegate GetGetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_Handler ()
		{
			if (cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_ == null)
				cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLLL_D (n_GetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_));
			return cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_;
		}

		static double n_GetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.PageDataIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Copies the Java int array into a new managed int[] so the managed override can read
			// and change it.
			var p1 = (int[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (int));
			var p2 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableFilter> (native_p2, JniHandleOwnership.DoNotTransfer);
			var p3 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.SortOrder> (native_p3, JniHandleOwnership.DoNotTransfer);
			double __ret = __this.GetCost (p0, p1, p2, p3);
			// Writes the managed array back into the Java array after GetCost, so changes the
			// override makes reach the Java caller; a null array is skipped.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='PageDataIndex']/method[@name='getCost' and count(parameter)=4 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='int[]'] and parameter[3][@type='org.h2.table.TableFilter'] and parameter[4][@type='org.h2.result.SortOrder']]"
		[global::Android.Runtime.Register ("getCost", "(Lorg/h2/engine/Session;[ILorg/h2/table/TableFilter;Lorg/h2/result/SortOrder;)D", "GetGetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_Handler")]
		public override unsafe double GetCost (global::Org.H2.Engine.Session p0, int[] p1, global::Org.H2.Table.TableFilter p2, global::Org.H2.Result.SortOrder p3)
		{
			// Signature: Session, int[], TableFilter and SortOrder in, a double out.
			const string __id = "getCost.(Lorg/h2/engine/Session;[ILorg/h2/table/TableFilter;Lorg/h2/result/SortOrder;)D";
			// The int array is copied into a new Java array before the call, because Java cannot
			// use the managed one.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// The cost comes back as a double; the return happens before the finally block
				// below runs.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, __args);
				return __rm;
			} finally {
				// After the Java call, copies the Java array back into p1 so the caller sees any
				// change getCost made, then frees the local reference.
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				// All four arguments are kept alive, including the managed array, until the
				// copy-back has finished.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate for getDuplicateKeyException, which takes a Java
		/// string.
		/// </summary>
		static global::System.Delegate GetGetDuplicateKeyException_Ljava_lang_String_Handler ()
		{
			if (cb_getDuplicateKeyException_Ljava_lang_String_ == null)
				cb_getDuplicateKeyException_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetDuplicateKeyException_Ljava_lang_String_));
			return cb_getDuplicateKeyException_Ljava_lang_String_;
		}

		static IntPtr n_GetDuplicateKeyException_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.PageDataIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string to a managed string without taking ownership of the
			// incoming reference.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetDuplicateKeyException (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='PageDataIndex']/method[@name='getDuplicateKeyException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getDuplicateKeyException", "(Ljava/lang/String;)Lorg/h2/message/DbException;", "GetGetDuplicateKeyException_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.H2.Message.DbException GetDuplicateKeyException (string p0)
		{
			// Signature: a Java String in, a DbException out.
			const string __id = "getDuplicateKeyException.(Ljava/lang/String;)Lorg/h2/message/DbException;";
			// Makes a Java string local reference from p0 so it can be passed as an argument.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Message.DbException> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Java string in every case; no GC.KeepAlive is needed because a managed
				// string does not hold the Java reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate for getRowCount, which takes a Session.
		/// </summary>
		static global::System.Delegate GetGetRowCount_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_getRowCount_Lorg_h2_engine_Session_ == null)
				cb_getRowCount_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_J (n_GetRowCount_Lorg_h2_engine_Session_));
			return cb_getRowCount_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Resolves the managed peer and Session, then returns the managed GetRowCount result as a
		/// Java long.
		/// </summary>
		static long n_GetRowCount_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.PageDataIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.GetRowCount (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='PageDataIndex']/method[@name='getRowCount' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[global::Android.Runtime.Register ("getRowCount", "(Lorg/h2/engine/Session;)J", "GetGetRowCount_Lorg_h2_engine_Session_Handler")]
		public override unsafe long GetRowCount (global::Org.H2.Engine.Session p0)
		{
			// Signature: a Session in, a long out.
			const string __id = "getRowCount.(Lorg/h2/engine/Session;)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Virtual call, so a Java subclass override of getRowCount applies.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate for getRowWithKey, which takes a long.
		/// </summary>
		static global::System.Delegate GetGetRowWithKey_JHandler ()
		{
			if (cb_getRowWithKey_J == null)
				cb_getRowWithKey_J = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPJ_L (n_GetRowWithKey_J));
			return cb_getRowWithKey_J;
		}

		/// <summary>
		/// The long key arrives as a plain value; the Row result goes back to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetRowWithKey_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.PageDataIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetRowWithKey (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='PageDataIndex']/method[@name='getRowWithKey' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getRowWithKey", "(J)Lorg/h2/result/Row;", "GetGetRowWithKey_JHandler")]
		public virtual unsafe global::Org.H2.Result.Row GetRowWithKey (long p0)
		{
			// No try/finally here, because the only argument is a long and there is no wrapper to
			// keep alive.
			const string __id = "getRowWithKey.(J)Lorg/h2/result/Row;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned Row and takes over its local reference; a null Java result gives
			// null.
			return global::Java.Lang.Object.GetObject<global::Org.H2.Result.Row> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Lazily creates and caches the delegate for the argument-less needRebuild callback.
		/// </summary>
		static global::System.Delegate GetNeedRebuildHandler ()
		{
			if (cb_needRebuild == null)
				cb_needRebuild = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_NeedRebuild));
			return cb_needRebuild;
		}

		/// <summary>
		/// Resolves the managed peer and returns its NeedRebuild result as a Java boolean.
		/// </summary>
		static bool n_NeedRebuild (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.PageDataIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NeedRebuild ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='PageDataIndex']/method[@name='needRebuild' and count(parameter)=0]"
		[global::Android.Runtime.Register ("needRebuild", "()Z", "GetNeedRebuildHandler")]
		public override unsafe bool NeedRebuild ()
		{
			// No arguments; the boolean from Java is returned unchanged.
			const string __id = "needRebuild.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Handler for the one-argument remove; it has its own cached field, apart from the
		/// two-argument overload, because the JNI signatures differ.
		/// </summary>
		static global::System.Delegate GetRemove_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_remove_Lorg_h2_engine_Session_ == null)
				cb_remove_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_Remove_Lorg_h2_engine_Session_));
			return cb_remove_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Resolves the managed peer and Session, then calls the Session-only Remove overload.
		/// </summary>
		static void n_Remove_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.PageDataIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Remove (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='PageDataIndex']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[global::Android.Runtime.Register ("remove", "(Lorg/h2/engine/Session;)V", "GetRemove_Lorg_h2_engine_Session_Handler")]
		public override unsafe void Remove (global::Org.H2.Engine.Session p0)
		{
			// This id selects remove(Session); the overload below uses a different signature
			// string, and mixing them would bind the wrong Java method.
			const string __id = "remove.(Lorg/h2/engine/Session;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Handler for the two-argument remove, cached separately from the Session-only overload.
		/// </summary>
		static global::System.Delegate GetRemove_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler ()
		{
			if (cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_ == null)
				cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_Remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_));
			return cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
		}

		/// <summary>
		/// Wraps both handles without taking ownership, then calls the Session and Row overload of
		/// Remove.
		/// </summary>
		static void n_Remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.PageDataIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.Row> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Remove (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='PageDataIndex']/method[@name='remove' and count(parameter)=2 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='org.h2.result.Row']]"
		[global::Android.Runtime.Register ("remove", "(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", "GetRemove_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler")]
		public override unsafe void Remove (global::Org.H2.Engine.Session p0, global::Org.H2.Result.Row p1)
		{
			// Signature for remove(Session, Row); it must differ from the one-argument id above.
			const string __id = "remove.(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Both handles are passed positionally, Session first, then Row, matching the
				// signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate for truncate, which takes one Session.
		/// </summary>
		static global::System.Delegate GetTruncate_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_truncate_Lorg_h2_engine_Session_ == null)
				cb_truncate_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_Truncate_Lorg_h2_engine_Session_));
			return cb_truncate_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Resolves the managed peer and Session, then runs the managed Truncate.
		/// </summary>
		static void n_Truncate_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.PageDataIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Truncate (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='PageDataIndex']/method[@name='truncate' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[global::Android.Runtime.Register ("truncate", "(Lorg/h2/engine/Session;)V", "GetTruncate_Lorg_h2_engine_Session_Handler")]
		public override unsafe void Truncate (global::Org.H2.Engine.Session p0)
		{
			// Signature: a Session in, void out.
			const string __id = "truncate.(Lorg/h2/engine/Session;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Virtual call; the session wrapper stays alive until it returns.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate for the argument-less writeRowCount callback.
		/// </summary>
		static global::System.Delegate GetWriteRowCountHandler ()
		{
			if (cb_writeRowCount == null)
				cb_writeRowCount = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_WriteRowCount));
			return cb_writeRowCount;
		}

		/// <summary>
		/// Resolves the managed peer and runs its WriteRowCount.
		/// </summary>
		static void n_WriteRowCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.PageDataIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WriteRowCount ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='PageDataIndex']/method[@name='writeRowCount' and count(parameter)=0]"
		[global::Android.Runtime.Register ("writeRowCount", "()V", "GetWriteRowCountHandler")]
		public override unsafe void WriteRowCount ()
		{
			// Signature: no arguments, void out.
			const string __id = "writeRowCount.()V";
			try {

				// No arguments are passed, so the finally block has nothing to keep alive.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
		/// <summary>
		/// One table per class, tying the Java class name to this managed type; every Invoke call
		/// above looks up and caches method IDs through it, and the constructor uses it to create
		/// the Java instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/index/PageDataIndex", typeof (PageDataIndex));

		/// <summary>
		/// Hidden from the debugger and from IntelliSense because it is plumbing for the binding
		/// rather than part of the API.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this class's table, so base-class code calls PageDataIndex's own Java
			// members.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The Java class handle for this type, taken from the same table as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type the table was created for, here PageDataIndex.
			get { return _members.ManagedPeerType; }
		}


		// Dispatchers
		static global::System.Delegate? cb_getDiskSpaceUsed;

		/// <summary>
		/// Null until GetGetMainIndexColumnHandler first runs; after that it holds the one delegate
		/// shared by every Java call to getMainIndexColumn.
		/// </summary>
		static global::System.Delegate? cb_getMainIndexColumn;

		/// <summary>
		/// Cache for the setMainIndexColumn delegate, filled on first use by
		/// GetSetMainIndexColumn_IHandler.
		/// </summary>
		static global::System.Delegate? cb_setMainIndexColumn_I;

		/// <summary>
		/// Cache for the getNewDuplicateKeyException delegate; it stays set once created.
		/// </summary>
		static global::System.Delegate? cb_getNewDuplicateKeyException;

		static global::System.Delegate? cb_getRowCountApproximation;

		/// <summary>
		/// Cache for the add(Session, Row) delegate.
		/// </summary>
		static global::System.Delegate? cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_;

		static global::System.Delegate? cb_canGetFirstOrLast;

		static global::System.Delegate? cb_checkRename;

		static global::System.Delegate? cb_close_Lorg_h2_engine_Session_;

		/// <summary>
		/// Cache for the three-argument find delegate.
		/// </summary>
		static global::System.Delegate? cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_;

		static global::System.Delegate? cb_findFirstOrLast_Lorg_h2_engine_Session_Z;

		/// <summary>
		/// Cache for the getCost delegate, whose callback also copies the int array back to Java.
		/// </summary>
		static global::System.Delegate? cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_;

		static global::System.Delegate? cb_getDuplicateKeyException_Ljava_lang_String_;

		static global::System.Delegate? cb_getRowCount_Lorg_h2_engine_Session_;

		static global::System.Delegate? cb_getRowWithKey_J;

		static global::System.Delegate? cb_needRebuild;

		/// <summary>
		/// Cache for the one-argument remove overload; kept apart from the field below so the two
		/// overloads never share a delegate.
		/// </summary>
		static global::System.Delegate? cb_remove_Lorg_h2_engine_Session_;

		/// <summary>
		/// Cache for the two-argument remove(Session, Row) delegate.
		/// </summary>
		static global::System.Delegate? cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_;

		static global::System.Delegate? cb_truncate_Lorg_h2_engine_Session_;

		/// <summary>
		/// Cache for the writeRowCount delegate; like every cb_ field, it is filled only by its own
		/// Get...Handler method.
		/// </summary>
		static global::System.Delegate? cb_writeRowCount;
	}
}
