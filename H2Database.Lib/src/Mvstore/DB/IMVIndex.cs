/*
 * Binds the Java interface org/h2/mvstore/db/MVIndex, which adds two buffering methods to IIndex,
 * each dispatched through a handler on IMVIndexInvoker.
 */
using Android.Runtime;

namespace Org.H2.Mvstore.DB;

[global::Android.Runtime.Register ("org/h2/mvstore/db/MVIndex", "", "Org.H2.Mvstore.DB.IMVIndexInvoker")]
public interface IMVIndex : global::Org.H2.Index.IIndex, global::Org.H2.Schema.ISchemaObject, global::Org.H2.Engine.IDbObject, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	/// <summary>
	/// The Java parameter is a raw java.util.List, bound here as a list of strings. AddRowsToBuffer
	/// below instead takes a list of Row and a separate String.
	/// </summary>
	[Register ("addBufferedRows", "(Ljava/util/List;)V", "GetAddBufferedRows_Ljava_util_List_Handler:Org.H2.Mvstore.DB.IMVIndexInvoker, H2Database.Lib")]
	void AddBufferedRows (global::System.Collections.Generic.IList<string?>? p0);

	[Register ("addRowsToBuffer", "(Ljava/util/List;Ljava/lang/String;)V", "GetAddRowsToBuffer_Ljava_util_List_Ljava_lang_String_Handler:Org.H2.Mvstore.DB.IMVIndexInvoker, H2Database.Lib")]
	void AddRowsToBuffer (global::System.Collections.Generic.IList<global::Org.H2.Result.Row>? p0, string? p1);

}
