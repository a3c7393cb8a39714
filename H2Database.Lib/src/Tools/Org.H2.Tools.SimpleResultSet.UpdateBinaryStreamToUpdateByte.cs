/*
 * Exposes the Java updateBinaryStream, updateBlob, updateBoolean and updateByte overloads of
 * SimpleResultSet to .NET, and routes calls from Java back into managed code. Each public method
 * turns its arguments into JNI values, making any string or stream into a local Java reference. It
 * packs them into a stack array and invokes the Java method named by its name-plus-signature id
 * through the shared _members table, then frees those references. Each n_ method is the reverse
 * path: Java passes raw handles, the method finds the managed SimpleResultSet peer, converts the
 * handles and calls the virtual method, so a managed override runs. The Get...Handler methods
 * build each callback delegate on first request and cache it in a static cb_ field.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Org.H2.Tools {
	public partial class SimpleResultSet : global::Java.Lang.Object, global::Java.Sql.IResultSet, global::Java.Sql.IWrapper, global::Java.Sql.IResultSetMetaData {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='updateBinaryStream' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.io.InputStream']]"
		[Register ("updateBinaryStream", "(ILjava/io/InputStream;)V", "GetUpdateBinaryStream_ILjava_io_InputStream_Handler")]
		public virtual unsafe void UpdateBinaryStream (int p0, global::System.IO.Stream p1)
		{
			// The id is the Java method name, a dot, then its JNI signature;
			// (ILjava/io/InputStream;)V reads as int, InputStream, void result. It must match the
			// Java declaration character for character, or the method lookup fails at call time.
			const string __id = "updateBinaryStream.(ILjava/io/InputStream;)V";
			// Wraps the .NET stream in a Java InputStream and returns a local JNI reference that
			// this method owns. It is created before the try block, so the finally below only
			// frees a handle that actually exists.
			IntPtr native_p1 = Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				// The argument array lives on the stack, so it costs no heap allocation and is
				// valid only until this method returns. Its length, 2, must equal the number of
				// parameters in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Calls the Java updateBinaryStream on the Java object behind this instance,
				// passing the int p0 unchanged and the stream as its handle.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the local reference even if the Java call throws. Without this, local
				// references pile up in the current JNI frame, whose table has a limited size.
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps the managed stream reachable until the Java call has returned, because the
				// Java wrapper reads from it and nothing else in this method holds it afterwards.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Returns the delegate that Java calls for updateBinaryStream(int, InputStream, int). It
		/// is created only while the cached field is null, so later requests reuse the same
		/// delegate instead of building a new one.
		/// </summary>
		static Delegate GetUpdateBinaryStream_ILjava_io_InputStream_IHandler ()
		{
			if (cb_updateBinaryStream_ILjava_io_InputStream_I == null)
				cb_updateBinaryStream_ILjava_io_InputStream_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILI_V) n_UpdateBinaryStream_ILjava_io_InputStream_I);
			return cb_updateBinaryStream_ILjava_io_InputStream_I;
		}

		/// <summary>
		/// Entry point when Java calls this method on an object that has a managed peer; the int
		/// arguments arrive as plain values and the stream arrives as a raw handle.
		/// </summary>
		static void n_UpdateBinaryStream_ILjava_io_InputStream_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2)
		{
			// Looks up the managed SimpleResultSet for the Java object. DoNotTransfer leaves
			// ownership of the handle with the JNI caller, so managed code never frees it.
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Presents the Java InputStream as a .NET Stream so the managed method can read it;
			// the handle again stays owned by the caller.
			global::System.IO.Stream p1 = Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual method, so a managed subclass override receives the call
			// rather than this class's forwarding body.
			__this.UpdateBinaryStream (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='updateBinaryStream' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.io.InputStream'] and parameter[3][@type='int']]"
		[Register ("updateBinaryStream", "(ILjava/io/InputStream;I)V", "GetUpdateBinaryStream_ILjava_io_InputStream_IHandler")]
		public virtual unsafe void UpdateBinaryStream (int p0, global::System.IO.Stream p1, int p2)
		{
			const string __id = "updateBinaryStream.(ILjava/io/InputStream;I)V";
			IntPtr native_p1 = Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// p2 is passed as a 32-bit Java int; a value above 2147483647 cannot be expressed
				// here and needs the long overload.
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Callback factory for the (int, InputStream, long) form; the J in its name and in the
		/// marshal delegate type is the JNI code for a Java long.
		/// </summary>
		static Delegate GetUpdateBinaryStream_ILjava_io_InputStream_JHandler ()
		{
			if (cb_updateBinaryStream_ILjava_io_InputStream_J == null)
				cb_updateBinaryStream_ILjava_io_InputStream_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILJ_V) n_UpdateBinaryStream_ILjava_io_InputStream_J);
			return cb_updateBinaryStream_ILjava_io_InputStream_J;
		}

		/// <summary>
		/// p2 arrives as a 64-bit long, matching J in the Java signature.
		/// </summary>
		static void n_UpdateBinaryStream_ILjava_io_InputStream_J (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, long p2)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p1 = Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateBinaryStream (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='updateBinaryStream' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.io.InputStream'] and parameter[3][@type='long']]"
		[Register ("updateBinaryStream", "(ILjava/io/InputStream;J)V", "GetUpdateBinaryStream_ILjava_io_InputStream_JHandler")]
		public virtual unsafe void UpdateBinaryStream (int p0, global::System.IO.Stream p1, long p2)
		{
			// Same layout as the int version except the last parameter is J, a Java long.
			const string __id = "updateBinaryStream.(ILjava/io/InputStream;J)V";
			IntPtr native_p1 = Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// A long p2 such as 5000000000, which exceeds int range, travels intact through
				// this overload.
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Callback factory for updateBinaryStream(String, InputStream). PPLL in the delegate type
		/// means both arguments after the environment and the object are references.
		/// </summary>
		static Delegate GetUpdateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_Handler ()
		{
			if (cb_updateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_ == null)
				cb_updateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_);
			return cb_updateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_;
		}

		/// <summary>
		/// Both the string and the stream arrive as raw handles that the caller still owns.
		/// </summary>
		static void n_UpdateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a .NET string; DoNotTransfer means the Java reference is
			// not freed here.
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p1 = Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateBinaryStream (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='updateBinaryStream' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.InputStream']]"
		[Register ("updateBinaryStream", "(Ljava/lang/String;Ljava/io/InputStream;)V", "GetUpdateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_Handler")]
		public virtual unsafe void UpdateBinaryStream (string p0, global::System.IO.Stream p1)
		{
			const string __id = "updateBinaryStream.(Ljava/lang/String;Ljava/io/InputStream;)V";
			// Creates a new Java string as a local reference owned by this method and freed in the
			// finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The string reference is released alongside the stream reference; each NewString
				// or ToLocalJniHandle result needs its own DeleteLocalRef.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// Only the stream is kept alive; the Java string was already copied by NewString.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Callback factory for the (String, InputStream, int) form; the delegate is built once and
		/// cached.
		/// </summary>
		static Delegate GetUpdateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_IHandler ()
		{
			if (cb_updateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_I == null)
				cb_updateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_UpdateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_I);
			return cb_updateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_I;
		}

		/// <summary>
		/// String name, stream handle and an int p2 come from Java in signature order.
		/// </summary>
		static void n_UpdateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p1 = Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually to the three-argument string overload with an int p2.
			__this.UpdateBinaryStream (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='updateBinaryStream' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.InputStream'] and parameter[3][@type='int']]"
		[Register ("updateBinaryStream", "(Ljava/lang/String;Ljava/io/InputStream;I)V", "GetUpdateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_IHandler")]
		public virtual unsafe void UpdateBinaryStream (string p0, global::System.IO.Stream p1, int p2)
		{
			// Signature with a String first and a trailing Java int.
			const string __id = "updateBinaryStream.(Ljava/lang/String;Ljava/io/InputStream;I)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The int third argument goes straight into the array with no handle to release.
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Callback factory for the (String, InputStream, long) form.
		/// </summary>
		static Delegate GetUpdateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_JHandler ()
		{
			if (cb_updateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_J == null)
				cb_updateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLJ_V) n_UpdateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_J);
			return cb_updateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_J;
		}

		/// <summary>
		/// p2 is a 64-bit long here, matching J in the Java signature.
		/// </summary>
		static void n_UpdateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p1 = Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateBinaryStream (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='updateBinaryStream' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.InputStream'] and parameter[3][@type='long']]"
		[Register ("updateBinaryStream", "(Ljava/lang/String;Ljava/io/InputStream;J)V", "GetUpdateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_JHandler")]
		public virtual unsafe void UpdateBinaryStream (string p0, global::System.IO.Stream p1, long p2)
		{
			// The String, InputStream and long form of updateBinaryStream.
			const string __id = "updateBinaryStream.(Ljava/lang/String;Ljava/io/InputStream;J)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both local references created above are freed whether or not the call succeeds.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Callback factory for updateBlob(int, InputStream), a two-argument form that takes a
		/// stream rather than a Blob object.
		/// </summary>
		static Delegate GetUpdateBlob_ILjava_io_InputStream_Handler ()
		{
			if (cb_updateBlob_ILjava_io_InputStream_ == null)
				cb_updateBlob_ILjava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_UpdateBlob_ILjava_io_InputStream_);
			return cb_updateBlob_ILjava_io_InputStream_;
		}

		static void n_UpdateBlob_ILjava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p1 = Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual UpdateBlob(int, Stream) so managed overrides receive calls
			// made from Java.
			__this.UpdateBlob (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='updateBlob' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.io.InputStream']]"
		[Register ("updateBlob", "(ILjava/io/InputStream;)V", "GetUpdateBlob_ILjava_io_InputStream_Handler")]
		public virtual unsafe void UpdateBlob (int p0, global::System.IO.Stream p1)
		{
			// Same int-plus-stream signature shape as updateBinaryStream, but it names the Java
			// updateBlob method.
			const string __id = "updateBlob.(ILjava/io/InputStream;)V";
			// The stream becomes a local Java InputStream reference, freed in the finally block.
			IntPtr native_p1 = Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Invokes the Java updateBlob on this object's Java peer.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Callback factory for updateBlob(int, InputStream, long); the J suffix marks the long
		/// third argument.
		/// </summary>
		static Delegate GetUpdateBlob_ILjava_io_InputStream_JHandler ()
		{
			if (cb_updateBlob_ILjava_io_InputStream_J == null)
				cb_updateBlob_ILjava_io_InputStream_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILJ_V) n_UpdateBlob_ILjava_io_InputStream_J);
			return cb_updateBlob_ILjava_io_InputStream_J;
		}

		static void n_UpdateBlob_ILjava_io_InputStream_J (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, long p2)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p1 = Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls the three-argument virtual overload with p2 as a long.
			__this.UpdateBlob (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='updateBlob' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.io.InputStream'] and parameter[3][@type='long']]"
		[Register ("updateBlob", "(ILjava/io/InputStream;J)V", "GetUpdateBlob_ILjava_io_InputStream_JHandler")]
		public virtual unsafe void UpdateBlob (int p0, global::System.IO.Stream p1, long p2)
		{
			// The int, InputStream, long form of updateBlob; there is no int-length variant of
			// updateBlob among these methods.
			const string __id = "updateBlob.(ILjava/io/InputStream;J)V";
			IntPtr native_p1 = Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Callback factory for updateBlob(int, Blob), where the second argument is a Java object
		/// rather than a stream.
		/// </summary>
		static Delegate GetUpdateBlob_ILjava_sql_Blob_Handler ()
		{
			if (cb_updateBlob_ILjava_sql_Blob_ == null)
				cb_updateBlob_ILjava_sql_Blob_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_UpdateBlob_ILjava_sql_Blob_);
			return cb_updateBlob_ILjava_sql_Blob_;
		}

		static void n_UpdateBlob_ILjava_sql_Blob_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Gets or creates the managed IBlob peer for the Java Blob handle without taking
			// ownership of that handle.
			global::Java.Sql.IBlob p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.IBlob> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateBlob (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='updateBlob' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.sql.Blob']]"
		[Register ("updateBlob", "(ILjava/sql/Blob;)V", "GetUpdateBlob_ILjava_sql_Blob_Handler")]
		public virtual unsafe void UpdateBlob (int p0, global::Java.Sql.IBlob p1)
		{
			// Signature takes an int and a java.sql.Blob and returns void.
			const string __id = "updateBlob.(ILjava/sql/Blob;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// A null Blob is sent as a zero handle, so Java receives null. A non-null p1 must
				// be a Java.Lang.Object; any other IBlob implementation makes this cast throw
				// InvalidCastException.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// No local reference was created, since the Blob's existing handle is used
				// directly; keeping p1 alive stops that handle from being released during the
				// call.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Callback factory for updateBlob(String, InputStream).
		/// </summary>
		static Delegate GetUpdateBlob_Ljava_lang_String_Ljava_io_InputStream_Handler ()
		{
			if (cb_updateBlob_Ljava_lang_String_Ljava_io_InputStream_ == null)
				cb_updateBlob_Ljava_lang_String_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateBlob_Ljava_lang_String_Ljava_io_InputStream_);
			return cb_updateBlob_Ljava_lang_String_Ljava_io_InputStream_;
		}

		/// <summary>
		/// String name and stream both arrive as handles owned by the Java caller.
		/// </summary>
		static void n_UpdateBlob_Ljava_lang_String_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p1 = Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateBlob (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='updateBlob' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.InputStream']]"
		[Register ("updateBlob", "(Ljava/lang/String;Ljava/io/InputStream;)V", "GetUpdateBlob_Ljava_lang_String_Ljava_io_InputStream_Handler")]
		public virtual unsafe void UpdateBlob (string p0, global::System.IO.Stream p1)
		{
			// String-named, stream-valued form of updateBlob.
			const string __id = "updateBlob.(Ljava/lang/String;Ljava/io/InputStream;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Made after the string reference; the finally block releases both.
			IntPtr native_p1 = Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Callback factory for updateBlob(String, InputStream, long).
		/// </summary>
		static Delegate GetUpdateBlob_Ljava_lang_String_Ljava_io_InputStream_JHandler ()
		{
			if (cb_updateBlob_Ljava_lang_String_Ljava_io_InputStream_J == null)
				cb_updateBlob_Ljava_lang_String_Ljava_io_InputStream_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLJ_V) n_UpdateBlob_Ljava_lang_String_Ljava_io_InputStream_J);
			return cb_updateBlob_Ljava_lang_String_Ljava_io_InputStream_J;
		}

		static void n_UpdateBlob_Ljava_lang_String_Ljava_io_InputStream_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p1 = Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually with the string, the wrapped stream and the long p2.
			__this.UpdateBlob (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='updateBlob' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.InputStream'] and parameter[3][@type='long']]"
		[Register ("updateBlob", "(Ljava/lang/String;Ljava/io/InputStream;J)V", "GetUpdateBlob_Ljava_lang_String_Ljava_io_InputStream_JHandler")]
		public virtual unsafe void UpdateBlob (string p0, global::System.IO.Stream p1, long p2)
		{
			// String, InputStream, long form of updateBlob.
			const string __id = "updateBlob.(Ljava/lang/String;Ljava/io/InputStream;J)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The long third argument is passed by value and needs no cleanup.
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Callback factory for updateBlob(String, Blob).
		/// </summary>
		static Delegate GetUpdateBlob_Ljava_lang_String_Ljava_sql_Blob_Handler ()
		{
			if (cb_updateBlob_Ljava_lang_String_Ljava_sql_Blob_ == null)
				cb_updateBlob_Ljava_lang_String_Ljava_sql_Blob_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateBlob_Ljava_lang_String_Ljava_sql_Blob_);
			return cb_updateBlob_Ljava_lang_String_Ljava_sql_Blob_;
		}

		static void n_UpdateBlob_Ljava_lang_String_Ljava_sql_Blob_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java Blob handle as a managed IBlob peer.
			global::Java.Sql.IBlob p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.IBlob> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateBlob (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='updateBlob' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.sql.Blob']]"
		[Register ("updateBlob", "(Ljava/lang/String;Ljava/sql/Blob;)V", "GetUpdateBlob_Ljava_lang_String_Ljava_sql_Blob_Handler")]
		public virtual unsafe void UpdateBlob (string p0, global::Java.Sql.IBlob p1)
		{
			// String-named form of updateBlob that takes a Blob object.
			const string __id = "updateBlob.(Ljava/lang/String;Ljava/sql/Blob;)V";
			// Only the string needs a new local reference; the Blob supplies its own handle below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// Null maps to a zero handle; a non-null p1 must derive from Java.Lang.Object for
				// the cast to succeed.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the string reference and keeps the Blob reachable until Java has returned.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Callback factory for updateBoolean(int, boolean); Z is the JNI code for a Java boolean.
		/// </summary>
		static Delegate GetUpdateBoolean_IZHandler ()
		{
			if (cb_updateBoolean_IZ == null)
				cb_updateBoolean_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_V) n_UpdateBoolean_IZ);
			return cb_updateBoolean_IZ;
		}

		/// <summary>
		/// Both arguments are primitives, so no handles need converting except the one for the
		/// object itself.
		/// </summary>
		static void n_UpdateBoolean_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateBoolean (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='updateBoolean' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("updateBoolean", "(IZ)V", "GetUpdateBoolean_IZHandler")]
		public virtual unsafe void UpdateBoolean (int p0, bool p1)
		{
			const string __id = "updateBoolean.(IZ)V";
			// No try/finally is needed here because no local references are created; every
			// argument is a primitive.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// Calls updateBoolean on the Java peer with the int and the bool as a JNI boolean.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback factory for updateBoolean(String, boolean).
		/// </summary>
		static Delegate GetUpdateBoolean_Ljava_lang_String_ZHandler ()
		{
			if (cb_updateBoolean_Ljava_lang_String_Z == null)
				cb_updateBoolean_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_UpdateBoolean_Ljava_lang_String_Z);
			return cb_updateBoolean_Ljava_lang_String_Z;
		}

		static void n_UpdateBoolean_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Only the string needs converting; the bool arrives ready to use.
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateBoolean (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='updateBoolean' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("updateBoolean", "(Ljava/lang/String;Z)V", "GetUpdateBoolean_Ljava_lang_String_ZHandler")]
		public virtual unsafe void UpdateBoolean (string p0, bool p1)
		{
			// Signature with a String first and a boolean second.
			const string __id = "updateBoolean.(Ljava/lang/String;Z)V";
			// The Java string reference is the only resource, released in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback factory for updateByte(int, byte); B is the JNI code for a Java byte.
		/// </summary>
		static Delegate GetUpdateByte_IBHandler ()
		{
			if (cb_updateByte_IB == null)
				cb_updateByte_IB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIB_V) n_UpdateByte_IB);
			return cb_updateByte_IB;
		}

		/// <summary>
		/// A Java byte is signed, so it arrives as sbyte with the range -128 to 127.
		/// </summary>
		static void n_UpdateByte_IB (IntPtr jnienv, IntPtr native__this, int p0, sbyte p1)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateByte (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='updateByte' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte']]"
		[Register ("updateByte", "(IB)V", "GetUpdateByte_IBHandler")]
		public virtual unsafe void UpdateByte (int p0, sbyte p1)
		{
			// Signature takes an int and a Java byte.
			const string __id = "updateByte.(IB)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			// The sbyte maps bit for bit to a Java byte; for example -1 stays -1, and a value such
			// as 200 cannot be passed at all.
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback factory for updateByte(String, byte).
		/// </summary>
		static Delegate GetUpdateByte_Ljava_lang_String_BHandler ()
		{
			if (cb_updateByte_Ljava_lang_String_B == null)
				cb_updateByte_Ljava_lang_String_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLB_V) n_UpdateByte_Ljava_lang_String_B);
			return cb_updateByte_Ljava_lang_String_B;
		}

		static void n_UpdateByte_Ljava_lang_String_B (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, sbyte p1)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the string handle; the sbyte needs no conversion.
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateByte (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='updateByte' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte']]"
		[Register ("updateByte", "(Ljava/lang/String;B)V", "GetUpdateByte_Ljava_lang_String_BHandler")]
		public virtual unsafe void UpdateByte (string p0, sbyte p1)
		{
			// String-named form of updateByte with a signed byte value.
			const string __id = "updateByte.(Ljava/lang/String;B)V";
			// Local string reference freed in the finally block after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback factory for updateBytes(int, byte[]). The delegate type PPIL marks an int
		/// followed by a reference, which here is the Java byte array.
		/// </summary>
		static Delegate GetUpdateBytes_IarrayBHandler ()
		{
			if (cb_updateBytes_IarrayB == null)
				cb_updateBytes_IarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_UpdateBytes_IarrayB);
			return cb_updateBytes_IarrayB;
		}

	}
}
#pragma warning restore 1591
