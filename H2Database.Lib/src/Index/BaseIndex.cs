/*
 * Exposes the Java index base class to managed code through JNI, and lets managed subclasses stand
 * in for it. Most methods work both ways. The managed member calls the Java method by its name and
 * signature through the shared _members table. A static n_ callback, reached through a lazily
 * cached delegate that the Register attribute names, lets a Java call land on a managed override.
 * Object arguments travel as JNI handles and are kept alive until the Java call returns. Arrays
 * are copied into fresh Java arrays and copied back afterwards, so element changes made on either
 * side reach the caller. Abstract members have only the callback path, so a managed subclass must
 * implement them for Java callers to work.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Index {
	/// <summary>
	/// <para>Most index implementations extend the BaseIndex class.</para>
	/// </summary>
	/// <java-name>
	/// org/h2/index/BaseIndex
	/// </java-name>
	[global::Android.Runtime.Register ("org/h2/index/BaseIndex", DoNotGenerateAcw=true)]
	public unsafe abstract class BaseIndex : global::Org.H2.Schema.SchemaObjectBase, global::Org.H2.Index.IIndex {
		/// <summary>
		/// Holds the delegate for the getCreateSQL callback. It stays null until the handler is
		/// first requested, and that one delegate is returned on every later request.
		/// </summary>
		static Delegate cb_getCreateSQL;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on CreateSQL names this method, so the runtime calls it when it
		/// needs a native entry point for a managed override of the getter. The null test makes
		/// creation lazy, and the delegate wraps n_GetCreateSQL so it can be called from JNI.
		/// </summary>
		static Delegate GetGetCreateSQLHandler ()
		{
			if (cb_getCreateSQL == null)
				cb_getCreateSQL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCreateSQL);
			return cb_getCreateSQL;
		}

		/// <summary>
		/// Java reaches this when it calls getCreateSQL on an object whose managed peer overrides
		/// it. The peer is looked up from the this handle with DoNotTransfer, because Java still
		/// owns that reference. The managed string is returned as a new Java string local reference
		/// for the Java caller to use.
		/// </summary>
		static IntPtr n_GetCreateSQL (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<global::Org.H2.Index.BaseIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CreateSQL);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the schema object's property, so callers holding the base type also reach the
		/// Java getCreateSQL through this getter.
		/// </summary>
		public override unsafe string CreateSQL {
			[Register ("getCreateSQL", "()Ljava/lang/String;", "GetGetCreateSQLHandler")]
			get {
				// The "name.signature" key must match the Java method exactly or the lookup fails
				// at run time. TransferLocalRef lets GetString release the returned local
				// reference after converting it to a managed string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCreateSQL.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getDropSQL. It follows the same lazy pattern as the
		/// create-SQL delegate above, but it is a separate field so each overridden method binds
		/// its own entry point.
		/// </summary>
		static Delegate cb_getDropSQL;
#pragma warning disable 0169
		static Delegate GetGetDropSQLHandler ()
		{
			if (cb_getDropSQL == null)
				cb_getDropSQL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDropSQL);
			return cb_getDropSQL;
		}

		/// <summary>
		/// Converts the managed override's DropSQL result into a new Java string for the Java
		/// caller; the this handle is borrowed, not owned.
		/// </summary>
		static IntPtr n_GetDropSQL (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<global::Org.H2.Index.BaseIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DropSQL);
		}
#pragma warning restore 0169

		public override unsafe string DropSQL {
			[Register ("getDropSQL", "()Ljava/lang/String;", "GetGetDropSQLHandler")]
			get {
				// Calls the Java getDropSQL with no arguments and turns the returned string
				// reference into a managed string, releasing the local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDropSQL.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getIndexType; it is filled on first request and reused
		/// after that.
		/// </summary>
		static Delegate cb_getIndexType;
#pragma warning disable 0169
		static Delegate GetGetIndexTypeHandler ()
		{
			if (cb_getIndexType == null)
				cb_getIndexType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIndexType);
			return cb_getIndexType;
		}

		/// <summary>
		/// IndexType is a Java object, not a string, so the managed override's result goes back as
		/// a local JNI reference made with ToLocalJniHandle instead of a new string.
		/// </summary>
		static IntPtr n_GetIndexType (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Org.H2.Index.BaseIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IndexType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual, so a managed subclass can replace it. Java calls to getIndexType then reach the
		/// override through GetGetIndexTypeHandler.
		/// </summary>
		public virtual unsafe global::Org.H2.Index.IndexType IndexType {
			[Register ("getIndexType", "()Lorg/h2/index/IndexType;", "GetGetIndexTypeHandler")]
			get {
				// GetObject with TransferLocalRef either reuses the managed wrapper already tied
				// to that Java object or creates one, and takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Index.IndexType> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getIndexType.()Lorg/h2/index/IndexType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for isRowIdIndex.
		/// </summary>
		static Delegate cb_isRowIdIndex;
#pragma warning disable 0169
		static Delegate GetIsRowIdIndexHandler ()
		{
			if (cb_isRowIdIndex == null)
				cb_isRowIdIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRowIdIndex);
			return cb_isRowIdIndex;
		}

		/// <summary>
		/// A JNI boolean maps directly to bool, so the override's value is returned with no handle
		/// conversion.
		/// </summary>
		static bool n_IsRowIdIndex (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<global::Org.H2.Index.BaseIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsRowIdIndex;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsRowIdIndex {
			[Register ("isRowIdIndex", "()Z", "GetIsRowIdIndexHandler")]
			get {
				// Reads the Java boolean result directly. No argument array is built because the
				// method takes no parameters.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isRowIdIndex.()Z", this, null);
			}
		}

		/// <summary>
		/// Cached callback delegate for getPlanSQL.
		/// </summary>
		static Delegate cb_getPlanSQL;
#pragma warning disable 0169
		static Delegate GetGetPlanSQLHandler ()
		{
			if (cb_getPlanSQL == null)
				cb_getPlanSQL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPlanSQL);
			return cb_getPlanSQL;
		}

		/// <summary>
		/// Returns the managed override's PlanSQL text to Java as a new string local reference.
		/// </summary>
		static IntPtr n_GetPlanSQL (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<global::Org.H2.Index.BaseIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PlanSQL);
		}
#pragma warning restore 0169

		public virtual unsafe string PlanSQL {
			[Register ("getPlanSQL", "()Ljava/lang/String;", "GetGetPlanSQLHandler")]
			get {
				// Converts the Java plan text into a managed string and frees the returned local
				// reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPlanSQL.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getTable.
		/// </summary>
		static Delegate cb_getTable;
#pragma warning disable 0169
		static Delegate GetGetTableHandler ()
		{
			if (cb_getTable == null)
				cb_getTable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTable);
			return cb_getTable;
		}

		/// <summary>
		/// Hands the overriding peer's Table back to Java as a local reference to that table's Java
		/// object.
		/// </summary>
		static IntPtr n_GetTable (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Org.H2.Index.BaseIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Table);
		}
#pragma warning restore 0169

		public virtual unsafe global::Org.H2.Table.Table Table {
			[Register ("getTable", "()Lorg/h2/table/Table;", "GetGetTableHandler")]
			get {
				// Wraps the Java table returned by getTable. GetObject reuses an existing managed
				// wrapper for that object when one exists.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Table.Table> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTable.()Lorg/h2/table/Table;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getType.
		/// </summary>
		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Passes the managed override's int straight back to Java; a JNI int needs no conversion.
		/// </summary>
		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<global::Org.H2.Index.BaseIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Type;
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the schema object's Type. The value comes from the Java getType, so its
		/// meaning is whatever the Java class defines.
		/// </summary>
		public override unsafe int Type {
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getType.()I", this, null);
			}
		}

		/// <summary>
		/// Cached callback delegate for canFindNext.
		/// </summary>
		static Delegate cb_canFindNext;
#pragma warning disable 0169
		static Delegate GetCanFindNextHandler ()
		{
			if (cb_canFindNext == null)
				cb_canFindNext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanFindNext);
			return cb_canFindNext;
		}

		static bool n_CanFindNext (IntPtr jnienv, IntPtr native__this)
		{
			// Calls the managed CanFindNext on the peer, which may be a subclass override, and
			// returns its bool to Java.
			return Java.Lang.Object.GetObject<global::Org.H2.Index.BaseIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CanFindNext ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Check if this is true can findNext be called and does it return it's own search row.</para>
		/// </summary>
		/// <returns>
		/// <para>true if can and it does return it's own search row. </para>
		/// </returns>
		/// <java-name>
		/// canFindNext
		/// </java-name>
		[Register ("canFindNext", "()Z", "GetCanFindNextHandler")]
		public virtual unsafe bool CanFindNext ()
		{
			// Asks the Java object. FindNext is only meaningful when this returns true, according
			// to the method's own documentation.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("canFindNext.()Z", this, null);
		}

		/// <summary>
		/// Cached callback delegate for canScan.
		/// </summary>
		static Delegate cb_canScan;
#pragma warning disable 0169
		static Delegate GetCanScanHandler ()
		{
			if (cb_canScan == null)
				cb_canScan = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanScan);
			return cb_canScan;
		}

		static bool n_CanScan (IntPtr jnienv, IntPtr native__this)
		{
			// Routes Java's canScan to the managed peer and returns the bool unchanged.
			return Java.Lang.Object.GetObject<global::Org.H2.Index.BaseIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CanScan ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Check if the index can be scanned.</para>
		/// </summary>
		/// <returns>
		/// <para>if it can be scanned</para>
		/// </returns>
		/// <java-name>
		/// canScan
		/// </java-name>
		[Register ("canScan", "()Z", "GetCanScanHandler")]
		public virtual unsafe bool CanScan ()
		{
			// Returns whether the Java index allows scanning; no arguments are marshalled.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("canScan.()Z", this, null);
		}

		/// <summary>
		/// <para>Check that the index columns are of comparable or compatible data types.</para>
		/// </summary>
		/// <java-name>
		/// checkIndexColumnTypes
		/// </java-name>
		[Register ("checkIndexColumnTypes", "([Lorg/h2/table/IndexColumn;)V", "")]
		protected static unsafe void CheckIndexColumnTypes (global::Org.H2.Table.IndexColumn[] p0)
		{
			// The method is static and its Register attribute names no handler, so it cannot be
			// overridden from managed code. The Java method receives a new Java array holding
			// copies of p0's element references, not p0 itself.
			var native_p0 = JNIEnv.NewArray (p0);
			try {
				// One argument slot on the stack. The pointer is valid only for this call, which
				// is all the JNI invocation needs.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Uses the static method table because the Java method is static, so no instance
				// is passed.
				_members.StaticMethods.InvokeVoidMethod ("checkIndexColumnTypes.([Lorg/h2/table/IndexColumn;)V", __args);
			} finally {
				// This runs only when a managed array was supplied. It copies back any element
				// replacements the Java side made, then frees the temporary Java array. With p0
				// null there is nothing to copy back or free.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps the managed array and its element wrappers reachable until the Java call
				// has finished with their handles.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for commit(int, Row).
		/// </summary>
		static Delegate cb_commit_ILorg_h2_result_Row_;
#pragma warning disable 0169
		static Delegate GetCommit_ILorg_h2_result_Row_Handler ()
		{
			if (cb_commit_ILorg_h2_result_Row_ == null)
				cb_commit_ILorg_h2_result_Row_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_Commit_ILorg_h2_result_Row_);
			return cb_commit_ILorg_h2_result_Row_;
		}

		/// <summary>
		/// Java reaches this when a managed subclass overrides Commit. The int operation code
		/// passes through unchanged, and the row handle is wrapped without taking ownership.
		/// </summary>
		static void n_Commit_ILorg_h2_result_Row_ (IntPtr jnienv, IntPtr native__this, int undoLogRecordOperation, IntPtr native_row)
		{
			global::Org.H2.Index.BaseIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.BaseIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Result.Row row = global::Java.Lang.Object.GetObject<global::Org.H2.Result.Row> (native_row, JniHandleOwnership.DoNotTransfer);
			__this.Commit (undoLogRecordOperation, row);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Commit the operation for a row.</para>
		/// </summary>
		/// <java-name>
		/// commit
		/// </java-name>
		[Register ("commit", "(ILorg/h2/result/Row;)V", "GetCommit_ILorg_h2_result_Row_Handler")]
		public virtual unsafe void Commit (int undoLogRecordOperation, global::Org.H2.Result.Row row)
		{
			// The try ensures KeepAlive runs even if the Java method throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (undoLogRecordOperation);
				// A null row is sent to Java as a null reference (IntPtr.Zero) instead of failing
				// in the cast.
				__args [1] = new JniArgumentValue (row == null ? IntPtr.Zero : ((global::Java.Lang.Object) row).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("commit.(ILorg/h2/result/Row;)V", this, __args);
			} finally {
				// Prevents the row wrapper from being finalized while Java still uses its handle.
				global::System.GC.KeepAlive (row);
			}
		}

		/// <summary>
		/// Cached callback delegate for compareRows; it is keyed by both SearchRow parameter types.
		/// </summary>
		static Delegate cb_compareRows_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_;
#pragma warning disable 0169
		static Delegate GetCompareRows_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_Handler ()
		{
			if (cb_compareRows_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ == null)
				cb_compareRows_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_CompareRows_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_);
			return cb_compareRows_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_;
		}

		/// <summary>
		/// Both arguments arrive as SearchRow references and are wrapped through the ISearchRow
		/// interface. The managed override's int result goes back to Java as is.
		/// </summary>
		static int n_CompareRows_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rowData, IntPtr native_compare)
		{
			global::Org.H2.Index.BaseIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.BaseIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Result.ISearchRow rowData = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow> (native_rowData, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Result.ISearchRow compare = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow> (native_compare, JniHandleOwnership.DoNotTransfer);
			return __this.CompareRows (rowData, compare);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Compare rows.</para>
		/// </summary>
		/// <java-name>
		/// compareRows
		/// </java-name>
		[Register ("compareRows", "(Lorg/h2/result/SearchRow;Lorg/h2/result/SearchRow;)I", "GetCompareRows_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_Handler")]
		public virtual unsafe int CompareRows (global::Org.H2.Result.ISearchRow rowData, global::Org.H2.Result.ISearchRow compare)
		{
			// The try/finally keeps both row wrappers alive through the call, even when it throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (rowData == null ? IntPtr.Zero : ((global::Java.Lang.Object) rowData).Handle);
				__args [1] = new JniArgumentValue (compare == null ? IntPtr.Zero : ((global::Java.Lang.Object) compare).Handle);
				// Returns the int the Java comparison produces, with no post-processing on the
				// managed side.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("compareRows.(Lorg/h2/result/SearchRow;Lorg/h2/result/SearchRow;)I", this, __args);
			} finally {
				global::System.GC.KeepAlive (rowData);
				global::System.GC.KeepAlive (compare);
			}
		}

		/// <summary>
		/// Cached callback delegate for containsNullAndAllowMultipleNull.
		/// </summary>
		static Delegate cb_containsNullAndAllowMultipleNull_Lorg_h2_result_SearchRow_;
#pragma warning disable 0169
		static Delegate GetContainsNullAndAllowMultipleNull_Lorg_h2_result_SearchRow_Handler ()
		{
			if (cb_containsNullAndAllowMultipleNull_Lorg_h2_result_SearchRow_ == null)
				cb_containsNullAndAllowMultipleNull_Lorg_h2_result_SearchRow_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ContainsNullAndAllowMultipleNull_Lorg_h2_result_SearchRow_);
			return cb_containsNullAndAllowMultipleNull_Lorg_h2_result_SearchRow_;
		}

		/// <summary>
		/// Lets a managed subclass decide this check for Java callers; the search row is wrapped as
		/// ISearchRow without taking ownership.
		/// </summary>
		static bool n_ContainsNullAndAllowMultipleNull_Lorg_h2_result_SearchRow_ (IntPtr jnienv, IntPtr native__this, IntPtr native_r)
		{
			global::Org.H2.Index.BaseIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.BaseIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Result.ISearchRow r = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow> (native_r, JniHandleOwnership.DoNotTransfer);
			return __this.ContainsNullAndAllowMultipleNull (r);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Does one of the columns contain null, and is it allowed to have multiple null values?</para>
		/// </summary>
		/// <java-name>
		/// containsNullAndAllowMultipleNull
		/// </java-name>
		[Register ("containsNullAndAllowMultipleNull", "(Lorg/h2/result/SearchRow;)Z", "GetContainsNullAndAllowMultipleNull_Lorg_h2_result_SearchRow_Handler")]
		protected virtual unsafe bool ContainsNullAndAllowMultipleNull (global::Org.H2.Result.ISearchRow r)
		{
			// The method is protected, so only subclasses call it. The row is passed as a handle,
			// or as a null reference when r is null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (r == null ? IntPtr.Zero : ((global::Java.Lang.Object) r).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("containsNullAndAllowMultipleNull.(Lorg/h2/result/SearchRow;)Z", this, __args);
			} finally {
				global::System.GC.KeepAlive (r);
			}
		}

		/// <summary>
		/// Cached callback delegate for the find overload that takes a TableFilter. The session
		/// overload further down has its own field, because each Java signature needs its own entry
		/// point.
		/// </summary>
		static Delegate cb_find_Lorg_h2_table_TableFilter_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_;
#pragma warning disable 0169
		static Delegate GetFind_Lorg_h2_table_TableFilter_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_Handler ()
		{
			if (cb_find_Lorg_h2_table_TableFilter_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ == null)
				cb_find_Lorg_h2_table_TableFilter_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Find_Lorg_h2_table_TableFilter_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_);
			return cb_find_Lorg_h2_table_TableFilter_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_;
		}

		/// <summary>
		/// Dispatches Java's find(TableFilter, SearchRow, SearchRow) to the managed peer. The
		/// cursor it returns is sent back as a local reference, and the first and last bounds are
		/// wrapped as given, including null.
		/// </summary>
		static IntPtr n_Find_Lorg_h2_table_TableFilter_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filter, IntPtr native_first, IntPtr native_last)
		{
			global::Org.H2.Index.BaseIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.BaseIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Table.TableFilter filter = global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableFilter> (native_filter, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Result.ISearchRow first = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow> (native_first, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Result.ISearchRow last = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow> (native_last, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Find (filter, first, last));
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Find the row or a list of row</para>
		/// </summary>
		/// <java-name>
		/// find
		/// </java-name>
		[Register ("find", "(Lorg/h2/table/TableFilter;Lorg/h2/result/SearchRow;Lorg/h2/result/SearchRow;)Lorg/h2/index/Cursor;", "GetFind_Lorg_h2_table_TableFilter_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_Handler")]
		public virtual unsafe global::Org.H2.Index.ICursor Find (global::Org.H2.Table.TableFilter filter, global::Org.H2.Result.ISearchRow first, global::Org.H2.Result.ISearchRow last)
		{
			// All three object arguments go to Java as handles. A null argument becomes a null
			// Java reference, so Java sees exactly what the caller passed.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (filter == null ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				__args [1] = new JniArgumentValue (first == null ? IntPtr.Zero : ((global::Java.Lang.Object) first).Handle);
				__args [2] = new JniArgumentValue (last == null ? IntPtr.Zero : ((global::Java.Lang.Object) last).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("find.(Lorg/h2/table/TableFilter;Lorg/h2/result/SearchRow;Lorg/h2/result/SearchRow;)Lorg/h2/index/Cursor;", this, __args);
				// The result is wrapped through the ICursor interface, and the local reference
				// returned by Java is owned by that wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Index.ICursor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (filter);
				global::System.GC.KeepAlive (first);
				global::System.GC.KeepAlive (last);
			}
		}

		/// <summary>
		/// Cached callback delegate for findNext.
		/// </summary>
		static Delegate cb_findNext_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_;
#pragma warning disable 0169
		static Delegate GetFindNext_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_Handler ()
		{
			if (cb_findNext_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ == null)
				cb_findNext_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_FindNext_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_);
			return cb_findNext_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_;
		}

		/// <summary>
		/// Routes Java's findNext to the managed override. Session, first and last are borrowed
		/// references, and the cursor returns as a local reference.
		/// </summary>
		static IntPtr n_FindNext_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session, IntPtr native_first, IntPtr native_last)
		{
			global::Org.H2.Index.BaseIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.BaseIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session session = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_session, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Result.ISearchRow first = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow> (native_first, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Result.ISearchRow last = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow> (native_last, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FindNext (session, first, last));
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Find the next row or a list of row</para>
		/// </summary>
		/// <java-name>
		/// findNext
		/// </java-name>
		[Register ("findNext", "(Lorg/h2/engine/Session;Lorg/h2/result/SearchRow;Lorg/h2/result/SearchRow;)Lorg/h2/index/Cursor;", "GetFindNext_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_Handler")]
		public virtual unsafe global::Org.H2.Index.ICursor FindNext (global::Org.H2.Engine.Session session, global::Org.H2.Result.ISearchRow first, global::Org.H2.Result.ISearchRow last)
		{
			// Per CanFindNext's documentation, callers are expected to check it before relying on
			// this method.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (session == null ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
				__args [1] = new JniArgumentValue (first == null ? IntPtr.Zero : ((global::Java.Lang.Object) first).Handle);
				__args [2] = new JniArgumentValue (last == null ? IntPtr.Zero : ((global::Java.Lang.Object) last).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("findNext.(Lorg/h2/engine/Session;Lorg/h2/result/SearchRow;Lorg/h2/result/SearchRow;)Lorg/h2/index/Cursor;", this, __args);
				// Wraps the returned Java cursor as ICursor and takes ownership of the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Index.ICursor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (session);
				global::System.GC.KeepAlive (first);
				global::System.GC.KeepAlive (last);
			}
		}

		/// <summary>
		/// Cached callback delegate for getColumnIndex.
		/// </summary>
		static Delegate cb_getColumnIndex_Lorg_h2_table_Column_;
#pragma warning disable 0169
		static Delegate GetGetColumnIndex_Lorg_h2_table_Column_Handler ()
		{
			if (cb_getColumnIndex_Lorg_h2_table_Column_ == null)
				cb_getColumnIndex_Lorg_h2_table_Column_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetColumnIndex_Lorg_h2_table_Column_);
			return cb_getColumnIndex_Lorg_h2_table_Column_;
		}

		/// <summary>
		/// Wraps the column handle and returns the managed override's int position to Java.
		/// </summary>
		static int n_GetColumnIndex_Lorg_h2_table_Column_ (IntPtr jnienv, IntPtr native__this, IntPtr native_col)
		{
			global::Org.H2.Index.BaseIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.BaseIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Table.Column col = global::Java.Lang.Object.GetObject<global::Org.H2.Table.Column> (native_col, JniHandleOwnership.DoNotTransfer);
			return __this.GetColumnIndex (col);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Get the index of a column in this index.</para>
		/// </summary>
		/// <java-name>
		/// getColumnIndex
		/// </java-name>
		[Register ("getColumnIndex", "(Lorg/h2/table/Column;)I", "GetGetColumnIndex_Lorg_h2_table_Column_Handler")]
		public virtual unsafe int GetColumnIndex (global::Org.H2.Table.Column col)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (col == null ? IntPtr.Zero : ((global::Java.Lang.Object) col).Handle);
				// Returns the int the Java method computes for the column; the sentinel for a
				// column that is not part of the index is defined on the Java side.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getColumnIndex.(Lorg/h2/table/Column;)I", this, __args);
			} finally {
				global::System.GC.KeepAlive (col);
			}
		}

		/// <summary>
		/// Cached callback delegate for getColumns.
		/// </summary>
		static Delegate cb_getColumns;
#pragma warning disable 0169
		static Delegate GetGetColumnsHandler ()
		{
			if (cb_getColumns == null)
				cb_getColumns = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetColumns);
			return cb_getColumns;
		}

		static IntPtr n_GetColumns (IntPtr jnienv, IntPtr native__this)
		{
			// The managed override returns a managed array, and NewArray turns it into a new Java
			// array so Java receives an array object rather than a managed reference.
			return JNIEnv.NewArray (Java.Lang.Object.GetObject<global::Org.H2.Index.BaseIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetColumns ());
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Get the list of columns as column array</para>
		/// </summary>
		/// <returns>
		/// <para>the columns list </para>
		/// </returns>
		/// <java-name>
		/// getColumns
		/// </java-name>
		[Register ("getColumns", "()[Lorg/h2/table/Column;", "GetGetColumnsHandler")]
		public virtual unsafe global::Org.H2.Table.Column[] GetColumns ()
		{
			// GetArray builds a new managed array from the Java array and releases the returned
			// reference. Editing the returned array therefore does not change the Java object.
			return (global::Org.H2.Table.Column[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getColumns.()[Lorg/h2/table/Column;", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.H2.Table.Column));
		}

		/// <summary>
		/// Cached callback delegate for getCostRangeIndex.
		/// </summary>
		static Delegate cb_getCostRangeIndex_arrayIJLorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_;
#pragma warning disable 0169
		static Delegate GetGetCostRangeIndex_arrayIJLorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_Handler ()
		{
			if (cb_getCostRangeIndex_arrayIJLorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_ == null)
				cb_getCostRangeIndex_arrayIJLorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJLL_J) n_GetCostRangeIndex_arrayIJLorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_);
			return cb_getCostRangeIndex_arrayIJLorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_;
		}

		/// <summary>
		/// Java's int[] masks is copied into a managed array before the managed override runs.
		/// Afterwards the managed values are copied back into the Java array, so edits made by the
		/// override reach the Java caller.
		/// </summary>
		static long n_GetCostRangeIndex_arrayIJLorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_masks, long rowCount, IntPtr native_filter, IntPtr native_sortOrder)
		{
			global::Org.H2.Index.BaseIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.BaseIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer is used because the Java caller still owns the masks array reference.
			int[] masks = (int[]) JNIEnv.GetArray (native_masks, JniHandleOwnership.DoNotTransfer, typeof (int));
			global::Org.H2.Table.TableFilter filter = global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableFilter> (native_filter, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Result.SortOrder sortOrder = global::Java.Lang.Object.GetObject<global::Org.H2.Result.SortOrder> (native_sortOrder, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.GetCostRangeIndex (masks, rowCount, filter, sortOrder);
			// A null Java array gives a null managed array, so the copy-back is skipped.
			if (masks != null)
				JNIEnv.CopyArray (masks, native_masks);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Get the estimated cost to search if there is a suitable range index (where the search mask has a range condition).</para>
		/// </summary>
		/// <returns>
		/// <para>the estimated cost </para>
		/// </returns>
		/// <java-name>
		/// getCostRangeIndex
		/// </java-name>
		[Register ("getCostRangeIndex", "([IJLorg/h2/table/TableFilter;Lorg/h2/result/SortOrder;)J", "GetGetCostRangeIndex_arrayIJLorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_Handler")]
		protected virtual unsafe long GetCostRangeIndex (int[] masks, long rowCount, global::Org.H2.Table.TableFilter filter, global::Org.H2.Result.SortOrder sortOrder)
		{
			// The masks are copied into a new Java array before the call, because JNI cannot pass
			// a managed int[] directly.
			var native_masks = JNIEnv.NewArray (masks);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_masks);
				__args [1] = new JniArgumentValue (rowCount);
				__args [2] = new JniArgumentValue (filter == null ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				__args [3] = new JniArgumentValue (sortOrder == null ? IntPtr.Zero : ((global::Java.Lang.Object) sortOrder).Handle);
				// rowCount is sent as a Java long, and the cost comes back as a long.
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getCostRangeIndex.([IJLorg/h2/table/TableFilter;Lorg/h2/result/SortOrder;)J", this, __args);
			} finally {
				// Copies back any mask values the Java method changed into the caller's array,
				// then frees the temporary Java array.
				if (masks != null) {
					JNIEnv.CopyArray (native_masks, masks);
					JNIEnv.DeleteLocalRef (native_masks);
				}
				global::System.GC.KeepAlive (masks);
				global::System.GC.KeepAlive (filter);
				global::System.GC.KeepAlive (sortOrder);
			}
		}

		/// <summary>
		/// Cached callback delegate for getCreateSQLForCopy.
		/// </summary>
		static Delegate cb_getCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_Handler ()
		{
			if (cb_getCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_ == null)
				cb_getCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_);
			return cb_getCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the quoted name into a managed string without taking ownership, passes it with
		/// the target table to the override, and returns the resulting SQL as a new Java string.
		/// </summary>
		static IntPtr n_GetCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_table, IntPtr native_quotedName)
		{
			global::Org.H2.Index.BaseIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.BaseIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Table.Table table = global::Java.Lang.Object.GetObject<global::Org.H2.Table.Table> (native_table, JniHandleOwnership.DoNotTransfer);
			string quotedName = JNIEnv.GetString (native_quotedName, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetCreateSQLForCopy (table, quotedName));
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Get the CREATE SCRIPT for a copied schema object.</para>
		/// </summary>
		/// <parameter name="quotedName">
		/// <para>the schema object name (must be quoted) </para>
		/// </parameter>
		/// <parameter name="targetTable">
		/// <para>the copy </para>
		/// </parameter>
		/// <java-name>
		/// getCreateSQLForCopy
		/// </java-name>
		[Register ("getCreateSQLForCopy", "(Lorg/h2/table/Table;Ljava/lang/String;)Ljava/lang/String;", "GetGetCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_Handler")]
		public override unsafe string GetCreateSQLForCopy (global::Org.H2.Table.Table targetTable, string quotedName)
		{
			// The Java string is created before the try. The finally can then delete it whether or
			// not the call throws.
			var native_quotedName = JNIEnv.NewString (quotedName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (targetTable == null ? IntPtr.Zero : ((global::Java.Lang.Object) targetTable).Handle);
				__args [1] = new JniArgumentValue (native_quotedName);
				// The first argument is the copy's target table, and the second is the quoted
				// name, which the method's documentation says must already be quoted.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCreateSQLForCopy.(Lorg/h2/table/Table;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary Java string; the returned SQL string is a separate reference
				// that GetString released on the line above.
				JNIEnv.DeleteLocalRef (native_quotedName);
				global::System.GC.KeepAlive (targetTable);
			}
		}

		/// <summary>
		/// Cached callback delegate for getDuplicateKeyException.
		/// </summary>
		static Delegate cb_getDuplicateKeyException_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetDuplicateKeyException_Ljava_lang_String_Handler ()
		{
			if (cb_getDuplicateKeyException_Ljava_lang_String_ == null)
				cb_getDuplicateKeyException_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetDuplicateKeyException_Ljava_lang_String_);
			return cb_getDuplicateKeyException_Ljava_lang_String_;
		}

		/// <summary>
		/// Builds the exception through the managed override and hands the resulting Java exception
		/// object back as a local reference. It is returned as a value, not thrown.
		/// </summary>
		static IntPtr n_GetDuplicateKeyException_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Org.H2.Index.BaseIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.BaseIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetDuplicateKeyException (key));
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Get the message for the index and 'duplicate key' violation</para>
		/// </summary>
		/// <parameter name="key">
		/// <para>the key values </para>
		/// </parameter>
		/// <returns>
		/// <para>the exception </para>
		/// </returns>
		/// <java-name>
		/// getDuplicateKeyException
		/// </java-name>
		[Register ("getDuplicateKeyException", "(Ljava/lang/String;)Lorg/h2/message/DbException;", "GetGetDuplicateKeyException_Ljava_lang_String_Handler")]
		protected virtual unsafe global::Org.H2.Message.DbException GetDuplicateKeyException (string key)
		{
			// The key text is marshalled as a new Java string, which the finally deletes
			// afterwards.
			var native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDuplicateKeyException.(Ljava/lang/String;)Lorg/h2/message/DbException;", this, __args);
				// Wraps the DbException that Java returns. This wrapper does not throw it; raising
				// it is left to the caller.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Message.DbException> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Cached callback delegate for getIndexColumns.
		/// </summary>
		static Delegate cb_getIndexColumns;
#pragma warning disable 0169
		static Delegate GetGetIndexColumnsHandler ()
		{
			if (cb_getIndexColumns == null)
				cb_getIndexColumns = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIndexColumns);
			return cb_getIndexColumns;
		}

		static IntPtr n_GetIndexColumns (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the managed override's IndexColumn array into a new Java array for the Java
			// caller.
			return JNIEnv.NewArray (Java.Lang.Object.GetObject<global::Org.H2.Index.BaseIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetIndexColumns ());
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Get the list of columns as an array.</para>
		/// </summary>
		/// <returns>
		/// <para>the column list </para>
		/// </returns>
		/// <java-name>
		/// getIndexColumns
		/// </java-name>
		[Register ("getIndexColumns", "()[Lorg/h2/table/IndexColumn;", "GetGetIndexColumnsHandler")]
		public virtual unsafe global::Org.H2.Table.IndexColumn[] GetIndexColumns ()
		{
			// Returns a managed copy of the Java IndexColumn array. Unlike the protected
			// IndexColumns property, which reads the field directly, this goes through the
			// overridable getter.
			return (global::Org.H2.Table.IndexColumn[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getIndexColumns.()[Lorg/h2/table/IndexColumn;", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.H2.Table.IndexColumn));
		}

		/// <summary>
		/// Cached callback delegate for getRow.
		/// </summary>
		static Delegate cb_getRow_Lorg_h2_engine_Session_J;
#pragma warning disable 0169
		static Delegate GetGetRow_Lorg_h2_engine_Session_JHandler ()
		{
			if (cb_getRow_Lorg_h2_engine_Session_J == null)
				cb_getRow_Lorg_h2_engine_Session_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_L) n_GetRow_Lorg_h2_engine_Session_J);
			return cb_getRow_Lorg_h2_engine_Session_J;
		}

		/// <summary>
		/// The long key passes through unchanged. The row the managed override returns goes back to
		/// Java as a local reference.
		/// </summary>
		static IntPtr n_GetRow_Lorg_h2_engine_Session_J (IntPtr jnienv, IntPtr native__this, IntPtr native_session, long key)
		{
			global::Org.H2.Index.BaseIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.BaseIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session session = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_session, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetRow (session, key));
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Get the row with the given key.</para>
		/// </summary>
		/// <returns>
		/// <para>the row </para>
		/// </returns>
		/// <java-name>
		/// getRow
		/// </java-name>
		[Register ("getRow", "(Lorg/h2/engine/Session;J)Lorg/h2/result/Row;", "GetGetRow_Lorg_h2_engine_Session_JHandler")]
		public virtual unsafe global::Org.H2.Result.Row GetRow (global::Org.H2.Engine.Session session, long key)
		{
			// Only the session needs KeepAlive, because the key is a plain long copied into the
			// argument slot.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (session == null ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
				__args [1] = new JniArgumentValue (key);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getRow.(Lorg/h2/engine/Session;J)Lorg/h2/result/Row;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Result.Row> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (session);
			}
		}

		/// <summary>
		/// Cached callback delegate for initBaseIndex.
		/// </summary>
		static Delegate cb_initBaseIndex_Lorg_h2_table_Table_ILjava_lang_String_arrayLorg_h2_table_IndexColumn_Lorg_h2_index_IndexType_;
#pragma warning disable 0169
		static Delegate GetInitBaseIndex_Lorg_h2_table_Table_ILjava_lang_String_arrayLorg_h2_table_IndexColumn_Lorg_h2_index_IndexType_Handler ()
		{
			if (cb_initBaseIndex_Lorg_h2_table_Table_ILjava_lang_String_arrayLorg_h2_table_IndexColumn_Lorg_h2_index_IndexType_ == null)
				cb_initBaseIndex_Lorg_h2_table_Table_ILjava_lang_String_arrayLorg_h2_table_IndexColumn_Lorg_h2_index_IndexType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILLL_V) n_InitBaseIndex_Lorg_h2_table_Table_ILjava_lang_String_arrayLorg_h2_table_IndexColumn_Lorg_h2_index_IndexType_);
			return cb_initBaseIndex_Lorg_h2_table_Table_ILjava_lang_String_arrayLorg_h2_table_IndexColumn_Lorg_h2_index_IndexType_;
		}

		/// <summary>
		/// Java reaches this when a managed subclass overrides InitBaseIndex. The table, id, name,
		/// column array and type are each converted into managed values before the call.
		/// </summary>
		static void n_InitBaseIndex_Lorg_h2_table_Table_ILjava_lang_String_arrayLorg_h2_table_IndexColumn_Lorg_h2_index_IndexType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_table, int id, IntPtr native_indexName, IntPtr native_newIndexColumns, IntPtr native_newIndexType)
		{
			global::Org.H2.Index.BaseIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.BaseIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Table.Table table = global::Java.Lang.Object.GetObject<global::Org.H2.Table.Table> (native_table, JniHandleOwnership.DoNotTransfer);
			string indexName = JNIEnv.GetString (native_indexName, JniHandleOwnership.DoNotTransfer);
			// The column array is copied into a managed array, so the override works on a copy
			// rather than on the Java array itself.
			global::Org.H2.Table.IndexColumn[] newIndexColumns = (global::Org.H2.Table.IndexColumn[]) JNIEnv.GetArray (native_newIndexColumns, JniHandleOwnership.DoNotTransfer, typeof (global::Org.H2.Table.IndexColumn));
			global::Org.H2.Index.IndexType newIndexType = global::Java.Lang.Object.GetObject<global::Org.H2.Index.IndexType> (native_newIndexType, JniHandleOwnership.DoNotTransfer);
			__this.InitBaseIndex (table, id, indexName, newIndexColumns, newIndexType);
			// Copies the override's element changes back into the Java array the caller passed.
			if (newIndexColumns != null)
				JNIEnv.CopyArray (newIndexColumns, native_newIndexColumns);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Initialize the base index.</para>
		/// </summary>
		/// <java-name>
		/// initBaseIndex
		/// </java-name>
		[Register ("initBaseIndex", "(Lorg/h2/table/Table;ILjava/lang/String;[Lorg/h2/table/IndexColumn;Lorg/h2/index/IndexType;)V", "GetInitBaseIndex_Lorg_h2_table_Table_ILjava_lang_String_arrayLorg_h2_table_IndexColumn_Lorg_h2_index_IndexType_Handler")]
		protected virtual unsafe void InitBaseIndex (global::Org.H2.Table.Table table, int id, string indexName, global::Org.H2.Table.IndexColumn[] newIndexColumns, global::Org.H2.Index.IndexType newIndexType)
		{
			// The name string and the column array are both created as Java local references
			// before the try. Both are cleaned up in the finally.
			var native_indexName = JNIEnv.NewString (indexName);
			var native_newIndexColumns = JNIEnv.NewArray (newIndexColumns);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (table == null ? IntPtr.Zero : ((global::Java.Lang.Object) table).Handle);
				__args [1] = new JniArgumentValue (id);
				__args [2] = new JniArgumentValue (native_indexName);
				__args [3] = new JniArgumentValue (native_newIndexColumns);
				__args [4] = new JniArgumentValue (newIndexType == null ? IntPtr.Zero : ((global::Java.Lang.Object) newIndexType).Handle);
				// Hands all five values to the Java method, which sets up the index from the
				// table, id, name, columns and type.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("initBaseIndex.(Lorg/h2/table/Table;ILjava/lang/String;[Lorg/h2/table/IndexColumn;Lorg/h2/index/IndexType;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_indexName);
				// When columns were supplied, this picks up any element replacements made on the
				// Java side before the temporary array is released.
				if (newIndexColumns != null) {
					JNIEnv.CopyArray (native_newIndexColumns, newIndexColumns);
					JNIEnv.DeleteLocalRef (native_newIndexColumns);
				}
				global::System.GC.KeepAlive (table);
				global::System.GC.KeepAlive (newIndexColumns);
				global::System.GC.KeepAlive (newIndexType);
			}
		}

		/// <summary>
		/// Cached callback delegate for removeChildrenAndResources.
		/// </summary>
		static Delegate cb_removeChildrenAndResources_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetRemoveChildrenAndResources_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_removeChildrenAndResources_Lorg_h2_engine_Session_ == null)
				cb_removeChildrenAndResources_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveChildrenAndResources_Lorg_h2_engine_Session_);
			return cb_removeChildrenAndResources_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Routes Java's removeChildrenAndResources to the managed peer, wrapping the session
		/// without taking ownership.
		/// </summary>
		static void n_RemoveChildrenAndResources_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session)
		{
			global::Org.H2.Index.BaseIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.BaseIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session session = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_session, JniHandleOwnership.DoNotTransfer);
			__this.RemoveChildrenAndResources (session);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Remove this index from the database.</para>
		/// </summary>
		/// <java-name>
		/// removeChildrenAndResources
		/// </java-name>
		[Register ("removeChildrenAndResources", "(Lorg/h2/engine/Session;)V", "GetRemoveChildrenAndResources_Lorg_h2_engine_Session_Handler")]
		public override unsafe void RemoveChildrenAndResources (global::Org.H2.Engine.Session session)
		{
			// Overrides the schema object's version. The actual removal work happens in the Java
			// method reached through this call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (session == null ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeChildrenAndResources.(Lorg/h2/engine/Session;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (session);
			}
		}

		/// <summary>
		/// Cached callback delegate for setSortedInsertMode.
		/// </summary>
		static Delegate cb_setSortedInsertMode_Z;
#pragma warning disable 0169
		static Delegate GetSetSortedInsertMode_ZHandler ()
		{
			if (cb_setSortedInsertMode_Z == null)
				cb_setSortedInsertMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetSortedInsertMode_Z);
			return cb_setSortedInsertMode_Z;
		}

		/// <summary>
		/// Passes the JNI boolean flag directly to the managed override.
		/// </summary>
		static void n_SetSortedInsertMode_Z (IntPtr jnienv, IntPtr native__this, bool sortedInsertMode)
		{
			global::Org.H2.Index.BaseIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.BaseIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSortedInsertMode (sortedInsertMode);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Set the index insert mode that data is inserted in sorted order.</para>
		/// </summary>
		/// <java-name>
		/// setSortedInsertMode
		/// </java-name>
		[Register ("setSortedInsertMode", "(Z)V", "GetSetSortedInsertMode_ZHandler")]
		public virtual unsafe void SetSortedInsertMode (bool sortedInsertMode)
		{
			// No try/finally is needed here because the only argument is a bool, so there is no
			// wrapper to keep alive.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (sortedInsertMode);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setSortedInsertMode.(Z)V", this, __args);
		}

		/// <summary>
		/// Cached callback delegate for the abstract add.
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
		/// Add is abstract, so this callback is the only way Java's add reaches an implementation:
		/// the managed subclass's override. The session and row are wrapped without taking
		/// ownership.
		/// </summary>
		static void n_Add_Lorg_h2_engine_Session_Lorg_h2_result_Row_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session, IntPtr native_row)
		{
			global::Org.H2.Index.BaseIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.BaseIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session session = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_session, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Result.Row row = global::Java.Lang.Object.GetObject<global::Org.H2.Result.Row> (native_row, JniHandleOwnership.DoNotTransfer);
			__this.Add (session, row);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for the abstract canGetFirstOrLast.
		/// </summary>
		static Delegate cb_canGetFirstOrLast;
#pragma warning disable 0169
		static Delegate GetCanGetFirstOrLastHandler ()
		{
			if (cb_canGetFirstOrLast == null)
				cb_canGetFirstOrLast = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanGetFirstOrLast);
			return cb_canGetFirstOrLast;
		}

		static bool n_CanGetFirstOrLast (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed subclass's answer to Java. FindFirstOrLast is only useful when
			// this is true.
			return Java.Lang.Object.GetObject<global::Org.H2.Index.BaseIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CanGetFirstOrLast ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for the abstract close.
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
		/// Forwards Java's close to the subclass implementation with the wrapped session.
		/// </summary>
		static void n_Close_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session)
		{
			global::Org.H2.Index.BaseIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.BaseIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session session = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_session, JniHandleOwnership.DoNotTransfer);
			__this.Close (session);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for the abstract find overload that takes a session, separate
		/// from the TableFilter overload's field.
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
		/// Both find overloads resolve by their Java signature. This one wraps a session instead of
		/// a table filter, and it returns the subclass's cursor as a local reference.
		/// </summary>
		static IntPtr n_Find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session, IntPtr native_first, IntPtr native_last)
		{
			global::Org.H2.Index.BaseIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.BaseIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session session = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_session, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Result.ISearchRow first = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow> (native_first, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Result.ISearchRow last = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow> (native_last, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Find (session, first, last));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for findFirstOrLast.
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
		/// The bool chooses the end of the index: true asks for the first entry, false for the
		/// last, according to the method's documentation.
		/// </summary>
		static IntPtr n_FindFirstOrLast_Lorg_h2_engine_Session_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_session, bool first)
		{
			global::Org.H2.Index.BaseIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.BaseIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session session = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_session, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FindFirstOrLast (session, first));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for the abstract getCost.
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
		/// Works like the getCostRangeIndex callback. Masks are copied in, the subclass computes a
		/// double cost, and any mask edits are copied back into the Java array before returning.
		/// </summary>
		static double n_GetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session, IntPtr native_masks, IntPtr native_filter, IntPtr native_sortOrder)
		{
			global::Org.H2.Index.BaseIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.BaseIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session session = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_session, JniHandleOwnership.DoNotTransfer);
			int[] masks = (int[]) JNIEnv.GetArray (native_masks, JniHandleOwnership.DoNotTransfer, typeof (int));
			global::Org.H2.Table.TableFilter filter = global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableFilter> (native_filter, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Result.SortOrder sortOrder = global::Java.Lang.Object.GetObject<global::Org.H2.Result.SortOrder> (native_sortOrder, JniHandleOwnership.DoNotTransfer);
			// Masks hold per-column search flags. According to the documentation, 0 means no
			// condition, 1 means equality, 2 means larger or equal and 4 means smaller or equal.
			double __ret = __this.GetCost (session, masks, filter, sortOrder);
			if (masks != null)
				JNIEnv.CopyArray (masks, native_masks);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for getRowCount.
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
		/// Returns the subclass's exact row count for the session to Java as a long.
		/// </summary>
		static long n_GetRowCount_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session)
		{
			global::Org.H2.Index.BaseIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.BaseIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session session = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_session, JniHandleOwnership.DoNotTransfer);
			return __this.GetRowCount (session);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for needRebuild.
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
		/// Reports the subclass's rebuild flag to Java unchanged.
		/// </summary>
		static bool n_NeedRebuild (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<global::Org.H2.Index.BaseIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NeedRebuild ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for remove(Session). The one-argument and two-argument
		/// overloads keep separate fields and handlers.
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
		/// Forwards Java's remove(Session), which removes the whole index, to the subclass.
		/// </summary>
		static void n_Remove_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session)
		{
			global::Org.H2.Index.BaseIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.BaseIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session session = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_session, JniHandleOwnership.DoNotTransfer);
			__this.Remove (session);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for remove(Session, Row), the single-row overload.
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
		/// Forwards single-row removal to the subclass. The row wrapper refers to Java's row
		/// object, which the documentation says must not be modified.
		/// </summary>
		static void n_Remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session, IntPtr native_row)
		{
			global::Org.H2.Index.BaseIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.BaseIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session session = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_session, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Result.Row row = global::Java.Lang.Object.GetObject<global::Org.H2.Result.Row> (native_row, JniHandleOwnership.DoNotTransfer);
			__this.Remove (session, row);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for truncate.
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
		/// Forwards Java's truncate, which removes all rows from the index, to the subclass.
		/// </summary>
		static void n_Truncate_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session)
		{
			global::Org.H2.Index.BaseIndex __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.BaseIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session session = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_session, JniHandleOwnership.DoNotTransfer);
			__this.Truncate (session);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for getDiskSpaceUsed.
		/// </summary>
		static Delegate cb_getDiskSpaceUsed;
#pragma warning disable 0169
		static Delegate GetGetDiskSpaceUsedHandler ()
		{
			if (cb_getDiskSpaceUsed == null)
				cb_getDiskSpaceUsed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetDiskSpaceUsed);
			return cb_getDiskSpaceUsed;
		}

		static long n_GetDiskSpaceUsed (IntPtr jnienv, IntPtr native__this)
		{
			// Reads the subclass's abstract DiskSpaceUsed getter and returns the byte estimate as
			// a Java long.
			return Java.Lang.Object.GetObject<global::Org.H2.Index.BaseIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DiskSpaceUsed;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for getRowCountApproximation.
		/// </summary>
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
			// Returns the subclass's estimated count. Unlike GetRowCount, it takes no session.
			return Java.Lang.Object.GetObject<global::Org.H2.Index.BaseIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RowCountApproximation;
		}
#pragma warning restore 0169

		/// <summary>
		/// Every method and field lookup in this class goes through this table, which is keyed to
		/// the Java class name. The "name.signature" strings used above are resolved against that
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/index/BaseIndex", typeof (global::Org.H2.Index.BaseIndex));

		/// <summary>
		/// Lets shared Java.Lang.Object code find this class's member table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base object machinery the JNI class handle for this type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Pairs the Java class above with this managed type, so the runtime can tell when an
		/// instance is a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The raw JNI class reference, for internal callers that need the class itself rather than
		/// an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether this wrapper now owns
		/// javaReference or only borrows it.
		/// </summary>
		protected BaseIndex (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object from managed code. The base constructor is given no handle, so
		/// the Java instance is built here.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BaseIndex () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, for example when the Java side created the object and
			// the managed peer is being attached, no second Java instance is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passes the runtime type so a managed subclass gets an instance of its own Java peer
			// class, not of the abstract base.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// SetHandle must run before FinishCreateInstance, because the Java constructor call
			// needs this object's handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// <para>Add a row to the index. This method must not modify the original row.</para>
		/// </summary>
		/// <java-name>
		/// add
		/// </java-name>
		[Register ("add", "(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", "GetAdd_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler")]
		public abstract void Add (global::Org.H2.Engine.Session p0, global::Org.H2.Result.Row p1);

		/// <summary>
		/// <para>Check if the index can return its first or last row directly.</para>
		/// </summary>
		/// <java-name>
		/// canGetFirstOrLast
		/// </java-name>
		[Register ("canGetFirstOrLast", "()Z", "GetCanGetFirstOrLastHandler")]
		public abstract bool CanGetFirstOrLast ();

		/// <summary>
		/// <para>Close this index.</para>
		/// </summary>
		/// <java-name>
		/// close
		/// </java-name>
		[Register ("close", "(Lorg/h2/engine/Session;)V", "GetClose_Lorg_h2_engine_Session_Handler")]
		public abstract void Close (global::Org.H2.Engine.Session p0);

		/// <summary>
		/// <para>Find a row or a list of rows that match the specified search row</para>
		/// </summary>
		/// <java-name>
		/// find
		/// </java-name>
		[Register ("find", "(Lorg/h2/engine/Session;Lorg/h2/result/SearchRow;Lorg/h2/result/SearchRow;)Lorg/h2/index/Cursor;", "GetFind_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_Handler")]
		public abstract global::Org.H2.Index.ICursor Find (global::Org.H2.Engine.Session p0, global::Org.H2.Result.ISearchRow p1, global::Org.H2.Result.ISearchRow p2);

		/// <summary>
		/// <para>Find the first (or last) value of this index. The cursor returned is positioned on the first (or last) entry, and always returns one row (or null).</para>
		/// </summary>
		/// <returns>
		/// <para>the cursor</para>
		/// </returns>
		/// <java-name>
		/// findFirstOrLast
		/// </java-name>
		[Register ("findFirstOrLast", "(Lorg/h2/engine/Session;Z)Lorg/h2/index/Cursor;", "GetFindFirstOrLast_Lorg_h2_engine_Session_ZHandler")]
		public abstract global::Org.H2.Index.ICursor FindFirstOrLast (global::Org.H2.Engine.Session p0, bool p1);

		/// <summary>
		/// <para>Estimate the cost to search for rows given the search mask and sort order.</para>
		/// </summary>
		/// <parameter name="masks">
		/// <para>Search mask: 0 means column not set, 1 means equality, 2, means larger or equal, 4 means smaller or equal </para>
		/// </parameter>
		/// <parameter name="filter">
		/// <para>Table filter </para>
		/// </parameter>
		/// <parameter name="sortOrder">
		/// <para>Sort order </para>
		/// </parameter>
		/// <returns>
		/// <para>the estimated cost </para>
		/// </returns>
		/// <java-name>
		/// getCost
		/// </java-name>
		[Register ("getCost", "(Lorg/h2/engine/Session;[ILorg/h2/table/TableFilter;Lorg/h2/result/SortOrder;)D", "GetGetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_Handler")]
		public abstract double GetCost (global::Org.H2.Engine.Session p0, int[] p1, global::Org.H2.Table.TableFilter p2, global::Org.H2.Result.SortOrder p3);

		/// <summary>
		/// <para>Get the number of rows that this index contains</para>
		/// </summary>
		/// <returns>
		/// <para>the number of rows </para>
		/// </returns>
		/// <java-name>
		/// getRowCount
		/// </java-name>
		[Register ("getRowCount", "(Lorg/h2/engine/Session;)J", "GetGetRowCount_Lorg_h2_engine_Session_Handler")]
		public abstract long GetRowCount (global::Org.H2.Engine.Session p0);

		/// <summary>
		/// <para>Check if the index needs to be rebuilt.</para>
		/// </summary>
		/// <returns>
		/// <para>true if a rebuild is required </para>
		/// </returns>
		/// <java-name>
		/// needRebuild
		/// </java-name>
		[Register ("needRebuild", "()Z", "GetNeedRebuildHandler")]
		public abstract bool NeedRebuild ();

		/// <summary>
		/// <para>Remove the index.</para>
		/// </summary>
		/// <java-name>
		/// remove
		/// </java-name>
		[Register ("remove", "(Lorg/h2/engine/Session;)V", "GetRemove_Lorg_h2_engine_Session_Handler")]
		public abstract void Remove (global::Org.H2.Engine.Session p0);

		/// <summary>
		/// <para>Remove a row from the index. This method must not modify the row.</para>
		/// </summary>
		/// <java-name>
		/// remove
		/// </java-name>
		[Register ("remove", "(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", "GetRemove_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler")]
		public abstract void Remove (global::Org.H2.Engine.Session p0, global::Org.H2.Result.Row p1);

		/// <summary>
		/// <para>Remove all rows from the index.</para>
		/// </summary>
		/// <java-name>
		/// truncate
		/// </java-name>
		[Register ("truncate", "(Lorg/h2/engine/Session;)V", "GetTruncate_Lorg_h2_engine_Session_Handler")]
		public abstract void Truncate (global::Org.H2.Engine.Session p0);

		/// <summary>
		/// <para>Get the used disk space for this index.</para>
		/// </summary>
		/// <returns>
		/// <para>the estimated number of bytes </para>
		/// </returns>
		/// <java-name>
		/// getDiskSpaceUsed
		/// </java-name>
		public abstract long DiskSpaceUsed {
			// The Register attribute on the abstract getter points Java's getDiskSpaceUsed at the
			// callback above, so the subclass's getter is the one used.
			[Register ("getDiskSpaceUsed", "()J", "GetGetDiskSpaceUsedHandler")]
			get;
		}

		/// <summary>
		/// <para>Get an estimated row count.</para>
		/// </summary>
		/// <java-name>
		/// getRowCountApproximation
		/// </java-name>
		public abstract long RowCountApproximation {
			// Routes Java's getRowCountApproximation to the subclass's getter in the same way.
			[Register ("getRowCountApproximation", "()J", "GetGetRowCountApproximationHandler")]
			get;
		}

		/// <summary>
		/// <para>Indicates the column ids of the columns that are part of this index.</para>
		/// </summary>
		/// <java-name>
		/// columnIds
		/// </java-name>
		[Register ("columnIds")]
		protected unsafe global::System.Collections.Generic.IList<int> ColumnIds {
			// Reads the Java int[] field each time it is called, wrapping the returned reference.
			// A later change to the field is seen on the next read.
			get {
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("columnIds.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Turns the list into a Java int array, stores it in the field, and then deletes
				// the local reference. The field keeps its own reference to the array.
				var __v = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);	try { _members.InstanceFields.SetValue ("columnIds.[I", this, new JniObjectReference (__v)); } finally { JNIEnv.DeleteLocalRef (__v); }
			}
		}

		/// <summary>
		/// <para>The columns that belong to this index.</para>
		/// </summary>
		/// <java-name>
		/// columns
		/// </java-name>
		[Register ("columns")]
		protected unsafe global::System.Collections.Generic.IList<global::Org.H2.Table.Column> Columns {
			get {
				// Fetches the Java Column[] field and wraps it as a list. The wrapper takes
				// ownership of the returned local reference.
				return global::Android.Runtime.JavaArray<global::Org.H2.Table.Column>.FromJniHandle (_members.InstanceFields.GetObjectValue ("columns.[Lorg/h2/table/Column;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Builds a Java Column array from the list and assigns it to the field, releasing
				// the temporary local reference in the finally.
				var __v = global::Android.Runtime.JavaArray<global::Org.H2.Table.Column>.ToLocalJniHandle (value);	try { _members.InstanceFields.SetValue ("columns.[Lorg/h2/table/Column;", this, new JniObjectReference (__v)); } finally { JNIEnv.DeleteLocalRef (__v); }
			}
		}

		/// <summary>
		/// <para>The index columns (in the right order).</para>
		/// </summary>
		/// <java-name>
		/// indexColumns
		/// </java-name>
		[Register ("indexColumns")]
		protected unsafe global::System.Collections.Generic.IList<global::Org.H2.Table.IndexColumn> IndexColumns {
			get {
				// Reads the indexColumns field, which the documentation says holds the index
				// columns in order.
				return global::Android.Runtime.JavaArray<global::Org.H2.Table.IndexColumn>.FromJniHandle (_members.InstanceFields.GetObjectValue ("indexColumns.[Lorg/h2/table/IndexColumn;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Replaces the Java field with a new Java array built from the list. The local
				// reference is freed even if the assignment throws.
				var __v = global::Android.Runtime.JavaArray<global::Org.H2.Table.IndexColumn>.ToLocalJniHandle (value);	try { _members.InstanceFields.SetValue ("indexColumns.[Lorg/h2/table/IndexColumn;", this, new JniObjectReference (__v)); } finally { JNIEnv.DeleteLocalRef (__v); }
			}
		}

		/// <summary>
		/// <para>Are we using the multi-version data store?</para>
		/// </summary>
		/// <java-name>
		/// isMultiVersion
		/// </java-name>
		[Register ("isMultiVersion")]
		protected unsafe bool IsMultiVersion {
			get {
				// Reads the Java boolean field directly each time, with no cached managed copy.
				return _members.InstanceFields.GetBooleanValue ("isMultiVersion.Z", this);
			}
			set {
				// Writes the flag straight into the Java field, so Java code on this object sees
				// it at once.
				_members.InstanceFields.SetValue ("isMultiVersion.Z", this, value);
			}
		}

	}
}
