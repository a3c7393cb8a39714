using System;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Org.H2.Jdbc {
	/// <java-name>
	/// org/h2/jdbc/JdbcCallableStatement
	/// </java-name>
	public partial class JdbcCallableStatement : global::Org.H2.Jdbc.JdbcPreparedStatement, global::Java.Sql.ICallableStatement {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcCallableStatement']/method[@name='setBigDecimal' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.math.BigDecimal']]"
		#if NET
		[global::Android.Runtime.Register ("setBigDecimal", "(Ljava/lang/String;Ljava/math/BigDecimal;)V", "GetSetBigDecimal_Ljava_lang_String_Ljava_math_BigDecimal_Handler")]
		#else
		[global::Android.Runtime.Register ("setBigDecimal", "(Ljava/lang/String;Ljava/math/BigDecimal;)V", "GetSetBigDecimal_Ljava_lang_String_Ljava_math_BigDecimal_Handler")]
		#endif
		public unsafe virtual void SetBigDecimal (string? p0, global::Java.Math.BigDecimal? p1)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setBigDecimal.(Ljava/lang/String;Ljava/math/BigDecimal;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate GetSetBigDecimal_Ljava_lang_String_Ljava_math_BigDecimal_Handler ()
		{
			if (cb_setBigDecimal_Ljava_lang_String_Ljava_math_BigDecimal_ is null)
				cb_setBigDecimal_Ljava_lang_String_Ljava_math_BigDecimal_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetBigDecimal_Ljava_lang_String_Ljava_math_BigDecimal_);
			return cb_setBigDecimal_Ljava_lang_String_Ljava_math_BigDecimal_;
		}

		static void n_SetBigDecimal_Ljava_lang_String_Ljava_math_BigDecimal_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetBigDecimal (p0, p1);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcCallableStatement']/method[@name='setBinaryStream' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.InputStream']]"
		#if NET
		[global::Android.Runtime.Register ("setBinaryStream", "(Ljava/lang/String;Ljava/io/InputStream;)V", "GetSetBinaryStream_Ljava_lang_String_Ljava_io_InputStream_Handler")]
		#else
		[global::Android.Runtime.Register ("setBinaryStream", "(Ljava/lang/String;Ljava/io/InputStream;)V", "GetSetBinaryStream_Ljava_lang_String_Ljava_io_InputStream_Handler")]
		#endif
		public unsafe virtual void SetBinaryStream (string? p0, global::System.IO.Stream? p1)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setBinaryStream.(Ljava/lang/String;Ljava/io/InputStream;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate GetSetBinaryStream_Ljava_lang_String_Ljava_io_InputStream_Handler ()
		{
			if (cb_setBinaryStream_Ljava_lang_String_Ljava_io_InputStream_ is null)
				cb_setBinaryStream_Ljava_lang_String_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetBinaryStream_Ljava_lang_String_Ljava_io_InputStream_);
			return cb_setBinaryStream_Ljava_lang_String_Ljava_io_InputStream_;
		}

		static void n_SetBinaryStream_Ljava_lang_String_Ljava_io_InputStream_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetBinaryStream (p0, p1);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcCallableStatement']/method[@name='setBinaryStream' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.InputStream'] and parameter[3][@type='int']]"
		#if NET
		[global::Android.Runtime.Register ("setBinaryStream", "(Ljava/lang/String;Ljava/io/InputStream;I)V", "GetSetBinaryStream_Ljava_lang_String_Ljava_io_InputStream_IHandler")]
		#else
		[global::Android.Runtime.Register ("setBinaryStream", "(Ljava/lang/String;Ljava/io/InputStream;I)V", "GetSetBinaryStream_Ljava_lang_String_Ljava_io_InputStream_IHandler")]
		#endif
		public unsafe virtual void SetBinaryStream (string? p0, global::System.IO.Stream? p1, int p2)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setBinaryStream.(Ljava/lang/String;Ljava/io/InputStream;I)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate GetSetBinaryStream_Ljava_lang_String_Ljava_io_InputStream_IHandler ()
		{
			if (cb_setBinaryStream_Ljava_lang_String_Ljava_io_InputStream_I is null)
				cb_setBinaryStream_Ljava_lang_String_Ljava_io_InputStream_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_SetBinaryStream_Ljava_lang_String_Ljava_io_InputStream_I);
			return cb_setBinaryStream_Ljava_lang_String_Ljava_io_InputStream_I;
		}

		static void n_SetBinaryStream_Ljava_lang_String_Ljava_io_InputStream_I (nint jnienv, nint native__this, nint native_p0, nint native_p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetBinaryStream (p0, p1, p2);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcCallableStatement']/method[@name='setBinaryStream' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.InputStream'] and parameter[3][@type='long']]"
		#if NET
		[global::Android.Runtime.Register ("setBinaryStream", "(Ljava/lang/String;Ljava/io/InputStream;J)V", "GetSetBinaryStream_Ljava_lang_String_Ljava_io_InputStream_JHandler")]
		#else
		[global::Android.Runtime.Register ("setBinaryStream", "(Ljava/lang/String;Ljava/io/InputStream;J)V", "GetSetBinaryStream_Ljava_lang_String_Ljava_io_InputStream_JHandler")]
		#endif
		public unsafe virtual void SetBinaryStream (string? p0, global::System.IO.Stream? p1, long p2)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setBinaryStream.(Ljava/lang/String;Ljava/io/InputStream;J)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate GetSetBinaryStream_Ljava_lang_String_Ljava_io_InputStream_JHandler ()
		{
			if (cb_setBinaryStream_Ljava_lang_String_Ljava_io_InputStream_J is null)
				cb_setBinaryStream_Ljava_lang_String_Ljava_io_InputStream_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLJ_V) n_SetBinaryStream_Ljava_lang_String_Ljava_io_InputStream_J);
			return cb_setBinaryStream_Ljava_lang_String_Ljava_io_InputStream_J;
		}

		static void n_SetBinaryStream_Ljava_lang_String_Ljava_io_InputStream_J (nint jnienv, nint native__this, nint native_p0, nint native_p1, long p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetBinaryStream (p0, p1, p2);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcCallableStatement']/method[@name='setBlob' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.InputStream']]"
		#if NET
		[global::Android.Runtime.Register ("setBlob", "(Ljava/lang/String;Ljava/io/InputStream;)V", "GetSetBlob_Ljava_lang_String_Ljava_io_InputStream_Handler")]
		#else
		[global::Android.Runtime.Register ("setBlob", "(Ljava/lang/String;Ljava/io/InputStream;)V", "GetSetBlob_Ljava_lang_String_Ljava_io_InputStream_Handler")]
		#endif
		public unsafe virtual void SetBlob (string? p0, global::System.IO.Stream? p1)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setBlob.(Ljava/lang/String;Ljava/io/InputStream;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate GetSetBlob_Ljava_lang_String_Ljava_io_InputStream_Handler ()
		{
			if (cb_setBlob_Ljava_lang_String_Ljava_io_InputStream_ is null)
				cb_setBlob_Ljava_lang_String_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetBlob_Ljava_lang_String_Ljava_io_InputStream_);
			return cb_setBlob_Ljava_lang_String_Ljava_io_InputStream_;
		}

		static void n_SetBlob_Ljava_lang_String_Ljava_io_InputStream_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetBlob (p0, p1);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcCallableStatement']/method[@name='setBlob' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.InputStream'] and parameter[3][@type='long']]"
		#if NET
		[global::Android.Runtime.Register ("setBlob", "(Ljava/lang/String;Ljava/io/InputStream;J)V", "GetSetBlob_Ljava_lang_String_Ljava_io_InputStream_JHandler")]
		#else
		[global::Android.Runtime.Register ("setBlob", "(Ljava/lang/String;Ljava/io/InputStream;J)V", "GetSetBlob_Ljava_lang_String_Ljava_io_InputStream_JHandler")]
		#endif
		public unsafe virtual void SetBlob (string? p0, global::System.IO.Stream? p1, long p2)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setBlob.(Ljava/lang/String;Ljava/io/InputStream;J)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate GetSetBlob_Ljava_lang_String_Ljava_io_InputStream_JHandler ()
		{
			if (cb_setBlob_Ljava_lang_String_Ljava_io_InputStream_J is null)
				cb_setBlob_Ljava_lang_String_Ljava_io_InputStream_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLJ_V) n_SetBlob_Ljava_lang_String_Ljava_io_InputStream_J);
			return cb_setBlob_Ljava_lang_String_Ljava_io_InputStream_J;
		}

		static void n_SetBlob_Ljava_lang_String_Ljava_io_InputStream_J (nint jnienv, nint native__this, nint native_p0, nint native_p1, long p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetBlob (p0, p1, p2);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcCallableStatement']/method[@name='setBlob' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.sql.Blob']]"
		#if NET
		[global::Android.Runtime.Register ("setBlob", "(Ljava/lang/String;Ljava/sql/Blob;)V", "GetSetBlob_Ljava_lang_String_Ljava_sql_Blob_Handler")]
		#else
		[global::Android.Runtime.Register ("setBlob", "(Ljava/lang/String;Ljava/sql/Blob;)V", "GetSetBlob_Ljava_lang_String_Ljava_sql_Blob_Handler")]
		#endif
		public unsafe virtual void SetBlob (string? p0, global::Java.Sql.IBlob? p1)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setBlob.(Ljava/lang/String;Ljava/sql/Blob;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate GetSetBlob_Ljava_lang_String_Ljava_sql_Blob_Handler ()
		{
			if (cb_setBlob_Ljava_lang_String_Ljava_sql_Blob_ is null)
				cb_setBlob_Ljava_lang_String_Ljava_sql_Blob_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetBlob_Ljava_lang_String_Ljava_sql_Blob_);
			return cb_setBlob_Ljava_lang_String_Ljava_sql_Blob_;
		}

		static void n_SetBlob_Ljava_lang_String_Ljava_sql_Blob_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.IBlob> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetBlob (p0, p1);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcCallableStatement']/method[@name='setBoolean' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		#if NET
		[global::Android.Runtime.Register ("setBoolean", "(Ljava/lang/String;Z)V", "GetSetBoolean_Ljava_lang_String_ZHandler")]
		#else
		[global::Android.Runtime.Register ("setBoolean", "(Ljava/lang/String;Z)V", "GetSetBoolean_Ljava_lang_String_ZHandler")]
		#endif
		public unsafe virtual void SetBoolean (string? p0, bool p1)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setBoolean.(Ljava/lang/String;Z)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetSetBoolean_Ljava_lang_String_ZHandler ()
		{
			if (cb_setBoolean_Ljava_lang_String_Z is null)
				cb_setBoolean_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_SetBoolean_Ljava_lang_String_Z);
			return cb_setBoolean_Ljava_lang_String_Z;
		}

		static void n_SetBoolean_Ljava_lang_String_Z (nint jnienv, nint native__this, nint native_p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetBoolean (p0, p1);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcCallableStatement']/method[@name='setByte' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte']]"
		#if NET
		[global::Android.Runtime.Register ("setByte", "(Ljava/lang/String;B)V", "GetSetByte_Ljava_lang_String_BHandler")]
		#else
		[global::Android.Runtime.Register ("setByte", "(Ljava/lang/String;B)V", "GetSetByte_Ljava_lang_String_BHandler")]
		#endif
		public unsafe virtual void SetByte (string? p0, sbyte p1)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setByte.(Ljava/lang/String;B)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetSetByte_Ljava_lang_String_BHandler ()
		{
			if (cb_setByte_Ljava_lang_String_B is null)
				cb_setByte_Ljava_lang_String_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLB_V) n_SetByte_Ljava_lang_String_B);
			return cb_setByte_Ljava_lang_String_B;
		}

		static void n_SetByte_Ljava_lang_String_B (nint jnienv, nint native__this, nint native_p0, sbyte p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetByte (p0, p1);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcCallableStatement']/method[@name='setBytes' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
		#if NET
		[global::Android.Runtime.Register ("setBytes", "(Ljava/lang/String;[B)V", "GetSetBytes_Ljava_lang_String_arrayBHandler")]
		#else
		[global::Android.Runtime.Register ("setBytes", "(Ljava/lang/String;[B)V", "GetSetBytes_Ljava_lang_String_arrayBHandler")]
		#endif
		public unsafe virtual void SetBytes (string? p0, byte[]? p1)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setBytes.(Ljava/lang/String;[B)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate GetSetBytes_Ljava_lang_String_arrayBHandler ()
		{
			if (cb_setBytes_Ljava_lang_String_arrayB is null)
				cb_setBytes_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetBytes_Ljava_lang_String_arrayB);
			return cb_setBytes_Ljava_lang_String_arrayB;
		}

		static void n_SetBytes_Ljava_lang_String_arrayB (nint jnienv, nint native__this, nint native_p0, nint native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetBytes (p0, p1);
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcCallableStatement']/method[@name='setCharacterStream' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.Reader']]"
		#if NET
		[global::Android.Runtime.Register ("setCharacterStream", "(Ljava/lang/String;Ljava/io/Reader;)V", "GetSetCharacterStream_Ljava_lang_String_Ljava_io_Reader_Handler")]
		#else
		[global::Android.Runtime.Register ("setCharacterStream", "(Ljava/lang/String;Ljava/io/Reader;)V", "GetSetCharacterStream_Ljava_lang_String_Ljava_io_Reader_Handler")]
		#endif
		public unsafe virtual void SetCharacterStream (string? p0, global::Java.IO.Reader? p1)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCharacterStream.(Ljava/lang/String;Ljava/io/Reader;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate GetSetCharacterStream_Ljava_lang_String_Ljava_io_Reader_Handler ()
		{
			if (cb_setCharacterStream_Ljava_lang_String_Ljava_io_Reader_ is null)
				cb_setCharacterStream_Ljava_lang_String_Ljava_io_Reader_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetCharacterStream_Ljava_lang_String_Ljava_io_Reader_);
			return cb_setCharacterStream_Ljava_lang_String_Ljava_io_Reader_;
		}

		static void n_SetCharacterStream_Ljava_lang_String_Ljava_io_Reader_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCharacterStream (p0, p1);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcCallableStatement']/method[@name='setCharacterStream' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.Reader'] and parameter[3][@type='int']]"
		#if NET
		[global::Android.Runtime.Register ("setCharacterStream", "(Ljava/lang/String;Ljava/io/Reader;I)V", "GetSetCharacterStream_Ljava_lang_String_Ljava_io_Reader_IHandler")]
		#else
		[global::Android.Runtime.Register ("setCharacterStream", "(Ljava/lang/String;Ljava/io/Reader;I)V", "GetSetCharacterStream_Ljava_lang_String_Ljava_io_Reader_IHandler")]
		#endif
		public unsafe virtual void SetCharacterStream (string? p0, global::Java.IO.Reader? p1, int p2)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCharacterStream.(Ljava/lang/String;Ljava/io/Reader;I)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate GetSetCharacterStream_Ljava_lang_String_Ljava_io_Reader_IHandler ()
		{
			if (cb_setCharacterStream_Ljava_lang_String_Ljava_io_Reader_I is null)
				cb_setCharacterStream_Ljava_lang_String_Ljava_io_Reader_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_SetCharacterStream_Ljava_lang_String_Ljava_io_Reader_I);
			return cb_setCharacterStream_Ljava_lang_String_Ljava_io_Reader_I;
		}

		static void n_SetCharacterStream_Ljava_lang_String_Ljava_io_Reader_I (nint jnienv, nint native__this, nint native_p0, nint native_p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCharacterStream (p0, p1, p2);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcCallableStatement']/method[@name='setCharacterStream' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.Reader'] and parameter[3][@type='long']]"
		#if NET
		[global::Android.Runtime.Register ("setCharacterStream", "(Ljava/lang/String;Ljava/io/Reader;J)V", "GetSetCharacterStream_Ljava_lang_String_Ljava_io_Reader_JHandler")]
		#else
		[global::Android.Runtime.Register ("setCharacterStream", "(Ljava/lang/String;Ljava/io/Reader;J)V", "GetSetCharacterStream_Ljava_lang_String_Ljava_io_Reader_JHandler")]
		#endif
		public unsafe virtual void SetCharacterStream (string? p0, global::Java.IO.Reader? p1, long p2)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCharacterStream.(Ljava/lang/String;Ljava/io/Reader;J)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate GetSetCharacterStream_Ljava_lang_String_Ljava_io_Reader_JHandler ()
		{
			if (cb_setCharacterStream_Ljava_lang_String_Ljava_io_Reader_J is null)
				cb_setCharacterStream_Ljava_lang_String_Ljava_io_Reader_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLJ_V) n_SetCharacterStream_Ljava_lang_String_Ljava_io_Reader_J);
			return cb_setCharacterStream_Ljava_lang_String_Ljava_io_Reader_J;
		}

		static void n_SetCharacterStream_Ljava_lang_String_Ljava_io_Reader_J (nint jnienv, nint native__this, nint native_p0, nint native_p1, long p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCharacterStream (p0, p1, p2);
		}

		static void n_SetClob_Ljava_lang_String_Ljava_io_Reader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetClob (p0, p1);
		}

		static Delegate GetSetClob_Ljava_lang_String_Ljava_io_Reader_Handler ()
		{
			if (cb_setClob_Ljava_lang_String_Ljava_io_Reader_ is null)
				cb_setClob_Ljava_lang_String_Ljava_io_Reader_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetClob_Ljava_lang_String_Ljava_io_Reader_);
			return cb_setClob_Ljava_lang_String_Ljava_io_Reader_;
		}
	}
}
