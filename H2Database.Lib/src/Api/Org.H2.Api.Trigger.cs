using Android.Runtime;
using Java.Interop;
using System;

namespace Org.H2.Api
{
	/// <summary>
	///  A trigger is called before or after a row is updated, inserted or deleted.
	///  <p><p>
	///  Example trigger class:
	///  <pre>
	///  package my.db;
	///  import java.sql.*;
	///  import org.h2.api.Trigger;
	///  public class MyTrigger implements Trigger {
	///  public void init(Connection conn, String schemaName, String triggerName,
	///  String tableName, boolean before, int type) {
	///  // initialize the trigger
	///  }
	///  public void fire(Connection conn, Object[] oldRow, Object[] newRow) {
	///  // process the row
	///  }
	///  public void close() {
	///  // release resources
	///  }
	///  public void remove() {
	///  // release resources if the trigger is dropped
	///  }
	///  }
	///  </pre></p></p>
	/// </summary>
	[Register("org/h2/api/Trigger", "", "Org.H2.Api.ITriggerInvoker")]
	public interface ITrigger : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		///  A method that is called when closing the connection. This method may
		///  close the connection.
		/// </summary>
		[Register("close", "()V", "GetCloseHandler:Org.H2.Api.ITriggerInvoker, H2Database.Lib")]
		void Close();

		/// <summary>
		///  This method is called for each triggered action.
		///  <p>
		///  Interbase and Firebird semantics are used to bind row buffers, old row is
		///  null for INSERT, new row is null for DELETE.</p>
		/// </summary>
		/// <param name="p1">the old row, or null if no old row is available (for INSERT)</param>
		/// <param name="p2">the new row, or null if no new row is available (for DELETE)</param>
		[Register("fire", "(Ljava/sql/Connection;[Ljava/lang/Object;[Ljava/lang/Object;)V", "GetFire_Ljava_sql_Connection_arrayLjava_lang_Object_arrayLjava_lang_Object_Handler:Org.H2.Api.ITriggerInvoker, H2Database.Lib")]
		void Fire(Java.Sql.IConnection p0, Java.Lang.Object[] p1, Java.Lang.Object[] p2);

		/// <summary>
		/// Per the example above, the arguments are the connection, schema name, trigger name,
		/// table name, whether it runs before the change, and the type. "ZI" maps the last two to
		/// bool and int.
		/// </summary>
		[Register("init", "(Ljava/sql/Connection;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZI)V", "GetInit_Ljava_sql_Connection_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZIHandler:Org.H2.Api.ITriggerInvoker, H2Database.Lib")]
		void Init(Java.Sql.IConnection p0, string p1, string p2, string p3, bool p4, int p5);

		/// <summary>
		/// Kept separate from Close. The example uses it for cleanup when the trigger is dropped,
		/// while Close runs when the connection closes.
		/// </summary>
		[Register("remove", "()V", "GetRemoveHandler:Org.H2.Api.ITriggerInvoker, H2Database.Lib")]
		void Remove();
	}
}
