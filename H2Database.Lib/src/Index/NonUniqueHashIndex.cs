/*
 * Wraps the Java class org.h2.index.NonUniqueHashIndex so that managed code can drive a Java
 * object through JNI, and so that Java can call back into managed overrides. Each Java method has
 * two halves. The public override packs its arguments into JniArgumentValue slots and invokes the
 * Java method virtually through the shared static _members table, using a name-plus-signature key.
 * The static n_ callback, handed to Java through a lazily cached delegate, turns raw handles back
 * into wrappers and calls that same managed member. The constructor has an order to keep: create
 * the Java instance, attach its handle, then run the Java constructor.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace Org.H2.Index {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.index']/class[@name='NonUniqueHashIndex']"
	[global::Android.Runtime.Register ("org/h2/index/NonUniqueHashIndex", DoNotGenerateAcw=true)]
	public class NonUniqueHashIndex : global::Org.H2.Index.BaseIndex {
		/// <summary>
		/// Per-class lookup table for the Java class org/h2/index/NonUniqueHashIndex; every call in
		/// this class resolves its Java method through this one static instance, keyed by strings
		/// such as "add.(…)V", and the managed type passed here is what ThresholdType reports.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/index/NonUniqueHashIndex", typeof (NonUniqueHashIndex));

		/// <summary>
		/// Raw JNI handle of the Java class object, taken from the same peer table; `new` hides the
		/// inherited class_ref so code in this class sees this Java class rather than the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from the debugger and editor because it is runtime plumbing; overriding it makes
		/// members inherited from BaseIndex resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Java class handle this wrapper represents, reported to the Java.Lang.Object
			// machinery alongside ThresholdType.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type registered with _members, the managed counterpart of ThresholdClass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected NonUniqueHashIndex (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='NonUniqueHashIndex']/method[@name='getDiskSpaceUsed' and count(parameter)=0]"
		public override unsafe long DiskSpaceUsed {
			// Binds the getter to Java getDiskSpaceUsed with JNI signature ()J, a Java long that
			// maps to C# long, and names the handler method Java uses when a managed subclass
			// overrides it.
			[Register ("getDiskSpaceUsed", "()J", "GetGetDiskSpaceUsedHandler")]
			get {
				try {
					// Virtual invocation, so an override in the Java class hierarchy runs; null is
					// passed as the argument block because the method takes no parameters.
					return _members.InstanceMethods.InvokeVirtualInt64Method ("getDiskSpaceUsed.()J", this, null);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='NonUniqueHashIndex']/method[@name='getRowCountApproximation' and count(parameter)=0]"
		public override unsafe long RowCountApproximation {
			// Binds the getter to Java getRowCountApproximation, also returning a Java long.
			[Register ("getRowCountApproximation", "()J", "GetGetRowCountApproximationHandler")]
			get {
				try {
					// Same pattern as DiskSpaceUsed: no arguments, a virtual call, and the long
					// comes back unchanged.
					return _members.InstanceMethods.InvokeVirtualInt64Method ("getRowCountApproximation.()J", this, null);
				} finally {
				}
			}
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.index']/class[@name='NonUniqueHashIndex']/constructor[@name='NonUniqueHashIndex' and count(parameter)=5 and parameter[1][@type='org.h2.table.RegularTable'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='org.h2.table.IndexColumn[]'] and parameter[5][@type='org.h2.index.IndexType']]"
		[Register (".ctor", "(Lorg/h2/table/RegularTable;ILjava/lang/String;[Lorg/h2/table/IndexColumn;Lorg/h2/index/IndexType;)V", "")]
		public unsafe NonUniqueHashIndex (global::Org.H2.Table.RegularTable p0, int p1, string p2, global::Org.H2.Table.IndexColumn[] p3, global::Org.H2.Index.IndexType p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when the Java object exists first and this constructor
			// only attaches the managed peer to it; creating a second Java instance then would
			// leave two objects for one wrapper, so it returns early.
			if (Handle != IntPtr.Zero)
				return;

			// Makes a Java string local reference from p2; it is deleted in the finally block
			// whether or not construction succeeds.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// Copies the managed IndexColumn array into a new Java array; the Java constructor
			// receives this copy, not p3 itself.
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			try {
				// Five slots matching the five parameters of the JNI constructor signature, in the
				// same order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A null wrapper becomes a null Java reference (IntPtr.Zero) rather than a
				// dereference of a missing handle.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				// Allocates the Java object for this.GetType(), so a managed subclass gets its own
				// Java type instead of the base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/h2/table/RegularTable;ILjava/lang/String;[Lorg/h2/table/IndexColumn;Lorg/h2/index/IndexType;)V", this.GetType (), __args);
				// The handle is attached before FinishCreateInstance runs the Java constructor, so
				// that any callback made during construction can find this wrapper;
				// TransferLocalRef hands the local reference to the wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the already allocated object with the same argument
				// block and signature.
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/h2/table/RegularTable;ILjava/lang/String;[Lorg/h2/table/IndexColumn;Lorg/h2/index/IndexType;)V", this, __args);
			} finally {
				// Frees the string's local reference so repeated constructions do not exhaust the
				// JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p2);
				if (p3 != null) {
					// Copies the Java array back into p3, so any element the Java constructor
					// replaced is visible to the caller; it is skipped for a null p3.
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
				// Keeps the wrappers reachable until the JNI call has finished, so their Java
				// references are not released while Java still reads them.
				GC.KeepAlive (p0);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
			}
		}
		/// <summary>
		/// Cached delegate for the getDiskSpaceUsed callback; it stays null until the first handler
		/// request and is reused after that.
		/// </summary>
		static Delegate cb_getDiskSpaceUsed;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of DiskSpaceUsed; Java-side registration calls it to
		/// obtain the native entry point for getDiskSpaceUsed.
		/// </summary>
		static Delegate GetGetDiskSpaceUsedHandler ()
		{
			// Builds the delegate only once; JNINativeWrapper.CreateDelegate wraps
			// n_GetDiskSpaceUsed so that managed exceptions are handled at the JNI boundary.
			if (cb_getDiskSpaceUsed == null)
				cb_getDiskSpaceUsed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetDiskSpaceUsed);
			return cb_getDiskSpaceUsed;
		}

		/// <summary>
		/// Entry point Java calls. It looks up the existing managed peer of native__this without
		/// taking ownership of the reference, because Java still owns it.
		/// </summary>
		static long n_GetDiskSpaceUsed (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Index.NonUniqueHashIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.NonUniqueHashIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the property through the managed object, so a subclass override of
			// DiskSpaceUsed supplies the value Java receives.
			return __this.DiskSpaceUsed;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the getRowCountApproximation callback, created on first request.
		/// </summary>
		static Delegate cb_getRowCountApproximation;
#pragma warning disable 0169
		static Delegate GetGetRowCountApproximationHandler ()
		{
			// Lazy creation, the same as the other handlers; the delegate signature
			// _JniMarshal_PP_J takes two pointers and returns a long.
			if (cb_getRowCountApproximation == null)
				cb_getRowCountApproximation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetRowCountApproximation);
			return cb_getRowCountApproximation;
		}

		/// <summary>
		/// Resolves the peer without taking ownership and returns whatever the managed
		/// RowCountApproximation yields.
		/// </summary>
		static long n_GetRowCountApproximation (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Index.NonUniqueHashIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.NonUniqueHashIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RowCountApproximation;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for add(Session, Row); the field name carries the JNI parameter types so
		/// that overloads get separate fields.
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
		/// Java passes the Session and Row as raw local references; they are wrapped below without
		/// taking ownership, since Java frees them after the call returns.
		/// </summary>
		static void n_Add_Lorg_h2_engine_Session_Lorg_h2_result_Row_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Index.NonUniqueHashIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.NonUniqueHashIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Result.Row p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.Row> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed Add, so an override in a subclass handles rows that Java
			// adds.
			__this.Add (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='NonUniqueHashIndex']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='org.h2.result.Row']]"
		[Register ("add", "(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", "GetAdd_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler")]
		public override unsafe void Add (global::Org.H2.Engine.Session p0, global::Org.H2.Result.Row p1)
		{
			// Both arguments are object handles; null wrappers are sent as null references.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Virtual call into Java add with the (Session, Row) signature; it returns
				// nothing.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("add.(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", this, __args);
			} finally {
				// Keeps the session and row wrappers alive until Java has returned.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for canGetFirstOrLast, which returns a Java boolean.
		/// </summary>
		static Delegate cb_canGetFirstOrLast;
#pragma warning disable 0169
		static Delegate GetCanGetFirstOrLastHandler ()
		{
			if (cb_canGetFirstOrLast == null)
				cb_canGetFirstOrLast = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanGetFirstOrLast);
			return cb_canGetFirstOrLast;
		}

		/// <summary>
		/// Entry point for Java; it returns the managed CanGetFirstOrLast result as a JNI boolean.
		/// </summary>
		static bool n_CanGetFirstOrLast (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Index.NonUniqueHashIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.NonUniqueHashIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanGetFirstOrLast ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='NonUniqueHashIndex']/method[@name='canGetFirstOrLast' and count(parameter)=0]"
		[Register ("canGetFirstOrLast", "()Z", "GetCanGetFirstOrLastHandler")]
		public override unsafe bool CanGetFirstOrLast ()
		{
			try {

				// No arguments are needed; the Java boolean result is returned unchanged.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("canGetFirstOrLast.()Z", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for checkRename, a method with no arguments and no result.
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
		/// Finds the managed peer and runs its CheckRename; any exception is left to the delegate
		/// wrapper built in GetCheckRenameHandler.
		/// </summary>
		static void n_CheckRename (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Index.NonUniqueHashIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.NonUniqueHashIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CheckRename ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='NonUniqueHashIndex']/method[@name='checkRename' and count(parameter)=0]"
		[Register ("checkRename", "()V", "GetCheckRenameHandler")]
		public override unsafe void CheckRename ()
		{
			try {
				// Virtual call with no argument block; whatever the Java method throws comes back
				// out through this call.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("checkRename.()V", this, null);
			} finally {
			}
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
		/// Wraps the session handle without owning it, then forwards it to the managed Close.
		/// </summary>
		static void n_Close_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Index.NonUniqueHashIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.NonUniqueHashIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Close (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='NonUniqueHashIndex']/method[@name='close' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("close", "(Lorg/h2/engine/Session;)V", "GetClose_Lorg_h2_engine_Session_Handler")]
		public override unsafe void Close (global::Org.H2.Engine.Session p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Passes the session handle, or a null reference, to Java close.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("close.(Lorg/h2/engine/Session;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for find(Session, SearchRow, SearchRow), which returns a Cursor.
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
		/// Callback for find; the two search rows arrive as interface wrappers (ISearchRow) because
		/// Java SearchRow maps to an interface.
		/// </summary>
		static IntPtr n_Find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.H2.Index.NonUniqueHashIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.NonUniqueHashIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Result.ISearchRow p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Result.ISearchRow p2 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Index.ICursor __ret = __this.Find (p0, p1, p2);
			// Turns the returned cursor into a fresh local reference for Java to own; a null
			// cursor yields a null handle.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='NonUniqueHashIndex']/method[@name='find' and count(parameter)=3 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='org.h2.result.SearchRow'] and parameter[3][@type='org.h2.result.SearchRow']]"
		[Register ("find", "(Lorg/h2/engine/Session;Lorg/h2/result/SearchRow;Lorg/h2/result/SearchRow;)Lorg/h2/index/Cursor;", "GetFind_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_Handler")]
		public override unsafe global::Org.H2.Index.ICursor Find (global::Org.H2.Engine.Session p0, global::Org.H2.Result.ISearchRow p1, global::Org.H2.Result.ISearchRow p2)
		{
			// Each argument has to be a Java.Lang.Object at runtime; the casts below throw
			// InvalidCastException for any other ISearchRow implementation.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("find.(Lorg/h2/engine/Session;Lorg/h2/result/SearchRow;Lorg/h2/result/SearchRow;)Lorg/h2/index/Cursor;", this, __args);
				// The wrapper takes over the returned local reference (TransferLocalRef), so no
				// separate delete is needed; a null Java result gives a null ICursor.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Index.ICursor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Cached delegate for findFirstOrLast(Session, boolean).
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
		/// The boolean arrives as a plain value and needs no conversion; only the session handle is
		/// wrapped.
		/// </summary>
		static IntPtr n_FindFirstOrLast_Lorg_h2_engine_Session_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Org.H2.Index.NonUniqueHashIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.NonUniqueHashIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Index.ICursor __ret = __this.FindFirstOrLast (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='NonUniqueHashIndex']/method[@name='findFirstOrLast' and count(parameter)=2 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='boolean']]"
		[Register ("findFirstOrLast", "(Lorg/h2/engine/Session;Z)Lorg/h2/index/Cursor;", "GetFindFirstOrLast_Lorg_h2_engine_Session_ZHandler")]
		public override unsafe global::Org.H2.Index.ICursor FindFirstOrLast (global::Org.H2.Engine.Session p0, bool p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A C# bool maps directly onto a JNI boolean argument.
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("findFirstOrLast.(Lorg/h2/engine/Session;Z)Lorg/h2/index/Cursor;", this, __args);
				// The returned cursor reference is adopted by its wrapper, the same as in Find.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Index.ICursor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for getCost(Session, int[], TableFilter, SortOrder), which returns a
		/// double.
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
		/// Java's int[] is copied into a new managed array before the managed GetCost runs.
		/// </summary>
		static double n_GetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Org.H2.Index.NonUniqueHashIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.NonUniqueHashIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			int[] p1 = (int[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (int));
			global::Org.H2.Table.TableFilter p2 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableFilter> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Result.SortOrder p3 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.SortOrder> (native_p3, JniHandleOwnership.DoNotTransfer);
			double __ret = __this.GetCost (p0, p1, p2, p3);
			// Copies the managed array back into the Java array, so changes an override makes to
			// p1 reach the Java caller; a null array is skipped.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='NonUniqueHashIndex']/method[@name='getCost' and count(parameter)=4 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='int[]'] and parameter[3][@type='org.h2.table.TableFilter'] and parameter[4][@type='org.h2.result.SortOrder']]"
		[Register ("getCost", "(Lorg/h2/engine/Session;[ILorg/h2/table/TableFilter;Lorg/h2/result/SortOrder;)D", "GetGetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_Handler")]
		public override unsafe double GetCost (global::Org.H2.Engine.Session p0, int[] p1, global::Org.H2.Table.TableFilter p2, global::Org.H2.Result.SortOrder p3)
		{
			// The managed int[] is copied into a new Java array; the Java method works on that
			// copy.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				double __ret = _members.InstanceMethods.InvokeVirtualDoubleMethod ("getCost.(Lorg/h2/engine/Session;[ILorg/h2/table/TableFilter;Lorg/h2/result/SortOrder;)D", this, __args);
				return __ret;
			} finally {
				if (p1 != null) {
					// Writes the Java array back into p1 even if the call threw. For example, if
					// p1 is {1, 2} and Java sets element 0 to 3, p1 reads {3, 2} after the call
					// returns.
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
		static Delegate cb_getRowCount_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetGetRowCount_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_getRowCount_Lorg_h2_engine_Session_ == null)
				cb_getRowCount_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_J) n_GetRowCount_Lorg_h2_engine_Session_);
			return cb_getRowCount_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Returns the managed GetRowCount result for the given session as a Java long.
		/// </summary>
		static long n_GetRowCount_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Index.NonUniqueHashIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.NonUniqueHashIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.GetRowCount (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='NonUniqueHashIndex']/method[@name='getRowCount' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("getRowCount", "(Lorg/h2/engine/Session;)J", "GetGetRowCount_Lorg_h2_engine_Session_Handler")]
		public override unsafe long GetRowCount (global::Org.H2.Engine.Session p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Virtual call passing only the session; the long result comes back unchanged.
				long __ret = _members.InstanceMethods.InvokeVirtualInt64Method ("getRowCount.(Lorg/h2/engine/Session;)J", this, __args);
				return __ret;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for needRebuild, which returns a boolean.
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
		/// Forwards to the managed NeedRebuild and hands its boolean back to Java.
		/// </summary>
		static bool n_NeedRebuild (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Index.NonUniqueHashIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.NonUniqueHashIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NeedRebuild ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='NonUniqueHashIndex']/method[@name='needRebuild' and count(parameter)=0]"
		[Register ("needRebuild", "()Z", "GetNeedRebuildHandler")]
		public override unsafe bool NeedRebuild ()
		{
			try {

				// No arguments; it returns the Java boolean as it comes.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("needRebuild.()Z", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the one-argument remove(Session); the two-argument remove has its
		/// own field below.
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
		/// Callback for remove(Session), which calls the managed Remove overload that takes only
		/// the session.
		/// </summary>
		static void n_Remove_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Index.NonUniqueHashIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.NonUniqueHashIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Remove (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='NonUniqueHashIndex']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("remove", "(Lorg/h2/engine/Session;)V", "GetRemove_Lorg_h2_engine_Session_Handler")]
		public override unsafe void Remove (global::Org.H2.Engine.Session p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The JNI signature string ("(Lorg/h2/engine/Session;)V") is what separates this
				// call from the remove(Session, Row) overload.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("remove.(Lorg/h2/engine/Session;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for remove(Session, Row), kept apart from the one-argument overload
		/// because the two Java signatures differ.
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
		/// Wraps both the session and the row without owning them, then calls the two-argument
		/// managed Remove.
		/// </summary>
		static void n_Remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Index.NonUniqueHashIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.NonUniqueHashIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Result.Row p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.Row> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Remove (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='NonUniqueHashIndex']/method[@name='remove' and count(parameter)=2 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='org.h2.result.Row']]"
		[Register ("remove", "(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", "GetRemove_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler")]
		public override unsafe void Remove (global::Org.H2.Engine.Session p0, global::Org.H2.Result.Row p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The signature key picks the two-argument Java remove; both handles go in JNI
				// parameter order.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("remove.(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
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
		/// Callback for truncate; it resolves the peer and the session and then runs the managed
		/// Truncate.
		/// </summary>
		static void n_Truncate_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Index.NonUniqueHashIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.NonUniqueHashIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Truncate (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='NonUniqueHashIndex']/method[@name='truncate' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("truncate", "(Lorg/h2/engine/Session;)V", "GetTruncate_Lorg_h2_engine_Session_Handler")]
		public override unsafe void Truncate (global::Org.H2.Engine.Session p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Passes the session handle, or a null reference, to Java truncate, which returns
				// nothing.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("truncate.(Lorg/h2/engine/Session;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}
}
