/*
 * Exposes Java interfaces from the org.h2 packages to .NET code on Android, so Java objects can be
 * called through typed C# members. Each interface and member carries a Register attribute. It
 * pairs the C# member with a Java method name and a JNI type descriptor, plus a connector string
 * that names the handler used to dispatch the call. No member has a body: every call goes through
 * the Java object behind the interface. The namespaces group the interfaces the same way the Java
 * packages do, from the MVStore type layer through result sets, schema, security, server, storage,
 * tables and tools.
 */
using Android.Runtime;
using Java.Lang;
using Java.Nio;
using Java.Util;
using Java.Util.Function;
using Java.Util.Stream;
using Org.H2.Engine;
using Org.H2.Expression;
using Org.H2.Jdbc;
using Org.H2.Mvstore.Type;
using Org.H2.Result;
using Org.H2.Schema;
using Org.H2.Security;
using Org.H2.Server;
using Org.H2.Store;
using Org.H2.Store.FS;
using Org.H2.Table;
using Org.H2.Tools;
using Org.H2.Value;
using System;
using System.Collections.Generic;

namespace Org.H2.Mvstore.Type
{
	/// <summary>
	/// The first Register argument is the JNI name of the Java interface, with slashes in place of
	/// dots. The last argument names the invoker type that wraps a raw Java object returned as this
	/// interface. Renaming the C# interface is harmless, but changing the Java name breaks the
	/// lookup.
	/// </summary>
	[global::Android.Runtime.Register ("org/h2/mvstore/type/DataType", "", "Org.H2.Mvstore.Type.IDataTypeInvoker")]
	public interface IDataType : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The descriptor "(Ljava/lang/Object;Ljava/lang/Object;)I" reads as two java.lang.Object
		/// parameters returning a Java int. That is why both parameters are Java.Lang.Object rather
		/// than object, and why the result is int.
		/// </summary>
		[global::Android.Runtime.Register ("compare", "(Ljava/lang/Object;Ljava/lang/Object;)I", "GetCompare_Ljava_lang_Object_Ljava_lang_Object_Handler:Org.H2.Mvstore.Type.IDataTypeInvoker, H2Database.Lib")]
		int Compare (global::Java.Lang.Object p0, global::Java.Lang.Object p1);

		[global::Android.Runtime.Register ("getMemory", "(Ljava/lang/Object;)I", "GetGetMemory_Ljava_lang_Object_Handler:Org.H2.Mvstore.Type.IDataTypeInvoker, H2Database.Lib")]
		int GetMemory (global::Java.Lang.Object p0);

		/// <summary>
		/// Java resolves an overload by name plus descriptor, so this single-value read and the
		/// array read below both use the name "read". They stay distinct only because their
		/// descriptors differ.
		/// </summary>
		[global::Android.Runtime.Register ("read", "(Ljava/nio/ByteBuffer;)Ljava/lang/Object;", "GetRead_Ljava_nio_ByteBuffer_Handler:Org.H2.Mvstore.Type.IDataTypeInvoker, H2Database.Lib")]
		global::Java.Lang.Object Read (global::Java.Nio.ByteBuffer p0);

		/// <summary>
		/// In "(Ljava/nio/ByteBuffer;[Ljava/lang/Object;IZ)V", "[" marks an array, "I" an int and
		/// "Z" a boolean. So the call takes a buffer, an Object array, an int and a flag, and
		/// returns nothing ("V").
		/// </summary>
		[global::Android.Runtime.Register ("read", "(Ljava/nio/ByteBuffer;[Ljava/lang/Object;IZ)V", "GetRead_Ljava_nio_ByteBuffer_arrayLjava_lang_Object_IZHandler:Org.H2.Mvstore.Type.IDataTypeInvoker, H2Database.Lib")]
		void Read (global::Java.Nio.ByteBuffer p0, global::Java.Lang.Object[] p1, int p2, bool p3);

		/// <summary>
		/// The first parameter is the MVStore WriteBuffer type named in the descriptor, not a
		/// java.nio buffer. The write and read overloads are therefore not symmetric in their
		/// buffer types.
		/// </summary>
		[global::Android.Runtime.Register ("write", "(Lorg/h2/mvstore/WriteBuffer;Ljava/lang/Object;)V", "GetWrite_Lorg_h2_mvstore_WriteBuffer_Ljava_lang_Object_Handler:Org.H2.Mvstore.Type.IDataTypeInvoker, H2Database.Lib")]
		void Write (global::Org.H2.Mvstore.WriteBuffer p0, global::Java.Lang.Object p1);

		/// <summary>
		/// This overload mirrors the array read above: same trailing "[Ljava/lang/Object;IZ" shape,
		/// but it writes into a WriteBuffer instead of reading from a ByteBuffer.
		/// </summary>
		[global::Android.Runtime.Register ("write", "(Lorg/h2/mvstore/WriteBuffer;[Ljava/lang/Object;IZ)V", "GetWrite_Lorg_h2_mvstore_WriteBuffer_arrayLjava_lang_Object_IZHandler:Org.H2.Mvstore.Type.IDataTypeInvoker, H2Database.Lib")]
		void Write (global::Org.H2.Mvstore.WriteBuffer p0, global::Java.Lang.Object[] p1, int p2, bool p3);

	}

}

