/*
 * Binds the Java interface org/h2/expression/ParameterInterface for managed callers. It exposes
 * six read-only properties plus CheckSet and SetValue, and each one is routed through a handler on
 * IParameterInterfaceInvoker.
 */
using Android.Runtime;

namespace Org.H2.Expression;

[global::Android.Runtime.Register ("org/h2/expression/ParameterInterface", "", "Org.H2.Expression.IParameterInterfaceInvoker")]
public interface IParameterInterface : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	bool IsValueSet {
		[Register ("isValueSet", "()Z", "GetIsValueSetHandler:Org.H2.Expression.IParameterInterfaceInvoker, H2Database.Lib")]
		get;
	}

	int Nullable {
		[Register ("getNullable", "()I", "GetGetNullableHandler:Org.H2.Expression.IParameterInterfaceInvoker, H2Database.Lib")]
		get;
	}

	global::Org.H2.Value.Value ParamValue {
		[Register ("getParamValue", "()Lorg/h2/value/Value;", "GetGetParamValueHandler:Org.H2.Expression.IParameterInterfaceInvoker, H2Database.Lib")]
		get;
	}

	/// <summary>
	/// The JNI return code J is a Java long, so this is a 64-bit long, while Nullable, Scale and
	/// Type use I, a 32-bit int.
	/// </summary>
	long Precision {
		[Register ("getPrecision", "()J", "GetGetPrecisionHandler:Org.H2.Expression.IParameterInterfaceInvoker, H2Database.Lib")]
		get;
	}

	int Scale {
		[Register ("getScale", "()I", "GetGetScaleHandler:Org.H2.Expression.IParameterInterfaceInvoker, H2Database.Lib")]
		get;
	}

	int Type {
		[Register ("getType", "()I", "GetGetTypeHandler:Org.H2.Expression.IParameterInterfaceInvoker, H2Database.Lib")]
		get;
	}

	[Register ("checkSet", "()V", "GetCheckSetHandler:Org.H2.Expression.IParameterInterfaceInvoker, H2Database.Lib")]
	void CheckSet ();

	/// <summary>
	/// The signature (Lorg/h2/value/Value;Z)V takes a Value and a Java boolean and returns nothing.
	/// p0 is declared nullable, so a null reference can be passed across.
	/// </summary>
	[Register ("setValue", "(Lorg/h2/value/Value;Z)V", "GetSetValue_Lorg_h2_value_Value_ZHandler:Org.H2.Expression.IParameterInterfaceInvoker, H2Database.Lib")]
	void SetValue (global::Org.H2.Value.Value? p0, bool p1);

}
