/*
 * Bridges the update methods of a Java result set between .NET and the Java VM, in both
 * directions. Calls from Java arrive at the static n_ methods, which each handler method hands out
 * as a cached delegate. Each n_ method turns the raw JNI handles into managed values and calls the
 * matching public virtual method on the wrapped instance. Calls from .NET go through those public
 * virtual methods, which turn their arguments into JNI values, pack them into a stack array and
 * invoke the Java method by name and signature through _members. Local references made for an
 * outgoing call are released in a finally block once the Java call returns. Each cb_ field is
 * filled on its handler's first request and then reused.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Jdbc {
	public partial class JdbcResultSet : global::Org.H2.Message.TraceObject, global::Java.Sql.IResultSet {
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that Java calls to updateBinaryStream(String, InputStream) are
		/// routed to. The marshal type letters PPLL_V follow n_'s parameters: two pointers for the
		/// JNI environment and the target object, two object handles for the label and the stream,
		/// and a void result.
		/// </summary>
		static Delegate GetUpdateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_Handler ()
		{
			// The delegate is built on the first request and kept in the cb_ field, so later
			// requests return the same instance instead of wrapping n_ again.
			if (cb_updateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_ == null)
				cb_updateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_);
			return cb_updateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_;
		}

		static void n_UpdateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer leaves ownership of the incoming JNI references with the caller, so
			// these wrappers do not delete them.
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// p0 is the column label, as in java.sql.ResultSet, converted from a Java string
			// handle to a managed string.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java InputStream handle is wrapped in an InputStreamInvoker, which is a Stream,
			// so the cast lets the managed overload below accept it.
			global::System.IO.Stream p1 = (global::System.IO.Stream)global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch reaches the most derived managed override of this overload.
			__this.UpdateBinaryStream (p0, p1);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Same pattern as above for the overload with an int length; PPLLI_V adds that int as a
		/// fifth parameter.
		/// </summary>
		static Delegate GetUpdateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_IHandler ()
		{
			if (cb_updateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_I == null)
				cb_updateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_UpdateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_I);
			return cb_updateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_I;
		}

		static void n_UpdateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p1 = (global::System.IO.Stream)global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// p2 is a Java int and arrives as a plain value, so it needs no conversion.
			__this.UpdateBinaryStream (p0, p1, p2);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// J is the JNI code for long, so this handler serves the overload whose length is a 64-bit
		/// value.
		/// </summary>
		static Delegate GetUpdateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_JHandler ()
		{
			if (cb_updateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_J == null)
				cb_updateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLJ_V) n_UpdateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_J);
			return cb_updateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_J;
		}

		static void n_UpdateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p1 = (global::System.IO.Stream)global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// The long length is passed through unchanged to the managed overload.
			__this.UpdateBinaryStream (p0, p1, p2);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetUpdateBlob_ILjava_io_InputStream_Handler ()
		{
			if (cb_updateBlob_ILjava_io_InputStream_ == null)
				cb_updateBlob_ILjava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_UpdateBlob_ILjava_io_InputStream_);
			return cb_updateBlob_ILjava_io_InputStream_;
		}

		static void n_UpdateBlob_ILjava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p1 = (global::System.IO.Stream)global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateBlob (p0, p1);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// PPILJ_V: column index as int, stream as a handle, length as long, void result.
		/// </summary>
		static Delegate GetUpdateBlob_ILjava_io_InputStream_JHandler ()
		{
			if (cb_updateBlob_ILjava_io_InputStream_J == null)
				cb_updateBlob_ILjava_io_InputStream_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILJ_V) n_UpdateBlob_ILjava_io_InputStream_J);
			return cb_updateBlob_ILjava_io_InputStream_J;
		}

		static void n_UpdateBlob_ILjava_io_InputStream_J (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, long p2)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p1 = (global::System.IO.Stream)global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateBlob (p0, p1, p2);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// The second argument is a java.sql.Blob, not a stream, yet the marshal type PPIL_V
		/// matches the stream overload because both travel as object handles.
		/// </summary>
		static Delegate GetUpdateBlob_ILjava_sql_Blob_Handler ()
		{
			if (cb_updateBlob_ILjava_sql_Blob_ == null)
				cb_updateBlob_ILjava_sql_Blob_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_UpdateBlob_ILjava_sql_Blob_);
			return cb_updateBlob_ILjava_sql_Blob_;
		}

		static void n_UpdateBlob_ILjava_sql_Blob_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Blob handle is resolved to a managed IBlob peer rather than wrapped as a Stream.
			global::Java.Sql.IBlob p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.IBlob> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateBlob (p0, p1);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Label-based Blob-from-stream handler; both arguments are object handles, hence PPLL_V.
		/// </summary>
		static Delegate GetUpdateBlob_Ljava_lang_String_Ljava_io_InputStream_Handler ()
		{
			if (cb_updateBlob_Ljava_lang_String_Ljava_io_InputStream_ == null)
				cb_updateBlob_Ljava_lang_String_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateBlob_Ljava_lang_String_Ljava_io_InputStream_);
			return cb_updateBlob_Ljava_lang_String_Ljava_io_InputStream_;
		}

		static void n_UpdateBlob_Ljava_lang_String_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p1 = (global::System.IO.Stream)global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateBlob (p0, p1);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Adds the long length to the label-based Blob-from-stream handler.
		/// </summary>
		static Delegate GetUpdateBlob_Ljava_lang_String_Ljava_io_InputStream_JHandler ()
		{
			if (cb_updateBlob_Ljava_lang_String_Ljava_io_InputStream_J == null)
				cb_updateBlob_Ljava_lang_String_Ljava_io_InputStream_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLJ_V) n_UpdateBlob_Ljava_lang_String_Ljava_io_InputStream_J);
			return cb_updateBlob_Ljava_lang_String_Ljava_io_InputStream_J;
		}

		static void n_UpdateBlob_Ljava_lang_String_Ljava_io_InputStream_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p1 = (global::System.IO.Stream)global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateBlob (p0, p1, p2);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Label plus an existing Blob object, both passed as handles.
		/// </summary>
		static Delegate GetUpdateBlob_Ljava_lang_String_Ljava_sql_Blob_Handler ()
		{
			if (cb_updateBlob_Ljava_lang_String_Ljava_sql_Blob_ == null)
				cb_updateBlob_Ljava_lang_String_Ljava_sql_Blob_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateBlob_Ljava_lang_String_Ljava_sql_Blob_);
			return cb_updateBlob_Ljava_lang_String_Ljava_sql_Blob_;
		}

		static void n_UpdateBlob_Ljava_lang_String_Ljava_sql_Blob_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Sql.IBlob p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.IBlob> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateBlob (p0, p1);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Z is the JNI code for boolean; the marshal type carries it as a managed bool.
		/// </summary>
		static Delegate GetUpdateBoolean_IZHandler ()
		{
			if (cb_updateBoolean_IZ == null)
				cb_updateBoolean_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_V) n_UpdateBoolean_IZ);
			return cb_updateBoolean_IZ;
		}

		static void n_UpdateBoolean_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateBoolean (p0, p1);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Label-based boolean handler: the L is the label handle, the Z the value.
		/// </summary>
		static Delegate GetUpdateBoolean_Ljava_lang_String_ZHandler ()
		{
			if (cb_updateBoolean_Ljava_lang_String_Z == null)
				cb_updateBoolean_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_UpdateBoolean_Ljava_lang_String_Z);
			return cb_updateBoolean_Ljava_lang_String_Z;
		}

		static void n_UpdateBoolean_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateBoolean (p0, p1);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// B is the JNI byte, which is signed like sbyte, so values run from -128 to 127; a Java
		/// byte with bits 0xFF arrives as -1.
		/// </summary>
		static Delegate GetUpdateByte_IBHandler ()
		{
			if (cb_updateByte_IB == null)
				cb_updateByte_IB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIB_V) n_UpdateByte_IB);
			return cb_updateByte_IB;
		}

		static void n_UpdateByte_IB (IntPtr jnienv, IntPtr native__this, int p0, sbyte p1)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateByte (p0, p1);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Label-based byte handler with the same signed range.
		/// </summary>
		static Delegate GetUpdateByte_Ljava_lang_String_BHandler ()
		{
			if (cb_updateByte_Ljava_lang_String_B == null)
				cb_updateByte_Ljava_lang_String_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLB_V) n_UpdateByte_Ljava_lang_String_B);
			return cb_updateByte_Ljava_lang_String_B;
		}

		static void n_UpdateByte_Ljava_lang_String_B (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, sbyte p1)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateByte (p0, p1);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// [B in the Java signature is a byte array, passed as an object handle, hence the L in
		/// PPIL_V.
		/// </summary>
		static Delegate GetUpdateBytes_IarrayBHandler ()
		{
			if (cb_updateBytes_IarrayB == null)
				cb_updateBytes_IarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_UpdateBytes_IarrayB);
			return cb_updateBytes_IarrayB;
		}

		static void n_UpdateBytes_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the Java byte[] handle into a managed byte[] for the managed overload.
			byte[] p1 = (byte[])JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.UpdateBytes (p0, p1);
			// After the managed method returns, the managed array's contents are written back into
			// the Java array, so changes made on the managed side reach the Java caller; a null
			// array is skipped.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetUpdateBytes_Ljava_lang_String_arrayBHandler ()
		{
			if (cb_updateBytes_Ljava_lang_String_arrayB == null)
				cb_updateBytes_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateBytes_Ljava_lang_String_arrayB);
			return cb_updateBytes_Ljava_lang_String_arrayB;
		}

		/// <summary>
		/// Label-based byte array handler, with the same write-back after the call.
		/// </summary>
		static void n_UpdateBytes_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[])JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.UpdateBytes (p0, p1);
			// Write-back to the Java array, skipped for null, as in the index version.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Register attribute names the Java method, its JNI signature and the handler that
		/// serves calls from Java, linking this overload to both directions of the bridge.
		/// </summary>
		[global::Android.Runtime.Register ("updateBinaryStream", "(ILjava/io/InputStream;J)V", "GetUpdateBinaryStream_ILjava_io_InputStream_JHandler")]
		public virtual unsafe void UpdateBinaryStream (int p0, global::System.IO.Stream p1, long p2)
		{
			// The managed Stream is exposed to Java as a local JNI reference to an InputStream; it
			// is deleted in the finally block below.
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				// stackalloc places the argument slots on the stack for this call only; their
				// order must follow the signature: index, stream, length.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				// The name-and-signature key must match the Register attribute exactly, or a
				// different Java method, or none, is looked up.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateBinaryStream.(ILjava/io/InputStream;J)V", this, __args);
			} finally {
				// Runs even when the Java call throws, so the local reference is released on every
				// path.
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps p1 reachable up to this point, so the garbage collector cannot finalize
				// the stream while the Java call may still be reading through its handle.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Label overload with no length: two local references are made, string first, then stream,
		/// and both are released in finally.
		/// </summary>
		[global::Android.Runtime.Register ("updateBinaryStream", "(Ljava/lang/String;Ljava/io/InputStream;)V", "GetUpdateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_Handler")]
		public virtual unsafe void UpdateBinaryStream (string p0, global::System.IO.Stream p1)
		{
			// NewString creates a Java string local reference from the label.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateBinaryStream.(Ljava/lang/String;Ljava/io/InputStream;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// The int length goes into its slot by value; unlike the string and the stream, it holds
		/// no reference that needs releasing.
		/// </summary>
		[global::Android.Runtime.Register ("updateBinaryStream", "(Ljava/lang/String;Ljava/io/InputStream;I)V", "GetUpdateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_IHandler")]
		public virtual unsafe void UpdateBinaryStream (string p0, global::System.IO.Stream p1, int p2)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateBinaryStream.(Ljava/lang/String;Ljava/io/InputStream;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Same as the int-length overload except the length is a long, matching J in the
		/// signature, so lengths above 2,147,483,647 can be passed.
		/// </summary>
		[global::Android.Runtime.Register ("updateBinaryStream", "(Ljava/lang/String;Ljava/io/InputStream;J)V", "GetUpdateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_JHandler")]
		public virtual unsafe void UpdateBinaryStream (string p0, global::System.IO.Stream p1, long p2)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateBinaryStream.(Ljava/lang/String;Ljava/io/InputStream;J)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Index-based Blob-from-stream overload: only the stream needs a JNI handle, since the
		/// column index travels as a plain int.
		/// </summary>
		[global::Android.Runtime.Register ("updateBlob", "(ILjava/io/InputStream;)V", "GetUpdateBlob_ILjava_io_InputStream_Handler")]
		public virtual unsafe void UpdateBlob (int p0, global::System.IO.Stream p1)
		{
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateBlob.(ILjava/io/InputStream;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Adds a long length after the stream; slot order is index, stream, length as in the
		/// signature.
		/// </summary>
		[global::Android.Runtime.Register ("updateBlob", "(ILjava/io/InputStream;J)V", "GetUpdateBlob_ILjava_io_InputStream_JHandler")]
		public virtual unsafe void UpdateBlob (int p0, global::System.IO.Stream p1, long p2)
		{
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateBlob.(ILjava/io/InputStream;J)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Passes an existing Blob object; no new local reference is created, so the finally block
		/// only keeps p1 alive.
		/// </summary>
		[global::Android.Runtime.Register ("updateBlob", "(ILjava/sql/Blob;)V", "GetUpdateBlob_ILjava_sql_Blob_Handler")]
		public virtual unsafe void UpdateBlob (int p0, global::Java.Sql.IBlob? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// A null blob becomes IntPtr.Zero, which JNI reads as Java null; a non-null p1
				// must be a Java.Lang.Object, or the cast throws InvalidCastException before Java
				// is called.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateBlob.(ILjava/sql/Blob;)V", this, __args);
			} finally {
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Label-based Blob-from-stream overload; both the label string and the stream handle are
		/// released in finally.
		/// </summary>
		[global::Android.Runtime.Register ("updateBlob", "(Ljava/lang/String;Ljava/io/InputStream;)V", "GetUpdateBlob_Ljava_lang_String_Ljava_io_InputStream_Handler")]
		public virtual unsafe void UpdateBlob (string p0, global::System.IO.Stream p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateBlob.(Ljava/lang/String;Ljava/io/InputStream;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// As above with a long length in the third slot.
		/// </summary>
		[global::Android.Runtime.Register ("updateBlob", "(Ljava/lang/String;Ljava/io/InputStream;J)V", "GetUpdateBlob_Ljava_lang_String_Ljava_io_InputStream_JHandler")]
		public virtual unsafe void UpdateBlob (string p0, global::System.IO.Stream p1, long p2)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateBlob.(Ljava/lang/String;Ljava/io/InputStream;J)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Only the label needs a new local reference; the Blob is passed by its existing handle.
		/// </summary>
		[global::Android.Runtime.Register ("updateBlob", "(Ljava/lang/String;Ljava/sql/Blob;)V", "GetUpdateBlob_Ljava_lang_String_Ljava_sql_Blob_Handler")]
		public virtual unsafe void UpdateBlob (string p0, global::Java.Sql.IBlob? p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// Null maps to a zero handle here too, with the same cast requirement on non-null
				// values.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateBlob.(Ljava/lang/String;Ljava/sql/Blob;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Both arguments are primitives, so no handles are created and no try/finally is needed.
		/// </summary>
		[global::Android.Runtime.Register ("updateBoolean", "(IZ)V", "GetUpdateBoolean_IZHandler")]
		public virtual unsafe void UpdateBoolean (int p0, bool p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("updateBoolean.(IZ)V", this, __args);
		}

		/// <summary>
		/// Only the label string needs a local reference; the bool goes by value.
		/// </summary>
		[global::Android.Runtime.Register ("updateBoolean", "(Ljava/lang/String;Z)V", "GetUpdateBoolean_Ljava_lang_String_ZHandler")]
		public virtual unsafe void UpdateBoolean (string p0, bool p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateBoolean.(Ljava/lang/String;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Primitives only, so as with UpdateBoolean(int, bool) nothing needs releasing.
		/// </summary>
		[global::Android.Runtime.Register ("updateByte", "(IB)V", "GetUpdateByte_IBHandler")]
		public virtual unsafe void UpdateByte (int p0, sbyte p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			// The sbyte maps directly onto a Java byte, so -128 stays -128 on the Java side.
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("updateByte.(IB)V", this, __args);
		}

		/// <summary>
		/// The label string is the only reference released afterward.
		/// </summary>
		[global::Android.Runtime.Register ("updateByte", "(Ljava/lang/String;B)V", "GetUpdateByte_Ljava_lang_String_BHandler")]
		public virtual unsafe void UpdateByte (string p0, sbyte p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateByte.(Ljava/lang/String;B)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Sends the managed array to Java as a Java byte[], then, after the call, copies that
		/// array's contents back into p1, so any change Java made shows up in the caller's array.
		/// </summary>
		[global::Android.Runtime.Register ("updateBytes", "(I[B)V", "GetUpdateBytes_IarrayBHandler")]
		public virtual unsafe void UpdateBytes (int p0, byte[]? p1)
		{
			// NewArray creates a Java byte[] local reference from p1 for the duration of the call.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateBytes.(I[B)V", this, __args);
			} finally {
				// The copy-back and the release of the array reference only happen for a non-null
				// p1.
				if (p1 != null) {
					// The copy here runs from Java to managed, the reverse of the n_ methods,
					// which push managed changes to Java.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps the managed array reachable until the copy-back above has finished.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Label-based byte array overload: the label reference is always released, while the array
		/// reference is copied back and released only for non-null p1.
		/// </summary>
		[global::Android.Runtime.Register ("updateBytes", "(Ljava/lang/String;[B)V", "GetUpdateBytes_Ljava_lang_String_arrayBHandler")]
		public virtual unsafe void UpdateBytes (string p0, byte[]? p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The label reference is created before the array reference; both are held until
			// finally.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateBytes.(Ljava/lang/String;[B)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				GC.KeepAlive (p1);
			}
		}

	}
}