namespace Org.H2.Result
{
	/// <summary>
	/// Result rows cross into Java as arrays of Org.H2.Value.Value, written "[Lorg/h2/value/Value;"
	/// in the descriptors of this interface.
	/// </summary>
	[global::Android.Runtime.Register ("org/h2/result/ResultExternal", "", "Org.H2.Result.IResultExternalInvoker")]
	public interface IResultExternal : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Returns a Java int ("I"), unlike IResultTarget.AddRow, which has the same Java name but
		/// returns void.
		/// </summary>
		[global::Android.Runtime.Register ("addRow", "([Lorg/h2/value/Value;)I", "GetAddRow_arrayLorg_h2_value_Value_Handler:Org.H2.Result.IResultExternalInvoker, H2Database.Lib")]
		int AddRow (global::Org.H2.Value.Value[] p0);

		/// <summary>
		/// The descriptor still names java.util.ArrayList, while the C# parameter is
		/// IList&lt;Value[]&gt;. A caller may pass any IList, yet the Java side receives an
		/// ArrayList when the call is made.
		/// </summary>
		[global::Android.Runtime.Register ("addRows", "(Ljava/util/ArrayList;)I", "GetAddRows_Ljava_util_ArrayList_Handler:Org.H2.Result.IResultExternalInvoker, H2Database.Lib")]
		int AddRows (global::System.Collections.Generic.IList<global::Org.H2.Value.Value[]> p0);

		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler:Org.H2.Result.IResultExternalInvoker, H2Database.Lib")]
		void Close ();

		[global::Android.Runtime.Register ("contains", "([Lorg/h2/value/Value;)Z", "GetContains_arrayLorg_h2_value_Value_Handler:Org.H2.Result.IResultExternalInvoker, H2Database.Lib")]
		bool Contains (global::Org.H2.Value.Value[] p0);

		/// <summary>
		/// The return type is this interface itself, so the returned Java object is wrapped through
		/// the invoker named in the interface's Register attribute.
		/// </summary>
		[global::Android.Runtime.Register ("createShallowCopy", "()Lorg/h2/result/ResultExternal;", "GetCreateShallowCopyHandler:Org.H2.Result.IResultExternalInvoker, H2Database.Lib")]
		global::Org.H2.Result.IResultExternal CreateShallowCopy ();

		[global::Android.Runtime.Register ("done", "()V", "GetDoneHandler:Org.H2.Result.IResultExternalInvoker, H2Database.Lib")]
		void Done ();

		/// <summary>
		/// Returns the row itself as a Value array ("()[Lorg/h2/value/Value;"), unlike
		/// IResultInterface.Next, which only returns a boolean.
		/// </summary>
		[global::Android.Runtime.Register ("next", "()[Lorg/h2/value/Value;", "GetNextHandler:Org.H2.Result.IResultExternalInvoker, H2Database.Lib")]
		global::Org.H2.Value.Value[] Next ();

		/// <summary>
		/// Returns an int ("I") like AddRow, and takes the row as the same Value array shape.
		/// </summary>
		[global::Android.Runtime.Register ("removeRow", "([Lorg/h2/value/Value;)I", "GetRemoveRow_arrayLorg_h2_value_Value_Handler:Org.H2.Result.IResultExternalInvoker, H2Database.Lib")]
		int RemoveRow (global::Org.H2.Value.Value[] p0);

		[global::Android.Runtime.Register ("reset", "()V", "GetResetHandler:Org.H2.Result.IResultExternalInvoker, H2Database.Lib")]
		void Reset ();

	}
}

namespace Org.H2.Result
{
	/// <summary>
	/// Column-metadata methods here take the column as a Java int ("(I)"). The C# parameter is
	/// therefore a plain int, passed unchanged.
	/// </summary>
	[global::Android.Runtime.Register ("org/h2/result/ResultInterface", "", "Org.H2.Result.IResultInterfaceInvoker")]
	public interface IResultInterface : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// A C# property with both accessors maps to two Java methods. The getter binds to
		/// getFetchSize "()I" and the setter to setFetchSize "(I)V", so each accessor carries its
		/// own Register attribute.
		/// </summary>
		int FetchSize {

			[global::Android.Runtime.Register ("getFetchSize", "()I", "GetGetFetchSizeHandler:Org.H2.Result.IResultInterfaceInvoker, H2Database.Lib")]
			get;

			[global::Android.Runtime.Register ("setFetchSize", "(I)V", "GetSetFetchSize_IHandler:Org.H2.Result.IResultInterfaceInvoker, H2Database.Lib")]
			set;
		}

		/// <summary>
		/// Only a getter is declared because only getRowCount is bound; assigning RowCount does not
		/// compile.
		/// </summary>
		int RowCount {
			[global::Android.Runtime.Register ("getRowCount", "()I", "GetGetRowCountHandler:Org.H2.Result.IResultInterfaceInvoker, H2Database.Lib")]
			get;
		}

