/*
 * Binds a second Java aggregate interface with the same shape as IAggregate; only the type-query
 * member differs, mapping to Java getType rather than getInternalType.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.H2.Api
{
	/// <summary>
	///  A new aggregate function.
	/// </summary>
	[Register("org/h2/api/AggregateFunction", "", "Org.H2.Api.IAggregateFunctionInvoker")]
	public interface IAggregateFunction : IJavaObject, IDisposable, IJavaPeerable
	{
		Java.Lang.Object Result
		{
			[Register("getResult", "()Ljava/lang/Object;", "GetGetResultHandler:Org.H2.Api.IAggregateFunctionInvoker, H2Database.Lib")]
			get;
		}

		[Register("add", "(Ljava/lang/Object;)V", "GetAdd_Ljava_lang_Object_Handler:Org.H2.Api.IAggregateFunctionInvoker, H2Database.Lib")]
		void Add(Java.Lang.Object p0);

		[Register("getType", "([I)I", "GetGetType_arrayIHandler:Org.H2.Api.IAggregateFunctionInvoker, H2Database.Lib")]
		int GetType(int[] p0);

		[Register("init", "(Ljava/sql/Connection;)V", "GetInit_Ljava_sql_Connection_Handler:Org.H2.Api.IAggregateFunctionInvoker, H2Database.Lib")]
		void Init(Java.Sql.IConnection p0);
	}
}
