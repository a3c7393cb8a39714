/*
 * Exposes the Java class org/h2/index/LinkedIndex to .NET through JNI, so managed code can
 * construct one and call its index operations, and Java can reach managed overrides of them. Each
 * Java method has three managed members. A public wrapper marshals the arguments and invokes the
 * Java method virtually by its name and JNI signature. A static n_ callback is the entry point
 * Java uses to reach a managed override. A static Get…Handler, named in the Register attribute,
 * lazily builds and caches the delegate for that callback. All members share the static _members
 * table to find Java methods, and object arguments cross as JNI handles, with null sent as
 * IntPtr.Zero.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#nullable restore

namespace Org.H2.Index {
	/// <java-name>
	/// org/h2/index/LinkedIndex
	/// </java-name>
	[global::Android.Runtime.Register ("org/h2/index/LinkedIndex", DoNotGenerateAcw=true)]
	public class LinkedIndex : global::Org.H2.Index.BaseIndex {
		/// <summary>
		/// Each field caches the delegate for one overridable Java method. It stays null until its
		/// Get…Handler is first asked for it, and after that the same delegate is reused.
		/// </summary>
		static Delegate? cb_getDiskSpaceUsed;
		static Delegate? cb_getRowCountApproximation;
		static Delegate? cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
		static Delegate? cb_canGetFirstOrLast;
		static Delegate? cb_checkRename;
		static Delegate? cb_close_Lorg_h2_engine_Session_;
		static Delegate? cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_;
		static Delegate? cb_findFirstOrLast_Lorg_h2_engine_Session_Z;
		static Delegate? cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_;
		static Delegate? cb_getRowCount_Lorg_h2_engine_Session_;
		static Delegate? cb_needRebuild;
		static Delegate? cb_remove_Lorg_h2_engine_Session_;
		static Delegate? cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
		static Delegate? cb_truncate_Lorg_h2_engine_Session_;
		static Delegate? cb_update_Lorg_h2_result_Row_Lorg_h2_result_Row_;

		/// <summary>
		/// Gives the JNI class handle for org/h2/index/LinkedIndex, read from _members. The `new`
		/// modifier hides the inherited member of the same name, so code in this class resolves
		/// LinkedIndex rather than BaseIndex.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's member table instead of the base class's, so member lookups made
		/// through the peer resolve against LinkedIndex.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Tells the binding runtime which Java class this wrapper stands for, taken from the same
		/// member table as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Tells the binding runtime which managed type this wrapper stands for, paired with
		/// ThresholdClass above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value tells the wrapper whether to
		/// take over the given reference or leave it with the caller.
		/// </summary>
		protected LinkedIndex (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java LinkedIndex from a TableLink, an int, an IndexColumn array and an
		/// IndexType. The base call passes IntPtr.Zero, so no Java object is bound until the body
		/// runs.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lorg/h2/table/TableLink;I[Lorg/h2/table/IndexColumn;Lorg/h2/index/IndexType;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The native constructor is targetting a Java constructor which we cannot analyze for trimming.")]
		public unsafe LinkedIndex (global::Org.H2.Table.TableLink? p0, int p1, global::Org.H2.Table.IndexColumn[]? p2, global::Org.H2.Index.IndexType? p3) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means this wrapper is bound to a Java object, so the
			// body returns without creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed IndexColumn array into a new Java array local reference, because
			// JNI calls take Java arrays and not managed ones.
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			try {
				// The four slots follow the order of the JNI signature: TableLink, int,
				// IndexColumn[], IndexType.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue ((p3 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// Passing this.GetType() means that when a managed subclass is being constructed,
				// the Java object is created for that subclass's Java type and not for plain
				// LinkedIndex.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/h2/table/TableLink;I[Lorg/h2/table/IndexColumn;Lorg/h2/index/IndexType;)V", this.GetType (), __args);
				// The new handle is bound to this wrapper between the start and finish steps, so
				// the wrapper is already attached when construction completes. TransferLocalRef
				// makes the wrapper own the returned local reference.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/h2/table/TableLink;I[Lorg/h2/table/IndexColumn;Lorg/h2/index/IndexType;)V", this, __args);
			} finally {
				// The Java array is copied back into p2 so that element changes made on the Java
				// side appear in the caller's array. Its local reference is then deleted, because
				// local references are limited per JNI frame.
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
				// Keeps the managed arguments reachable until the Java call has finished with
				// their handles.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Builds the delegate on first request and returns the cached one afterwards. In the cast
		/// _JniMarshal_PP_J, the two P's are the JNI environment and this, and J is a long return.
		/// The same letters describe the other handlers: L is an object or array, Z is a boolean, D
		/// is a double, and V means no return value.
		/// </summary>
		static Delegate GetGetDiskSpaceUsedHandler ()
		{
			if (cb_getDiskSpaceUsed is null)
				cb_getDiskSpaceUsed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetDiskSpaceUsed);
			return cb_getDiskSpaceUsed;
		}

		/// <summary>
		/// Java enters here when getDiskSpaceUsed is called on an object whose managed type
		/// overrides it. The `this` handle is looked up with DoNotTransfer because Java still owns
		/// that reference. Reading the property then dispatches to the managed override.
		/// </summary>
		static long n_GetDiskSpaceUsed (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Index.LinkedIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.LinkedIndex> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.DiskSpaceUsed;
		}

		/// <summary>
		/// Calls Java getDiskSpaceUsed virtually, so any Java override still applies. The signature
		/// "()J" means the method takes no arguments and returns a long.
		/// </summary>
		public override unsafe long DiskSpaceUsed {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='LinkedIndex']/method[@name='getDiskSpaceUsed' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDiskSpaceUsed", "()J", "GetGetDiskSpaceUsedHandler")]
			get {
				const string __id = "getDiskSpaceUsed.()J";

				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Same lazy caching as the other handlers. The delegate takes the environment and this,
		/// and returns a long.
		/// </summary>
		static Delegate GetGetRowCountApproximationHandler ()
		{
			if (cb_getRowCountApproximation is null)
				cb_getRowCountApproximation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetRowCountApproximation);
			return cb_getRowCountApproximation;
		}

		/// <summary>
		/// The callback for getRowCountApproximation. It resolves the managed peer without taking
		/// over the reference and returns the property value.
		/// </summary>
		static long n_GetRowCountApproximation (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Index.LinkedIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.LinkedIndex> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.RowCountApproximation;
		}

		/// <summary>
		/// Reads the approximate row count from Java getRowCountApproximation, which takes no
		/// arguments and returns a long.
		/// </summary>
		public override unsafe long RowCountApproximation {
			[global::Android.Runtime.Register ("getRowCountApproximation", "()J", "GetGetRowCountApproximationHandler")]
			get {
				const string __id = "getRowCountApproximation.()J";

				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// _JniMarshal_PPLL_V takes the environment, this and two object handles (Session, Row),
		/// and returns nothing.
		/// </summary>
		static Delegate GetAdd_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler ()
		{
			if (cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_ is null)
				cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Add_Lorg_h2_engine_Session_Lorg_h2_result_Row_);
			return cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
		}

		/// <summary>
		/// Both argument handles are wrapped with DoNotTransfer and may come back as null objects,
		/// which is why p0 and p1 are nullable. They are then passed on to the managed Add.
		/// </summary>
		static void n_Add_Lorg_h2_engine_Session_Lorg_h2_result_Row_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Index.LinkedIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.LinkedIndex> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Result.Row? p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.Row> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Add (p0, p1);
		}

		/// <summary>
		/// Forwards add(Session, Row) to Java. A null argument reaches Java as a null reference.
		/// </summary>
		[global::Android.Runtime.Register ("add", "(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", "GetAdd_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler")]
		public override unsafe void Add (global::Org.H2.Engine.Session? p0, global::Org.H2.Result.Row? p1)
		{
			const string __id = "add.(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V";
			// The finally block runs KeepAlive even when the Java call throws, so neither argument
			// is collected while Java is still using its handle.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Caches the delegate for canGetFirstOrLast. Its signature takes the environment and this,
		/// and returns a boolean.
		/// </summary>
		static Delegate GetCanGetFirstOrLastHandler ()
		{
			if (cb_canGetFirstOrLast is null)
				cb_canGetFirstOrLast = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanGetFirstOrLast);
			return cb_canGetFirstOrLast;
		}

		/// <summary>
		/// Java reaches a managed override of canGetFirstOrLast through here, with the result
		/// passed straight back.
		/// </summary>
		static bool n_CanGetFirstOrLast (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Index.LinkedIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.LinkedIndex> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.CanGetFirstOrLast ();
		}

		/// <summary>
		/// Asks Java canGetFirstOrLast, which takes no arguments and returns a boolean. No argument
		/// array is needed, so null is passed in its place.
		/// </summary>
		[global::Android.Runtime.Register ("canGetFirstOrLast", "()Z", "GetCanGetFirstOrLastHandler")]
		public override unsafe bool CanGetFirstOrLast ()
		{
			const string __id = "canGetFirstOrLast.()Z";

			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Caches the delegate for checkRename, which takes no arguments and returns nothing.
		/// </summary>
		static Delegate GetCheckRenameHandler ()
		{
			if (cb_checkRename is null)
				cb_checkRename = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CheckRename);
			return cb_checkRename;
		}

		/// <summary>
		/// The callback only resolves the peer and calls CheckRename. Any outcome of that call is
		/// its own concern.
		/// </summary>
		static void n_CheckRename (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Index.LinkedIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.LinkedIndex> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.CheckRename ();
		}

		/// <summary>
		/// Forwards to Java checkRename without arguments. The method returns nothing, so it
		/// reports only by completing or throwing.
		/// </summary>
		[global::Android.Runtime.Register ("checkRename", "()V", "GetCheckRenameHandler")]
		public override unsafe void CheckRename ()
		{
			const string __id = "checkRename.()V";

			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Caches the delegate for close(Session), which takes one object handle and returns
		/// nothing.
		/// </summary>
		static Delegate GetClose_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_close_Lorg_h2_engine_Session_ is null)
				cb_close_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Close_Lorg_h2_engine_Session_);
			return cb_close_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Wraps the Session handle without taking ownership and passes it to the managed Close.
		/// </summary>
		static void n_Close_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Index.LinkedIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.LinkedIndex> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Close (p0);
		}

		/// <summary>
		/// Forwards close with a single Session argument. KeepAlive in the finally block holds the
		/// session until Java returns.
		/// </summary>
		[global::Android.Runtime.Register ("close", "(Lorg/h2/engine/Session;)V", "GetClose_Lorg_h2_engine_Session_Handler")]
		public override unsafe void Close (global::Org.H2.Engine.Session? p0)
		{
			const string __id = "close.(Lorg/h2/engine/Session;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// _JniMarshal_PPLLL_L takes three object handles (Session and two SearchRows) and returns
		/// an object handle.
		/// </summary>
		static Delegate GetFind_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_Handler ()
		{
			if (cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ is null)
				cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_);
			return cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_;
		}

		/// <summary>
		/// The callback for find. Each incoming handle is borrowed, and the managed result is
		/// turned into a new local JNI reference with ToLocalJniHandle so Java gets a reference it
		/// owns.
		/// </summary>
		static IntPtr n_Find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.H2.Index.LinkedIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.LinkedIndex> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Result.ISearchRow? p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Result.ISearchRow? p2 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			ICursor __ret = __this.Find (p0, p1, p2);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Forwards find(Session, SearchRow, SearchRow) to Java and wraps the returned Java Cursor
		/// as ICursor.
		/// </summary>
		[global::Android.Runtime.Register ("find", "(Lorg/h2/engine/Session;Lorg/h2/result/SearchRow;Lorg/h2/result/SearchRow;)Lorg/h2/index/Cursor;", "GetFind_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_Handler")]
		public override unsafe global::Org.H2.Index.ICursor? Find (global::Org.H2.Engine.Session? p0, global::Org.H2.Result.ISearchRow? p1, global::Org.H2.Result.ISearchRow? p2)
		{
			const string __id = "find.(Lorg/h2/engine/Session;Lorg/h2/result/SearchRow;Lorg/h2/result/SearchRow;)Lorg/h2/index/Cursor;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// The returned local reference is handed to GetObject with TransferLocalRef. The
				// wrapper then takes ownership of it, so this method never deletes it itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Index.ICursor> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Caches the delegate for findFirstOrLast, which takes a Session handle and a boolean and
		/// returns an object handle.
		/// </summary>
		static Delegate GetFindFirstOrLast_Lorg_h2_engine_Session_ZHandler ()
		{
			if (cb_findFirstOrLast_Lorg_h2_engine_Session_Z is null)
				cb_findFirstOrLast_Lorg_h2_engine_Session_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_FindFirstOrLast_Lorg_h2_engine_Session_Z);
			return cb_findFirstOrLast_Lorg_h2_engine_Session_Z;
		}

		/// <summary>
		/// The boolean arrives as a plain value, so only the Session handle needs wrapping before
		/// the managed FindFirstOrLast is called.
		/// </summary>
		static IntPtr n_FindFirstOrLast_Lorg_h2_engine_Session_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Org.H2.Index.LinkedIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.LinkedIndex> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			ICursor __ret = __this.FindFirstOrLast (p0, p1);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Forwards findFirstOrLast(Session, boolean) to Java and wraps the Cursor it returns. The
		/// wrapper takes over the reference, as in Find.
		/// </summary>
		[global::Android.Runtime.Register ("findFirstOrLast", "(Lorg/h2/engine/Session;Z)Lorg/h2/index/Cursor;", "GetFindFirstOrLast_Lorg_h2_engine_Session_ZHandler")]
		public override unsafe global::Org.H2.Index.ICursor? FindFirstOrLast (global::Org.H2.Engine.Session? p0, bool p1)
		{
			const string __id = "findFirstOrLast.(Lorg/h2/engine/Session;Z)Lorg/h2/index/Cursor;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The boolean is stored directly in its slot, matching Z in the signature, and
				// needs no handle or KeepAlive.
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Index.ICursor> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// _JniMarshal_PPLLLL_D takes four handles (Session, int array, TableFilter, SortOrder) and
		/// returns a double. The int array travels as an object handle.
		/// </summary>
		static Delegate GetGetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_Handler ()
		{
			if (cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_ is null)
				cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_D) n_GetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_);
			return cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_;
		}

		static double n_GetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Org.H2.Index.LinkedIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.LinkedIndex> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Copies the Java int array into a new managed array before calling the managed
			// GetCost.
			int[]? p1 = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (int));
			global::Org.H2.Table.TableFilter? p2 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableFilter> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Result.SortOrder? p3 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.SortOrder> (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			double __ret = __this.GetCost (p0, p1, p2, p3);
			// Writes the managed array back into the Java array after the call. For example, if an
			// override sets p1[0] to 5, the Java caller then reads 5 at index 0. A null array is
			// skipped.
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}

		/// <summary>
		/// Forwards getCost to Java with the int array passed as a Java copy. The resulting double
		/// is returned unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("getCost", "(Lorg/h2/engine/Session;[ILorg/h2/table/TableFilter;Lorg/h2/result/SortOrder;)D", "GetGetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_Handler")]
		public override unsafe double GetCost (global::Org.H2.Engine.Session? p0, int[]? p1, global::Org.H2.Table.TableFilter? p2, global::Org.H2.Result.SortOrder? p3)
		{
			const string __id = "getCost.(Lorg/h2/engine/Session;[ILorg/h2/table/TableFilter;Lorg/h2/result/SortOrder;)D";
			// Creates the Java copy of p1 before the call, because JNI cannot pass the managed
			// array itself.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue ((p3 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, __args);
				return __rm;
			} finally {
				// Once Java returns or throws, the Java array is copied back into p1 so element
				// changes made by Java are visible to the caller. The local reference is then
				// released.
				if (p1 != null) {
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
		/// Caches the delegate for getRowCount(Session), which takes one object handle and returns
		/// a long.
		/// </summary>
		static Delegate GetGetRowCount_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_getRowCount_Lorg_h2_engine_Session_ is null)
				cb_getRowCount_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_J) n_GetRowCount_Lorg_h2_engine_Session_);
			return cb_getRowCount_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Wraps the Session without taking ownership and returns the managed override's row count
		/// to Java.
		/// </summary>
		static long n_GetRowCount_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Index.LinkedIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.LinkedIndex> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			long __ret = __this.GetRowCount (p0);
			return __ret;
		}

		/// <summary>
		/// Calls Java getRowCount with the session and returns the long it produces.
		/// </summary>
		[global::Android.Runtime.Register ("getRowCount", "(Lorg/h2/engine/Session;)J", "GetGetRowCount_Lorg_h2_engine_Session_Handler")]
		public override unsafe long GetRowCount (global::Org.H2.Engine.Session? p0)
		{
			const string __id = "getRowCount.(Lorg/h2/engine/Session;)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Caches the delegate for needRebuild, which takes no arguments and returns a boolean.
		/// </summary>
		static Delegate GetNeedRebuildHandler ()
		{
			if (cb_needRebuild is null)
				cb_needRebuild = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_NeedRebuild);
			return cb_needRebuild;
		}

		/// <summary>
		/// Java reaches a managed override of needRebuild here, and its boolean result is passed
		/// back unchanged.
		/// </summary>
		static bool n_NeedRebuild (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Index.LinkedIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.LinkedIndex> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.NeedRebuild ();
		}

		/// <summary>
		/// Asks Java needRebuild and returns its boolean result.
		/// </summary>
		[global::Android.Runtime.Register ("needRebuild", "()Z", "GetNeedRebuildHandler")]
		public override unsafe bool NeedRebuild ()
		{
			const string __id = "needRebuild.()Z";

			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Caches the delegate for remove(Session). The remove(Session, Row) overload has its own
		/// field and handler, because the two are told apart by their JNI signatures.
		/// </summary>
		static Delegate GetRemove_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_remove_Lorg_h2_engine_Session_ is null)
				cb_remove_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Remove_Lorg_h2_engine_Session_);
			return cb_remove_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// The callback for the one-argument remove. It calls the Remove overload that takes only a
		/// Session.
		/// </summary>
		static void n_Remove_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Index.LinkedIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.LinkedIndex> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Remove (p0);
		}

		/// <summary>
		/// Forwards remove with only a Session. Its signature "(Lorg/h2/engine/Session;)V" picks
		/// this Java overload and not the one that also takes a Row.
		/// </summary>
		[global::Android.Runtime.Register ("remove", "(Lorg/h2/engine/Session;)V", "GetRemove_Lorg_h2_engine_Session_Handler")]
		public override unsafe void Remove (global::Org.H2.Engine.Session? p0)
		{
			const string __id = "remove.(Lorg/h2/engine/Session;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Caches the delegate for remove(Session, Row), which takes two object handles and returns
		/// nothing.
		/// </summary>
		static Delegate GetRemove_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler ()
		{
			if (cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_ is null)
				cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_);
			return cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
		}

		/// <summary>
		/// Wraps both handles without taking ownership and calls the two-argument Remove.
		/// </summary>
		static void n_Remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Index.LinkedIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.LinkedIndex> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Result.Row? p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.Row> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Remove (p0, p1);
		}

		/// <summary>
		/// Forwards remove(Session, Row) to Java. Both arguments are kept alive until the call
		/// returns.
		/// </summary>
		[global::Android.Runtime.Register ("remove", "(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", "GetRemove_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler")]
		public override unsafe void Remove (global::Org.H2.Engine.Session? p0, global::Org.H2.Result.Row? p1)
		{
			const string __id = "remove.(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Caches the delegate for truncate(Session), which takes one object handle and returns
		/// nothing.
		/// </summary>
		static Delegate GetTruncate_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_truncate_Lorg_h2_engine_Session_ is null)
				cb_truncate_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Truncate_Lorg_h2_engine_Session_);
			return cb_truncate_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Wraps the Session and passes it to the managed Truncate.
		/// </summary>
		static void n_Truncate_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Index.LinkedIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.LinkedIndex> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Truncate (p0);
		}

		/// <summary>
		/// Forwards truncate with the session argument. A null session reaches Java as a null
		/// reference.
		/// </summary>
		[global::Android.Runtime.Register ("truncate", "(Lorg/h2/engine/Session;)V", "GetTruncate_Lorg_h2_engine_Session_Handler")]
		public override unsafe void Truncate (global::Org.H2.Engine.Session? p0)
		{
			const string __id = "truncate.(Lorg/h2/engine/Session;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Caches the delegate for update(Row, Row), which takes two Row handles and no Session.
		/// </summary>
		static Delegate GetUpdate_Lorg_h2_result_Row_Lorg_h2_result_Row_Handler ()
		{
			if (cb_update_Lorg_h2_result_Row_Lorg_h2_result_Row_ is null)
				cb_update_Lorg_h2_result_Row_Lorg_h2_result_Row_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Update_Lorg_h2_result_Row_Lorg_h2_result_Row_);
			return cb_update_Lorg_h2_result_Row_Lorg_h2_result_Row_;
		}

		/// <summary>
		/// Both handles are Rows, wrapped without taking ownership and passed to Update in the
		/// order Java gave them.
		/// </summary>
		static void n_Update_Lorg_h2_result_Row_Lorg_h2_result_Row_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Index.LinkedIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.LinkedIndex> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Result.Row? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.Row> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Result.Row? p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.Row> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Update (p0, p1);
		}

		/// <summary>
		/// Forwards update(Row, Row) to Java, with both rows kept alive through the call.
		/// </summary>
		[global::Android.Runtime.Register ("update", "(Lorg/h2/result/Row;Lorg/h2/result/Row;)V", "GetUpdate_Lorg_h2_result_Row_Lorg_h2_result_Row_Handler")]
		public virtual unsafe void Update (global::Org.H2.Result.Row? p0, global::Org.H2.Result.Row? p1)
		{
			const string __id = "update.(Lorg/h2/result/Row;Lorg/h2/result/Row;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Holds the JNI lookup table for this class, keyed by the Java class name and the managed
		/// type. Every wrapper above finds its Java method here by a "name.signature" string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/index/LinkedIndex", typeof (LinkedIndex));
	}
}