		int RowId {
			[global::Android.Runtime.Register ("getRowId", "()I", "GetGetRowIdHandler:Org.H2.Result.IResultInterfaceInvoker, H2Database.Lib")]
			get;
		}

		int VisibleColumnCount {
			[global::Android.Runtime.Register ("getVisibleColumnCount", "()I", "GetGetVisibleColumnCountHandler:Org.H2.Result.IResultInterfaceInvoker, H2Database.Lib")]
			get;
		}

		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler:Org.H2.Result.IResultInterfaceInvoker, H2Database.Lib")]
		void Close ();

		/// <summary>
		/// Unlike Next, this returns the row values ("()[Lorg/h2/value/Value;") without a boolean.
		/// </summary>
		[global::Android.Runtime.Register ("currentRow", "()[Lorg/h2/value/Value;", "GetCurrentRowHandler:Org.H2.Result.IResultInterfaceInvoker, H2Database.Lib")]
		global::Org.H2.Value.Value[] CurrentRow ();

		[global::Android.Runtime.Register ("getAlias", "(I)Ljava/lang/String;", "GetGetAlias_IHandler:Org.H2.Result.IResultInterfaceInvoker, H2Database.Lib")]
		string GetAlias (int p0);

		[global::Android.Runtime.Register ("getColumnName", "(I)Ljava/lang/String;", "GetGetColumnName_IHandler:Org.H2.Result.IResultInterfaceInvoker, H2Database.Lib")]
		string GetColumnName (int p0);

		/// <summary>
		/// Precision is the only column query here that returns a Java long ("J"), hence long
		/// rather than int.
		/// </summary>
		[global::Android.Runtime.Register ("getColumnPrecision", "(I)J", "GetGetColumnPrecision_IHandler:Org.H2.Result.IResultInterfaceInvoker, H2Database.Lib")]
		long GetColumnPrecision (int p0);

		[global::Android.Runtime.Register ("getColumnScale", "(I)I", "GetGetColumnScale_IHandler:Org.H2.Result.IResultInterfaceInvoker, H2Database.Lib")]
		int GetColumnScale (int p0);

		[global::Android.Runtime.Register ("getColumnType", "(I)I", "GetGetColumnType_IHandler:Org.H2.Result.IResultInterfaceInvoker, H2Database.Lib")]
		int GetColumnType (int p0);

		[global::Android.Runtime.Register ("getDisplaySize", "(I)I", "GetGetDisplaySize_IHandler:Org.H2.Result.IResultInterfaceInvoker, H2Database.Lib")]
		int GetDisplaySize (int p0);

		[global::Android.Runtime.Register ("getNullable", "(I)I", "GetGetNullable_IHandler:Org.H2.Result.IResultInterfaceInvoker, H2Database.Lib")]
		int GetNullable (int p0);

		[global::Android.Runtime.Register ("getSchemaName", "(I)Ljava/lang/String;", "GetGetSchemaName_IHandler:Org.H2.Result.IResultInterfaceInvoker, H2Database.Lib")]
		string GetSchemaName (int p0);

		[global::Android.Runtime.Register ("getTableName", "(I)Ljava/lang/String;", "GetGetTableName_IHandler:Org.H2.Result.IResultInterfaceInvoker, H2Database.Lib")]
		string GetTableName (int p0);

		[global::Android.Runtime.Register ("isAutoIncrement", "(I)Z", "GetIsAutoIncrement_IHandler:Org.H2.Result.IResultInterfaceInvoker, H2Database.Lib")]
		bool IsAutoIncrement (int p0);

		/// <summary>
		/// Both NeedToClose and Next return a Java boolean ("()Z"), which maps to bool.
		/// </summary>
		[global::Android.Runtime.Register ("needToClose", "()Z", "GetNeedToCloseHandler:Org.H2.Result.IResultInterfaceInvoker, H2Database.Lib")]
		bool NeedToClose ();

		[global::Android.Runtime.Register ("next", "()Z", "GetNextHandler:Org.H2.Result.IResultInterfaceInvoker, H2Database.Lib")]
		bool Next ();

		[global::Android.Runtime.Register ("reset", "()V", "GetResetHandler:Org.H2.Result.IResultInterfaceInvoker, H2Database.Lib")]
		void Reset ();

	}
}

namespace Org.H2.Result
{
	/// <summary>
	/// This interface shares the Java method names getRowCount and addRow with the result
	/// interfaces above. Its descriptors are its own, and addRow here returns void ("V").
	/// </summary>
	[global::Android.Runtime.Register ("org/h2/result/ResultTarget", "", "Org.H2.Result.IResultTargetInvoker")]
	public interface IResultTarget : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		int RowCount {
			[global::Android.Runtime.Register ("getRowCount", "()I", "GetGetRowCountHandler:Org.H2.Result.IResultTargetInvoker, H2Database.Lib")]
			get;
		}

		[global::Android.Runtime.Register ("addRow", "([Lorg/h2/value/Value;)V", "GetAddRow_arrayLorg_h2_value_Value_Handler:Org.H2.Result.IResultTargetInvoker, H2Database.Lib")]
		void AddRow (global::Org.H2.Value.Value[] p0);

	}
}

