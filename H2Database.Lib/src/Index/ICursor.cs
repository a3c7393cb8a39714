/*
 * Binds the Java interface org/h2/index/Cursor. Next and Previous return Java booleans, Get
 * returns a non-null Row, and SearchRow returns an ISearchRow. Each is dispatched through a
 * handler on ICursorInvoker.
 */
using Android.Runtime;

namespace Org.H2.Index;

[global::Android.Runtime.Register ("org/h2/index/Cursor", "", "Org.H2.Index.ICursorInvoker")]
public interface ICursor : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	global::Org.H2.Result.ISearchRow SearchRow {
		[Register ("getSearchRow", "()Lorg/h2/result/SearchRow;", "GetGetSearchRowHandler:Org.H2.Index.ICursorInvoker, H2Database.Lib")]
		get;
	}

	[Register ("get", "()Lorg/h2/result/Row;", "GetGetHandler:Org.H2.Index.ICursorInvoker, H2Database.Lib")]
	global::Org.H2.Result.Row Get ();

	[Register ("next", "()Z", "GetNextHandler:Org.H2.Index.ICursorInvoker, H2Database.Lib")]
	bool Next ();

	[Register ("previous", "()Z", "GetPreviousHandler:Org.H2.Index.ICursorInvoker, H2Database.Lib")]
	bool Previous ();

}
