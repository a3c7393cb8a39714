/*
 * Exposes a Java index class to .NET and lets Java reach .NET overrides of its methods. Each Java
 * method has two paths. In the outgoing path, a public override packs its arguments into a
 * stack-allocated argument array and calls the Java virtual method through the shared static
 * _members table, keyed by a "name.signature" string. In the incoming path, a static n_ callback
 * sits behind a lazily cached delegate; Java uses it to run a managed override, turning raw
 * handles back into wrappers. Object arguments travel as handles, with zero for null, and are kept
 * alive until the Java call returns; int arrays are copied to Java and copied back afterwards.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.H2.Index {
    /// <summary>
    /// The attribute maps this managed type to the Java class with the slash-separated name.
    /// DoNotGenerateAcw=true states that the Java class already exists, so no Android callable
    /// wrapper is produced for this type itself.
    /// </summary>
    [global::Android.Runtime.Register("org/h2/index/MetaIndex", DoNotGenerateAcw=true)]
	public class MetaIndex : global::Org.H2.Index.BaseIndex {
		/// <summary>
		/// This is the per-class cache of the JNI class reference and method IDs used by every call
		/// in this type. The class name string must match the one in the Register attribute, or
		/// lookups resolve against the wrong Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/index/MetaIndex", typeof (MetaIndex));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's own table makes the base binding machinery resolve calls
			// against this Java class rather than a parent's.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get {
				// This gives the base binding class the JNI handle of this Java class, taken from
				// _members, so it can tell this level of the hierarchy apart from a subclass.
				return class_ref;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get {
				// This is the managed counterpart of ThresholdClass: the managed type that
				// _members was built for, which the base machinery compares with the runtime type
				// of the instance.
				return _members.ManagedPeerType;
			}
		}

		internal static IntPtr class_ref {
			get {
				// The handle comes from the peer type cached in _members, so it is looked up once
				// per class rather than on each access.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists, for example
		/// one returned from a Java call. The transfer value says whether this wrapper takes over
		/// the passed reference or only borrows it.
		/// </summary>
		protected MetaIndex (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path=""
		[Register (".ctor", "(Lorg/h2/table/MetaTable;[Lorg/h2/table/IndexColumn;Z)V", "")]
		public unsafe MetaIndex (global::Org.H2.Table.MetaTable p0, global::Org.H2.Table.IndexColumn[]? p1, bool p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a derived constructor or the runtime already bound a
			// Java object. Creating another one would leave the wrapper pointing at two Java
			// instances.
			if (Handle != IntPtr.Zero)
				return;

			// A managed array cannot be passed through JNI, so its elements are copied into a new
			// Java array first. The local reference to that Java array is released in the finally
			// block.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				// There are exactly three slots, in the same order as the parameters in the JNI
				// signature: the table, the column array and the boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null table becomes a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				// The instance is started with GetType() rather than this class. A managed
				// subclass is then created as its own Java counterpart class, so Java-side virtual
				// calls reach its overrides.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/h2/table/MetaTable;[Lorg/h2/table/IndexColumn;Z)V", GetType (), __args);
				// The handle is bound before FinishCreateInstance runs the Java constructor. Any
				// callback the constructor makes into an overridden method then finds this wrapper
				// already attached. TransferLocalRef hands the returned local reference to the
				// wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/h2/table/MetaTable;[Lorg/h2/table/IndexColumn;Z)V", this, __args);
			} finally {
				// The Java constructor may have changed array elements. Copying them back keeps
				// the caller's array in step, and deleting the local reference frees the JNI slot.
				// When p1 is null there is nothing to copy or free.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Without these calls the wrappers could be collected, and their Java references
				// released, while Java is still using the handles taken from them.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// This is the cached delegate for the Java-to-managed path of getDiskSpaceUsed. It stays
		/// null until the handler method first asks for it.
		/// </summary>
		static Delegate? cb_getDiskSpaceUsed;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on DiskSpaceUsed names this method, and the runtime calls it when
		/// binding native methods for a managed subclass. The delegate is created on the first call
		/// and the same instance is returned afterwards.
		/// </summary>
		static Delegate GetGetDiskSpaceUsedHandler ()
		{
			if (cb_getDiskSpaceUsed == null)
				cb_getDiskSpaceUsed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetDiskSpaceUsed);
			return cb_getDiskSpaceUsed;
		}

		/// <summary>
		/// Java calls this when getDiskSpaceUsed runs on an object whose managed type overrides it.
		/// The Java "this" handle is resolved to its existing wrapper without taking ownership,
		/// because the reference belongs to the JNI call frame.
		/// </summary>
		static long n_GetDiskSpaceUsed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Index.MetaIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reading the property here is a virtual dispatch, so a subclass override supplies the
			// value returned to Java.
			return __this.DiskSpaceUsed;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter calls the Java method virtually, so a Java subclass's implementation is also
		/// honoured. The Java long maps directly to a C# long.
		/// </summary>
		public override unsafe long DiskSpaceUsed {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='MetaIndex']/method[@name='getDiskSpaceUsed' and count(parameter)=0]"
			[Register ("getDiskSpaceUsed", "()J", "GetGetDiskSpaceUsedHandler")]
			get {
				// The "name.signature" string is the key under which _members caches the JNI
				// method ID. It must match the Java method exactly, or the lookup fails at run
				// time.
				const string __id = "getDiskSpaceUsed.()J";
				// No argument array is passed, because the Java method takes no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// This is the cached delegate for the incoming path of getRowCountApproximation, created
		/// at most once by the handler below.
		/// </summary>
		static Delegate? cb_getRowCountApproximation;
#pragma warning disable 0169
		static Delegate GetGetRowCountApproximationHandler ()
		{
			if (cb_getRowCountApproximation == null)
				cb_getRowCountApproximation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetRowCountApproximation);
			return cb_getRowCountApproximation;
		}

		/// <summary>
		/// The wrapper is resolved as in the other callbacks, and the property read lets a managed
		/// override supply the approximation to Java.
		/// </summary>
		static long n_GetRowCountApproximation (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Index.MetaIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RowCountApproximation;
		}
#pragma warning restore 0169

		/// <summary>
		/// The value comes entirely from the Java getRowCountApproximation; nothing is computed on
		/// the managed side.
		/// </summary>
		public override unsafe long RowCountApproximation {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='MetaIndex']/method[@name='getRowCountApproximation' and count(parameter)=0]"
			[Register ("getRowCountApproximation", "()J", "GetGetRowCountApproximationHandler")]
			get {
				const string __id = "getRowCountApproximation.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// The field name carries the JNI signature so that each overload gets its own delegate;
		/// the two Remove methods below rely on this.
		/// </summary>
		static Delegate? cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
#pragma warning disable 0169
		static Delegate GetAdd_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler ()
		{
			// The delegate type has four IntPtr parameters: the JNI environment, Java "this", the
			// session and the row. Their order must match the callback's parameters.
			if (cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_ == null)
				cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Add_Lorg_h2_engine_Session_Lorg_h2_result_Row_);
			return cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
		}

		static void n_Add_Lorg_h2_engine_Session_Lorg_h2_result_Row_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Index.MetaIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument handles are borrowed from Java, so they are wrapped with DoNotTransfer
			// and not freed here.
			var p0 = global::Java.Lang.Object.GetObject<Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Org.H2.Result.Row> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving operators only silence nullable warnings; a null Java argument
			// still arrives as null.
			__this.Add (p0!, p1!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='MetaIndex']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='org.h2.result.Row']]"
		[Register ("add", "(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", "GetAdd_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler")]
		public override unsafe void Add (global::Org.H2.Engine.Session? p0, global::Org.H2.Result.Row? p1)
		{
			const string __id = "add.(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Each object argument is sent as its JNI handle, with zero standing for null.
				// Reading the handle is the only use of the wrapper during the call.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// This is a virtual Java call, so a Java subclass of the index class handles add
				// if it overrides it.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The finally block runs even if the Java call throws. This keeps both wrappers
				// reachable until Java no longer needs their handles.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// This is the cached delegate for canGetFirstOrLast's Java-to-managed path.
		/// </summary>
		static Delegate? cb_canGetFirstOrLast;
#pragma warning disable 0169
		static Delegate GetCanGetFirstOrLastHandler ()
		{
			if (cb_canGetFirstOrLast == null)
				cb_canGetFirstOrLast = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanGetFirstOrLast);
			return cb_canGetFirstOrLast;
		}

		/// <summary>
		/// The JNI boolean is marshalled to bool by the delegate's Func&lt;IntPtr, IntPtr, bool&gt;
		/// type.
		/// </summary>
		static bool n_CanGetFirstOrLast (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Index.MetaIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CanGetFirstOrLast ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='MetaIndex']/method[@name='canGetFirstOrLast' and count(parameter)=0]"
		[Register ("canGetFirstOrLast", "()Z", "GetCanGetFirstOrLastHandler")]
		public override unsafe bool CanGetFirstOrLast ()
		{
			const string __id = "canGetFirstOrLast.()Z";
			// The answer comes from the Java method; no managed-side logic decides it.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// This is the cached delegate for checkRename, a parameterless Java method with a void
		/// result.
		/// </summary>
		static Delegate? cb_checkRename;
#pragma warning disable 0169
		static Delegate GetCheckRenameHandler ()
		{
			if (cb_checkRename == null)
				cb_checkRename = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CheckRename);
			return cb_checkRename;
		}

		/// <summary>
		/// Java reaches this only through the registered delegate. It forwards to CheckRename so
		/// that a managed override can run, or throw, in place of the Java version.
		/// </summary>
		static void n_CheckRename (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Index.MetaIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CheckRename ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='MetaIndex']/method[@name='checkRename' and count(parameter)=0]"
		[Register ("checkRename", "()V", "GetCheckRenameHandler")]
		public override unsafe void CheckRename ()
		{
			const string __id = "checkRename.()V";
			// Passing null arguments matches the empty "()V" signature.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// This is the cached delegate for close(Session). Its Action signature reflects the void
		/// Java return.
		/// </summary>
		static Delegate? cb_close_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetClose_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_close_Lorg_h2_engine_Session_ == null)
				cb_close_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Close_Lorg_h2_engine_Session_);
			return cb_close_Lorg_h2_engine_Session_;
		}

		static void n_Close_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Index.MetaIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The session wrapper from the borrowed handle is handed to the virtual Close so that
			// a managed override receives it.
			__this.Close (p0!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='MetaIndex']/method[@name='close' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("close", "(Lorg/h2/engine/Session;)V", "GetClose_Lorg_h2_engine_Session_Handler")]
		public override unsafe void Close (global::Org.H2.Engine.Session? p0)
		{
			// The signature string must match the Java method exactly, including the full
			// parameter type name.
			const string __id = "close.(Lorg/h2/engine/Session;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A single slot is enough because close takes only the session.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// This is the cached delegate for find(Session, SearchRow, SearchRow). The trailing IntPtr
		/// in its Func type is the returned cursor handle.
		/// </summary>
		static Delegate? cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_;
#pragma warning disable 0169
		static Delegate GetFind_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_Handler ()
		{
			if (cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ == null)
				cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_);
			return cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_;
		}

		static IntPtr n_Find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Index.MetaIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The two search rows are wrapped as the ISearchRow interface, because the Java
			// parameter type is an interface.
			var p1 = global::Java.Lang.Object.GetObject<Org.H2.Result.ISearchRow> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<Org.H2.Result.ISearchRow> (native_p2, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.Find (p0!, p1!, p2!);
			// The managed cursor is turned into a new local reference for Java to own. The wrapper
			// keeps its own reference, so returning its handle directly would let Java free a
			// reference the wrapper still needs.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='MetaIndex']/method[@name='find' and count(parameter)=3 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='org.h2.result.SearchRow'] and parameter[3][@type='org.h2.result.SearchRow']]"
		[Register ("find", "(Lorg/h2/engine/Session;Lorg/h2/result/SearchRow;Lorg/h2/result/SearchRow;)Lorg/h2/index/Cursor;", "GetFind_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_Handler")]
		public override unsafe global:: Org.H2.Index.ICursor? Find (global:: Org.H2.Engine.Session? p0, global:: Org.H2.Result.ISearchRow? p1, global:: Org.H2.Result.ISearchRow? p2)
		{
			const string __id = "find.(Lorg/h2/engine/Session;Lorg/h2/result/SearchRow;Lorg/h2/result/SearchRow;)Lorg/h2/index/Cursor;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The three handles go in the Java parameter order: the session, then the two
				// search rows. Swapping the two rows would pass them to the opposite parameters.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef gives the returned local reference to the cursor wrapper, so it
				// is not deleted separately. A null Java result yields a null cursor.
				return global::Java.Lang.Object.GetObject<Org.H2.Index.ICursor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// This is the cached delegate for findFirstOrLast, whose second Java parameter is a plain
		/// boolean.
		/// </summary>
		static Delegate? cb_findFirstOrLast_Lorg_h2_engine_Session_Z;
#pragma warning disable 0169
		static Delegate GetFindFirstOrLast_Lorg_h2_engine_Session_ZHandler ()
		{
			if (cb_findFirstOrLast_Lorg_h2_engine_Session_Z == null)
				cb_findFirstOrLast_Lorg_h2_engine_Session_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_FindFirstOrLast_Lorg_h2_engine_Session_Z);
			return cb_findFirstOrLast_Lorg_h2_engine_Session_Z;
		}

		/// <summary>
		/// The boolean arrives as a value rather than a handle, so only the session needs wrapping.
		/// </summary>
		static IntPtr n_FindFirstOrLast_Lorg_h2_engine_Session_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Index.MetaIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.FindFirstOrLast (p0!, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='MetaIndex']/method[@name='findFirstOrLast' and count(parameter)=2 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='boolean']]"
		[Register ("findFirstOrLast", "(Lorg/h2/engine/Session;Z)Lorg/h2/index/Cursor;", "GetFindFirstOrLast_Lorg_h2_engine_Session_ZHandler")]
		public override unsafe global:: Org.H2.Index.ICursor? FindFirstOrLast (global:: Org.H2.Engine.Session? p0, bool p1)
		{
			const string __id = "findFirstOrLast.(Lorg/h2/engine/Session;Z)Lorg/h2/index/Cursor;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A bool is stored directly in the argument slot; no handle or keep-alive is
				// needed for it.
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// As with Find, ownership of the returned local reference passes to the cursor
				// wrapper.
				return global::Java.Lang.Object.GetObject<Org.H2.Index.ICursor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the session is kept alive, because the boolean argument has no managed
				// object behind it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// This is the cached delegate for getCost. Its Func type ends in double, the Java cost
		/// value.
		/// </summary>
		static Delegate? cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_;
#pragma warning disable 0169
		static Delegate GetGetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_Handler ()
		{
			if (cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_ == null)
				cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, double>) n_GetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_);
			return cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_;
		}

		static double n_GetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Index.MetaIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java int array is copied into a new managed array so the override can read it
			// and change it.
			var p1 = (int[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (int));
			var p2 = global::Java.Lang.Object.GetObject<Org.H2.Table.TableFilter> (native_p2, JniHandleOwnership.DoNotTransfer);
			var p3 = global::Java.Lang.Object.GetObject<Org.H2.Result.SortOrder> (native_p3, JniHandleOwnership.DoNotTransfer);
			double __ret = __this.GetCost (p0!, p1!, p2!, p3!);
			// Elements written by the managed override are copied back into the Java array, so the
			// Java caller sees them. This mirrors the copy-back in GetCost below.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='MetaIndex']/method[@name='getCost' and count(parameter)=4 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='int[]'] and parameter[3][@type='org.h2.table.TableFilter'] and parameter[4][@type='org.h2.result.SortOrder']]"
		[Register ("getCost", "(Lorg/h2/engine/Session;[ILorg/h2/table/TableFilter;Lorg/h2/result/SortOrder;)D", "GetGetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_Handler")]
		public override unsafe double GetCost (global::Org.H2.Engine.Session? p0, int[]? p1, global::Org.H2.Table.TableFilter? p2, global::Org.H2.Result.SortOrder? p3)
		{
			const string __id = "getCost.(Lorg/h2/engine/Session;[ILorg/h2/table/TableFilter;Lorg/h2/result/SortOrder;)D";
			// The int array is copied into a new Java array before the call. The copy-back
			// afterwards picks up any elements Java wrote, so the array serves as an in/out
			// parameter.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// The cost is produced by the Java method as a double and returned unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, __args);
				return __rm;
			} finally {
				// The copy-back runs in the finally block, so the caller's array is refreshed and
				// the local reference freed even when the Java call throws.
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
		/// This is the cached delegate for getRowCount(Session), returning a Java long.
		/// </summary>
		static Delegate? cb_getRowCount_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetGetRowCount_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_getRowCount_Lorg_h2_engine_Session_ == null)
				cb_getRowCount_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long>) n_GetRowCount_Lorg_h2_engine_Session_);
			return cb_getRowCount_Lorg_h2_engine_Session_;
		}

		static long n_GetRowCount_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Index.MetaIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The session wrapper is passed to the virtual GetRowCount so that a managed override
			// can count rows for that session.
			return __this.GetRowCount (p0!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='MetaIndex']/method[@name='getRowCount' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("getRowCount", "(Lorg/h2/engine/Session;)J", "GetGetRowCount_Lorg_h2_engine_Session_Handler")]
		public override unsafe long GetRowCount (global::Org.H2.Engine.Session? p0)
		{
			const string __id = "getRowCount.(Lorg/h2/engine/Session;)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The count comes straight from the Java method as a 64-bit value.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// This is the cached delegate for needRebuild, a parameterless method that returns a
		/// boolean.
		/// </summary>
		static Delegate? cb_needRebuild;
#pragma warning disable 0169
		static Delegate GetNeedRebuildHandler ()
		{
			if (cb_needRebuild == null)
				cb_needRebuild = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_NeedRebuild);
			return cb_needRebuild;
		}

		static bool n_NeedRebuild (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Index.MetaIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The call forwards to the virtual NeedRebuild, so a managed override decides the flag
			// Java receives.
			return __this.NeedRebuild ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='MetaIndex']/method[@name='needRebuild' and count(parameter)=0]"
		[Register ("needRebuild", "()Z", "GetNeedRebuildHandler")]
		public override unsafe bool NeedRebuild ()
		{
			const string __id = "needRebuild.()Z";
			// The result is taken as a JNI boolean and returned as is.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// This delegate serves only the one-parameter remove(Session). The two-argument overload
		/// has its own field because its JNI signature differs.
		/// </summary>
		static Delegate? cb_remove_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetRemove_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_remove_Lorg_h2_engine_Session_ == null)
				cb_remove_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Remove_Lorg_h2_engine_Session_);
			return cb_remove_Lorg_h2_engine_Session_;
		}

		static void n_Remove_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Index.MetaIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Because this overload has only one parameter, the call resolves to Remove(Session)
			// and not to the overload that also takes a row.
			__this.Remove (p0!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='MetaIndex']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("remove", "(Lorg/h2/engine/Session;)V", "GetRemove_Lorg_h2_engine_Session_Handler")]
		public override unsafe void Remove (global::Org.H2.Engine.Session? p0)
		{
			// The signature string tells this overload apart from remove(Session, Row). Using the
			// wrong one would call the other Java method.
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
		/// This is the cached delegate for remove(Session, Row), kept separate from the
		/// single-argument remove.
		/// </summary>
		static Delegate? cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
#pragma warning disable 0169
		static Delegate GetRemove_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler ()
		{
			if (cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_ == null)
				cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_);
			return cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
		}

		static void n_Remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Index.MetaIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Org.H2.Result.Row> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Both borrowed handles are wrapped before the two-argument Remove is called, so a
			// managed override gets the session and the row.
			__this.Remove (p0!, p1!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='MetaIndex']/method[@name='remove' and count(parameter)=2 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='org.h2.result.Row']]"
		[Register ("remove", "(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", "GetRemove_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler")]
		public override unsafe void Remove (global::Org.H2.Engine.Session? p0, global::Org.H2.Result.Row? p1)
		{
			const string __id = "remove.(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The row handle goes in the second slot, matching the signature's parameter
				// order.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// This is the cached delegate for truncate(Session).
		/// </summary>
		static Delegate? cb_truncate_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetTruncate_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_truncate_Lorg_h2_engine_Session_ == null)
				cb_truncate_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Truncate_Lorg_h2_engine_Session_);
			return cb_truncate_Lorg_h2_engine_Session_;
		}

		static void n_Truncate_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Index.MetaIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The call forwards to the virtual Truncate so that a managed override runs in place
			// of the Java method.
			__this.Truncate (p0!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='MetaIndex']/method[@name='truncate' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("truncate", "(Lorg/h2/engine/Session;)V", "GetTruncate_Lorg_h2_engine_Session_Handler")]
		public override unsafe void Truncate (global::Org.H2.Engine.Session? p0)
		{
			const string __id = "truncate.(Lorg/h2/engine/Session;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// This is a virtual Java call with the session as its only argument. The finally
				// block keeps the session wrapper alive until the call returns.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}
}