namespace Org.H2.Result
{
	/// <summary>
	/// The row key is a Java long ("J") and the column count an int. Values are read and written by
	/// an int position.
	/// </summary>
	[global::Android.Runtime.Register ("org/h2/result/SearchRow", "", "Org.H2.Result.ISearchRowInvoker")]
	public interface ISearchRow : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		int ColumnCount {
			[global::Android.Runtime.Register ("getColumnCount", "()I", "GetGetColumnCountHandler:Org.H2.Result.ISearchRowInvoker, H2Database.Lib")]
			get;
		}

		/// <summary>
		/// Key has both accessors because both getKey "()J" and setKey "(J)V" are bound. Version
		/// and Memory below are read-only.
		/// </summary>
		long Key {
			[global::Android.Runtime.Register ("getKey", "()J", "GetGetKeyHandler:Org.H2.Result.ISearchRowInvoker, H2Database.Lib")]
			get;

			[global::Android.Runtime.Register ("setKey", "(J)V", "GetSetKey_JHandler:Org.H2.Result.ISearchRowInvoker, H2Database.Lib")]
			set;
		}

		int Memory {
			[global::Android.Runtime.Register ("getMemory", "()I", "GetGetMemoryHandler:Org.H2.Result.ISearchRowInvoker, H2Database.Lib")]
			get;
		}

		int Version {
			[global::Android.Runtime.Register ("getVersion", "()I", "GetGetVersionHandler:Org.H2.Result.ISearchRowInvoker, H2Database.Lib")]
			get;
		}

		[global::Android.Runtime.Register ("getValue", "(I)Lorg/h2/value/Value;", "GetGetValue_IHandler:Org.H2.Result.ISearchRowInvoker, H2Database.Lib")]
		global::Org.H2.Value.Value GetValue (int p0);

		/// <summary>
		/// The parameter is another ISearchRow, written in the descriptor as
		/// "Lorg/h2/result/SearchRow;". Any argument must be backed by a Java object of that
		/// interface.
		/// </summary>
		[global::Android.Runtime.Register ("setKeyAndVersion", "(Lorg/h2/result/SearchRow;)V", "GetSetKeyAndVersion_Lorg_h2_result_SearchRow_Handler:Org.H2.Result.ISearchRowInvoker, H2Database.Lib")]
		void SetKeyAndVersion (global::Org.H2.Result.ISearchRow p0);

		/// <summary>
		/// The descriptor "(ILorg/h2/value/Value;)V" fixes the argument order as position first,
		/// then value.
		/// </summary>
		[global::Android.Runtime.Register ("setValue", "(ILorg/h2/value/Value;)V", "GetSetValue_ILorg_h2_value_Value_Handler:Org.H2.Result.ISearchRowInvoker, H2Database.Lib")]
		void SetValue (int p0, global::Org.H2.Value.Value p1);

	}
}

namespace Org.H2.Schema
{
	/// <summary>
	/// Also extends Org.H2.Engine.IDbObject, so a reference typed as this interface exposes the
	/// members of both interfaces.
	/// </summary>
	[global::Android.Runtime.Register ("org/h2/schema/SchemaObject", "", "Org.H2.Schema.ISchemaObjectInvoker")]
	public interface ISchemaObject : global::Org.H2.Engine.IDbObject, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		bool IsHidden {
			[global::Android.Runtime.Register ("isHidden", "()Z", "GetIsHiddenHandler:Org.H2.Schema.ISchemaObjectInvoker, H2Database.Lib")]
			get;
		}

		/// <summary>
		/// The returned Schema is a concrete class in Org.H2.Schema, as the descriptor
		/// "()Lorg/h2/schema/Schema;" shows, not an interface.
		/// </summary>
		global::Org.H2.Schema.Schema Schema {
			[global::Android.Runtime.Register ("getSchema", "()Lorg/h2/schema/Schema;", "GetGetSchemaHandler:Org.H2.Schema.ISchemaObjectInvoker, H2Database.Lib")]
			get;
		}

	}
}

namespace Org.H2.Security
{
	/// <summary>
	/// The key and data travel as Java byte arrays ("[B"), which map to C# byte[].
	/// </summary>
	[global::Android.Runtime.Register ("org/h2/security/BlockCipher", "", "Org.H2.Security.IBlockCipherInvoker")]
	public interface IBlockCipher : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		int KeyLength {
			[global::Android.Runtime.Register ("getKeyLength", "()I", "GetGetKeyLengthHandler:Org.H2.Security.IBlockCipherInvoker, H2Database.Lib")]
			get;
		}

		/// <summary>
		/// "([BII)V" reads as a byte array followed by two ints, with no return value. Encrypt
		/// below has the same shape.
		/// </summary>
		[global::Android.Runtime.Register ("decrypt", "([BII)V", "GetDecrypt_arrayBIIHandler:Org.H2.Security.IBlockCipherInvoker, H2Database.Lib")]
		void Decrypt (byte[] p0, int p1, int p2);

