/*
 * Binds the Java class org/h2/index/FunctionIndex to managed code so .NET callers can create,
 * query and change it through JNI. Calls go two ways. Each public override packs its arguments
 * into JNI values and calls the Java method virtually through the shared _members table. Each
 * static n_ method is the native entry point for calls coming from Java: it wraps the raw handles
 * in managed objects and calls the managed virtual, so a managed subclass's override can run. The
 * static Get…Handler methods build and cache those entry delegates, and the Register attributes
 * name each of them so the runtime can find it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Index {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.index']/class[@name='FunctionIndex']"
	[global::Android.Runtime.Register ("org/h2/index/FunctionIndex", DoNotGenerateAcw=true)]
	public class FunctionIndex : global::Org.H2.Index.BaseIndex {

		/// <summary>
		/// Cached delegates for the n_ entry points, one per overridable Java method. Each starts
		/// null and is filled once by its Get…Handler method, so later registrations reuse the same
		/// delegate instead of creating a new one.
		/// </summary>
		static Delegate cb_getDiskSpaceUsed;
		static Delegate cb_getRowCountApproximation;
		static Delegate cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
		static Delegate cb_canGetFirstOrLast;
		static Delegate cb_checkRename;
		static Delegate cb_close_Lorg_h2_engine_Session_;
		static Delegate cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_;
		static Delegate cb_findFirstOrLast_Lorg_h2_engine_Session_Z;
		static Delegate cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_;
		static Delegate cb_getRowCount_Lorg_h2_engine_Session_;
		static Delegate cb_needRebuild;
		static Delegate cb_remove_Lorg_h2_engine_Session_;
		static Delegate cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
		static Delegate cb_truncate_Lorg_h2_engine_Session_;

		/// <summary>
		/// Per-class JNI lookup table that every wrapper uses: it resolves the Java class by name
		/// and caches method IDs keyed by the name-plus-signature strings passed as __id.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/index/FunctionIndex", typeof (FunctionIndex));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same _members table that the instance
		/// calls use.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base class this type's own member table, so inherited wrapper code resolves
		/// methods against org/h2/index/FunctionIndex and not against a base class's table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this type's Java class handle to the base. The base uses it, together with
		/// ThresholdType, to tell whether it is dealing with this exact type or with a subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type registered in _members for this Java class. It is paired with
		/// ThresholdClass above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. It is used when the runtime needs a managed
		/// peer for a handle. The transfer argument decides whether the wrapper takes ownership of
		/// the reference.
		/// </summary>
		protected FunctionIndex (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Called by the runtime when it registers natives for add. It creates the wrapping
		/// delegate on first use and returns the cached one after that. The delegate's four IntPtr
		/// parameters match the JNI environment, the receiver and the two object arguments.
		/// </summary>
		static Delegate GetAdd_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler ()
		{
			if (cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_ == null)
				cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Add_Lorg_h2_engine_Session_Lorg_h2_result_Row_);
			return cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
		}

		/// <summary>
		/// Entry point for calls from Java. The receiver and both arguments are looked up with
		/// DoNotTransfer, so the local references stay owned by the JNI caller and the wrappers do
		/// not release them. The call then goes through the managed virtual Add.
		/// </summary>
		static void n_Add_Lorg_h2_engine_Session_Lorg_h2_result_Row_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Index.FunctionIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.FunctionIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Result.Row p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.Row> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.Add (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='FunctionIndex']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='org.h2.result.Row']]"
		[Register ("add", "(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", "GetAdd_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler")]
		public override unsafe void Add (global::Org.H2.Engine.Session session, global::Org.H2.Result.Row row)
		{
			// The key is the Java method name joined to its JNI signature. It must match the Java
			// declaration exactly, or the method lookup in _members fails.
			const string __id = "add.(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V";
			try {
				// Arguments are built in a stack buffer sized to the Java parameter count, two
				// here. No heap allocation is needed, which is why the method is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null managed argument becomes a null JNI reference (IntPtr.Zero). Otherwise
				// the argument's existing Java handle is passed as it is, without copying.
				__args [0] = new JniArgumentValue ((session == null) ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
				__args [1] = new JniArgumentValue ((row == null) ? IntPtr.Zero : ((global::Java.Lang.Object) row).Handle);
				// Virtual dispatch on the Java side, so an override in a Java subclass is what
				// runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed wrappers reachable until the JNI call has returned, so
				// collection cannot release their Java handles while Java is still using them.
				GC.KeepAlive (session);
				GC.KeepAlive (row);
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate for canGetFirstOrLast. Its signature takes only
		/// the environment and the receiver and returns a bool.
		/// </summary>
		static Delegate GetCanGetFirstOrLastHandler ()
		{
			if (cb_canGetFirstOrLast == null)
				cb_canGetFirstOrLast = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanGetFirstOrLast);
			return cb_canGetFirstOrLast;
		}

		/// <summary>
		/// Entry point for calls from Java: it resolves the receiver's managed peer without taking
		/// ownership and returns whatever the managed override answers.
		/// </summary>
		static bool n_CanGetFirstOrLast (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Index.FunctionIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.FunctionIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CanGetFirstOrLast ();
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='FunctionIndex']/method[@name='canGetFirstOrLast' and count(parameter)=0]"
		[Register ("canGetFirstOrLast", "()Z", "GetCanGetFirstOrLastHandler")]
		public override unsafe bool CanGetFirstOrLast ()
		{
			const string __id = "canGetFirstOrLast.()Z";
			// The method takes no parameters, so the argument pointer is null and nothing needs to
			// be kept alive afterwards.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Caches the delegate for checkRename, which has no parameters and returns nothing.
		/// </summary>
		static Delegate GetCheckRenameHandler ()
		{
			if (cb_checkRename == null)
				cb_checkRename = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CheckRename);
			return cb_checkRename;
		}

		/// <summary>
		/// Entry point for calls from Java: it forwards to the managed CheckRename on the resolved
		/// peer.
		/// </summary>
		static void n_CheckRename (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Index.FunctionIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.FunctionIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CheckRename ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='FunctionIndex']/method[@name='checkRename' and count(parameter)=0]"
		[Register ("checkRename", "()V", "GetCheckRenameHandler")]
		public override unsafe void CheckRename ()
		{
			const string __id = "checkRename.()V";
			// Any exception thrown on the Java side comes back through this call. No cleanup block
			// is needed because no managed argument is passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Caches the delegate for close(Session). The three IntPtr parameters are the environment,
		/// the receiver and the session handle.
		/// </summary>
		static Delegate GetClose_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_close_Lorg_h2_engine_Session_ == null)
				cb_close_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Close_Lorg_h2_engine_Session_);
			return cb_close_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Entry point for calls from Java: it wraps the session handle without owning it and
		/// passes it to the managed Close.
		/// </summary>
		static void n_Close_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Index.FunctionIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.FunctionIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Close (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='FunctionIndex']/method[@name='close' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("close", "(Lorg/h2/engine/Session;)V", "GetClose_Lorg_h2_engine_Session_Handler")]
		public override unsafe void Close (global::Org.H2.Engine.Session session)
		{
			const string __id = "close.(Lorg/h2/engine/Session;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((session == null) ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
				// Calls close on the Java object. The finally block below keeps session reachable
				// even if this call throws.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (session);
			}
		}

		/// <summary>
		/// Caches the delegate for find. The Func ends in IntPtr because the Java method returns a
		/// Cursor object reference.
		/// </summary>
		static Delegate GetFind_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_Handler ()
		{
			if (cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ == null)
				cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_);
			return cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_;
		}

		/// <summary>
		/// Entry point for calls from Java for find: it wraps the session and the two bound rows,
		/// first and last, and calls the managed Find. Both bounds are typed as the ISearchRow
		/// interface, not as a concrete class.
		/// </summary>
		static IntPtr n_Find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.H2.Index.FunctionIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.FunctionIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Result.ISearchRow p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Result.ISearchRow p2 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is an ICursor that may be either a Java-backed wrapper or a
			// managed implementation.
			global::Org.H2.Index.ICursor __ret = __this.Find (p0, p1, p2);
			// Returns a new local reference to the cursor's Java object, because JNI needs a
			// handle it can own once this native method returns.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='FunctionIndex']/method[@name='find' and count(parameter)=3 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='org.h2.result.SearchRow'] and parameter[3][@type='org.h2.result.SearchRow']]"
		[Register ("find", "(Lorg/h2/engine/Session;Lorg/h2/result/SearchRow;Lorg/h2/result/SearchRow;)Lorg/h2/index/Cursor;", "GetFind_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_Handler")]
		public override unsafe global::Org.H2.Index.ICursor Find (global::Org.H2.Engine.Session session, global::Org.H2.Result.ISearchRow first, global::Org.H2.Result.ISearchRow last)
		{
			// The signature ends in Lorg/h2/index/Cursor;, so the JNI object-returning call is
			// used and its result must be wrapped.
			const string __id = "find.(Lorg/h2/engine/Session;Lorg/h2/result/SearchRow;Lorg/h2/result/SearchRow;)Lorg/h2/index/Cursor;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (session == null ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
				__args [1] = new JniArgumentValue (first == null ? IntPtr.Zero : ((global::Java.Lang.Object) first).Handle);
				__args [2] = new JniArgumentValue (last == null ? IntPtr.Zero : ((global::Java.Lang.Object) last).Handle);
				// Returns a JNI local reference to the Java cursor, or a null reference if Java
				// returns null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef gives the local reference to the new wrapper, which then
				// releases it. A null reference from Java gives a null ICursor.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Index.ICursor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// All three object arguments are kept alive, including the bound rows. Any of them
				// may be null, which Java receives as a null reference.
				GC.KeepAlive (session);
				GC.KeepAlive (first);
				GC.KeepAlive (last);
			}
		}

		/// <summary>
		/// Caches the delegate for findFirstOrLast. Its bool parameter carries the Java boolean
		/// directly, with no handle conversion.
		/// </summary>
		static Delegate GetFindFirstOrLast_Lorg_h2_engine_Session_ZHandler ()
		{
			if (cb_findFirstOrLast_Lorg_h2_engine_Session_Z == null)
				cb_findFirstOrLast_Lorg_h2_engine_Session_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_FindFirstOrLast_Lorg_h2_engine_Session_Z);
			return cb_findFirstOrLast_Lorg_h2_engine_Session_Z;
		}

		/// <summary>
		/// Entry point for calls from Java: the session is wrapped, while p1 arrives as a bool and
		/// is passed through unchanged.
		/// </summary>
		static IntPtr n_FindFirstOrLast_Lorg_h2_engine_Session_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Org.H2.Index.FunctionIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.FunctionIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Index.ICursor __ret = __this.FindFirstOrLast (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='FunctionIndex']/method[@name='findFirstOrLast' and count(parameter)=2 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='boolean']]"
		[Register ("findFirstOrLast", "(Lorg/h2/engine/Session;Z)Lorg/h2/index/Cursor;", "GetFindFirstOrLast_Lorg_h2_engine_Session_ZHandler")]
		public override unsafe global::Org.H2.Index.ICursor FindFirstOrLast (global::Org.H2.Engine.Session session, bool first)
		{
			const string __id = "findFirstOrLast.(Lorg/h2/engine/Session;Z)Lorg/h2/index/Cursor;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (session == null ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
				// The flag is packed as a primitive JNI value. Only session is an object, so only
				// session is kept alive below.
				__args [1] = new JniArgumentValue (first);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned cursor and takes ownership of its local reference, as Find
				// does.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Index.ICursor> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (session);
			}
		}

		/// <summary>
		/// Caches the delegate for the getDiskSpaceUsed getter. It returns a long, which matches
		/// Java's J type.
		/// </summary>
		static Delegate GetGetDiskSpaceUsedHandler ()
		{
			if (cb_getDiskSpaceUsed == null)
				cb_getDiskSpaceUsed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetDiskSpaceUsed);
			return cb_getDiskSpaceUsed;
		}

		/// <summary>
		/// Entry point for calls from Java: it reads the managed DiskSpaceUsed property on the
		/// resolved peer and returns the value directly.
		/// </summary>
		static long n_GetDiskSpaceUsed (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Index.FunctionIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.FunctionIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.DiskSpaceUsed;
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='FunctionIndex']/method[@name='getDiskSpaceUsed' and count(parameter)=0]"
		public override unsafe long DiskSpaceUsed {
			// The Register attribute sits on the getter rather than on the property, because the
			// Java method being bound is getDiskSpaceUsed.
			[Register ("getDiskSpaceUsed", "()J", "GetGetDiskSpaceUsedHandler")]
			get {
				const string __id = "getDiskSpaceUsed.()J";
				// Returns the Java long as a 64-bit value with no conversion.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Caches the delegate for getCost. The four argument IntPtrs are session, masks array,
		/// filter and sort order, and the method returns a double.
		/// </summary>
		static Delegate GetGetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_Handler ()
		{
			if (cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_ == null)
				cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, double>) n_GetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_);
			return cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_;
		}

		/// <summary>
		/// Entry point for calls from Java for getCost. Unlike the object arguments, the int[]
		/// masks is copied into a managed array, so it needs the extra handling below.
		/// </summary>
		static double n_GetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Org.H2.Index.FunctionIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.FunctionIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Builds a managed copy of the Java int array. The copy is null when no array was
			// passed.
			int[]? p1 = (int[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (int));
			global::Org.H2.Table.TableFilter p2 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableFilter> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Result.SortOrder p3 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.SortOrder> (native_p3, JniHandleOwnership.DoNotTransfer)!;
			// The managed override works on the copy, so anything it writes into masks is not yet
			// visible to Java.
			double __ret = __this.GetCost (p0, p1, p2, p3);
			// Copies the managed array back over the Java array after the call, so changes made by
			// the override reach the Java caller. For example, if the override sets masks[0] = 1,
			// Java sees 1 in element 0. This step is skipped when no array was passed.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='FunctionIndex']/method[@name='getCost' and count(parameter)=4 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='int[]'] and parameter[3][@type='org.h2.table.TableFilter'] and parameter[4][@type='org.h2.result.SortOrder']]"
		[Register ("getCost", "(Lorg/h2/engine/Session;[ILorg/h2/table/TableFilter;Lorg/h2/result/SortOrder;)D", "GetGetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_Handler")]
		public override unsafe double GetCost (global::Org.H2.Engine.Session session, int[] masks, global::Org.H2.Table.TableFilter filter, global::Org.H2.Result.SortOrder sortOrder)
		{
			const string __id = "getCost.(Lorg/h2/engine/Session;[ILorg/h2/table/TableFilter;Lorg/h2/result/SortOrder;)D";
			// Copies the managed masks into a new Java int array. The Java method reads and writes
			// that copy, not the caller's array.
			var native_masks = JNIEnv.NewArray (masks);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((session == null) ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
				// Passes the array's local reference. The session, filter and sortOrder arguments
				// are passed by their existing handles.
				__args [1] = new JniArgumentValue (native_masks);
				__args [2] = new JniArgumentValue ((filter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				__args [3] = new JniArgumentValue ((sortOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sortOrder).Handle);
				// Returns the Java double cost unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, __args);
				return __rm;
			} finally {
				// Runs even if the Java call throws. The copy back and the release apply only when
				// the caller passed an array.
				if (masks != null) {
					// Writes the Java array's contents back into the caller's array, so values the
					// Java method stored in masks reach the caller.
					JNIEnv.CopyArray (native_masks, masks);
					// Releases the temporary Java array created above. This must come after the
					// copy back, which still reads it.
					JNIEnv.DeleteLocalRef (native_masks);
				}

				// Each object argument and masks are kept alive until the call and the copy back
				// are both done.
				GC.KeepAlive (session);
				GC.KeepAlive (masks);
				GC.KeepAlive (filter);
				GC.KeepAlive (sortOrder);
			}
		}

		/// <summary>
		/// Caches the delegate for getRowCount(Session), which returns a long.
		/// </summary>
		static Delegate GetGetRowCount_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_getRowCount_Lorg_h2_engine_Session_ == null)
				cb_getRowCount_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long>) n_GetRowCount_Lorg_h2_engine_Session_);
			return cb_getRowCount_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Entry point for calls from Java: it wraps the session without owning it and returns the
		/// managed GetRowCount result.
		/// </summary>
		static long n_GetRowCount_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Index.FunctionIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.FunctionIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			long __ret = __this.GetRowCount (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='FunctionIndex']/method[@name='getRowCount' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("getRowCount", "(Lorg/h2/engine/Session;)J", "GetGetRowCount_Lorg_h2_engine_Session_Handler")]
		public override unsafe long GetRowCount (global::Org.H2.Engine.Session session)
		{
			const string __id = "getRowCount.(Lorg/h2/engine/Session;)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((session == null) ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
				// The count comes back as a Java long, so values beyond the int range are kept
				// intact.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (session);
			}
		}

		/// <summary>
		/// Caches the delegate for the getRowCountApproximation getter, which takes no arguments.
		/// </summary>
		static Delegate GetGetRowCountApproximationHandler ()
		{
			if (cb_getRowCountApproximation == null)
				cb_getRowCountApproximation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetRowCountApproximation);
			return cb_getRowCountApproximation;
		}

		/// <summary>
		/// Entry point for calls from Java: it reads the managed RowCountApproximation property, so
		/// a managed subclass can supply its own estimate.
		/// </summary>
		static long n_GetRowCountApproximation (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Index.FunctionIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.FunctionIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.RowCountApproximation;
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='FunctionIndex']/method[@name='getRowCountApproximation' and count(parameter)=0]"
		public override unsafe long RowCountApproximation {
			[Register ("getRowCountApproximation", "()J", "GetGetRowCountApproximationHandler")]
			get {
				// Binds the getter of the Java method; like DiskSpaceUsed, it passes no arguments.
				const string __id = "getRowCountApproximation.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Caches the delegate for needRebuild, which returns a bool.
		/// </summary>
		static Delegate GetNeedRebuildHandler ()
		{
			if (cb_needRebuild == null)
				cb_needRebuild = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_NeedRebuild);
			return cb_needRebuild;
		}

		/// <summary>
		/// Entry point for calls from Java: it returns the managed NeedRebuild answer.
		/// </summary>
		static bool n_NeedRebuild (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Index.FunctionIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.FunctionIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.NeedRebuild ();
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='FunctionIndex']/method[@name='needRebuild' and count(parameter)=0]"
		[Register ("needRebuild", "()Z", "GetNeedRebuildHandler")]
		public override unsafe bool NeedRebuild ()
		{
			const string __id = "needRebuild.()Z";
			// Returns the Java boolean as it is.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Caches the delegate for the one-argument remove(Session). It is kept apart from the
		/// two-argument overload's delegate because the two have different signatures.
		/// </summary>
		static Delegate GetRemove_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_remove_Lorg_h2_engine_Session_ == null)
				cb_remove_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Remove_Lorg_h2_engine_Session_);
			return cb_remove_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Entry point for calls from Java for remove(Session): it calls the one-argument managed
		/// overload.
		/// </summary>
		static void n_Remove_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Index.FunctionIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.FunctionIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Remove (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='FunctionIndex']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("remove", "(Lorg/h2/engine/Session;)V", "GetRemove_Lorg_h2_engine_Session_Handler")]
		public override unsafe void Remove (global::Org.H2.Engine.Session session)
		{
			// The signature with only a Session picks out this overload. The __id must stay
			// distinct from the Row overload below.
			const string __id = "remove.(Lorg/h2/engine/Session;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((session == null) ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (session);
			}
		}

		/// <summary>
		/// Caches the delegate for remove(Session, Row). It has the same shape as add's delegate
		/// but is stored separately.
		/// </summary>
		static Delegate GetRemove_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler ()
		{
			if (cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_ == null)
				cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_);
			return cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
		}

		/// <summary>
		/// Entry point for calls from Java: it wraps the session and the row and calls the
		/// two-argument managed Remove.
		/// </summary>
		static void n_Remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Index.FunctionIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.FunctionIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Result.Row p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.Row> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.Remove (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='FunctionIndex']/method[@name='remove' and count(parameter)=2 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='org.h2.result.Row']]"
		[Register ("remove", "(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", "GetRemove_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler")]
		public override unsafe void Remove (global::Org.H2.Engine.Session session, global::Org.H2.Result.Row row)
		{
			// The name and signature pick out the Java overload that takes both a session and a
			// row.
			const string __id = "remove.(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((session == null) ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
				__args [1] = new JniArgumentValue ((row == null) ? IntPtr.Zero : ((global::Java.Lang.Object) row).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (session);
				GC.KeepAlive (row);
			}
		}

		/// <summary>
		/// Caches the delegate for truncate(Session).
		/// </summary>
		static Delegate GetTruncate_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_truncate_Lorg_h2_engine_Session_ == null)
				cb_truncate_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Truncate_Lorg_h2_engine_Session_);
			return cb_truncate_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Entry point for calls from Java: it forwards to the managed Truncate on the resolved
		/// peer.
		/// </summary>
		static void n_Truncate_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Index.FunctionIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.FunctionIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Truncate (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='FunctionIndex']/method[@name='truncate' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("truncate", "(Lorg/h2/engine/Session;)V", "GetTruncate_Lorg_h2_engine_Session_Handler")]
		public override unsafe void Truncate (global::Org.H2.Engine.Session session)
		{
			// Calls the Java truncate. The session is passed as its handle, or as a null reference
			// when it is null.
			const string __id = "truncate.(Lorg/h2/engine/Session;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((session == null) ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (session);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.index']/class[@name='FunctionIndex']/constructor[@name='FunctionIndex' and count(parameter)=2 and parameter[1][@type='FunctionTable'] and parameter[2][@type='IndexColumn[]']]"
		[Register (".ctor", "(Lorg/h2/table/FunctionTable;[Lorg/h2/table/IndexColumn;)V", "")]
		public unsafe FunctionIndex (global::Org.H2.Table.FunctionTable functionTable, global::Org.H2.Table.IndexColumn[] columns) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base is called with no handle. If the handle is already set at this point, a
			// Java object already backs this instance, and creating another would leave two Java
			// objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the columns into a new Java object array of their handles, so the constructor
			// gets a real Java array.
			var native_columns = JNIEnv.NewArray (columns);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((functionTable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) functionTable).Handle);
				__args [1] = new JniArgumentValue (native_columns);
				// Allocates the Java object for the runtime type returned by GetType(), so a
				// managed subclass gets its matching Java class. The Java constructor is not run
				// yet.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/h2/table/FunctionTable;[Lorg/h2/table/IndexColumn;)V", GetType (), __args);
				// The handle is attached before the constructor runs. Calls Java makes back into
				// managed code during construction can then find this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature and arguments. This must come
				// after SetHandle.
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/h2/table/FunctionTable;[Lorg/h2/table/IndexColumn;)V", this, __args);
			} finally {
				// Copies any Java-side changes back into the caller's columns array, then frees
				// the temporary array. Both steps are skipped when columns is null.
				if (columns != null) {
					JNIEnv.CopyArray (native_columns, columns);
					JNIEnv.DeleteLocalRef (native_columns);
				}

				// The table and the columns array are kept reachable until the Java constructor
				// has finished and the copy back is done.
				GC.KeepAlive (functionTable);
				GC.KeepAlive (columns);
			}
		}
	}
}
