/*
 * Exposes the Java class org/h2/index/SpatialTreeIndex to .NET through JNI, keeping one managed
 * peer object per Java object. Each public member packs its arguments into JniArgumentValue slots
 * and calls the Java method with the same name and signature through the shared _members table.
 * Calls also go the other way: when Java invokes a registered virtual method on an object whose
 * managed type overrides it, the delegate cached by the matching Get...Handler runs an n_
 * callback, which finds the managed peer and calls the C# member. Arrays travel as Java copies
 * that are copied back after each call, and managed arguments are kept alive until the Java call
 * returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Index {
	/// <summary>
	/// Ties this managed type to the Java class name used for every lookup below; DoNotGenerateAcw
	/// means no extra Java wrapper class is emitted for this type, because the Java class already
	/// exists.
	/// </summary>
	[global::Android.Runtime.Register ("org/h2/index/SpatialTreeIndex", DoNotGenerateAcw=true)]
	public class SpatialTreeIndex : global::Org.H2.Index.BaseIndex, global::Org.H2.Index.ISpatialIndex {

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the single static table, so all instances share one cached set of the class
			// reference and method lookups instead of resolving them per object.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the JNI class handle from _members, so the base type works against this Java
			// class rather than against the base type's class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type recorded in _members, which is this binding type itself,
			// not any subclass a caller may have derived from it.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this peer takes over the
		/// incoming reference or leaves it with the caller.
		/// </summary>
		protected SpatialTreeIndex (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Created once per process; every instance method, static method and constructor call in
		/// this type resolves its JNI method through this object using the "name.signature" strings
		/// below.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("org/h2/index/SpatialTreeIndex", typeof (SpatialTreeIndex));
		internal static IntPtr class_ref {
			get {
				// Gives other binding code the raw class handle without going through an instance.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Empty connector string: Java cannot call back into a managed override of this
		/// constructor; it only creates the Java object from managed code.
		/// </summary>
		[Register (".ctor", "(Lorg/h2/table/Table;ILjava/lang/String;[Lorg/h2/table/IndexColumn;Lorg/h2/index/IndexType;ZZLorg/h2/engine/Session;)V", "")]
		public unsafe SpatialTreeIndex (global::Org.H2.Table.Table p0, int p1, string? p2, global::Org.H2.Table.IndexColumn[]? p3, global::Org.H2.Index.IndexType? p4, bool p5, bool p6, global::Org.H2.Engine.Session? p7)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this managed object is already bound to a Java object, so
			// creating a second Java instance would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			// Java needs its own string and array objects; both are local references that the
			// finally block must release, or each construction leaks two JNI local slots.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			try {
				// Eight slots, one per parameter of the JNI signature, in exactly its order; a
				// null managed reference becomes a zero handle, which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue (p6);
				__args [7] = new JniArgumentValue ((p7 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p7).Handle);
				// Creation is split in two: the start step yields the new Java object, and the
				// handle is attached to this before the finish step so the pair is registered as
				// peers before construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/h2/table/Table;ILjava/lang/String;[Lorg/h2/table/IndexColumn;Lorg/h2/index/IndexType;ZZLorg/h2/engine/Session;)V", GetType (), __args);
				// TransferLocalRef hands ownership of the returned local reference to this object,
				// so nothing else may delete it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/h2/table/Table;ILjava/lang/String;[Lorg/h2/table/IndexColumn;Lorg/h2/index/IndexType;ZZLorg/h2/engine/Session;)V", this, __args);
			} finally {
				// Runs even if the Java constructor throws, so the local references above never
				// outlive the call.
				JNIEnv.DeleteLocalRef (native_p2);
				if (p3 != null) {
					// Copies the Java array contents back into p3 before the local reference is
					// dropped, so any element the Java constructor replaced is visible to the
					// caller; skipped when p3 is null because no array was created.
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
				// Keeps each managed wrapper reachable until this point; otherwise a collection
				// during the call could release a Java reference whose raw handle is still sitting
				// in __args.
				GC.KeepAlive (p0);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
				GC.KeepAlive (p7);
			}
		}

		/// <summary>
		/// Cached on first request and reused for every later callback, so the delegate is built at
		/// most once unless two threads race on the null check.
		/// </summary>
		static Delegate? cb_getDiskSpaceUsed;
#pragma warning disable 0169
		static Delegate GetGetDiskSpaceUsedHandler ()
		{
			// The delegate type name encodes the native shape: two pointers (JNIEnv and this) in,
			// a 64-bit long out.
			if (cb_getDiskSpaceUsed == null)
				cb_getDiskSpaceUsed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetDiskSpaceUsed);
			return cb_getDiskSpaceUsed;
		}

		static long n_GetDiskSpaceUsed (IntPtr jnienv, IntPtr native__this)
		{
			// Entered from Java; DoNotTransfer leaves the incoming reference owned by Java, and
			// the lookup returns the existing managed peer for that Java object.
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.SpatialTreeIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads through the virtual property, so a managed subclass override answers the Java
			// caller instead of this binding.
			return __this.DiskSpaceUsed;
		}
#pragma warning restore 0169

		public override unsafe long DiskSpaceUsed {
			[Register ("getDiskSpaceUsed", "()J", "GetGetDiskSpaceUsedHandler")]
			get {
				// Calls the Java getter virtually; no arguments are needed, so null stands in for
				// the argument array.
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getDiskSpaceUsed.()J", this, null);
			}
		}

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
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.SpatialTreeIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same callback pattern as DiskSpaceUsed: the Java call is routed to the managed
			// property so an override can supply the estimate.
			return __this.RowCountApproximation;
		}
#pragma warning restore 0169

		public override unsafe long RowCountApproximation {
			[Register ("getRowCountApproximation", "()J", "GetGetRowCountApproximationHandler")]
			get {
				// The value comes back as a Java long, mapped one to one to a C# long without
				// conversion.
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getRowCountApproximation.()J", this, null);
			}
		}

		/// <summary>
		/// Holds the callback delegate for add(Session, Row); its name carries the JNI signature,
		/// which keeps it distinct from other methods that take the same argument shapes.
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
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.SpatialTreeIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts both incoming Java references to their managed wrappers without taking
			// ownership of them.
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.Row> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.Add (p0, p1);
		}
#pragma warning restore 0169

		[Register ("add", "(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", "GetAdd_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler")]
		public override unsafe void Add (global::Org.H2.Engine.Session? p0, global::Org.H2.Result.Row? p1)
		{
			try {
				// One slot per argument, in JNI signature order: the session first, then the row.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// A virtual JNI call, so the Java subclass implementation of add runs, not a fixed
				// base version.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("add.(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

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
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.SpatialTreeIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches through the managed virtual method, so a managed subclass can change the
			// answer Java gets.
			return __this.CanGetFirstOrLast ();
		}
#pragma warning restore 0169

		[Register ("canGetFirstOrLast", "()Z", "GetCanGetFirstOrLastHandler")]
		public override unsafe bool CanGetFirstOrLast ()
		{
			// Returns the Java boolean unchanged; null means the Java method takes no arguments.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("canGetFirstOrLast.()Z", this, null);
		}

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
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.SpatialTreeIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java method returns void, so the callback only forwards the call and any
			// override's side effects.
			__this.CheckRename ();
		}
#pragma warning restore 0169

		[Register ("checkRename", "()V", "GetCheckRenameHandler")]
		public override unsafe void CheckRename ()
		{
			// Any Java exception from this check surfaces in the managed caller.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("checkRename.()V", this, null);
		}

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
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.SpatialTreeIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Lets a managed override of Close run when Java closes the index for the given
			// session.
			__this.Close (p0);
		}
#pragma warning restore 0169

		[Register ("close", "(Lorg/h2/engine/Session;)V", "GetClose_Lorg_h2_engine_Session_Handler")]
		public override unsafe void Close (global::Org.H2.Engine.Session? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The session travels as its Java handle; a null session is passed to Java as
				// null.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("close.(Lorg/h2/engine/Session;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_;
#pragma warning disable 0169
		static Delegate GetFind_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_Handler ()
		{
			if (cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ == null)
				cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_);
			return cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_;
		}

		static IntPtr n_Find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.SpatialTreeIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Both search rows are looked up as the ISearchRow interface because the JNI signature
			// declares the Java SearchRow interface type, not a concrete row class.
			var p2 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed cursor into a fresh local reference that Java receives as the
			// return value.
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Find (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		[Register ("find", "(Lorg/h2/engine/Session;Lorg/h2/result/SearchRow;Lorg/h2/result/SearchRow;)Lorg/h2/index/Cursor;", "GetFind_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_Handler")]
		public override unsafe global::Org.H2.Index.ICursor? Find (global::Org.H2.Engine.Session? p0, global::Org.H2.Result.ISearchRow? p1, global::Org.H2.Result.ISearchRow? p2)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Both search rows go through the same null-to-zero-handle rule; a null bound is
				// passed to Java as null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("find.(Lorg/h2/engine/Session;Lorg/h2/result/SearchRow;Lorg/h2/result/SearchRow;)Lorg/h2/index/Cursor;", this, __args);
				// TransferLocalRef makes the wrapper own the returned local reference; a zero
				// handle comes back as a null cursor.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Index.ICursor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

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
			// Resolves the peer and converts the filter and search row before handing them to
			// FindByGeometry.
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.SpatialTreeIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableFilter> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.FindByGeometry (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Declared virtual rather than override, so this is where managed subclasses can replace
		/// the geometry lookup; Java reaches that replacement through the handler named in the
		/// attribute.
		/// </summary>
		[Register ("findByGeometry", "(Lorg/h2/table/TableFilter;Lorg/h2/result/SearchRow;)Lorg/h2/index/Cursor;", "GetFindByGeometry_Lorg_h2_table_TableFilter_Lorg_h2_result_SearchRow_Handler")]
		public virtual unsafe global::Org.H2.Index.ICursor? FindByGeometry (global::Org.H2.Table.TableFilter? p0, global::Org.H2.Result.ISearchRow? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("findByGeometry.(Lorg/h2/table/TableFilter;Lorg/h2/result/SearchRow;)Lorg/h2/index/Cursor;", this, __args);
				// Same ownership rule as Find: the cursor wrapper takes the local reference
				// returned by Java.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Index.ICursor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_findFirstOrLast_Lorg_h2_engine_Session_Z;
#pragma warning disable 0169
		static Delegate GetFindFirstOrLast_Lorg_h2_engine_Session_ZHandler ()
		{
			if (cb_findFirstOrLast_Lorg_h2_engine_Session_Z == null)
				cb_findFirstOrLast_Lorg_h2_engine_Session_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_FindFirstOrLast_Lorg_h2_engine_Session_Z);
			return cb_findFirstOrLast_Lorg_h2_engine_Session_Z;
		}

		/// <summary>
		/// The boolean arrives already converted from the JNI jboolean, so only the session needs a
		/// managed lookup.
		/// </summary>
		static IntPtr n_FindFirstOrLast_Lorg_h2_engine_Session_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.SpatialTreeIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.FindFirstOrLast (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		[Register ("findFirstOrLast", "(Lorg/h2/engine/Session;Z)Lorg/h2/index/Cursor;", "GetFindFirstOrLast_Lorg_h2_engine_Session_ZHandler")]
		public override unsafe global::Org.H2.Index.ICursor? FindFirstOrLast (global::Org.H2.Engine.Session? p0, bool p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The flag is passed by value; it needs no release or keep-alive because it is a
				// plain bool.
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("findFirstOrLast.(Lorg/h2/engine/Session;Z)Lorg/h2/index/Cursor;", this, __args);
				// Wraps the returned cursor and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Index.ICursor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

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
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.SpatialTreeIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Builds a managed copy of the Java int array; a null Java array gives a null p1,
			// which GetCost receives as null.
			var p1 = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (int));
			var p2 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableFilter> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			var p3 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.SortOrder> (native_p3, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.GetCost (p0, p1, p2, p3);
			// Writes the managed array back into the Java array after the call, so any values an
			// override stored are seen by the Java caller; for example, if the override sets p1[0]
			// from 3 to 7, Java reads 7.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("getCost", "(Lorg/h2/engine/Session;[ILorg/h2/table/TableFilter;Lorg/h2/result/SortOrder;)D", "GetGetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_Handler")]
		public override unsafe double GetCost (global::Org.H2.Engine.Session? p0, int[]? p1, global::Org.H2.Table.TableFilter? p2, global::Org.H2.Result.SortOrder? p3)
		{
			// Makes a Java copy of the managed int array for the call; the finally block copies it
			// back and frees it.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// The cost is returned directly as a double; the copy-back in finally still runs
				// after this return value is computed.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod ("getCost.(Lorg/h2/engine/Session;[ILorg/h2/table/TableFilter;Lorg/h2/result/SortOrder;)D", this, __args);
			} finally {
				if (p1 != null) {
					// Brings Java's changes to the int array back into p1, so a caller reading p1
					// afterwards sees what the Java cost code wrote; skipped when p1 is null.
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
		/// Static and with an empty connector, so there is no callback path: Java never calls into
		/// managed code for this method.
		/// </summary>
		[Register ("getCostRangeIndex", "([IJ[Lorg/h2/table/Column;)J", "")]
		public static unsafe long GetCostRangeIndex (int[]? p0, long p1, global::Org.H2.Table.Column[]? p2)
		{
			// Both arrays are copied into new Java arrays; each is copied back and released only
			// if the managed array is not null.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Uses the static method table, so no instance handle is passed and the call is
				// not dispatched virtually.
				return _members.StaticMethods.InvokeInt64Method ("getCostRangeIndex.([IJ[Lorg/h2/table/Column;)J", __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p2 != null) {
					// Copying back an object array refreshes p2's elements with wrappers for
					// whatever Java left in each slot.
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}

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
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.SpatialTreeIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the session to the managed GetRowCount, so a managed override can supply
			// the count Java gets.
			return __this.GetRowCount (p0);
		}
#pragma warning restore 0169

		[Register ("getRowCount", "(Lorg/h2/engine/Session;)J", "GetGetRowCount_Lorg_h2_engine_Session_Handler")]
		public override unsafe long GetRowCount (global::Org.H2.Engine.Session? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Virtual JNI call returning a long; the session is kept alive until it completes.
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getRowCount.(Lorg/h2/engine/Session;)J", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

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
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.SpatialTreeIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routes Java's rebuild query to the managed method, so a managed subclass decides the
			// result.
			return __this.NeedRebuild ();
		}
#pragma warning restore 0169

		[Register ("needRebuild", "()Z", "GetNeedRebuildHandler")]
		public override unsafe bool NeedRebuild ()
		{
			// No arguments; the boolean comes back unchanged from Java.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("needRebuild.()Z", this, null);
		}

		/// <summary>
		/// This cache belongs to remove(Session); the remove(Session, Row) overload further down
		/// has its own delegate and handler because its JNI signature differs.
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
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.SpatialTreeIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Remove (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The single-argument remove, told apart from the row overload only by its JNI signature
		/// string.
		/// </summary>
		[Register ("remove", "(Lorg/h2/engine/Session;)V", "GetRemove_Lorg_h2_engine_Session_Handler")]
		public override unsafe void Remove (global::Org.H2.Engine.Session? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Invokes the Java remove(Session) virtually with only the session handle.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("remove.(Lorg/h2/engine/Session;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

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
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.SpatialTreeIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.Row> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.Remove (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Row overload of Remove; the signature string, not the managed name, decides which Java
		/// method runs.
		/// </summary>
		[Register ("remove", "(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", "GetRemove_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler")]
		public override unsafe void Remove (global::Org.H2.Engine.Session? p0, global::Org.H2.Result.Row? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Passes session and row in signature order; swapping slots would hand Java the
				// wrong object types.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("remove.(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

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
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.SpatialTreeIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Forwards truncation from Java to the managed Truncate so an override's work runs.
			__this.Truncate (p0);
		}
#pragma warning restore 0169

		[Register ("truncate", "(Lorg/h2/engine/Session;)V", "GetTruncate_Lorg_h2_engine_Session_Handler")]
		public override unsafe void Truncate (global::Org.H2.Engine.Session? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The last virtual void call of the type; the finally block keeps the session
				// alive until Java returns.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("truncate.(Lorg/h2/engine/Session;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}
}
