/*
 * Binds a Java interface that converts between Java objects and byte arrays; Serialize returns [B
 * and Deserialize takes [B, so the two signatures mirror each other through their invoker
 * handlers.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.H2.Api
{
	/// <summary>
	///  Custom serialization mechanism.
	/// </summary>
	[Register("org/h2/api/JavaObjectSerializer", "", "Org.H2.Api.IJavaObjectSerializerInvoker")]
	public interface IJavaObjectSerializer : IJavaObject, IDisposable, IJavaPeerable
	{
		[Register("deserialize", "([B)Ljava/lang/Object;", "GetDeserialize_arrayBHandler:Org.H2.Api.IJavaObjectSerializerInvoker, H2Database.Lib")]
		Java.Lang.Object Deserialize(byte[] p0);

		[Register("serialize", "(Ljava/lang/Object;)[B", "GetSerialize_Ljava_lang_Object_Handler:Org.H2.Api.IJavaObjectSerializerInvoker, H2Database.Lib")]
		byte[] Serialize(Java.Lang.Object p0);
	}
}
