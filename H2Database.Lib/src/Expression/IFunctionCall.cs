/*
 * Declares the managed binding for the Java interface org/h2/expression/FunctionCall, so .NET code
 * can call these members on a Java object through JNI. Each getter and method carries a Register
 * attribute with the Java method name, then the JNI signature the runtime must match exactly, then
 * a handler on IFunctionCallInvoker in H2Database.Lib. Java has no properties, so each property's
 * attribute sits on its getter and names the Java method, such as getSQL for SQL.
 */
using Android.Runtime;

namespace Org.H2.Expression;

/// <summary>
/// The third argument names the invoker type the runtime creates when a Java object typed as this
/// interface reaches managed code. Renaming that type without updating this string breaks the
/// lookup.
/// </summary>
[global::Android.Runtime.Register ("org/h2/expression/FunctionCall", "", "Org.H2.Expression.IFunctionCallInvoker")]
public interface IFunctionCall : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	bool IsBufferResultSetToLocalTemp {
		[Register ("isBufferResultSetToLocalTemp", "()Z", "GetIsBufferResultSetToLocalTempHandler:Org.H2.Expression.IFunctionCallInvoker, H2Database.Lib")]
		get;
	}

	bool IsDeterministic {
		[Register ("isDeterministic", "()Z", "GetIsDeterministicHandler:Org.H2.Expression.IFunctionCallInvoker, H2Database.Lib")]
		get;
	}

	string Name {
		[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Org.H2.Expression.IFunctionCallInvoker, H2Database.Lib")]
		get;
	}

	string SQL {
		[Register ("getSQL", "()Ljava/lang/String;", "GetGetSQLHandler:Org.H2.Expression.IFunctionCallInvoker, H2Database.Lib")]
		get;
	}

	int Type {
		[Register ("getType", "()I", "GetGetTypeHandler:Org.H2.Expression.IFunctionCallInvoker, H2Database.Lib")]
		get;
	}

	[Register ("getArgs", "()[Lorg/h2/expression/Expression;", "GetGetArgsHandler:Org.H2.Expression.IFunctionCallInvoker, H2Database.Lib")]
	global::Org.H2.Expression.Expression[] GetArgs ();

	[Register ("getValueForColumnList", "(Lorg/h2/engine/Session;[Lorg/h2/expression/Expression;)Lorg/h2/value/ValueResultSet;", "GetGetValueForColumnList_Lorg_h2_engine_Session_arrayLorg_h2_expression_Expression_Handler:Org.H2.Expression.IFunctionCallInvoker, H2Database.Lib")]
	global::Org.H2.Value.ValueResultSet? GetValueForColumnList (global::Org.H2.Engine.Session? p0, global::Org.H2.Expression.Expression[]? p1);

	[Register ("optimize", "(Lorg/h2/engine/Session;)Lorg/h2/expression/Expression;", "GetOptimize_Lorg_h2_engine_Session_Handler:Org.H2.Expression.IFunctionCallInvoker, H2Database.Lib")]
	global::Org.H2.Expression.Expression? Optimize (global::Org.H2.Engine.Session? p0);

}
