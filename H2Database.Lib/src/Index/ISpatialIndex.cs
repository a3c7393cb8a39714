/*
 * Binds the Java interface org/h2/index/SpatialIndex, which extends IIndex with FindByGeometry.
 * FindByGeometry takes a TableFilter and an ISearchRow and returns a possibly null ICursor,
 * dispatched through ISpatialIndexInvoker.
 */
using Android.Runtime;

namespace Org.H2.Index;

[global::Android.Runtime.Register ("org/h2/index/SpatialIndex", "", "Org.H2.Index.ISpatialIndexInvoker")]
public interface ISpatialIndex : global::Org.H2.Index.IIndex, global::Org.H2.Schema.ISchemaObject, global::Org.H2.Engine.IDbObject, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	[Register ("findByGeometry", "(Lorg/h2/table/TableFilter;Lorg/h2/result/SearchRow;)Lorg/h2/index/Cursor;", "GetFindByGeometry_Lorg_h2_table_TableFilter_Lorg_h2_result_SearchRow_Handler:Org.H2.Index.ISpatialIndexInvoker, H2Database.Lib")]
	global::Org.H2.Index.ICursor? FindByGeometry (global::Org.H2.Table.TableFilter? p0, global::Org.H2.Result.ISearchRow? p1);

}
