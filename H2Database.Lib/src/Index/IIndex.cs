/*
 * Binds the Java interface org/h2/index/Index so managed code can query and change an index
 * implemented in Java. Is-methods and getters become properties, and methods keep their Java
 * parameter order. Most methods that take arguments receive a Session as p0. Every member is
 * dispatched through the handler its Register attribute names on IIndexInvoker in H2Database.Lib.
 */
using Android.Runtime;

namespace Org.H2.Index;

[global::Android.Runtime.Register ("org/h2/index/Index", "", "Org.H2.Index.IIndexInvoker")]
public interface IIndex : global::Org.H2.Schema.ISchemaObject, global::Org.H2.Engine.IDbObject, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	long DiskSpaceUsed {
		[Register ("getDiskSpaceUsed", "()J", "GetGetDiskSpaceUsedHandler:Org.H2.Index.IIndexInvoker, H2Database.Lib")]
		get;
	}

	global::Org.H2.Index.IndexType IndexType {
		[Register ("getIndexType", "()Lorg/h2/index/IndexType;", "GetGetIndexTypeHandler:Org.H2.Index.IIndexInvoker, H2Database.Lib")]
		get;
	}

	bool IsRowIdIndex {
		[Register ("isRowIdIndex", "()Z", "GetIsRowIdIndexHandler:Org.H2.Index.IIndexInvoker, H2Database.Lib")]
		get;
	}

	string PlanSQL {
		[Register ("getPlanSQL", "()Ljava/lang/String;", "GetGetPlanSQLHandler:Org.H2.Index.IIndexInvoker, H2Database.Lib")]
		get;
	}

	long RowCountApproximation {
		[Register ("getRowCountApproximation", "()J", "GetGetRowCountApproximationHandler:Org.H2.Index.IIndexInvoker, H2Database.Lib")]
		get;
	}

	global::Org.H2.Table.Table Table {
		[Register ("getTable", "()Lorg/h2/table/Table;", "GetGetTableHandler:Org.H2.Index.IIndexInvoker, H2Database.Lib")]
		get;
	}

	[Register ("add", "(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", "GetAdd_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler:Org.H2.Index.IIndexInvoker, H2Database.Lib")]
	void Add (global::Org.H2.Engine.Session? p0, global::Org.H2.Result.Row? p1);

	[Register ("canFindNext", "()Z", "GetCanFindNextHandler:Org.H2.Index.IIndexInvoker, H2Database.Lib")]
	bool CanFindNext ();

	[Register ("canGetFirstOrLast", "()Z", "GetCanGetFirstOrLastHandler:Org.H2.Index.IIndexInvoker, H2Database.Lib")]
	bool CanGetFirstOrLast ();

	[Register ("canScan", "()Z", "GetCanScanHandler:Org.H2.Index.IIndexInvoker, H2Database.Lib")]
	bool CanScan ();

	[Register ("close", "(Lorg/h2/engine/Session;)V", "GetClose_Lorg_h2_engine_Session_Handler:Org.H2.Index.IIndexInvoker, H2Database.Lib")]
	void Close (global::Org.H2.Engine.Session? p0);

	/// <summary>
	/// Commit passes a 32-bit Java int before the Row, following the signature
	/// (ILorg/h2/result/Row;)V.
	/// </summary>
	[Register ("commit", "(ILorg/h2/result/Row;)V", "GetCommit_ILorg_h2_result_Row_Handler:Org.H2.Index.IIndexInvoker, H2Database.Lib")]
	void Commit (int p0, global::Org.H2.Result.Row? p1);

	[Register ("compareRows", "(Lorg/h2/result/SearchRow;Lorg/h2/result/SearchRow;)I", "GetCompareRows_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_Handler:Org.H2.Index.IIndexInvoker, H2Database.Lib")]
	int CompareRows (global::Org.H2.Result.ISearchRow? p0, global::Org.H2.Result.ISearchRow? p1);

	/// <summary>
	/// Both Find overloads use the Java name find and differ only in their first parameter: a
	/// Session here, a TableFilter in the next one. The JNI signature in each attribute is what
	/// keeps the runtime from binding one to the other.
	/// </summary>
	[Register ("find", "(Lorg/h2/engine/Session;Lorg/h2/result/SearchRow;Lorg/h2/result/SearchRow;)Lorg/h2/index/Cursor;", "GetFind_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_Handler:Org.H2.Index.IIndexInvoker, H2Database.Lib")]
	global::Org.H2.Index.ICursor? Find (global::Org.H2.Engine.Session? p0, global::Org.H2.Result.ISearchRow? p1, global::Org.H2.Result.ISearchRow? p2);

	[Register ("find", "(Lorg/h2/table/TableFilter;Lorg/h2/result/SearchRow;Lorg/h2/result/SearchRow;)Lorg/h2/index/Cursor;", "GetFind_Lorg_h2_table_TableFilter_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_Handler:Org.H2.Index.IIndexInvoker, H2Database.Lib")]
	global::Org.H2.Index.ICursor? Find (global::Org.H2.Table.TableFilter? p0, global::Org.H2.Result.ISearchRow? p1, global::Org.H2.Result.ISearchRow? p2);

	/// <summary>
	/// The boolean p1 crosses as a Java Z. This method's returned cursor, like those of Find and
	/// FindNext, is declared nullable, so callers must handle null.
	/// </summary>
	[Register ("findFirstOrLast", "(Lorg/h2/engine/Session;Z)Lorg/h2/index/Cursor;", "GetFindFirstOrLast_Lorg_h2_engine_Session_ZHandler:Org.H2.Index.IIndexInvoker, H2Database.Lib")]
	global::Org.H2.Index.ICursor? FindFirstOrLast (global::Org.H2.Engine.Session? p0, bool p1);

	[Register ("findNext", "(Lorg/h2/engine/Session;Lorg/h2/result/SearchRow;Lorg/h2/result/SearchRow;)Lorg/h2/index/Cursor;", "GetFindNext_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_Handler:Org.H2.Index.IIndexInvoker, H2Database.Lib")]
	global::Org.H2.Index.ICursor? FindNext (global::Org.H2.Engine.Session? p0, global::Org.H2.Result.ISearchRow? p1, global::Org.H2.Result.ISearchRow? p2);

	[Register ("getColumnIndex", "(Lorg/h2/table/Column;)I", "GetGetColumnIndex_Lorg_h2_table_Column_Handler:Org.H2.Index.IIndexInvoker, H2Database.Lib")]
	int GetColumnIndex (global::Org.H2.Table.Column? p0);

	[Register ("getColumns", "()[Lorg/h2/table/Column;", "GetGetColumnsHandler:Org.H2.Index.IIndexInvoker, H2Database.Lib")]
	global::Org.H2.Table.Column[] GetColumns ();

	/// <summary>
	/// After the Session, GetCost takes an int array, a TableFilter and a SortOrder, per
	/// ([ILorg/h2/table/TableFilter;Lorg/h2/result/SortOrder;)D, and returns a Java double.
	/// </summary>
	[Register ("getCost", "(Lorg/h2/engine/Session;[ILorg/h2/table/TableFilter;Lorg/h2/result/SortOrder;)D", "GetGetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_Handler:Org.H2.Index.IIndexInvoker, H2Database.Lib")]
	double GetCost (global::Org.H2.Engine.Session? p0, int[]? p1, global::Org.H2.Table.TableFilter? p2, global::Org.H2.Result.SortOrder? p3);

	[Register ("getIndexColumns", "()[Lorg/h2/table/IndexColumn;", "GetGetIndexColumnsHandler:Org.H2.Index.IIndexInvoker, H2Database.Lib")]
	global::Org.H2.Table.IndexColumn[] GetIndexColumns ();

	/// <summary>
	/// The second argument is a Java long (J). Unlike the Find results, the return is declared as a
	/// non-null Row.
	/// </summary>
	[Register ("getRow", "(Lorg/h2/engine/Session;J)Lorg/h2/result/Row;", "GetGetRow_Lorg_h2_engine_Session_JHandler:Org.H2.Index.IIndexInvoker, H2Database.Lib")]
	global::Org.H2.Result.Row GetRow (global::Org.H2.Engine.Session? p0, long p1);

	[Register ("getRowCount", "(Lorg/h2/engine/Session;)J", "GetGetRowCount_Lorg_h2_engine_Session_Handler:Org.H2.Index.IIndexInvoker, H2Database.Lib")]
	long GetRowCount (global::Org.H2.Engine.Session? p0);

	[Register ("needRebuild", "()Z", "GetNeedRebuildHandler:Org.H2.Index.IIndexInvoker, H2Database.Lib")]
	bool NeedRebuild ();

	/// <summary>
	/// Remove has two overloads told apart by JNI signature: this one takes only the Session, and
	/// the next one also takes a Row.
	/// </summary>
	[Register ("remove", "(Lorg/h2/engine/Session;)V", "GetRemove_Lorg_h2_engine_Session_Handler:Org.H2.Index.IIndexInvoker, H2Database.Lib")]
	void Remove (global::Org.H2.Engine.Session? p0);

	[Register ("remove", "(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", "GetRemove_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler:Org.H2.Index.IIndexInvoker, H2Database.Lib")]
	void Remove (global::Org.H2.Engine.Session? p0, global::Org.H2.Result.Row? p1);

	/// <summary>
	/// SetSortedInsertMode is the only member here whose sole argument is a Java boolean and that
	/// returns void.
	/// </summary>
	[Register ("setSortedInsertMode", "(Z)V", "GetSetSortedInsertMode_ZHandler:Org.H2.Index.IIndexInvoker, H2Database.Lib")]
	void SetSortedInsertMode (bool p0);

	[Register ("truncate", "(Lorg/h2/engine/Session;)V", "GetTruncate_Lorg_h2_engine_Session_Handler:Org.H2.Index.IIndexInvoker, H2Database.Lib")]
	void Truncate (global::Org.H2.Engine.Session? p0);

}
