/*
 * Binds a Java aggregate interface into .NET: each Register attribute maps a member to a Java
 * method name and JNI signature, and names the invoker handler that forwards calls across JNI.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.H2.Api
{
	/// <summary>
	///  User-defined aggregate function.
	/// </summary>
	[Register("org/h2/api/Aggregate", "", "Org.H2.Api.IAggregateInvoker")]
	public interface IAggregate : IJavaObject, IDisposable, IJavaPeerable
	{
		Java.Lang.Object Result
		{
			[Register("getResult", "()Ljava/lang/Object;", "GetGetResultHandler:Org.H2.Api.IAggregateInvoker, H2Database.Lib")]
			get;
		}

		[Register("add", "(Ljava/lang/Object;)V", "GetAdd_Ljava_lang_Object_Handler:Org.H2.Api.IAggregateInvoker, H2Database.Lib")]
		void Add(Java.Lang.Object p0);

		[Register("getInternalType", "([I)I", "GetGetInternalType_arrayIHandler:Org.H2.Api.IAggregateInvoker, H2Database.Lib")]
		int GetInternalType(int[] p0);

		[Register("init", "(Ljava/sql/Connection;)V", "GetInit_Ljava_sql_Connection_Handler:Org.H2.Api.IAggregateInvoker, H2Database.Lib")]
		void Init(Java.Sql.IConnection p0);
	}
}
