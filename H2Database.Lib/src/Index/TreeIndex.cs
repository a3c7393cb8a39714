/*
 * Exposes the Java class org/h2/index/TreeIndex to managed code as a peer type. Each managed
 * member packs its arguments into JNI values and calls the Java method with the matching signature
 * through the shared _members table. In the other direction, the static n_ callbacks let Java
 * virtual calls reach managed overrides. Every overridable method is paired with a lazily cached
 * delegate field and a Get...Handler method named in its Register attribute. Reference arguments
 * go across as raw handles, with IntPtr.Zero for null, and are held by GC.KeepAlive until the call
 * returns. Strings and arrays become temporary JNI local references, and arrays are copied back
 * afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Index
{
	/// <java-name>org/h2/index/TreeIndex</java-name>
	[global::Android.Runtime.Register ("org/h2/index/TreeIndex", DoNotGenerateAcw=true)]
	public class TreeIndex : global::Org.H2.Index.BaseIndex {
		/// <summary>
		/// Hides the base class's class_ref, so code inside TreeIndex gets the JNI class handle for
		/// org/h2/index/TreeIndex from _members rather than BaseIndex's handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. transfer tells the peer
		/// whether it takes over javaReference or must leave the caller's reference alone.
		/// </summary>
		protected TreeIndex (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='TreeIndex']/constructor[@name='TreeIndex' and count(parameter)=5 and parameter[1][@type='org.h2.table.RegularTable'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='org.h2.table.IndexColumn[]'] and parameter[5][@type='org.h2.index.IndexType']]"
		[Register (".ctor", "(Lorg/h2/table/RegularTable;ILjava/lang/String;[Lorg/h2/table/IndexColumn;Lorg/h2/index/IndexType;)V", "")]
		public unsafe TreeIndex (global::Org.H2.Table.RegularTable p0, int p1, string p2, global::Org.H2.Table.IndexColumn[] p3, global::Org.H2.Index.IndexType p4)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a non-zero handle here means this instance is
			// already bound to a Java object; continuing would create and bind a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			 // Creates a JNI local reference to a Java string holding p2; it is released in the
			 // finally block whether or not construction throws.
			 IntPtr native_p2 = JNIEnv.NewString (p2);
			 // Copies the managed IndexColumn array into a new Java array of object handles, again
			 // as a local reference that must be released later.
			 IntPtr native_p3 = JNIEnv.NewArray (p3);
			try {
				// Five slots, filled in the same order as the parameters in the constructor's JNI
				// signature; a mismatch in order or count would pass values to the wrong Java
				// parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A null table is sent as IntPtr.Zero, which the Java constructor receives as
				// null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				// Allocates the Java object for this signature; passing this.GetType() lets the
				// created Java object match the actual managed type, which may be a subclass of
				// TreeIndex.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/h2/table/RegularTable;ILjava/lang/String;[Lorg/h2/table/IndexColumn;Lorg/h2/index/IndexType;)V", this.GetType(), __args);
				// Binds the new handle to this peer before the constructor body runs, so any Java
				// callback made during construction can resolve back to this managed instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the already-packed arguments on the object
				// allocated above.
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/h2/table/RegularTable;ILjava/lang/String;[Lorg/h2/table/IndexColumn;Lorg/h2/index/IndexType;)V", this, __args);
			} finally {
				// Released unconditionally: the local reference table is limited, and a leak here
				// would accumulate on every construction.
				JNIEnv.DeleteLocalRef (native_p2);
				// Only a non-null array produced a Java array. Its elements are copied back before
				// the local reference is freed, so element changes made by the Java constructor
				// show up in p3.
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
				// Keeps the managed wrappers reachable until after the JNI call, so their Java
				// handles cannot be released while the constructor still uses them.
				GC.KeepAlive (p0);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
			}
		}

		/// <summary>
		/// Cached once per type and shared by all instances; null until the runtime first asks for
		/// the handler.
		/// </summary>
		static Delegate? cb_getDiskSpaceUsed;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of DiskSpaceUsed. The runtime calls it when binding the
		/// Java method getDiskSpaceUsed to managed code, and nothing in C# calls it directly.
		/// </summary>
		static Delegate GetGetDiskSpaceUsedHandler ()
		{
			// Creates the marshalling delegate on first use only. The _JniMarshal_PP_J cast fixes
			// the native shape: env and object pointers in, a 64-bit long out.
			if (cb_getDiskSpaceUsed is null)
				cb_getDiskSpaceUsed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetDiskSpaceUsed);
			return cb_getDiskSpaceUsed;
		}

		/// <summary>
		/// Java-to-managed entry. It resolves the peer for native__this without taking over the
		/// caller's reference (DoNotTransfer), then reads the property, which dispatches to any
		/// managed override.
		/// </summary>
		static long n_GetDiskSpaceUsed (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Index.TreeIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.TreeIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DiskSpaceUsed;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the value through a virtual Java call, so an override in a Java subclass is
		/// honored; the J in the signature maps to a C# long.
		/// </summary>
		public override unsafe long DiskSpaceUsed {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='TreeIndex']/method[@name='getDiskSpaceUsed' and count(parameter)=0]"
			[Register ("getDiskSpaceUsed", "()J", "GetGetDiskSpaceUsedHandler")]
			get {
				// The key combines method name and JNI signature; _members uses it to look up and
				// cache the Java method ID.
				const string __id = "getDiskSpaceUsed.()J";
				// Passes null for the argument block because the Java method takes no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Same caching scheme as cb_getDiskSpaceUsed, but for getRowCountApproximation.
		/// </summary>
		static Delegate? cb_getRowCountApproximation;
#pragma warning disable 0169
		/// <summary>
		/// Handler referenced by the RowCountApproximation Register attribute and used when a
		/// managed subclass overrides that property.
		/// </summary>
		static Delegate GetGetRowCountApproximationHandler ()
		{
			if (cb_getRowCountApproximation is null)
				cb_getRowCountApproximation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetRowCountApproximation);
			return cb_getRowCountApproximation;
		}

		/// <summary>
		/// Forwards a Java call of getRowCountApproximation to the managed property so managed
		/// overrides take effect.
		/// </summary>
		static long n_GetRowCountApproximation (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Index.TreeIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.TreeIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RowCountApproximation;
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike GetRowCount, this takes no session argument; the value comes straight from the
		/// Java method as a long.
		/// </summary>
		public override unsafe long RowCountApproximation {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='TreeIndex']/method[@name='getRowCountApproximation' and count(parameter)=0]"
			[Register ("getRowCountApproximation", "()J", "GetGetRowCountApproximationHandler")]
			get {
				// Lookup key for the parameterless, long-returning Java method.
				const string __id = "getRowCountApproximation.()J";
				// Virtual dispatch on the Java side, so a Java subclass's override is what runs.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Delegate cache for add(Session, Row); the name encodes both parameter types, keeping it
		/// apart from other overloads.
		/// </summary>
		static Delegate? cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
#pragma warning disable 0169
		/// <summary>
		/// Registered for Add; _JniMarshal_PPLL_V describes two object arguments after env and
		/// this, with no return value.
		/// </summary>
		static Delegate GetAdd_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler ()
		{
			if (cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_ is null)
				cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Add_Lorg_h2_engine_Session_Lorg_h2_result_Row_);
			return cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
		}

		/// <summary>
		/// Converts both incoming handles to managed peers without owning them, then calls Add so a
		/// managed override receives the session and row.
		/// </summary>
		static void n_Add_Lorg_h2_engine_Session_Lorg_h2_result_Row_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Index.TreeIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.TreeIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer because the JNI reference belongs to the Java caller and stays valid
			// only for the duration of this call.
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Result.Row p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.Row> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.Add (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='TreeIndex']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='org.h2.result.Row']]"
		[Register ("add", "(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", "GetAdd_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler")]
		public override unsafe void Add (global::Org.H2.Engine.Session p0, global::Org.H2.Result.Row p1)
		{
			// The try/finally keeps p0 and p1 alive even if the Java method throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Session and row are passed by handle; a null argument becomes a Java null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Void virtual call, so a Java subclass override of add is honored.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("add.(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for canGetFirstOrLast; the marshaller shape PP_Z returns a JNI boolean.
		/// </summary>
		static Delegate? cb_canGetFirstOrLast;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the CanGetFirstOrLast Register attribute.
		/// </summary>
		static Delegate GetCanGetFirstOrLastHandler ()
		{
			if (cb_canGetFirstOrLast is null)
				cb_canGetFirstOrLast = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanGetFirstOrLast);
			return cb_canGetFirstOrLast;
		}

		/// <summary>
		/// Forwards the Java call to the managed method and returns its bool as the JNI boolean
		/// result.
		/// </summary>
		static bool n_CanGetFirstOrLast (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Index.TreeIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.TreeIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CanGetFirstOrLast ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='TreeIndex']/method[@name='canGetFirstOrLast' and count(parameter)=0]"
		[Register ("canGetFirstOrLast", "()Z", "GetCanGetFirstOrLastHandler")]
		public override unsafe bool CanGetFirstOrLast ()
		{
			// Key for the parameterless boolean Java method.
			const string __id = "canGetFirstOrLast.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for checkRename; PP_V means no arguments beyond env and this, and no
		/// return value.
		/// </summary>
		static Delegate? cb_checkRename;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the CheckRename Register attribute.
		/// </summary>
		static Delegate GetCheckRenameHandler ()
		{
			if (cb_checkRename is null)
				cb_checkRename = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CheckRename);
			return cb_checkRename;
		}

		/// <summary>
		/// Forwards a Java call of checkRename to the managed override, if one exists.
		/// </summary>
		static void n_CheckRename (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Index.TreeIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.TreeIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CheckRename ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='TreeIndex']/method[@name='checkRename' and count(parameter)=0]"
		[Register ("checkRename", "()V", "GetCheckRenameHandler")]
		public override unsafe void CheckRename ()
		{
			// Plain virtual void call with no arguments; any exception raised by the Java method
			// surfaces to the caller.
			const string __id = "checkRename.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for close(Session).
		/// </summary>
		static Delegate? cb_close_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Close Register attribute; PPL_V is one object argument and no
		/// result.
		/// </summary>
		static Delegate GetClose_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_close_Lorg_h2_engine_Session_ is null)
				cb_close_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Close_Lorg_h2_engine_Session_);
			return cb_close_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Wraps the incoming session handle without owning it and calls Close.
		/// </summary>
		static void n_Close_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Index.TreeIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.TreeIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Close (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='TreeIndex']/method[@name='close' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("close", "(Lorg/h2/engine/Session;)V", "GetClose_Lorg_h2_engine_Session_Handler")]
		public override unsafe void Close (global::Org.H2.Engine.Session p0)
		{
			// The try/finally ensures the session stays reachable while Java runs close.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("close.(Lorg/h2/engine/Session;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for find(Session, SearchRow, SearchRow), which returns a Cursor object.
		/// </summary>
		static Delegate? cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Find Register attribute; PPLLL_L is three object arguments and an
		/// object result.
		/// </summary>
		static Delegate GetFind_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_Handler ()
		{
			if (cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ is null)
				cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_);
			return cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_;
		}

		/// <summary>
		/// Java-to-managed entry for find. The two search rows are wrapped as ISearchRow, because
		/// SearchRow is bound as an interface.
		/// </summary>
		static IntPtr n_Find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.H2.Index.TreeIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.TreeIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Result.ISearchRow p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Result.ISearchRow p2 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed Find, which may be overridden, with the session and the two
			// search-row arguments in their original order.
			global::Org.H2.Index.ICursor __ret = __this.Find (p0, p1, p2);
			// Hands the cursor back as a new local reference, which the Java caller then owns.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='TreeIndex']/method[@name='find' and count(parameter)=3 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='org.h2.result.SearchRow'] and parameter[3][@type='org.h2.result.SearchRow']]"
		[Register ("find", "(Lorg/h2/engine/Session;Lorg/h2/result/SearchRow;Lorg/h2/result/SearchRow;)Lorg/h2/index/Cursor;", "GetFind_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_Handler")]
		public override unsafe global::Org.H2.Index.ICursor Find (global::Org.H2.Engine.Session p0, global::Org.H2.Result.ISearchRow p1, global::Org.H2.Result.ISearchRow p2)
		{
			// The three argument wrappers are held until the call returns, even if it throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Object-returning virtual call; the result comes back as a JNI local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("find.(Lorg/h2/engine/Session;Lorg/h2/result/SearchRow;Lorg/h2/result/SearchRow;)Lorg/h2/index/Cursor;", this, __args);
				// TransferLocalRef gives the returned local reference to the wrapper, so the
				// caller does not release it separately.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Index.ICursor> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Delegate cache for findFirstOrLast(Session, boolean).
		/// </summary>
		static Delegate? cb_findFirstOrLast_Lorg_h2_engine_Session_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the FindFirstOrLast Register attribute; PPLZ_L is an object and a
		/// boolean in, an object out.
		/// </summary>
		static Delegate GetFindFirstOrLast_Lorg_h2_engine_Session_ZHandler ()
		{
			if (cb_findFirstOrLast_Lorg_h2_engine_Session_Z is null)
				cb_findFirstOrLast_Lorg_h2_engine_Session_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_FindFirstOrLast_Lorg_h2_engine_Session_Z);
			return cb_findFirstOrLast_Lorg_h2_engine_Session_Z;
		}

		/// <summary>
		/// The boolean arrives as a plain bool and needs no peer lookup; only the session handle is
		/// wrapped.
		/// </summary>
		static IntPtr n_FindFirstOrLast_Lorg_h2_engine_Session_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Org.H2.Index.TreeIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.TreeIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The managed override chooses the cursor using the flag passed from Java.
			global::Org.H2.Index.ICursor __ret = __this.FindFirstOrLast (p0, p1);
			// Returns a fresh local reference for the Java caller to own.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='TreeIndex']/method[@name='findFirstOrLast' and count(parameter)=2 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='boolean']]"
		[Register ("findFirstOrLast", "(Lorg/h2/engine/Session;Z)Lorg/h2/index/Cursor;", "GetFindFirstOrLast_Lorg_h2_engine_Session_ZHandler")]
		public override unsafe global::Org.H2.Index.ICursor FindFirstOrLast (global::Org.H2.Engine.Session p0, bool p1)
		{
			// Only p0 needs GC.KeepAlive, because p1 is a value type copied into the argument
			// block.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// bool is stored directly as a JNI boolean, matching the Z in the signature.
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("findFirstOrLast.(Lorg/h2/engine/Session;Z)Lorg/h2/index/Cursor;", this, __args);
				// The wrapper takes ownership of the returned cursor reference.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Index.ICursor> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for getCost(Session, int[], TableFilter, SortOrder), which returns a
		/// double.
		/// </summary>
		static Delegate? cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the GetCost Register attribute; PPLLLL_D is four object arguments and a
		/// double result.
		/// </summary>
		static Delegate GetGetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_Handler ()
		{
			if (cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_ is null)
				cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_D) n_GetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_);
			return cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_;
		}

		/// <summary>
		/// Java-to-managed entry for getCost. The int array is copied into managed memory, so
		/// changes to it must be copied back explicitly.
		/// </summary>
		static double n_GetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Org.H2.Index.TreeIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.TreeIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Makes a managed copy of the Java int[]; p1 stays null if the Java caller passed
			// null.
			int[]? p1 = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (int));
			global::Org.H2.Table.TableFilter p2 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableFilter> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Result.SortOrder p3 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.SortOrder> (native_p3, JniHandleOwnership.DoNotTransfer)!;
			// Passes the managed copy to the override, which may write into it.
			double __ret = __this.GetCost (p0, p1!, p2, p3);
			// Writes the managed elements back into the Java array, so the Java caller sees
			// changes made by the override. For example, if the override sets p1[0] to 5, Java
			// reads 5 afterwards.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='TreeIndex']/method[@name='getCost' and count(parameter)=4 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='int[]'] and parameter[3][@type='org.h2.table.TableFilter'] and parameter[4][@type='org.h2.result.SortOrder']]"
		[Register ("getCost", "(Lorg/h2/engine/Session;[ILorg/h2/table/TableFilter;Lorg/h2/result/SortOrder;)D", "GetGetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_Handler")]
		public override unsafe double GetCost (global::Org.H2.Engine.Session p0, int[] p1, global::Org.H2.Table.TableFilter p2, global::Org.H2.Result.SortOrder p3)
		{
			// Copies the managed ints into a new Java int[] passed as a local reference.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			// Everything after the array allocation is guarded, so the array reference is released
			// even if the call fails.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod ("getCost.(Lorg/h2/engine/Session;[ILorg/h2/table/TableFilter;Lorg/h2/result/SortOrder;)D", this, __args);
				return __rm;
			} finally {
				// Copies back any values the Java method wrote into the array, then frees the
				// local reference. For example, with p1 = {1, 2} and Java setting index 1 to 9, p1
				// becomes {1, 9}.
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
		/// Delegate cache for getRowCount(Session); PPL_J is one object argument and a long result.
		/// </summary>
		static Delegate? cb_getRowCount_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the GetRowCount Register attribute.
		/// </summary>
		static Delegate GetGetRowCount_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_getRowCount_Lorg_h2_engine_Session_ is null)
				cb_getRowCount_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_J) n_GetRowCount_Lorg_h2_engine_Session_);
			return cb_getRowCount_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Forwards to the managed GetRowCount so an override can supply the count for the given
		/// session.
		/// </summary>
		static long n_GetRowCount_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Index.TreeIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.TreeIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetRowCount (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='TreeIndex']/method[@name='getRowCount' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("getRowCount", "(Lorg/h2/engine/Session;)J", "GetGetRowCount_Lorg_h2_engine_Session_Handler")]
		public override unsafe long GetRowCount (global::Org.H2.Engine.Session p0)
		{
			// Keeps the session reachable while Java computes the count.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("getRowCount.(Lorg/h2/engine/Session;)J", this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for needRebuild, a parameterless boolean method.
		/// </summary>
		static Delegate? cb_needRebuild;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the NeedRebuild Register attribute.
		/// </summary>
		static Delegate GetNeedRebuildHandler ()
		{
			if (cb_needRebuild is null)
				cb_needRebuild = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_NeedRebuild);
			return cb_needRebuild;
		}

		/// <summary>
		/// Forwards a Java call to the managed NeedRebuild and returns its result.
		/// </summary>
		static bool n_NeedRebuild (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Index.TreeIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.TreeIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.NeedRebuild ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='TreeIndex']/method[@name='needRebuild' and count(parameter)=0]"
		[Register ("needRebuild", "()Z", "GetNeedRebuildHandler")]
		public override unsafe bool NeedRebuild ()
		{
			// Key for the parameterless boolean Java method.
			const string __id = "needRebuild.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for remove(Session). The overload with a Row has its own field, because
		/// each Java overload is bound separately by signature.
		/// </summary>
		static Delegate? cb_remove_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the single-argument Remove Register attribute.
		/// </summary>
		static Delegate GetRemove_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_remove_Lorg_h2_engine_Session_ is null)
				cb_remove_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Remove_Lorg_h2_engine_Session_);
			return cb_remove_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Wraps the session and calls the one-argument Remove overload.
		/// </summary>
		static void n_Remove_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Index.TreeIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.TreeIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Remove (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='TreeIndex']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("remove", "(Lorg/h2/engine/Session;)V", "GetRemove_Lorg_h2_engine_Session_Handler")]
		public override unsafe void Remove (global::Org.H2.Engine.Session p0)
		{
			// The session is kept alive across the Java call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("remove.(Lorg/h2/engine/Session;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the two-argument remove(Session, Row), kept apart from the
		/// session-only overload above.
		/// </summary>
		static Delegate? cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the two-argument Remove Register attribute; PPLL_V is two objects and
		/// no result.
		/// </summary>
		static Delegate GetRemove_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler ()
		{
			if (cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_ is null)
				cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_);
			return cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
		}

		/// <summary>
		/// Wraps the session and row without owning them, then calls the two-argument overload.
		/// </summary>
		static void n_Remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Index.TreeIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.TreeIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Result.Row p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.Row> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.Remove (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='TreeIndex']/method[@name='remove' and count(parameter)=2 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='org.h2.result.Row']]"
		[Register ("remove", "(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", "GetRemove_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler")]
		public override unsafe void Remove (global::Org.H2.Engine.Session p0, global::Org.H2.Result.Row p1)
		{
			// Both wrappers stay alive until the Java remove returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The full JNI signature in the key picks this overload rather than
				// remove(Session).
				_members.InstanceMethods.InvokeVirtualVoidMethod ("remove.(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for truncate(Session).
		/// </summary>
		static Delegate? cb_truncate_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Truncate Register attribute.
		/// </summary>
		static Delegate GetTruncate_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_truncate_Lorg_h2_engine_Session_ is null)
				cb_truncate_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Truncate_Lorg_h2_engine_Session_);
			return cb_truncate_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Wraps the session and forwards to the managed Truncate override.
		/// </summary>
		static void n_Truncate_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Index.TreeIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.TreeIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Truncate (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='TreeIndex']/method[@name='truncate' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("truncate", "(Lorg/h2/engine/Session;)V", "GetTruncate_Lorg_h2_engine_Session_Handler")]
		public override unsafe void Truncate (global::Org.H2.Engine.Session p0)
		{
			// Keeps the session reachable for the duration of the Java truncate call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("truncate.(Lorg/h2/engine/Session;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Returns this class's member table, so lookups for a TreeIndex instance use
		/// org/h2/index/TreeIndex rather than the base class's table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The Java class handle reported for this level of the type hierarchy, taken from the
			// same _members table.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type paired with that Java class, as held by _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Static per-type table keyed by the Java class name and TreeIndex. Every member above
		/// goes through it to resolve and cache method IDs from their name-and-signature keys.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/index/TreeIndex", typeof (TreeIndex));
	}
}
