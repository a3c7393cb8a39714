/*
 * Gives the managed side a concrete type for Java objects of the abstract Java class
 * org/h2/table/TableBase, so a handle to any such object can be wrapped and used through the
 * TableBase API. Each property and method forwards to the Java method named in its __id string by
 * calling an InvokeAbstract* helper on the shared static _members table, which dispatches
 * virtually on the Java object. Arguments are packed into a stackalloc'd JniArgumentValue array in
 * the order of the JNI signature. Strings and arrays get fresh local references that are deleted
 * in a finally block, and GC.KeepAlive holds managed argument wrappers until the Java call has
 * returned. Returned objects arrive as local references that the new wrapper takes over through
 * JniHandleOwnership.TransferLocalRef.
 */
using System;
using Android.Runtime;

namespace Org.H2.Table {

	/// <java-name>
	/// org/h2/table/TableBase
	/// </java-name>
	[global::Android.Runtime.Register ("org/h2/table/TableBase", DoNotGenerateAcw=true)]
	internal class TableBaseInvoker : global::Org.H2.Table.TableBase {

		/// <summary>
		/// Wraps an existing Java object handle without creating a Java object; transfer tells the
		/// base constructor how to treat the incoming reference, for example TransferLocalRef makes
		/// the wrapper take over the local reference.
		/// </summary>
		public TableBaseInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Returns the static _members table so that every InvokeAbstract* call below resolves
		/// method IDs against org/h2/table/TableBase, the class this wrapper is registered for.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Grandfathered in")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the managed peer type recorded in _members, which is TableBaseInvoker as passed
		/// to its constructor at the bottom of the class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1504:Review misleading field names", Justification = "Type correct for overriden member.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe long DiskSpaceUsed {
			[Register ("getDiskSpaceUsed", "()J", "GetGetDiskSpaceUsedHandler")]
			get {
				// The id joins the Java method name and its JNI signature; "()J" means no
				// arguments and a Java long result, which maps to the C# long returned here.
				const string __id = "getDiskSpaceUsed.()J";
				// Passing null for the argument pointer matches the empty parameter list in the
				// signature.
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		public override unsafe global::System.Collections.Generic.IList<global::Org.H2.Index.IIndex> Indexes {
			[Register ("getIndexes", "()Ljava/util/ArrayList;", "GetGetIndexesHandler")]
			get {
				// The signature declares java.util.ArrayList as the result type, so the lookup
				// only succeeds if the Java method has exactly that return type.
				const string __id = "getIndexes.()Ljava/util/ArrayList;";
				// The Java call returns a local reference; FromJniHandle with TransferLocalRef
				// makes the JavaList wrapper its owner, so no DeleteLocalRef is needed in this
				// getter.
				return global::Android.Runtime.JavaList<global::Org.H2.Index.IIndex>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe bool IsDeterministic {
			[Register ("isDeterministic", "()Z", "GetIsDeterministicHandler")]
			get {
				// "()Z" is a Java boolean result with no arguments, returned as a C# bool.
				const string __id = "isDeterministic.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		public override unsafe bool IsLockedExclusively {
			[Register ("isLockedExclusively", "()Z", "GetIsLockedExclusivelyHandler")]
			get {
				// Same boolean pattern as IsDeterministic, under a different method id.
				const string __id = "isLockedExclusively.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		public override unsafe long MaxDataModificationId {
			[Register ("getMaxDataModificationId", "()J", "GetGetMaxDataModificationIdHandler")]
			get {
				// Same long-returning pattern as DiskSpaceUsed.
				const string __id = "getMaxDataModificationId.()J";
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		public override unsafe long RowCountApproximation {
			[Register ("getRowCountApproximation", "()J", "GetGetRowCountApproximationHandler")]
			get {
				// Returns a Java long, so the C# property is a long and can hold counts above
				// int.MaxValue.
				const string __id = "getRowCountApproximation.()J";
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		public override unsafe string? TableType {
			[Register ("getTableType", "()Ljava/lang/String;", "GetGetTableTypeHandler")]
			get {
				const string __id = "getTableType.()Ljava/lang/String;";
				// JNIEnv.GetString turns the returned java.lang.String reference into a C# string
				// and takes over the local reference through TransferLocalRef.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::Org.H2.Index.IIndex? UniqueIndex {
			[Register ("getUniqueIndex", "()Lorg/h2/index/Index;", "GetGetUniqueIndexHandler")]
			get {
				const string __id = "getUniqueIndex.()Lorg/h2/index/Index;";
				// GetObject looks up or creates a managed IIndex wrapper for the returned handle
				// and takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Index.IIndex> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.table']/class[@name='TableBase']/method[@name='addIndex' and count(parameter)=7 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='org.h2.table.IndexColumn[]'] and parameter[5][@type='org.h2.index.IndexType'] and parameter[6][@type='boolean'] and parameter[7][@type='java.lang.String']]"
		[Register ("addIndex", "(Lorg/h2/engine/Session;Ljava/lang/String;I[Lorg/h2/table/IndexColumn;Lorg/h2/index/IndexType;ZLjava/lang/String;)Lorg/h2/index/Index;", "GetAddIndex_Lorg_h2_engine_Session_Ljava_lang_String_IarrayLorg_h2_table_IndexColumn_Lorg_h2_index_IndexType_ZLjava_lang_String_Handler")]
		public override unsafe global::Org.H2.Index.IIndex AddIndex (global::Org.H2.Engine.Session? p0, string? p1, int p2, global::Org.H2.Table.IndexColumn[]? p3, global::Org.H2.Index.IndexType? p4, bool p5, string? p6)
		{
			// Seven slots, one per Java parameter; each slot index must match the parameter
			// position in the JNI signature, or Java receives values in the wrong places.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [7];
			// A null session is passed as IntPtr.Zero, which Java sees as null.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// NewString creates a Java string for p1 as a local reference; it is released in the
			// finally block once the call is done.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
			__args [2] = new global::Java.Interop.JniArgumentValue (p2);
			// NewArray builds a Java IndexColumn array from p3 as a local reference.
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewArray (p3);
			__args [3] = new global::Java.Interop.JniArgumentValue (native_p3);
			__args [4] = new global::Java.Interop.JniArgumentValue ((p4 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			// The bool fills the slot for the Z in the signature, between the IndexType and the
			// final String.
			__args [5] = new global::Java.Interop.JniArgumentValue (p5);
			IntPtr native_p6 = global::Android.Runtime.JNIEnv.NewString (p6);
			__args [6] = new global::Java.Interop.JniArgumentValue (native_p6);
			// The signature ends in Lorg/h2/index/Index;, so the result is read back as an object
			// handle.
			const string __id = "addIndex.(Lorg/h2/engine/Session;Ljava/lang/String;I[Lorg/h2/table/IndexColumn;Lorg/h2/index/IndexType;ZLjava/lang/String;)Lorg/h2/index/Index;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The returned local reference is handed to the new IIndex wrapper with
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Index.IIndex> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The cleanup sits in finally so local references are freed even when the Java
				// call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				if (p3 != null) {
					// CopyArray writes the Java array's elements back into p3, so changes the Java
					// method makes to the array are visible to the caller; this runs only when p3
					// was non-null.
					global::Android.Runtime.JNIEnv.CopyArray (native_p3, p3);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				}
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p6);
				// KeepAlive stops the wrappers of p0, p3 and p4 from being collected while Java
				// may still be using the handles taken from them.
				GC.KeepAlive (p0);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.table']/class[@name='TableBase']/method[@name='addRow' and count(parameter)=2 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='org.h2.result.Row']]"
		[Register ("addRow", "(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", "GetAddRow_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler")]
		public override unsafe void AddRow (global::Org.H2.Engine.Session? p0, global::Org.H2.Result.Row? p1)
		{
			// Two slots: the session and the row, in signature order.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			const string __id = "addRow.(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V";
			try {
				// Void result; any Java exception surfaces from this call, after which the finally
				// block still runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers are kept alive until the Java call has returned.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.table']/class[@name='TableBase']/method[@name='canDrop' and count(parameter)=0]"
		[Register ("canDrop", "()Z", "GetCanDropHandler")]
		public override unsafe bool CanDrop ()
		{
			const string __id = "canDrop.()Z";
			// Takes no arguments, so no argument array is allocated.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.table']/class[@name='TableBase']/method[@name='canGetRowCount' and count(parameter)=0]"
		[Register ("canGetRowCount", "()Z", "GetCanGetRowCountHandler")]
		public override unsafe bool CanGetRowCount ()
		{
			const string __id = "canGetRowCount.()Z";
			// Same parameterless boolean pattern as CanDrop.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.table']/class[@name='TableBase']/method[@name='checkSupportAlter' and count(parameter)=0]"
		[Register ("checkSupportAlter", "()V", "GetCheckSupportAlterHandler")]
		public override unsafe void CheckSupportAlter ()
		{
			const string __id = "checkSupportAlter.()V";
			// Void and parameterless; the only effect is whatever the Java method does or throws.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.table']/class[@name='TableBase']/method[@name='close' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("close", "(Lorg/h2/engine/Session;)V", "GetClose_Lorg_h2_engine_Session_Handler")]
		public override unsafe void Close (global::Org.H2.Engine.Session? p0)
		{
			// A single slot for the session handle, or zero when the session is null.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			const string __id = "close.(Lorg/h2/engine/Session;)V";
			try {
				// Dispatches to the subclass's Java close implementation.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.table']/class[@name='TableBase']/method[@name='getRowCount' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("getRowCount", "(Lorg/h2/engine/Session;)J", "GetGetRowCount_Lorg_h2_engine_Session_Handler")]
		public override unsafe long GetRowCount (global::Org.H2.Engine.Session? p0)
		{
			// One slot for the session; the count comes back as a Java long.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			const string __id = "getRowCount.(Lorg/h2/engine/Session;)J";
			try {
				// The return value is computed before the finally block runs, so KeepAlive still
				// covers the whole call.
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.table']/class[@name='TableBase']/method[@name='getScanIndex' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("getScanIndex", "(Lorg/h2/engine/Session;)Lorg/h2/index/Index;", "GetGetScanIndex_Lorg_h2_engine_Session_Handler")]
		public override unsafe global::Org.H2.Index.IIndex GetScanIndex (global::Org.H2.Engine.Session? p0)
		{
			// Same one-session argument layout as GetRowCount.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			const string __id = "getScanIndex.(Lorg/h2/engine/Session;)Lorg/h2/index/Index;";
			try {
				// The object result is read inside try so that p0 stays alive until the handle has
				// been obtained.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Index.IIndex> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.table']/class[@name='TableBase']/method[@name='lock' and count(parameter)=3 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		[Register ("lock", "(Lorg/h2/engine/Session;ZZ)Z", "GetLock_Lorg_h2_engine_Session_ZZHandler")]
		public override unsafe bool Lock (global::Org.H2.Engine.Session? p0, bool p1, bool p2)
		{
			// Three slots: session first, then the two booleans; since both flags are bool,
			// swapping p1 and p2 would still compile but pass them to the wrong Java parameters.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			__args [2] = new global::Java.Interop.JniArgumentValue (p2);
			const string __id = "lock.(Lorg/h2/engine/Session;ZZ)Z";
			try {
				// The Java boolean result is returned directly.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.table']/class[@name='TableBase']/method[@name='removeRow' and count(parameter)=2 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='org.h2.result.Row']]"
		[Register ("removeRow", "(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", "GetRemoveRow_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler")]
		public override unsafe void RemoveRow (global::Org.H2.Engine.Session? p0, global::Org.H2.Result.Row? p1)
		{
			// Same argument layout as AddRow: session in slot 0, row in slot 1.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			const string __id = "removeRow.(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V";
			try {
				// Calls the Java removeRow with the same session and row marshalling as AddRow.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.table']/class[@name='TableBase']/method[@name='truncate' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("truncate", "(Lorg/h2/engine/Session;)V", "GetTruncate_Lorg_h2_engine_Session_Handler")]
		public override unsafe void Truncate (global::Org.H2.Engine.Session? p0)
		{
			// One slot for the session, passed as zero when null.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			const string __id = "truncate.(Lorg/h2/engine/Session;)V";
			try {
				// Void result, so nothing is read back from Java.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.table']/class[@name='TableBase']/method[@name='unlock' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("unlock", "(Lorg/h2/engine/Session;)V", "GetUnlock_Lorg_h2_engine_Session_Handler")]
		public override unsafe void Unlock (global::Org.H2.Engine.Session? p0)
		{
			// One slot for the session handle.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			const string __id = "unlock.(Lorg/h2/engine/Session;)V";
			try {
				// Dispatches to the Java unlock implementation for this object.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.table']/class[@name='TableBase']/method[@name='checkRename' and count(parameter)=0]"
		[Register ("checkRename", "()V", "GetCheckRenameHandler")]
		public override unsafe void CheckRename ()
		{
			// Parameterless void call, matching "()V".
			const string __id = "checkRename.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Shared by every instance and by every member above; it binds the Java class name to this
		/// managed type and caches method IDs looked up by the __id strings.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/h2/table/TableBase", typeof (TableBaseInvoker));
	}
}