		[global::Android.Runtime.Register ("encrypt", "([BII)V", "GetEncrypt_arrayBIIHandler:Org.H2.Security.IBlockCipherInvoker, H2Database.Lib")]
		void Encrypt (byte[] p0, int p1, int p2);

		/// <summary>
		/// Takes only the key bytes ("([B)V"). KeyLength is exposed separately as a read-only int.
		/// </summary>
		[global::Android.Runtime.Register ("setKey", "([B)V", "GetSetKey_arrayBHandler:Org.H2.Security.IBlockCipherInvoker, H2Database.Lib")]
		void SetKey (byte[] p0);

	}
}

namespace Org.H2.Server
{
	/// <summary>
	/// Every property here is read-only. Only the Java getters (and isDaemon) are bound, so none of
	/// them can be assigned from C#.
	/// </summary>
	[global::Android.Runtime.Register ("org/h2/server/Service", "", "Org.H2.Server.IServiceInvoker")]
	public interface IService : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		bool AllowOthers {
			[global::Android.Runtime.Register ("getAllowOthers", "()Z", "GetGetAllowOthersHandler:Org.H2.Server.IServiceInvoker, H2Database.Lib")]
			get;
		}

		bool IsDaemon {
			[global::Android.Runtime.Register ("isDaemon", "()Z", "GetIsDaemonHandler:Org.H2.Server.IServiceInvoker, H2Database.Lib")]
			get;
		}

		string Name {
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Org.H2.Server.IServiceInvoker, H2Database.Lib")]
			get;
		}

		int Port {
			[global::Android.Runtime.Register ("getPort", "()I", "GetGetPortHandler:Org.H2.Server.IServiceInvoker, H2Database.Lib")]
			get;
		}

		string Type {
			[global::Android.Runtime.Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler:Org.H2.Server.IServiceInvoker, H2Database.Lib")]
			get;
		}

		string URL {
			[global::Android.Runtime.Register ("getURL", "()Ljava/lang/String;", "GetGetURLHandler:Org.H2.Server.IServiceInvoker, H2Database.Lib")]
			get;
		}

		/// <summary>
		/// The Java parameter is a String array ("[Ljava/lang/String;"). Declaring it params lets
		/// C# callers pass the strings inline, and they still arrive in Java as one array.
		/// </summary>
		[global::Android.Runtime.Register ("init", "([Ljava/lang/String;)V", "GetInit_arrayLjava_lang_String_Handler:Org.H2.Server.IServiceInvoker, H2Database.Lib")]
		void Init (params string[] p0);

		/// <summary>
		/// Unlike the IsDaemon property, this is a method because the Java method takes a boolean
		/// argument ("(Z)Z"). A method with a parameter cannot be bound as a property getter.
		/// </summary>
		[global::Android.Runtime.Register ("isRunning", "(Z)Z", "GetIsRunning_ZHandler:Org.H2.Server.IServiceInvoker, H2Database.Lib")]
		bool IsRunning (bool p0);

		[global::Android.Runtime.Register ("listen", "()V", "GetListenHandler:Org.H2.Server.IServiceInvoker, H2Database.Lib")]
		void Listen ();

		[global::Android.Runtime.Register ("start", "()V", "GetStartHandler:Org.H2.Server.IServiceInvoker, H2Database.Lib")]
		void Start ();

		[global::Android.Runtime.Register ("stop", "()V", "GetStopHandler:Org.H2.Server.IServiceInvoker, H2Database.Lib")]
		void Stop ();

	}
}

namespace Org.H2.Server
{
	/// <summary>
	/// The only member is shutdown "()V". Its connector handler is named GetShutdownHandler after
	/// that method, which is unrelated to this interface's name.
	/// </summary>
	[global::Android.Runtime.Register ("org/h2/server/ShutdownHandler", "", "Org.H2.Server.IShutdownHandlerInvoker")]
	public interface IShutdownHandler : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Takes nothing and returns nothing, so Shutdown passes no data either way.
		/// </summary>
		[global::Android.Runtime.Register ("shutdown", "()V", "GetShutdownHandler:Org.H2.Server.IShutdownHandlerInvoker, H2Database.Lib")]
		void Shutdown ();

	}
}

namespace Org.H2.Store
{
	/// <summary>
	/// Most members here are read-only properties over Java getters. The rest are methods, because
	/// they take arguments or because their Java names (checkPowerOff, checkWritingAllowed) do not
	/// start with get or is.
	/// </summary>
	[global::Android.Runtime.Register ("org/h2/store/DataHandler", "", "Org.H2.Store.IDataHandlerInvoker")]
	public interface IDataHandler : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		global::Org.H2.Value.CompareMode CompareMode {
			[global::Android.Runtime.Register ("getCompareMode", "()Lorg/h2/value/CompareMode;", "GetGetCompareModeHandler:Org.H2.Store.IDataHandlerInvoker, H2Database.Lib")]
			get;
		}

		string DatabasePath {
			[global::Android.Runtime.Register ("getDatabasePath", "()Ljava/lang/String;", "GetGetDatabasePathHandler:Org.H2.Store.IDataHandlerInvoker, H2Database.Lib")]
			get;
		}

