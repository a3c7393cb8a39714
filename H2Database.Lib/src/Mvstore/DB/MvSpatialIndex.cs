/*
 * Exposes the Java H2 spatial index class to managed code by wrapping a Java object reference and
 * forwarding each member across JNI. Every overridable Java method has three parts that work
 * together. A public member packs its arguments into a JniArgumentValue array and invokes the Java
 * virtual method through the shared _members table. A static handler getter lazily builds and
 * caches a delegate, and a static n_ callback receives calls from Java, resolves the managed
 * wrapper and its arguments, then runs the managed member, so managed subclasses can override Java
 * behaviour. Null managed arguments always travel as a zero handle, which Java sees as null.
 */
using System;
using Java.Interop;
using Android.Runtime;
using System.Collections.Generic;
using System.Collections;

// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVSpatialIndex']"
namespace Org.H2.Mvstore.DB {
	/// <summary>
	/// Binds this managed type to the Java class name used in every JNI lookup below.
	/// DoNotGenerateAcw tells the build not to produce a Java callable wrapper, because the Java
	/// class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("org/h2/mvstore/db/MVSpatialIndex", DoNotGenerateAcw=true)]
	public class MVSpatialIndex : global::Org.H2.Index.BaseIndex, global::Org.H2.Index.ISpatialIndex, global::Org.H2.Index.IIndex, global::Org.H2.Mvstore.DB.IMVIndex {
		/// <summary>
		/// Single per-type table that resolves and caches Java method IDs by name and signature
		/// string; every Invoke call and both construction steps go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/mvstore/db/MVSpatialIndex", typeof (MVSpatialIndex));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared member table; it hides the base
		/// class's value so this type reports its own class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's member table so that base-class code resolves methods against this
		/// Java class rather than a parent.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's Java type and managed type to the base binding machinery, which
		/// compares them with the runtime type of the instance during dispatch.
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
		/// Wraps an existing Java reference; the transfer value decides whether this wrapper takes
		/// over the reference or leaves it with the caller.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is okay to call base constructor")]
		protected MVSpatialIndex (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object by calling the six-argument Java constructor, whose JNI
		/// signature string must match the Register attribute exactly.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is okay to call base constructor")]
		[global::Android.Runtime.Register (".ctor", "(Lorg/h2/engine/Database;Lorg/h2/mvstore/db/MVTable;ILjava/lang/String;[Lorg/h2/table/IndexColumn;Lorg/h2/index/IndexType;)V", "")]
		public unsafe MVSpatialIndex (global::Org.H2.Engine.Database p0, global::Org.H2.Mvstore.DB.MVTable p1, int p2, string p3, global::Org.H2.Table.IndexColumn[] p4, global::Org.H2.Index.IndexType p5)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means the object is already bound to a Java instance, for
			// example when Java itself triggered this constructor, so creating a second Java
			// object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The string and array become JNI local references. They must be released in the
			// finally block, otherwise local references accumulate in the current JNI frame.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			// Builds a Java array holding the handles of the IndexColumn wrappers; if p4 is null
			// this yields a zero handle and Java receives null.
			IntPtr native_p4 = JNIEnv.NewArray (p4);
			try {
				// Six slots on the stack, one for each constructor parameter, in the exact order
				// of the JNI signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				// Managed wrappers are passed by their Java handle; a null wrapper becomes a zero
				// handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The int needs no conversion and is passed as a JNI int by value.
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				__args [5] = new JniArgumentValue ((p5 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				// Creation is split in two: this step obtains the new Java object reference for
				// the runtime type, and the constructor body only runs in FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/h2/engine/Database;Lorg/h2/mvstore/db/MVTable;ILjava/lang/String;[Lorg/h2/table/IndexColumn;Lorg/h2/index/IndexType;)V", GetType (), __args);
				// Binds the returned local reference to this wrapper before the Java constructor
				// runs, so calls made back into managed code during construction can find this
				// object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the already bound object, using the same signature
				// and arguments.
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/h2/engine/Database;Lorg/h2/mvstore/db/MVTable;ILjava/lang/String;[Lorg/h2/table/IndexColumn;Lorg/h2/index/IndexType;)V", this, __args);
			} finally {
				// Releases the Java string whether construction succeeded or threw.
				JNIEnv.DeleteLocalRef (native_p3);
				// Copies elements back from the Java array into p4, in case Java replaced any
				// entries, before freeing the array reference; when p4 is null there is nothing to
				// copy or free.
				if (p4 != null) {
					JNIEnv.CopyArray (native_p4, p4);
					JNIEnv.DeleteLocalRef (native_p4);
				}
				// Keeps each argument wrapper reachable until the JNI call has returned, so a
				// collection cannot release a handle Java is still using.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p4);
				GC.KeepAlive (p5);
			}
		}

		/// <summary>
		/// Cached delegate for the getDiskSpaceUsed callback; it stays null until the handler
		/// getter first runs.
		/// </summary>
		static Delegate cb_getDiskSpaceUsed;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute on DiskSpaceUsed and called when Java needs
		/// the native method; creates the delegate once and reuses it afterwards.
		/// </summary>
		static Delegate GetGetDiskSpaceUsedHandler ()
		{
			// The null check makes creation lazy. Two threads may race and each build a delegate,
			// but both delegates wrap the same method.
			if (cb_getDiskSpaceUsed == null)
				cb_getDiskSpaceUsed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetDiskSpaceUsed);
			return cb_getDiskSpaceUsed;
		}

		/// <summary>
		/// Entry point for Java calls: it resolves the Java this-reference to its managed wrapper
		/// without taking ownership, then reads the managed property, so an override in a subclass
		/// is honoured.
		/// </summary>
		static long n_GetDiskSpaceUsed (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Mvstore.DB.MVSpatialIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVSpatialIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DiskSpaceUsed;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java getDiskSpaceUsed result as a 64-bit value; the call takes no arguments,
		/// so a null argument pointer is passed.
		/// </summary>
		public override unsafe long DiskSpaceUsed {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVSpatialIndex']/method[@name='getDiskSpaceUsed' and count(parameter)=0]"
			[Register ("getDiskSpaceUsed", "()J", "GetGetDiskSpaceUsedHandler")]
			get {
				const string __id = "getDiskSpaceUsed.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for the getRowCountApproximation callback, created lazily like the
		/// others.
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
		/// Resolves the Java this-reference to its managed wrapper and returns the possibly
		/// overridden managed property value to Java as a long.
		/// </summary>
		static long n_GetRowCountApproximation (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Mvstore.DB.MVSpatialIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVSpatialIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RowCountApproximation;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java getRowCountApproximation with no arguments and returns the 64-bit
		/// result unchanged.
		/// </summary>
		public override unsafe long RowCountApproximation {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVSpatialIndex']/method[@name='getRowCountApproximation' and count(parameter)=0]"
			[Register ("getRowCountApproximation", "()J", "GetGetRowCountApproximationHandler")]
			get {
				const string __id = "getRowCountApproximation.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for the callback that receives add(Session, Row) calls from Java.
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
		/// The callback wraps both Java arguments without taking ownership, because the references
		/// belong to the Java caller, and then dispatches to the managed Add.
		/// </summary>
		static void n_Add_Lorg_h2_engine_Session_Lorg_h2_result_Row_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Mvstore.DB.MVSpatialIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVSpatialIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Result.Row? p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.Row> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch here lets a managed subclass override of Add run in place of the
			// Java implementation.
			__this.Add (p0, p1);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:UnreferencedRequiresUnreferencedCode", Justification = "Interface implementation")]
		[Register ("add", "(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", "GetAdd_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler")]
		public override unsafe void Add (global::Org.H2.Engine.Session? p0, global::Org.H2.Result.Row? p1)
		{
			// The method ID is looked up by this name and signature string, which must match the
			// Java declaration.
			const string __id = "add.(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Session and row are passed as their Java handles, with zero handles for null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// No result is produced; exceptions thrown by the Java method surface through this
				// call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the session and row wrappers alive until Java has returned.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the addBufferedRows callback.
		/// </summary>
		static Delegate cb_addBufferedRows_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetAddBufferedRows_Ljava_util_List_Handler ()
		{
			if (cb_addBufferedRows_Ljava_util_List_ == null)
				cb_addBufferedRows_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddBufferedRows_Ljava_util_List_);
			return cb_addBufferedRows_Ljava_util_List_;
		}

		static void n_AddBufferedRows_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Mvstore.DB.MVSpatialIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVSpatialIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java list as a managed IList view without taking ownership of the
			// list reference.
			global::System.Collections.Generic.IList<string>? p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddBufferedRows (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVSpatialIndex']/method[@name='addBufferedRows' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("addBufferedRows", "(Ljava/util/List;)V", "GetAddBufferedRows_Ljava_util_List_Handler")]
		public virtual unsafe void AddBufferedRows (global::System.Collections.Generic.IList<string>? p0)
		{
			const string __id = "addBufferedRows.(Ljava/util/List;)V";
			// Converts the managed list into a new Java list local reference; a null list gives a
			// zero handle, so Java receives null.
			IntPtr native_p0 = JavaList<string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the local list reference after the call, then keeps the managed list
				// reachable until this point.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the addRowsToBuffer callback, which takes a row list and a string.
		/// </summary>
		static Delegate cb_addRowsToBuffer_Ljava_util_List_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddRowsToBuffer_Ljava_util_List_Ljava_lang_String_Handler ()
		{
			if (cb_addRowsToBuffer_Ljava_util_List_Ljava_lang_String_ == null)
				cb_addRowsToBuffer_Ljava_util_List_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddRowsToBuffer_Ljava_util_List_Ljava_lang_String_);
			return cb_addRowsToBuffer_Ljava_util_List_Ljava_lang_String_;
		}

		static void n_AddRowsToBuffer_Ljava_util_List_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Mvstore.DB.MVSpatialIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVSpatialIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Org.H2.Result.Row>? p0 = global::Android.Runtime.JavaList<global::Org.H2.Result.Row>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Turns the Java string into a managed string, or null when the reference is zero,
			// leaving the reference with the caller.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddRowsToBuffer (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVSpatialIndex']/method[@name='addRowsToBuffer' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.lang.String']]"
		[Register ("addRowsToBuffer", "(Ljava/util/List;Ljava/lang/String;)V", "GetAddRowsToBuffer_Ljava_util_List_Ljava_lang_String_Handler")]
		public virtual unsafe void AddRowsToBuffer (global::System.Collections.Generic.IList<global::Org.H2.Result.Row>? p0, string? p1)
		{
			const string __id = "addRowsToBuffer.(Ljava/util/List;Ljava/lang/String;)V";
			// The row list is marshalled into a new Java list local reference; each element
			// travels as its Java handle.
			IntPtr native_p0 = JavaList<global::Org.H2.Result.Row>.ToLocalJniHandle (p0);
			// The managed string is converted into a new Java string local reference; null gives a
			// zero handle.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both local references are released after the call, whether it succeeded or
				// threw.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// Only the list wrapper is kept alive; the string argument has already been turned
				// into its own Java string.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the canGetFirstOrLast callback.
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
		/// Returns the managed result to Java as a JNI boolean, after resolving the wrapper for the
		/// Java this-reference.
		/// </summary>
		static bool n_CanGetFirstOrLast (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Mvstore.DB.MVSpatialIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVSpatialIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CanGetFirstOrLast ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVSpatialIndex']/method[@name='canGetFirstOrLast' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:UnreferencedRequiresUnreferencedCode", Justification = "Interface implementation")]
		[Register ("canGetFirstOrLast", "()Z", "GetCanGetFirstOrLastHandler")]
		public override unsafe bool CanGetFirstOrLast ()
		{
			const string __id = "canGetFirstOrLast.()Z";
			// Invokes the Java method with no arguments and returns its boolean answer directly.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the checkRename callback.
		/// </summary>
		static Delegate cb_checkRename;
#pragma warning disable 0169
		static Delegate GetCheckRenameHandler ()
		{
			if (cb_checkRename == null)
				cb_checkRename = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CheckRename);
			return cb_checkRename;
		}

		static void n_CheckRename (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Mvstore.DB.MVSpatialIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVSpatialIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CheckRename ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVSpatialIndex']/method[@name='checkRename' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:UnreferencedRequiresUnreferencedCode", Justification = "Interface implementation")]
		[Register ("checkRename", "()V", "GetCheckRenameHandler")]
		public override unsafe void CheckRename ()
		{
			// Runs Java checkRename with no arguments; any refusal there arrives as an exception
			// from this call.
			const string __id = "checkRename.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the close(Session) callback.
		/// </summary>
		static Delegate cb_close_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetClose_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_close_Lorg_h2_engine_Session_ == null)
				cb_close_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Close_Lorg_h2_engine_Session_);
			return cb_close_Lorg_h2_engine_Session_;
		}

		static void n_Close_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Mvstore.DB.MVSpatialIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVSpatialIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Close (p0);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:UnreferencedRequiresUnreferencedCode", Justification = "Interface implementation")]
		[Register ("close", "(Lorg/h2/engine/Session;)V", "GetClose_Lorg_h2_engine_Session_Handler")]
		public override unsafe void Close (global::Org.H2.Engine.Session? p0)
		{
			// Passes the session handle, or zero when p0 is null, to Java close and keeps the
			// wrapper alive until the call returns.
			const string __id = "close.(Lorg/h2/engine/Session;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the find callback that takes a session and two search rows.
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
		/// Entry point for Java find calls: it wraps all three arguments, runs the managed Find,
		/// and returns the cursor to Java as a new local reference.
		/// </summary>
		static IntPtr n_Find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.H2.Mvstore.DB.MVSpatialIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVSpatialIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The two search rows are wrapped without a non-null assertion, because either may
			// arrive as a zero handle and then becomes null.
			global::Org.H2.Result.ISearchRow? p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Result.ISearchRow? p2 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Converts the managed cursor into a local reference that Java takes over; a null
			// cursor becomes a zero handle.
			var __ret = JNIEnv.ToLocalJniHandle (__this.Find (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:UnreferencedRequiresUnreferencedCode", Justification = "Interface implementation")]
		[Register ("find", "(Lorg/h2/engine/Session;Lorg/h2/result/SearchRow;Lorg/h2/result/SearchRow;)Lorg/h2/index/Cursor;", "GetFind_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_Handler")]
		public override unsafe global::Org.H2.Index.ICursor? Find (global::Org.H2.Engine.Session? p0, global::Org.H2.Result.ISearchRow? p1, global::Org.H2.Result.ISearchRow? p2)
		{
			// Forwards the session and both search rows in signature order; any of them may be
			// null.
			const string __id = "find.(Lorg/h2/engine/Session;Lorg/h2/result/SearchRow;Lorg/h2/result/SearchRow;)Lorg/h2/index/Cursor;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Takes ownership of the returned local reference and wraps it as an ICursor; a
				// zero handle yields null.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Index.ICursor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Cached delegate for the findByGeometry callback.
		/// </summary>
		static Delegate cb_findByGeometry_Lorg_h2_table_TableFilter_Lorg_h2_result_SearchRow_;
#pragma warning disable 0169
		static Delegate GetFindByGeometry_Lorg_h2_table_TableFilter_Lorg_h2_result_SearchRow_Handler ()
		{
			if (cb_findByGeometry_Lorg_h2_table_TableFilter_Lorg_h2_result_SearchRow_ == null)
				cb_findByGeometry_Lorg_h2_table_TableFilter_Lorg_h2_result_SearchRow_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_FindByGeometry_Lorg_h2_table_TableFilter_Lorg_h2_result_SearchRow_);
			return cb_findByGeometry_Lorg_h2_table_TableFilter_Lorg_h2_result_SearchRow_;
		}

		static IntPtr n_FindByGeometry_Lorg_h2_table_TableFilter_Lorg_h2_result_SearchRow_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Mvstore.DB.MVSpatialIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVSpatialIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both the table filter and the search row are wrapped without a non-null assertion,
			// so zero handles become null here.
			global::Org.H2.Table.TableFilter? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Result.ISearchRow? p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Hands the managed cursor back to Java as a fresh local reference.
			var __ret = JNIEnv.ToLocalJniHandle (__this.FindByGeometry (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVSpatialIndex']/method[@name='findByGeometry' and count(parameter)=2 and parameter[1][@type='org.h2.table.TableFilter'] and parameter[2][@type='org.h2.result.SearchRow']]"
		[Register ("findByGeometry", "(Lorg/h2/table/TableFilter;Lorg/h2/result/SearchRow;)Lorg/h2/index/Cursor;", "GetFindByGeometry_Lorg_h2_table_TableFilter_Lorg_h2_result_SearchRow_Handler")]
		public virtual unsafe global::Org.H2.Index.ICursor? FindByGeometry (global::Org.H2.Table.TableFilter? p0, global::Org.H2.Result.ISearchRow? p1)
		{
			// Forwards the table filter and search row to Java findByGeometry and receives a Java
			// cursor reference.
			const string __id = "findByGeometry.(Lorg/h2/table/TableFilter;Lorg/h2/result/SearchRow;)Lorg/h2/index/Cursor;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned cursor and takes over its local reference, so it is released
				// when the wrapper is disposed or collected.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Index.ICursor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the findFirstOrLast callback, whose second parameter is a JNI
		/// boolean.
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
		/// The bool arrives already converted to a managed bool, so only the session needs
		/// wrapping.
		/// </summary>
		static IntPtr n_FindFirstOrLast_Lorg_h2_engine_Session_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Org.H2.Mvstore.DB.MVSpatialIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVSpatialIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var __ret = JNIEnv.ToLocalJniHandle (__this.FindFirstOrLast (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:UnreferencedRequiresUnreferencedCode", Justification = "Interface implementation")]
		[Register ("findFirstOrLast", "(Lorg/h2/engine/Session;Z)Lorg/h2/index/Cursor;", "GetFindFirstOrLast_Lorg_h2_engine_Session_ZHandler")]
		public override unsafe global::Org.H2.Index.ICursor? FindFirstOrLast (global::Org.H2.Engine.Session? p0, bool p1)
		{
			const string __id = "findFirstOrLast.(Lorg/h2/engine/Session;Z)Lorg/h2/index/Cursor;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The flag is passed by value as a JNI boolean.
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is owned by the wrapper that is returned; a zero handle from Java
				// yields null.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Index.ICursor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the getCost callback, which takes a session, an int array, a table
		/// filter and a sort order.
		/// </summary>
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
			global::Org.H2.Mvstore.DB.MVSpatialIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVSpatialIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java int array into a new managed array; a zero handle yields null.
			int[]? p1 = (int[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (int));
			global::Org.H2.Table.TableFilter? p2 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableFilter> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// The sort order is wrapped without a non-null assertion, because it may be absent.
			global::Org.H2.Result.SortOrder? p3 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.SortOrder> (native_p3, JniHandleOwnership.DoNotTransfer);
			// The managed override may change entries of p1, which is only a copy of the Java
			// array.
			var __ret = __this.GetCost (p0, p1, p2, p3);
			// Writes the possibly changed managed array back into the Java array so the Java
			// caller sees the changes.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:UnreferencedRequiresUnreferencedCode", Justification = "Interface implementation")]
		[Register ("getCost", "(Lorg/h2/engine/Session;[ILorg/h2/table/TableFilter;Lorg/h2/result/SortOrder;)D", "GetGetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_Handler")]
		public override unsafe double GetCost (global::Org.H2.Engine.Session? p0, int[]? p1, global::Org.H2.Table.TableFilter? p2, global::Org.H2.Result.SortOrder? p3)
		{
			// getCost returns a double, so the double-returning invoke variant is used.
			const string __id = "getCost.(Lorg/h2/engine/Session;[ILorg/h2/table/TableFilter;Lorg/h2/result/SortOrder;)D";
			// Creates a Java int array holding p1's values; for a null p1 Java receives null.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// The cost is returned from inside try, so the copy-back in finally still runs
				// before the caller sees it.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, __args);
				return __rm;
			} finally {
				// Copies entries Java may have written back into p1 and then frees the temporary
				// array; skipped when p1 is null.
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
		/// Cached delegate for the getRowCount(Session) callback.
		/// </summary>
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
			global::Org.H2.Mvstore.DB.MVSpatialIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVSpatialIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed GetRowCount result to Java as a long.
			return __this.GetRowCount (p0);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:UnreferencedRequiresUnreferencedCode", Justification = "Interface implementation")]
		[Register ("getRowCount", "(Lorg/h2/engine/Session;)J", "GetGetRowCount_Lorg_h2_engine_Session_Handler")]
		public override unsafe long GetRowCount (global::Org.H2.Engine.Session? p0)
		{
			const string __id = "getRowCount.(Lorg/h2/engine/Session;)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Passes the session handle and returns the Java long result unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the needRebuild callback.
		/// </summary>
		static Delegate cb_needRebuild;
#pragma warning disable 0169
		static Delegate GetNeedRebuildHandler ()
		{
			if (cb_needRebuild == null)
				cb_needRebuild = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_NeedRebuild);
			return cb_needRebuild;
		}

		static bool n_NeedRebuild (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Mvstore.DB.MVSpatialIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVSpatialIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.NeedRebuild ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVSpatialIndex']/method[@name='needRebuild' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:UnreferencedRequiresUnreferencedCode", Justification = "Interface implementation")]
		[Register ("needRebuild", "()Z", "GetNeedRebuildHandler")]
		public override unsafe bool NeedRebuild ()
		{
			// Queries Java needRebuild with no arguments and returns its boolean directly.
			const string __id = "needRebuild.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the one-argument remove(Session) overload, kept apart from the
		/// two-argument overload by its signature-based name.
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
		/// Resolves the wrapper and the session, then dispatches to the managed one-argument
		/// Remove.
		/// </summary>
		static void n_Remove_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Mvstore.DB.MVSpatialIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVSpatialIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Remove (p0);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:UnreferencedRequiresUnreferencedCode", Justification = "Interface implementation")]
		[Register ("remove", "(Lorg/h2/engine/Session;)V", "GetRemove_Lorg_h2_engine_Session_Handler")]
		public override unsafe void Remove (global::Org.H2.Engine.Session? p0)
		{
			const string __id = "remove.(Lorg/h2/engine/Session;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The signature string selects the one-argument Java overload, since the method
				// name alone is not unique.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the remove(Session, Row) overload.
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
		/// Wraps both arguments without taking ownership and dispatches to the managed two-argument
		/// Remove.
		/// </summary>
		static void n_Remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Mvstore.DB.MVSpatialIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVSpatialIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Result.Row? p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.Row> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.Remove (p0, p1);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:UnreferencedRequiresUnreferencedCode", Justification = "Interface implementation")]
		[Register ("remove", "(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", "GetRemove_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler")]
		public override unsafe void Remove (global::Org.H2.Engine.Session? p0, global::Org.H2.Result.Row? p1)
		{
			// Identified by its full signature so that Java calls the row-taking overload and not
			// the session-only one.
			const string __id = "remove.(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the truncate(Session) callback.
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
		/// Resolves the wrapper and session for a Java truncate call and runs the managed Truncate,
		/// which may be overridden.
		/// </summary>
		static void n_Truncate_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Mvstore.DB.MVSpatialIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVSpatialIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Truncate (p0);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:UnreferencedRequiresUnreferencedCode", Justification = "Interface implementation")]
		[Register ("truncate", "(Lorg/h2/engine/Session;)V", "GetTruncate_Lorg_h2_engine_Session_Handler")]
		public override unsafe void Truncate (global::Org.H2.Engine.Session? p0)
		{
			// Forwards the session handle to Java truncate and keeps the session wrapper alive
			// until the call returns.
			const string __id = "truncate.(Lorg/h2/engine/Session;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}
}
