/*
 * Declares the managed side of the Java class org/h2/jdbc/JdbcCallableStatement: the wrapping
 * constructor, the class-handle, peer and threshold properties, a static delegate cache and a
 * setClob call. Each property reads the shared static _members, whose JNI class name decides which
 * Java class every call here reaches. SetClob shows the marshalling for a call into Java. The
 * string becomes a JNI local reference and the reader passes its existing handle. After the call,
 * a finally block frees the local reference and keeps the reader alive until Java has returned.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Jdbc {
	// The declaration part of JdbcCallableStatement (the other parts hold its methods; JdbcCallableStatement.PeerMembersAndWasNull.cs holds
	// _members): the Java class it binds, the constructor that wraps an existing Java statement and
	// the cb_ fields that the handlers of the other parts fill.
	[global::Android.Runtime.Register ("org/h2/jdbc/JdbcCallableStatement", DoNotGenerateAcw=true)]
	public partial class JdbcCallableStatement {
		/// <summary>
		/// Hides the base's class_ref so JdbcCallableStatement.class_ref yields this Java class's
		/// handle rather than the base class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares ThresholdType with an instance's actual type to tell a plain
		/// wrapper of the Java class from a managed subclass; ThresholdClass is the matching JNI
		/// class handle.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this to wrap a Java JdbcCallableStatement that already exists; transfer says whether
		/// the wrapper takes over the reference.
		/// </summary>
		protected JdbcCallableStatement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Each cb_ field keeps one marshalling delegate reachable once Java holds a pointer to it.
		static Delegate? cb_getNString_Ljava_lang_String_;
		static Delegate? cb_getObject_I;
		static Delegate? cb_getObject_ILjava_util_Map_;
		static Delegate? cb_getObject_Ljava_lang_String_;
		static Delegate? cb_getObject_Ljava_lang_String_Ljava_util_Map_;
		static Delegate? cb_getRef_I;
		static Delegate? cb_getRef_Ljava_lang_String_;
		static Delegate? cb_getRowId_I;
		static Delegate? cb_getRowId_Ljava_lang_String_;
		static Delegate? cb_getSQLXML_I;
		static Delegate? cb_getSQLXML_Ljava_lang_String_;
		static Delegate? cb_getShort_I;
		static Delegate? cb_getShort_Ljava_lang_String_;
		static Delegate? cb_getString_I;
		static Delegate? cb_getString_Ljava_lang_String_;
		static Delegate? cb_getTime_I;
		static Delegate? cb_getTime_ILjava_util_Calendar_;
		static Delegate? cb_getTime_Ljava_lang_String_;
		static Delegate? cb_getTime_Ljava_lang_String_Ljava_util_Calendar_;
		static Delegate? cb_getTimestamp_I;
		static Delegate? cb_getTimestamp_ILjava_util_Calendar_;
		static Delegate? cb_getTimestamp_Ljava_lang_String_;
		static Delegate? cb_getTimestamp_Ljava_lang_String_Ljava_util_Calendar_;
		static Delegate? cb_getURL_I;
		static Delegate? cb_getURL_Ljava_lang_String_;
		static Delegate? cb_registerOutParameter_II;
		static Delegate? cb_registerOutParameter_III;
		static Delegate? cb_registerOutParameter_IILjava_lang_String_;
		static Delegate? cb_registerOutParameter_Ljava_lang_String_I;
		static Delegate? cb_registerOutParameter_Ljava_lang_String_II;
		static Delegate? cb_registerOutParameter_Ljava_lang_String_ILjava_lang_String_;
		static Delegate? cb_setAsciiStream_Ljava_lang_String_Ljava_io_InputStream_;
		static Delegate? cb_setAsciiStream_Ljava_lang_String_Ljava_io_InputStream_I;
		static Delegate? cb_setAsciiStream_Ljava_lang_String_Ljava_io_InputStream_J;
		static Delegate? cb_setBigDecimal_Ljava_lang_String_Ljava_math_BigDecimal_;
		static Delegate? cb_setBinaryStream_Ljava_lang_String_Ljava_io_InputStream_;
		static Delegate? cb_setBinaryStream_Ljava_lang_String_Ljava_io_InputStream_I;
		static Delegate? cb_setBinaryStream_Ljava_lang_String_Ljava_io_InputStream_J;
		static Delegate? cb_setBlob_Ljava_lang_String_Ljava_io_InputStream_;
		static Delegate? cb_setBlob_Ljava_lang_String_Ljava_io_InputStream_J;
		static Delegate? cb_setBlob_Ljava_lang_String_Ljava_sql_Blob_;
		static Delegate? cb_setBoolean_Ljava_lang_String_Z;
		static Delegate? cb_setByte_Ljava_lang_String_B;
		static Delegate? cb_setBytes_Ljava_lang_String_arrayB;
		static Delegate? cb_setCharacterStream_Ljava_lang_String_Ljava_io_Reader_;
		static Delegate? cb_setCharacterStream_Ljava_lang_String_Ljava_io_Reader_I;
		static Delegate? cb_setCharacterStream_Ljava_lang_String_Ljava_io_Reader_J;
		static Delegate? cb_setClob_Ljava_lang_String_Ljava_io_Reader_;
		static Delegate? cb_setNull_Ljava_lang_String_ILjava_lang_String_;
		static Delegate? cb_setObject_Ljava_lang_String_Ljava_lang_Object_;
		static Delegate? cb_setObject_Ljava_lang_String_Ljava_lang_Object_I;
		static Delegate? cb_setObject_Ljava_lang_String_Ljava_lang_Object_II;
		static Delegate? cb_setRowId_Ljava_lang_String_Ljava_sql_RowId_;
		static Delegate? cb_setSQLXML_Ljava_lang_String_Ljava_sql_SQLXML_;
		static Delegate? cb_setShort_Ljava_lang_String_S;
		static Delegate? cb_setString_Ljava_lang_String_Ljava_lang_String_;
		static Delegate? cb_setTime_Ljava_lang_String_Ljava_sql_Time_;
		static Delegate? cb_setTime_Ljava_lang_String_Ljava_sql_Time_Ljava_util_Calendar_;
		static Delegate? cb_setTimestamp_Ljava_lang_String_Ljava_sql_Timestamp_;
		static Delegate? cb_setTimestamp_Ljava_lang_String_Ljava_sql_Timestamp_Ljava_util_Calendar_;
		static Delegate? cb_setURL_Ljava_lang_String_Ljava_net_URL_;
		static Delegate? cb_wasNull;

		/// <summary>
		/// JdbcCallableStatement.cs imports JNIEnv statically, but this class's own GetString
		/// overloads hide the imported GetString there; this one hands the call on to JNIEnv.
		/// </summary>
		static string? GetString (IntPtr handle, JniHandleOwnership transfer)
		{
			// With TransferLocalRef the handle is deleted once the characters are read; with
			// DoNotTransfer it stays with the caller.
			return JNIEnv.GetString (handle, transfer);
		}

		// setClob(String, Reader), whose handler JdbcCallableStatement.SetBigDecimalToSetCharacterStream.cs holds.
		[Register ("setClob", "(Ljava/lang/String;Ljava/io/Reader;)V", "GetSetClob_Ljava_lang_String_Ljava_io_Reader_Handler")]
		public virtual unsafe void SetClob (string? p0, global::Java.IO.Reader? p1)
		{
			// NewString makes a Java string as a JNI local reference; it is created before the try
			// so the finally only runs once the reference exists.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The argument array lives on the stack and is valid only during this call; its
				// order must follow the Java parameter order in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null reader passes a null Java reference; otherwise the wrapper's existing
				// handle is passed without making a new reference.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The name.signature key must equal the signature in the Register attribute; the
				// method ID it names is looked up once and cached.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setClob.(Ljava/lang/String;Ljava/io/Reader;)V", this, __args);
			} finally {
				// Each local reference holds a slot in the thread's limited JNI local-reference
				// table until freed, so across a long loop of calls, unfreed slots would pile up.
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the reader wrapper alive until Java has returned, so it cannot be
				// finalized and its handle released while the call still uses it.
				GC.KeepAlive (p1);
			}
		}
	}
}