		/// <summary>
		/// The type is written with its full namespace, Org.H2.Api, because that namespace is not
		/// imported at the top.
		/// </summary>
		global::Org.H2.Api.IJavaObjectSerializer JavaObjectSerializer {
			[global::Android.Runtime.Register ("getJavaObjectSerializer", "()Lorg/h2/api/JavaObjectSerializer;", "GetGetJavaObjectSerializerHandler:Org.H2.Store.IDataHandlerInvoker, H2Database.Lib")]
			get;
		}

		/// <summary>
		/// SmallLRUCache and TempFileDeleter below come from Org.H2.Util and are also fully
		/// qualified, since that namespace is not imported.
		/// </summary>
		global::Org.H2.Util.SmallLRUCache LobFileListCache {
			[global::Android.Runtime.Register ("getLobFileListCache", "()Lorg/h2/util/SmallLRUCache;", "GetGetLobFileListCacheHandler:Org.H2.Store.IDataHandlerInvoker, H2Database.Lib")]
			get;
		}

		global::Org.H2.Store.ILobStorageInterface LobStorage {
			[global::Android.Runtime.Register ("getLobStorage", "()Lorg/h2/store/LobStorageInterface;", "GetGetLobStorageHandler:Org.H2.Store.IDataHandlerInvoker, H2Database.Lib")]
			get;
		}

		/// <summary>
		/// The Java return type is plain java.lang.Object ("()Ljava/lang/Object;"), so callers get
		/// an untyped Java.Lang.Object.
		/// </summary>
		global::Java.Lang.Object LobSyncObject {
			[global::Android.Runtime.Register ("getLobSyncObject", "()Ljava/lang/Object;", "GetGetLobSyncObjectHandler:Org.H2.Store.IDataHandlerInvoker, H2Database.Lib")]
			get;
		}

		int MaxLengthInplaceLob {
			[global::Android.Runtime.Register ("getMaxLengthInplaceLob", "()I", "GetGetMaxLengthInplaceLobHandler:Org.H2.Store.IDataHandlerInvoker, H2Database.Lib")]
			get;
		}

		global::Org.H2.Util.TempFileDeleter TempFileDeleter {
			[global::Android.Runtime.Register ("getTempFileDeleter", "()Lorg/h2/util/TempFileDeleter;", "GetGetTempFileDeleterHandler:Org.H2.Store.IDataHandlerInvoker, H2Database.Lib")]
			get;
		}

		[global::Android.Runtime.Register ("checkPowerOff", "()V", "GetCheckPowerOffHandler:Org.H2.Store.IDataHandlerInvoker, H2Database.Lib")]
		void CheckPowerOff ();

		[global::Android.Runtime.Register ("checkWritingAllowed", "()V", "GetCheckWritingAllowedHandler:Org.H2.Store.IDataHandlerInvoker, H2Database.Lib")]
		void CheckWritingAllowed ();

		[global::Android.Runtime.Register ("getLobCompressionAlgorithm", "(I)Ljava/lang/String;", "GetGetLobCompressionAlgorithm_IHandler:Org.H2.Store.IDataHandlerInvoker, H2Database.Lib")]
		string GetLobCompressionAlgorithm (int p0);

		/// <summary>
		/// "(Ljava/lang/String;Ljava/lang/String;Z)" means two strings and a boolean, in that
		/// order. The result is a concrete FileStore, not an interface.
		/// </summary>
		[global::Android.Runtime.Register ("openFile", "(Ljava/lang/String;Ljava/lang/String;Z)Lorg/h2/store/FileStore;", "GetOpenFile_Ljava_lang_String_Ljava_lang_String_ZHandler:Org.H2.Store.IDataHandlerInvoker, H2Database.Lib")]
		global::Org.H2.Store.FileStore OpenFile (string p0, string p1, bool p2);

		/// <summary>
		/// "(J[BJ[BII)I" is long, byte array, long, byte array, int, int, returning int. The C#
		/// parameter order p0 to p5 follows it exactly.
		/// </summary>
		[global::Android.Runtime.Register ("readLob", "(J[BJ[BII)I", "GetReadLob_JarrayBJarrayBIIHandler:Org.H2.Store.IDataHandlerInvoker, H2Database.Lib")]
		int ReadLob (long p0, byte[] p1, long p2, byte[] p3, int p4, int p5);

	}
}

namespace Org.H2.Store
{
	/// <summary>
	/// The two Java methods cannot form one property. getState returns a String
	/// ("()Ljava/lang/String;") while setState takes an int ("(I)V"), so the setter is bound as the
	/// separate SetState method.
	/// </summary>
	[global::Android.Runtime.Register ("org/h2/store/InDoubtTransaction", "", "Org.H2.Store.IInDoubtTransactionInvoker")]
	public interface IInDoubtTransaction : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		string State {
			[global::Android.Runtime.Register ("getState", "()Ljava/lang/String;", "GetGetStateHandler:Org.H2.Store.IInDoubtTransactionInvoker, H2Database.Lib")]
			get;
		}

		string TransactionName {
			[global::Android.Runtime.Register ("getTransactionName", "()Ljava/lang/String;", "GetGetTransactionNameHandler:Org.H2.Store.IInDoubtTransactionInvoker, H2Database.Lib")]
			get;
		}

