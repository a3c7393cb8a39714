using Android.Runtime;
using Java.Interop;
using Org.H2.Command.Ddl;
using Org.H2.Table;
using System;

namespace Org.H2.Api
{
	/// <summary>
	///  A table engine implementation. The default table engine executes queries
	///  itself; custom table engines could retrieve rows in some other way.
	///  <p>
	///  Example usage: <pre>
	///  CREATE TABLE T(ID INT) ENGINE "com.acme.TableEngineImpl";</pre></p>
	/// </summary>
	[Register("org/h2/api/TableEngine", "", "Org.H2.Api.ITableEngineInvoker")]
	public interface ITableEngine : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// Fully qualified because inside Org.H2.Api the bare name Table resolves to the
		/// Org.H2.Table namespace, not the class.
		/// </summary>
		[Register("createTable", "(Lorg/h2/command/ddl/CreateTableData;)Lorg/h2/table/Table;", "GetCreateTable_Lorg_h2_command_ddl_CreateTableData_Handler:Org.H2.Api.ITableEngineInvoker, H2Database.Lib")]
		Org.H2.Table.Table CreateTable(CreateTableData p0);
	}
}
