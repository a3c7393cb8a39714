/*
 * Binds the Java class org/h2/index/ScanIndex to a managed peer, in both directions across JNI. In
 * the outgoing direction, each overriding member puts its arguments into a stack-allocated
 * JniArgumentValue array. It then calls the Java method through the shared _members table, using a
 * key made of the method name and its JNI signature, and keeps the managed arguments alive until
 * the call returns. In the incoming direction, each static n_ method turns raw JNI handles back
 * into managed objects and calls the matching virtual member. Each Get...Handler method creates
 * and caches the delegate that wraps one n_ method, and each Register attribute names the handler
 * for its member. Managed arrays are copied into new Java arrays before a call and copied back
 * afterwards, so writes made on the other side are visible to the caller.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Index {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is produced for this type, because the
	/// Java class it binds already exists.
	/// </summary>
	[global::Android.Runtime.Register ("org/h2/index/ScanIndex", DoNotGenerateAcw=true)]
	public class ScanIndex : global::Org.H2.Index.BaseIndex {
	/// <summary>
	/// The second Register argument is the JNI signature of the Java constructor: a RegularTable,
	/// an int, an IndexColumn array and an IndexType, with a void (V) return.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "(Lorg/h2/table/RegularTable;I[Lorg/h2/table/IndexColumn;Lorg/h2/index/IndexType;)V", "")]
	public unsafe ScanIndex (global::Org.H2.Table.RegularTable p0, int p1, global::Org.H2.Table.IndexColumn[] p2, global::Org.H2.Index.IndexType p3)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// The base call passes IntPtr.Zero, so no Java object exists yet at this point. A non-zero
		// Handle means one was already attached, for example by a subclass constructor, and
		// creating a second Java object would orphan the first.
		if (Handle != IntPtr.Zero)
			return;

		// The managed IndexColumn array is copied into a new Java array, because JNI can only pass
		// a Java array reference. This local reference is released in the finally block.
		IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
		try {
			// Holds exactly four slots, one per constructor parameter, in the order of the
			// signature string. A null managed object is sent as IntPtr.Zero, which Java receives
			// as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (native_p2);
			__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			// Passing GetType() rather than typeof(ScanIndex) lets a managed subclass have its own
			// Java type instantiated, so its overrides can be reached from Java.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/h2/table/RegularTable;I[Lorg/h2/table/IndexColumn;Lorg/h2/index/IndexType;)V", GetType (), __args);
			// TransferLocalRef makes this peer take over the local reference returned by the start
			// call. The handle must be attached before FinishCreateInstance runs the Java
			// constructor, so that the new Java object is already paired with this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lorg/h2/table/RegularTable;I[Lorg/h2/table/IndexColumn;Lorg/h2/index/IndexType;)V", this, __args);
		} finally {
			if (p2 != null) {
				// Any element the Java constructor wrote into the array is copied back into p2
				// before the Java array's local reference is deleted. Both steps are skipped when
				// p2 is null.
				global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
			// Keeps the managed wrappers reachable until here. Without this they could be
			// collected, and their handles released, while the Java call is still using the raw
			// handles taken from them.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p2);
			global::System.GC.KeepAlive (p3);
		}
	}

	/// <summary>
	/// Cached delegate for the getDiskSpaceUsed callback. It stays null until
	/// GetGetDiskSpaceUsedHandler first runs, and every later call reuses the same instance.
	/// </summary>
	static Delegate cb_getDiskSpaceUsed;
#pragma warning disable 0169
	/// <summary>
	/// The Register attribute on DiskSpaceUsed names this method as its handler. The
	/// _JniMarshal_PP_J cast fixes the native shape: two pointer arguments (the JNI environment and
	/// this) and a long return.
	/// </summary>
	static Delegate GetGetDiskSpaceUsedHandler ()
	{
		if (cb_getDiskSpaceUsed == null)
			cb_getDiskSpaceUsed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetDiskSpaceUsed);
		return cb_getDiskSpaceUsed;
	}

	/// <summary>
	/// Entry point for Java calls to getDiskSpaceUsed on an object that has a managed peer. Reading
	/// the virtual property means a managed subclass override, if there is one, produces the
	/// result.
	/// </summary>
	static long n_GetDiskSpaceUsed (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer is used because the JNI caller still owns the reference to this; the
		// lookup only finds or wraps the peer and does not release the handle. The null-forgiving
		// operator assumes a peer is always found.
		global::Org.H2.Index.ScanIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.ScanIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.DiskSpaceUsed;
	}
#pragma warning restore 0169

	public override unsafe long DiskSpaceUsed {
		[global::Android.Runtime.Register ("getDiskSpaceUsed", "()J", "GetGetDiskSpaceUsedHandler")]
		get {
			// The key is the method name, a dot, then the JNI signature; "()J" means no arguments
			// and a long result. For an instance of a managed subclass, the call goes to the Java
			// implementation non-virtually. That way a subclass override that calls base does not
			// loop back through n_GetDiskSpaceUsed.
			return _members.InstanceMethods.InvokeVirtualInt64Method ("getDiskSpaceUsed.()J", this, null);
		}
	}

	static Delegate cb_getRowCountApproximation;
#pragma warning disable 0169
	static Delegate GetGetRowCountApproximationHandler ()
	{
		if (cb_getRowCountApproximation == null)
			cb_getRowCountApproximation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetRowCountApproximation);
		return cb_getRowCountApproximation;
	}

	static long n_GetRowCountApproximation (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.H2.Index.ScanIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.ScanIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.RowCountApproximation;
	}
#pragma warning restore 0169

	/// <summary>
	/// Follows the same path as DiskSpaceUsed: no arguments, a long result, and
	/// n_GetRowCountApproximation as the Java-to-managed entry point.
	/// </summary>
	public override unsafe long RowCountApproximation {
		[global::Android.Runtime.Register ("getRowCountApproximation", "()J", "GetGetRowCountApproximationHandler")]
		get {
			return _members.InstanceMethods.InvokeVirtualInt64Method ("getRowCountApproximation.()J", this, null);
		}
	}

	/// <summary>
	/// Cached delegate for add(Session, Row). The field name encodes the JNI parameter types so
	/// that overloads of the same Java method each get a distinct field.
	/// </summary>
	static Delegate cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
#pragma warning disable 0169
	static Delegate GetAdd_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler ()
	{
		if (cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_ == null)
			cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Add_Lorg_h2_engine_Session_Lorg_h2_result_Row_);
		return cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
	}

	/// <summary>
	/// Called from Java with the environment, this, and one handle per argument. _JniMarshal_PPLL_V
	/// describes two pointers, two object references and a void return.
	/// </summary>
	static void n_Add_Lorg_h2_engine_Session_Lorg_h2_result_Row_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		global::Org.H2.Index.ScanIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.ScanIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Either argument can be IntPtr.Zero when Java passed null; GetObject then yields null,
		// and Add receives null as it stands.
		global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Org.H2.Result.Row? p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.Row> (native_p1, JniHandleOwnership.DoNotTransfer);
		__this.Add (p0, p1);
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("add", "(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", "GetAdd_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler")]
	public override unsafe void Add (global::Org.H2.Engine.Session? p0, global::Org.H2.Result.Row? p1)
	{
		// The finally block runs even when the Java method throws, so the KeepAlive calls always
		// follow the call.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("add.(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}
	}

	static Delegate cb_canGetFirstOrLast;
#pragma warning disable 0169
	static Delegate GetCanGetFirstOrLastHandler ()
	{
		if (cb_canGetFirstOrLast == null)
			cb_canGetFirstOrLast = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanGetFirstOrLast);
		return cb_canGetFirstOrLast;
	}

	/// <summary>
	/// A JNI boolean comes back as a managed bool. _JniMarshal_PP_Z marks the Z (boolean) return in
	/// the delegate's shape.
	/// </summary>
	static bool n_CanGetFirstOrLast (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.H2.Index.ScanIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.ScanIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.CanGetFirstOrLast ();
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("canGetFirstOrLast", "()Z", "GetCanGetFirstOrLastHandler")]
	public override unsafe bool CanGetFirstOrLast ()
	{
		// "()Z" means no arguments and a boolean result. Passing null instead of an argument array
		// is how a call with no parameters is made.
		return _members.InstanceMethods.InvokeVirtualBooleanMethod ("canGetFirstOrLast.()Z", this, null);
	}

	static Delegate cb_checkRename;
#pragma warning disable 0169
	static Delegate GetCheckRenameHandler ()
	{
		if (cb_checkRename == null)
			cb_checkRename = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CheckRename);
		return cb_checkRename;
	}

	/// <summary>
	/// A void callback with no arguments, so nothing is converted except the this reference.
	/// </summary>
	static void n_CheckRename (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.H2.Index.ScanIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.ScanIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.CheckRename ();
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("checkRename", "()V", "GetCheckRenameHandler")]
	public override unsafe void CheckRename ()
	{
		_members.InstanceMethods.InvokeVirtualVoidMethod ("checkRename.()V", this, null);
	}

	static Delegate cb_close_Lorg_h2_engine_Session_;
#pragma warning disable 0169
	static Delegate GetClose_Lorg_h2_engine_Session_Handler ()
	{
		if (cb_close_Lorg_h2_engine_Session_ == null)
			cb_close_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Close_Lorg_h2_engine_Session_);
		return cb_close_Lorg_h2_engine_Session_;
	}

	/// <summary>
	/// A single Session argument. It becomes null in managed code when Java passed null.
	/// </summary>
	static void n_Close_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Org.H2.Index.ScanIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.ScanIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.Close (p0);
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("close", "(Lorg/h2/engine/Session;)V", "GetClose_Lorg_h2_engine_Session_Handler")]
	public override unsafe void Close (global::Org.H2.Engine.Session? p0)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("close.(Lorg/h2/engine/Session;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (p0);
		}
	}

	static Delegate cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_;
#pragma warning disable 0169
	static Delegate GetFind_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_Handler ()
	{
		if (cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ == null)
			cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_);
		return cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_;
	}

	/// <summary>
	/// The Cursor returned from the managed Find must go back to Java as a JNI reference, so the
	/// result is converted before it is returned.
	/// </summary>
	static IntPtr n_Find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
	{
		global::Org.H2.Index.ScanIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.ScanIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Org.H2.Result.ISearchRow? p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow> (native_p1, JniHandleOwnership.DoNotTransfer);
		global::Org.H2.Result.ISearchRow? p2 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow> (native_p2, JniHandleOwnership.DoNotTransfer);
		// ToLocalJniHandle gives the Java caller a local reference to the returned cursor; a null
		// cursor is returned to Java as a null reference.
		return JNIEnv.ToLocalJniHandle (__this.Find (p0, p1, p2));
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("find", "(Lorg/h2/engine/Session;Lorg/h2/result/SearchRow;Lorg/h2/result/SearchRow;)Lorg/h2/index/Cursor;", "GetFind_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_Handler")]
	public override unsafe global::Org.H2.Index.ICursor? Find (global::Org.H2.Engine.Session? p0, global::Org.H2.Result.ISearchRow? p1, global::Org.H2.Result.ISearchRow? p2)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// The result is a JniObjectReference holding a local reference to the Java Cursor, or
			// an invalid reference when Java returned null.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("find.(Lorg/h2/engine/Session;Lorg/h2/result/SearchRow;Lorg/h2/result/SearchRow;)Lorg/h2/index/Cursor;", this, __args);
			// TransferLocalRef lets the wrapper take over that local reference. The returned
			// ICursor is null when Java returned null.
			return global::Java.Lang.Object.GetObject<global::Org.H2.Index.ICursor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
		}
	}

	static Delegate cb_findFirstOrLast_Lorg_h2_engine_Session_Z;
#pragma warning disable 0169
	static Delegate GetFindFirstOrLast_Lorg_h2_engine_Session_ZHandler ()
	{
		if (cb_findFirstOrLast_Lorg_h2_engine_Session_Z == null)
			cb_findFirstOrLast_Lorg_h2_engine_Session_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_FindFirstOrLast_Lorg_h2_engine_Session_Z);
		return cb_findFirstOrLast_Lorg_h2_engine_Session_Z;
	}

	/// <summary>
	/// The boolean p1 arrives as a plain value, needs no conversion, and is passed straight to
	/// FindFirstOrLast.
	/// </summary>
	static IntPtr n_FindFirstOrLast_Lorg_h2_engine_Session_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
	{
		global::Org.H2.Index.ScanIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.ScanIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.FindFirstOrLast (p0, p1));
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("findFirstOrLast", "(Lorg/h2/engine/Session;Z)Lorg/h2/index/Cursor;", "GetFindFirstOrLast_Lorg_h2_engine_Session_ZHandler")]
	public override unsafe global::Org.H2.Index.ICursor? FindFirstOrLast (global::Org.H2.Engine.Session? p0, bool p1)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// A bool is stored by value in its slot, so unlike the object arguments it needs no
			// GC.KeepAlive in the finally block.
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("findFirstOrLast.(Lorg/h2/engine/Session;Z)Lorg/h2/index/Cursor;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.H2.Index.ICursor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (p0);
		}
	}

	static Delegate cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_;
#pragma warning disable 0169
	static Delegate GetGetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_Handler ()
	{
		if (cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_ == null)
			cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_D) n_GetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_);
		return cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_;
	}

	static double n_GetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
	{
		global::Org.H2.Index.ScanIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.ScanIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
		// The Java int array is copied into a new managed int[]; p1 is null when Java passed null.
		int[]? p1 = (int[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (int));
		global::Org.H2.Table.TableFilter? p2 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableFilter> (native_p2, JniHandleOwnership.DoNotTransfer);
		global::Org.H2.Result.SortOrder? p3 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.SortOrder> (native_p3, JniHandleOwnership.DoNotTransfer);
		double __ret = __this.GetCost (p0, p1, p2, p3);
		// Copies any values the managed override wrote into p1 back into the caller's Java array.
		// For example, if Java passes {1, 2} and the override sets p1[0] = 5, Java sees {5, 2}
		// after the call. The copy runs only after GetCost returns normally.
		if (p1 != null)
			JNIEnv.CopyArray (p1, native_p1);
		return __ret;
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("getCost", "(Lorg/h2/engine/Session;[ILorg/h2/table/TableFilter;Lorg/h2/result/SortOrder;)D", "GetGetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_Handler")]
	public override unsafe double GetCost (global::Org.H2.Engine.Session? p0, int[]? p1, global::Org.H2.Table.TableFilter? p2, global::Org.H2.Result.SortOrder? p3)
	{
		// The managed int[] is copied into a new Java int array, because the Java method takes [I.
		// The local reference is released in the finally block.
		IntPtr native_p1 = JNIEnv.NewArray (p1);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (native_p1);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			return _members.InstanceMethods.InvokeVirtualDoubleMethod ("getCost.(Lorg/h2/engine/Session;[ILorg/h2/table/TableFilter;Lorg/h2/result/SortOrder;)D", this, __args);
		} finally {
			if (p1 != null) {
				// Copies back whatever Java's getCost wrote into the array, so the caller's p1
				// reflects it. This runs even if the call threw, and is skipped when p1 is null.
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
			global::System.GC.KeepAlive (p3);
		}
	}

	static Delegate cb_getRowCount_Lorg_h2_engine_Session_;
#pragma warning disable 0169
	static Delegate GetGetRowCount_Lorg_h2_engine_Session_Handler ()
	{
		if (cb_getRowCount_Lorg_h2_engine_Session_ == null)
			cb_getRowCount_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_J) n_GetRowCount_Lorg_h2_engine_Session_);
		return cb_getRowCount_Lorg_h2_engine_Session_;
	}

	static long n_GetRowCount_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Org.H2.Index.ScanIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.ScanIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
		// The long result goes back to Java unchanged; no reference needs converting.
		return __this.GetRowCount (p0);
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("getRowCount", "(Lorg/h2/engine/Session;)J", "GetGetRowCount_Lorg_h2_engine_Session_Handler")]
	public override unsafe long GetRowCount (global::Org.H2.Engine.Session? p0)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// "J" at the end of the signature is the long result, which is returned directly from
			// inside the try block.
			return _members.InstanceMethods.InvokeVirtualInt64Method ("getRowCount.(Lorg/h2/engine/Session;)J", this, __args);
		} finally {
			global::System.GC.KeepAlive (p0);
		}
	}

	static Delegate cb_needRebuild;
#pragma warning disable 0169
	static Delegate GetNeedRebuildHandler ()
	{
		if (cb_needRebuild == null)
			cb_needRebuild = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_NeedRebuild);
		return cb_needRebuild;
	}

	/// <summary>
	/// Same shape as n_CanGetFirstOrLast: no arguments beyond this, and a boolean result.
	/// </summary>
	static bool n_NeedRebuild (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.H2.Index.ScanIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.ScanIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.NeedRebuild ();
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("needRebuild", "()Z", "GetNeedRebuildHandler")]
	public override unsafe bool NeedRebuild ()
	{
		return _members.InstanceMethods.InvokeVirtualBooleanMethod ("needRebuild.()Z", this, null);
	}

	/// <summary>
	/// Cached delegate for the one-argument remove(Session). It is kept apart from the
	/// remove(Session, Row) delegate below, since the two are different Java overloads.
	/// </summary>
	static Delegate cb_remove_Lorg_h2_engine_Session_;
#pragma warning disable 0169
	static Delegate GetRemove_Lorg_h2_engine_Session_Handler ()
	{
		if (cb_remove_Lorg_h2_engine_Session_ == null)
			cb_remove_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Remove_Lorg_h2_engine_Session_);
		return cb_remove_Lorg_h2_engine_Session_;
	}

	static void n_Remove_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Org.H2.Index.ScanIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.ScanIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.Remove (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// Binds the single-argument Java overload. The signature string is what picks between
	/// remove(Session) and remove(Session, Row).
	/// </summary>
	[global::Android.Runtime.Register ("remove", "(Lorg/h2/engine/Session;)V", "GetRemove_Lorg_h2_engine_Session_Handler")]
	public override unsafe void Remove (global::Org.H2.Engine.Session? p0)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("remove.(Lorg/h2/engine/Session;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (p0);
		}
	}

	static Delegate cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
#pragma warning disable 0169
	static Delegate GetRemove_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler ()
	{
		if (cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_ == null)
			cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_);
		return cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
	}

	static void n_Remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		global::Org.H2.Index.ScanIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.ScanIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Org.H2.Result.Row? p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.Row> (native_p1, JniHandleOwnership.DoNotTransfer);
		__this.Remove (p0, p1);
	}
#pragma warning restore 0169

	/// <summary>
	/// Binds the two-argument overload; the JNI signature includes Row, which separates it from
	/// remove(Session).
	/// </summary>
	[global::Android.Runtime.Register ("remove", "(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", "GetRemove_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler")]
	public override unsafe void Remove (global::Org.H2.Engine.Session? p0, global::Org.H2.Result.Row? p1)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("remove.(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}
	}

	/// <summary>
	/// Cached delegate for truncate(Session). It is created once, on the first request from the
	/// Register handler lookup.
	/// </summary>
	static Delegate cb_truncate_Lorg_h2_engine_Session_;
#pragma warning disable 0169
	static Delegate GetTruncate_Lorg_h2_engine_Session_Handler ()
	{
		if (cb_truncate_Lorg_h2_engine_Session_ == null)
			cb_truncate_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Truncate_Lorg_h2_engine_Session_);
		return cb_truncate_Lorg_h2_engine_Session_;
	}

	static void n_Truncate_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Org.H2.Index.ScanIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.ScanIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.Truncate (p0);
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("truncate", "(Lorg/h2/engine/Session;)V", "GetTruncate_Lorg_h2_engine_Session_Handler")]
	public override unsafe void Truncate (global::Org.H2.Engine.Session? p0)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("truncate.(Lorg/h2/engine/Session;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (p0);
		}
	}

	/// <summary>
	/// Hides the base type's class_ref, so code that refers to ScanIndex.class_ref gets the JNI
	/// class for org/h2/index/ScanIndex rather than the base class's.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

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
	/// One table shared by every instance. Each InstanceMethods call looks up and caches the Java
	/// method ID for its name-and-signature key here.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/index/ScanIndex", typeof (ScanIndex));

	/// <summary>
	/// Used when wrapping a Java object that already exists. transfer decides whether this peer
	/// takes ownership of javaReference; no Java constructor runs on this path.
	/// </summary>
	protected ScanIndex (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