		[global::Android.Runtime.Register ("setState", "(I)V", "GetSetState_IHandler:Org.H2.Store.IInDoubtTransactionInvoker, H2Database.Lib")]
		void SetState (int p0);

	}
}

namespace Org.H2.Store
{
	[global::Android.Runtime.Register ("org/h2/store/LobStorageInterface", "", "Org.H2.Store.ILobStorageInterfaceInvoker")]
	public interface ILobStorageInterface : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		bool IsReadOnly {
			[global::Android.Runtime.Register ("isReadOnly", "()Z", "GetIsReadOnlyHandler:Org.H2.Store.ILobStorageInterfaceInvoker, H2Database.Lib")]
			get;
		}

		/// <summary>
		/// "(Lorg/h2/value/ValueLobDb;IJ)" takes a LOB value, an int and a long, in that order. The
		/// result is again a ValueLobDb.
		/// </summary>
		[global::Android.Runtime.Register ("copyLob", "(Lorg/h2/value/ValueLobDb;IJ)Lorg/h2/value/ValueLobDb;", "GetCopyLob_Lorg_h2_value_ValueLobDb_IJHandler:Org.H2.Store.ILobStorageInterfaceInvoker, H2Database.Lib")]
		global::Org.H2.Value.ValueLobDb CopyLob (global::Org.H2.Value.ValueLobDb p0, int p1, long p2);

		/// <summary>
		/// The descriptor names java.io.InputStream, but the C# parameter is System.IO.Stream. The
		/// .NET stream is adapted to a Java InputStream when the call is made.
		/// </summary>
		[global::Android.Runtime.Register ("createBlob", "(Ljava/io/InputStream;J)Lorg/h2/value/Value;", "GetCreateBlob_Ljava_io_InputStream_JHandler:Org.H2.Store.ILobStorageInterfaceInvoker, H2Database.Lib")]
		global::Org.H2.Value.Value CreateBlob (global::System.IO.Stream p0, long p1);

		/// <summary>
		/// Here the Java reader type stays as Java.IO.Reader, so callers must supply a Java-backed
		/// reader rather than a .NET TextReader.
		/// </summary>
		[global::Android.Runtime.Register ("createClob", "(Ljava/io/Reader;J)Lorg/h2/value/Value;", "GetCreateClob_Ljava_io_Reader_JHandler:Org.H2.Store.ILobStorageInterfaceInvoker, H2Database.Lib")]
		global::Org.H2.Value.Value CreateClob (global::Java.IO.Reader p0, long p1);

		/// <summary>
		/// Java returns java.io.InputStream, exposed to C# as System.IO.Stream. The byte array and
		/// long arguments follow the ValueLobDb in descriptor order.
		/// </summary>
		[global::Android.Runtime.Register ("getInputStream", "(Lorg/h2/value/ValueLobDb;[BJ)Ljava/io/InputStream;", "GetGetInputStream_Lorg_h2_value_ValueLobDb_arrayBJHandler:Org.H2.Store.ILobStorageInterfaceInvoker, H2Database.Lib")]
		global::System.IO.Stream GetInputStream (global::Org.H2.Value.ValueLobDb p0, byte[] p1, long p2);

		[global::Android.Runtime.Register ("init", "()V", "GetInitHandler:Org.H2.Store.ILobStorageInterfaceInvoker, H2Database.Lib")]
		void Init ();

		/// <summary>
		/// Takes only a Java int ("(I)V") for the table, unlike SetTable, which pairs an int with a
		/// specific ValueLobDb.
		/// </summary>
		[global::Android.Runtime.Register ("removeAllForTable", "(I)V", "GetRemoveAllForTable_IHandler:Org.H2.Store.ILobStorageInterfaceInvoker, H2Database.Lib")]
		void RemoveAllForTable (int p0);

		[global::Android.Runtime.Register ("removeLob", "(Lorg/h2/value/ValueLobDb;)V", "GetRemoveLob_Lorg_h2_value_ValueLobDb_Handler:Org.H2.Store.ILobStorageInterfaceInvoker, H2Database.Lib")]
		void RemoveLob (global::Org.H2.Value.ValueLobDb p0);

		[global::Android.Runtime.Register ("setTable", "(Lorg/h2/value/ValueLobDb;I)V", "GetSetTable_Lorg_h2_value_ValueLobDb_IHandler:Org.H2.Store.ILobStorageInterfaceInvoker, H2Database.Lib")]
		void SetTable (global::Org.H2.Value.ValueLobDb p0, int p1);

	}
}

namespace Org.H2.Store.FS
{
	/// <summary>
	/// The single log method takes an int, a String, a byte array and a long
	/// ("(ILjava/lang/String;[BJ)V") and returns nothing.
	/// </summary>
	[global::Android.Runtime.Register ("org/h2/store/fs/Recorder", "", "Org.H2.Store.FS.IRecorderInvoker")]
	public interface IRecorder : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		[global::Android.Runtime.Register ("log", "(ILjava/lang/String;[BJ)V", "GetLog_ILjava_lang_String_arrayBJHandler:Org.H2.Store.FS.IRecorderInvoker, H2Database.Lib")]
		void Log (int p0, string p1, byte[] p2, long p3);

	}
}

