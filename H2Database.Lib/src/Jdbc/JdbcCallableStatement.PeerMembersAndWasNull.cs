/*
 * Exposes the Java wasNull method of the callable statement to .NET, pairing a JNI entry point
 * that Java calls with a virtual managed method that calls back into Java.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.Runtime.CompilerServices;
namespace Org.H2.Jdbc;

public partial class JdbcCallableStatement : global::Org.H2.Jdbc.JdbcPreparedStatement, global::Java.Sql.ICallableStatement {

	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/h2/jdbc/JdbcCallableStatement", typeof (JdbcCallableStatement));

#pragma warning disable 0169
	/// <summary>
	/// Java calls this entry point. It resolves the managed peer for the incoming handle and
	/// dispatches to WasNull, so a managed override can answer the Java call.
	/// </summary>
	static bool n_WasNull (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.H2.Jdbc.JdbcCallableStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.WasNull ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcCallableStatement']/method[@name='wasNull' and count(parameter)=0]"
	[Register ("wasNull", "()Z", "GetWasNullHandler")]
	public unsafe virtual bool WasNull ()
	{
		// The lookup key joins the Java method name with its JNI signature; ()Z means no arguments
		// and a boolean result.
		return _members.InstanceMethods.InvokeVirtualBooleanMethod ("wasNull.()Z", this, null);
	}
}
