/*
 * Binds a Java listener interface that also extends IEventListener, so implementations fit
 * wherever a java.util.EventListener is expected; each of its members maps through Register to a
 * Java method returning void.
 */
using Android.Runtime;
using Java.Interop;
using Java.Sql;
using Java.Util;
using System;

namespace Org.H2.Api
{
	/// <summary>
	///  Database event listener is used to handle special database events, such
	///  as database exceptions.
	/// </summary>
	[Register("org/h2/api/DatabaseEventListener", "", "Org.H2.Api.IDatabaseEventListenerInvoker")]
	public interface IDatabaseEventListener : IEventListener, IJavaObject, IDisposable, IJavaPeerable
	{
		[Register("closingDatabase", "()V", "GetClosingDatabaseHandler:Org.H2.Api.IDatabaseEventListenerInvoker, H2Database.Lib")]
		void ClosingDatabase();

		/// <summary>
		/// The descriptor takes a java.sql.SQLException followed by a Java String, which the
		/// binding exposes as a .NET string.
		/// </summary>
		[Register("exceptionThrown", "(Ljava/sql/SQLException;Ljava/lang/String;)V", "GetExceptionThrown_Ljava_sql_SQLException_Ljava_lang_String_Handler:Org.H2.Api.IDatabaseEventListenerInvoker, H2Database.Lib")]
		void ExceptionThrown(SQLException p0, string p1);

		[Register("init", "(Ljava/lang/String;)V", "GetInit_Ljava_lang_String_Handler:Org.H2.Api.IDatabaseEventListenerInvoker, H2Database.Lib")]
		void Init(string p0);

		[Register("opened", "()V", "GetOpenedHandler:Org.H2.Api.IDatabaseEventListenerInvoker, H2Database.Lib")]
		void Opened();

		/// <summary>
		/// The (ILjava/lang/String;II)V descriptor fixes the argument order: an int, a string, then
		/// two ints.
		/// </summary>
		[Register("setProgress", "(ILjava/lang/String;II)V", "GetSetProgress_ILjava_lang_String_IIHandler:Org.H2.Api.IDatabaseEventListenerInvoker, H2Database.Lib")]
		void SetProgress(int p0, string p1, int p2, int p3);
	}
}