namespace Org.H2.Table
{
	/// <summary>
	/// Column and TableFilter are concrete classes in Org.H2.Table, as the descriptors
	/// "Lorg/h2/table/Column;" and "Lorg/h2/table/TableFilter;" show.
	/// </summary>
	[global::Android.Runtime.Register ("org/h2/table/ColumnResolver", "", "Org.H2.Table.IColumnResolverInvoker")]
	public interface IColumnResolver : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		global::Org.H2.Table.Column RowIdColumn {
			[global::Android.Runtime.Register ("getRowIdColumn", "()Lorg/h2/table/Column;", "GetGetRowIdColumnHandler:Org.H2.Table.IColumnResolverInvoker, H2Database.Lib")]
			get;
		}

		string SchemaName {
			[global::Android.Runtime.Register ("getSchemaName", "()Ljava/lang/String;", "GetGetSchemaNameHandler:Org.H2.Table.IColumnResolverInvoker, H2Database.Lib")]
			get;
		}

		/// <summary>
		/// Select lives in Org.H2.Command.Dml, which is not among the imports, so the type is fully
		/// qualified.
		/// </summary>
		global::Org.H2.Command.Dml.Select Select {
			[global::Android.Runtime.Register ("getSelect", "()Lorg/h2/command/dml/Select;", "GetGetSelectHandler:Org.H2.Table.IColumnResolverInvoker, H2Database.Lib")]
			get;
		}

		string TableAlias {
			[global::Android.Runtime.Register ("getTableAlias", "()Ljava/lang/String;", "GetGetTableAliasHandler:Org.H2.Table.IColumnResolverInvoker, H2Database.Lib")]
			get;
		}

		global::Org.H2.Table.TableFilter TableFilter {
			[global::Android.Runtime.Register ("getTableFilter", "()Lorg/h2/table/TableFilter;", "GetGetTableFilterHandler:Org.H2.Table.IColumnResolverInvoker, H2Database.Lib")]
			get;
		}

		/// <summary>
		/// GetColumns and GetSystemColumns are methods rather than properties. The Java getters
		/// return arrays ("()[Lorg/h2/table/Column;"), so they keep method form.
		/// </summary>
		[global::Android.Runtime.Register ("getColumns", "()[Lorg/h2/table/Column;", "GetGetColumnsHandler:Org.H2.Table.IColumnResolverInvoker, H2Database.Lib")]
		global::Org.H2.Table.Column[] GetColumns ();

		[global::Android.Runtime.Register ("getSystemColumns", "()[Lorg/h2/table/Column;", "GetGetSystemColumnsHandler:Org.H2.Table.IColumnResolverInvoker, H2Database.Lib")]
		global::Org.H2.Table.Column[] GetSystemColumns ();

		[global::Android.Runtime.Register ("getValue", "(Lorg/h2/table/Column;)Lorg/h2/value/Value;", "GetGetValue_Lorg_h2_table_Column_Handler:Org.H2.Table.IColumnResolverInvoker, H2Database.Lib")]
		global::Org.H2.Value.Value GetValue (global::Org.H2.Table.Column p0);

		/// <summary>
		/// Takes an ExpressionColumn and a Column in that order. It returns the base Expression
		/// type, so the result may be any Expression subclass.
		/// </summary>
		[global::Android.Runtime.Register ("optimize", "(Lorg/h2/expression/ExpressionColumn;Lorg/h2/table/Column;)Lorg/h2/expression/Expression;", "GetOptimize_Lorg_h2_expression_ExpressionColumn_Lorg_h2_table_Column_Handler:Org.H2.Table.IColumnResolverInvoker, H2Database.Lib")]
		global::Org.H2.Expression.Expression Optimize (global::Org.H2.Expression.ExpressionColumn p0, global::Org.H2.Table.Column p1);

	}
}

namespace Org.H2.Tools
{
	/// <summary>
	/// Rows come back as untyped Java objects, so callers must cast each element themselves.
	/// </summary>
	[global::Android.Runtime.Register ("org/h2/tools/SimpleRowSource", "", "Org.H2.Tools.ISimpleRowSourceInvoker")]
	public interface ISimpleRowSource : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler:Org.H2.Tools.ISimpleRowSourceInvoker, H2Database.Lib")]
		void Close ();

		/// <summary>
		/// "()[Ljava/lang/Object;" gives a Java.Lang.Object array per row. Close and Reset take and
		/// return nothing.
		/// </summary>
		[global::Android.Runtime.Register ("readRow", "()[Ljava/lang/Object;", "GetReadRowHandler:Org.H2.Tools.ISimpleRowSourceInvoker, H2Database.Lib")]
		global::Java.Lang.Object[] ReadRow ();

		[global::Android.Runtime.Register ("reset", "()V", "GetResetHandler:Org.H2.Tools.ISimpleRowSourceInvoker, H2Database.Lib")]
		void Reset ();

	}
}
