/*
 * Lets .NET code read H2 JDBC result set values by calling the matching Java getters through JNI.
 * It covers byte, byte array, character stream, CLOB, date, double, float, int, long and national
 * character stream values, each by column index and by column label. Each Java method has three
 * parts: a registered public virtual wrapper that marshals arguments and invokes the Java method,
 * a static n_ callback through which Java reaches a managed override, and a handler getter that
 * builds that callback's delegate once and caches it. Outgoing strings become JNI local references
 * that are deleted in finally blocks. Returned Java objects are adopted with TransferLocalRef so
 * the wrapper owns and releases them.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Jdbc {
	// org.h2.jdbc.JdbcResultSet
	public partial class JdbcResultSet : global::Org.H2.Message.TraceObject, global::Java.Sql.IResultSet {
		/// <summary>
		/// The Register attribute on GetByte(string) names this getter as its connector. The first
		/// call builds the delegate over n_GetByte_Ljava_lang_String_ and stores it in the static
		/// field; later calls return that same instance.
		/// </summary>
		static Delegate GetGetByte_Ljava_lang_String_Handler ()
		{
			if (cb_getByte_Ljava_lang_String_ == null)
				cb_getByte_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_B) n_GetByte_Ljava_lang_String_);
			return cb_getByte_Ljava_lang_String_;
		}



		/// <summary>
		/// Java uses this entry point when it calls getByte(String) on the Java counterpart of a
		/// managed object. It maps the raw JNI handles back to managed values and calls the virtual
		/// GetByte, so a managed override runs. The primitive result goes straight back without
		/// conversion.
		/// </summary>
		static sbyte n_GetByte_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because the incoming this and argument references belong to
			// the JNI caller for the whole call. Taking ownership would release references that
			// Java still holds.
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string and leaves the Java reference for the
			// JNI frame to release.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The call is virtual, so a subclass that overrides GetByte(string) answers the Java
			// caller instead of the base wrapper.
			sbyte __ret = __this.GetByte (p0);
			return __ret;
		}

		/// <summary>
		/// The signature (Ljava/lang/String;)B means one java.lang.String argument and a Java byte
		/// result. Java bytes are signed, so the managed type is sbyte with a range of -128 to 127.
		/// </summary>
		[Register ("getByte", "(Ljava/lang/String;)B", "GetGetByte_Ljava_lang_String_Handler")]
		public virtual unsafe sbyte GetByte (string? p0)
		{
			// The Java copy of the label is a local reference that must be freed explicitly. The
			// finally block does this even when the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// stackalloc keeps the one-slot argument array on the stack, so the JNI call needs
				// no heap allocation or pinning. The pointer stays valid only until this method
				// returns.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The lookup key joins the Java method name and its JNI signature with a dot,
				// which is how the two getByte overloads are told apart. It must match the
				// Register attribute text exactly.
				var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod ("getByte.(Ljava/lang/String;)B", this, __args);
				return __rm;
			} finally {
				// Local references occupy a limited table. Deleting this one keeps many getter
				// calls in a long managed loop from filling that table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Uses the same lazy, cached delegate creation as the getByte connector, here for the
		/// column-index overload of getBytes.
		/// </summary>
		static Delegate GetGetBytes_IHandler ()
		{
			if (cb_getBytes_I == null)
				cb_getBytes_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetBytes_I);
			return cb_getBytes_I;
		}

		/// <summary>
		/// Java calls this for getBytes(int) on a managed subclass. The managed byte[] result
		/// cannot be handed to Java directly, so it is converted on return.
		/// </summary>
		static IntPtr n_GetBytes_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.GetBytes (p0);
			// NewArray copies the managed bytes into a fresh Java array and returns a local
			// reference to it. Java receives that reference as the method result.
			return JNIEnv.NewArray (__ret);
		}

		/// <summary>
		/// The signature (I)[B means an int argument, a JDBC column index counted from 1, and a
		/// Java byte[] result.
		/// </summary>
		[Register ("getBytes", "(I)[B", "GetGetBytes_IHandler")]
		public virtual unsafe byte[] GetBytes (int p0)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Arrays come back as a general object reference, so InvokeVirtualObjectMethod is used
			// instead of a typed primitive call.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBytes.(I)[B", this, __args);
			// GetArray copies the Java byte[] into a new managed byte[]. TransferLocalRef lets it
			// release the returned reference, so later changes to the managed array do not reach
			// Java.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Builds and caches the connector delegate for getBytes(String) in the same way.
		/// </summary>
		static Delegate GetGetBytes_Ljava_lang_String_Handler ()
		{
			if (cb_getBytes_Ljava_lang_String_ == null)
				cb_getBytes_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetBytes_Ljava_lang_String_);
			return cb_getBytes_Ljava_lang_String_;
		}

		/// <summary>
		/// Works like n_GetBytes_I, except the label handle is read into a managed string before
		/// the virtual call.
		/// </summary>
		static IntPtr n_GetBytes_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.GetBytes (p0);
			return JNIEnv.NewArray (__ret);
		}

		/// <summary>
		/// Differs from GetBytes(int) only in the string argument, which needs a local reference
		/// created before the call and deleted after it.
		/// </summary>
		[Register ("getBytes", "(Ljava/lang/String;)[B", "GetGetBytes_Ljava_lang_String_Handler")]
		public virtual unsafe byte[] GetBytes (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBytes.(Ljava/lang/String;)[B", this, __args);
				// The returned array reference is consumed by GetArray. Only native_p0 is left for
				// the finally block to delete.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Builds and caches the connector delegate for getCharacterStream(int).
		/// </summary>
		static Delegate GetGetCharacterStream_IHandler ()
		{
			if (cb_getCharacterStream_I == null)
				cb_getCharacterStream_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetCharacterStream_I);
			return cb_getCharacterStream_I;
		}

		/// <summary>
		/// ToLocalJniHandle returns a new local reference to the Java object behind the managed
		/// Reader. Java receives that reference, and the managed wrapper keeps its own.
		/// </summary>
		static IntPtr n_GetCharacterStream_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.Reader __ret = __this.GetCharacterStream (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// The Java result is a java.io.Reader, exposed here as the managed Java.IO.Reader binding.
		/// Reads go through that binding to the Java stream.
		/// </summary>
		[Register ("getCharacterStream", "(I)Ljava/io/Reader;", "GetGetCharacterStream_IHandler")]
		public virtual unsafe global::Java.IO.Reader? GetCharacterStream (int p0)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCharacterStream.(I)Ljava/io/Reader;", this, __args);
			// GetObject with TransferLocalRef wraps the returned reference and takes over its
			// lifetime. The nullable return type allows for Java returning null.
			return global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Builds and caches the connector delegate for the label overload of getCharacterStream.
		/// </summary>
		static Delegate GetGetCharacterStream_Ljava_lang_String_Handler ()
		{
			if (cb_getCharacterStream_Ljava_lang_String_ == null)
				cb_getCharacterStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetCharacterStream_Ljava_lang_String_);
			return cb_getCharacterStream_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the label to a managed string, calls the virtual GetCharacterStream(string),
		/// and returns a new local reference to the resulting reader.
		/// </summary>
		static IntPtr n_GetCharacterStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.Reader __ret = __this.GetCharacterStream (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		[Register ("getCharacterStream", "(Ljava/lang/String;)Ljava/io/Reader;", "GetGetCharacterStream_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.IO.Reader? GetCharacterStream (string? p0)
		{
			// Creates the label's local reference before the try block, so the finally block
			// deletes it only once it exists.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCharacterStream.(Ljava/lang/String;)Ljava/io/Reader;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Builds and caches the connector delegate for getClob(int).
		/// </summary>
		static Delegate GetGetClob_IHandler ()
		{
			if (cb_getClob_I == null)
				cb_getClob_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetClob_I);
			return cb_getClob_I;
		}

		/// <summary>
		/// The managed result is typed as the IClob interface. ToLocalJniHandle still produces a
		/// local reference to the Java object behind it.
		/// </summary>
		static IntPtr n_GetClob_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Sql.IClob? __ret = __this.GetClob (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// java.sql.Clob is a Java interface, so the managed result is the IClob binding rather
		/// than a class. The int argument is a 1-based column index.
		/// </summary>
		[Register ("getClob", "(I)Ljava/sql/Clob;", "GetGetClob_IHandler")]
		public virtual unsafe global::Java.Sql.IClob? GetClob (int p0)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getClob.(I)Ljava/sql/Clob;", this, __args);
			// GetObject<IClob> builds an interface wrapper around the returned reference and takes
			// over that reference's lifetime.
			return global::Java.Lang.Object.GetObject<global::Java.Sql.IClob> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Builds and caches the connector delegate for getClob(String).
		/// </summary>
		static Delegate GetGetClob_Ljava_lang_String_Handler ()
		{
			if (cb_getClob_Ljava_lang_String_ == null)
				cb_getClob_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetClob_Ljava_lang_String_);
			return cb_getClob_Ljava_lang_String_;
		}

		static IntPtr n_GetClob_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Sql.IClob? __ret = __this.GetClob (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// The label form of GetClob uses the same string marshaling and cleanup as the other label
		/// getters.
		/// </summary>
		[Register ("getClob", "(Ljava/lang/String;)Ljava/sql/Clob;", "GetGetClob_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Sql.IClob? GetClob (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getClob.(Ljava/lang/String;)Ljava/sql/Clob;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IClob> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Builds and caches the connector delegate for getDate(int).
		/// </summary>
		static Delegate GetGetDate_IHandler ()
		{
			if (cb_getDate_I == null)
				cb_getDate_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetDate_I);
			return cb_getDate_I;
		}

		/// <summary>
		/// Returns a new local reference to the java.sql.Date produced by the virtual GetDate(int).
		/// </summary>
		static IntPtr n_GetDate_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Sql.Date? __ret = __this.GetDate (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// The result is a java.sql.Date wrapper. The nullable annotation covers a null return from
		/// Java.
		/// </summary>
		[Register ("getDate", "(I)Ljava/sql/Date;", "GetGetDate_IHandler")]
		public virtual unsafe global::Java.Sql.Date? GetDate (int p0)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDate.(I)Ljava/sql/Date;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Sql.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The delegate type differs from the one-argument getters because this callback takes an
		/// int and an object handle.
		/// </summary>
		static Delegate GetGetDate_ILjava_util_Calendar_Handler ()
		{
			if (cb_getDate_ILjava_util_Calendar_ == null)
				cb_getDate_ILjava_util_Calendar_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_GetDate_ILjava_util_Calendar_);
			return cb_getDate_ILjava_util_Calendar_;
		}

		/// <summary>
		/// This two-argument callback resolves both this and the Calendar handle to managed objects
		/// before calling the virtual overload.
		/// </summary>
		static IntPtr n_GetDate_ILjava_util_Calendar_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Calendar is looked up without taking ownership, because its reference belongs to
			// the Java caller.
			global::Java.Util.Calendar? p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Sql.Date? __ret = __this.GetDate (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Under JDBC, the Calendar supplies the time zone used to build the date. The int argument
		/// is a 1-based column index.
		/// </summary>
		[Register ("getDate", "(ILjava/util/Calendar;)Ljava/sql/Date;", "GetGetDate_ILjava_util_Calendar_Handler")]
		public virtual unsafe global::Java.Sql.Date? GetDate (int p0, global::Java.Util.Calendar? p1)
		{
			// No local reference is created here, so the finally block only calls GC.KeepAlive.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// A null Calendar is passed as a zero handle, which Java sees as null. Otherwise
				// the wrapper's existing handle is passed without creating a new reference.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDate.(ILjava/util/Calendar;)Ljava/sql/Date;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed Calendar wrapper reachable until the Java call returns.
				// Without it, the wrapper could be collected after its Handle was read, releasing
				// the Java reference mid-call.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Builds and caches the connector delegate for getDate(String).
		/// </summary>
		static Delegate GetGetDate_Ljava_lang_String_Handler ()
		{
			if (cb_getDate_Ljava_lang_String_ == null)
				cb_getDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetDate_Ljava_lang_String_);
			return cb_getDate_Ljava_lang_String_;
		}

		static IntPtr n_GetDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Sql.Date? __ret = __this.GetDate (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Uses the same label marshaling as the other string overloads; the result is adopted with
		/// TransferLocalRef.
		/// </summary>
		[Register ("getDate", "(Ljava/lang/String;)Ljava/sql/Date;", "GetGetDate_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Sql.Date? GetDate (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDate.(Ljava/lang/String;)Ljava/sql/Date;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Builds and caches the connector for the overload that takes a label and a Calendar, both
		/// passed as object handles.
		/// </summary>
		static Delegate GetGetDate_Ljava_lang_String_Ljava_util_Calendar_Handler ()
		{
			if (cb_getDate_Ljava_lang_String_Ljava_util_Calendar_ == null)
				cb_getDate_Ljava_lang_String_Ljava_util_Calendar_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetDate_Ljava_lang_String_Ljava_util_Calendar_);
			return cb_getDate_Ljava_lang_String_Ljava_util_Calendar_;
		}

		/// <summary>
		/// Resolves the label to a string and the Calendar to a managed wrapper, both without
		/// taking ownership, then calls the virtual overload.
		/// </summary>
		static IntPtr n_GetDate_Ljava_lang_String_Ljava_util_Calendar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Calendar? p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Sql.Date? __ret = __this.GetDate (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		[Register ("getDate", "(Ljava/lang/String;Ljava/util/Calendar;)Ljava/sql/Date;", "GetGetDate_Ljava_lang_String_Ljava_util_Calendar_Handler")]
		public virtual unsafe global::Java.Sql.Date? GetDate (string? p0, global::Java.Util.Calendar? p1)
		{
			// Combines both argument rules: the label gets a new local reference, while the
			// Calendar uses its existing handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDate.(Ljava/lang/String;Ljava/util/Calendar;)Ljava/sql/Date;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both cleanups run whatever the outcome: the label's local reference is deleted,
				// and the Calendar is kept alive until the call has returned.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Builds and caches the connector delegate for getDouble(int).
		/// </summary>
		static Delegate GetGetDouble_IHandler ()
		{
			if (cb_getDouble_I == null)
				cb_getDouble_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_D) n_GetDouble_I);
			return cb_getDouble_I;
		}

		/// <summary>
		/// The double result is a primitive, so it returns to Java without any handle conversion.
		/// </summary>
		static double n_GetDouble_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			double __ret = __this.GetDouble (p0);
			return __ret;
		}

		/// <summary>
		/// The signature (I)D means an int column index and a Java double result.
		/// </summary>
		[Register ("getDouble", "(I)D", "GetGetDouble_IHandler")]
		public virtual unsafe double GetDouble (int p0)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// InvokeVirtualDoubleMethod returns the Java double as a .NET double with no
			// conversion.
			var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod ("getDouble.(I)D", this, __args);
			return __rm;
		}

		/// <summary>
		/// Builds and caches the connector delegate for getDouble(String).
		/// </summary>
		static Delegate GetGetDouble_Ljava_lang_String_Handler ()
		{
			if (cb_getDouble_Ljava_lang_String_ == null)
				cb_getDouble_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_D) n_GetDouble_Ljava_lang_String_);
			return cb_getDouble_Ljava_lang_String_;
		}

		static double n_GetDouble_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			double __ret = __this.GetDouble (p0);
			return __ret;
		}

		[Register ("getDouble", "(Ljava/lang/String;)D", "GetGetDouble_Ljava_lang_String_Handler")]
		public virtual unsafe double GetDouble (string? p0)
		{
			// The label is the only reference this method creates, and the finally block frees it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod ("getDouble.(Ljava/lang/String;)D", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Builds and caches the connector delegate for getFloat(int).
		/// </summary>
		static Delegate GetGetFloat_IHandler ()
		{
			if (cb_getFloat_I == null)
				cb_getFloat_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_F) n_GetFloat_I);
			return cb_getFloat_I;
		}

		static float n_GetFloat_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float __ret = __this.GetFloat (p0);
			return __ret;
		}

		/// <summary>
		/// The signature (I)F means an int column index and a 32-bit Java float, which maps to .NET
		/// float.
		/// </summary>
		[Register ("getFloat", "(I)F", "GetGetFloat_IHandler")]
		public virtual unsafe float GetFloat (int p0)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// InvokeVirtualSingleMethod is the Single-typed call matching the F return code.
			var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod ("getFloat.(I)F", this, __args);
			return __rm;
		}

		/// <summary>
		/// Builds and caches the connector delegate for getFloat(String).
		/// </summary>
		static Delegate GetGetFloat_Ljava_lang_String_Handler ()
		{
			if (cb_getFloat_Ljava_lang_String_ == null)
				cb_getFloat_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_F) n_GetFloat_Ljava_lang_String_);
			return cb_getFloat_Ljava_lang_String_;
		}

		static float n_GetFloat_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			float __ret = __this.GetFloat (p0);
			return __ret;
		}

		[Register ("getFloat", "(Ljava/lang/String;)F", "GetGetFloat_Ljava_lang_String_Handler")]
		public virtual unsafe float GetFloat (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod ("getFloat.(Ljava/lang/String;)F", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Builds and caches the connector delegate for getInt(int).
		/// </summary>
		static Delegate GetGetInt_IHandler ()
		{
			if (cb_getInt_I == null)
				cb_getInt_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetInt_I);
			return cb_getInt_I;
		}

		static int n_GetInt_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetInt (p0);
			return __ret;
		}

		[Register ("getInt", "(I)I", "GetGetInt_IHandler")]
		public virtual unsafe int GetInt (int p0)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getInt.(I)I", this, __args);
			return __rm;
		}

		/// <summary>
		/// Builds and caches the connector delegate for getInt(String).
		/// </summary>
		static Delegate GetGetInt_Ljava_lang_String_Handler ()
		{
			if (cb_getInt_Ljava_lang_String_ == null)
				cb_getInt_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetInt_Ljava_lang_String_);
			return cb_getInt_Ljava_lang_String_;
		}

		static int n_GetInt_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetInt (p0);
			return __ret;
		}

		[Register ("getInt", "(Ljava/lang/String;)I", "GetGetInt_Ljava_lang_String_Handler")]
		public virtual unsafe int GetInt (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getInt.(Ljava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Builds and caches the connector delegate for getLong(int).
		/// </summary>
		static Delegate GetGetLong_IHandler ()
		{
			if (cb_getLong_I == null)
				cb_getLong_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_J) n_GetLong_I);
			return cb_getLong_I;
		}

		static long n_GetLong_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.GetLong (p0);
			return __ret;
		}

		/// <summary>
		/// In the signature (I)J, J is the JNI code for a 64-bit long, so the result maps to .NET
		/// long.
		/// </summary>
		[Register ("getLong", "(I)J", "GetGetLong_IHandler")]
		public virtual unsafe long GetLong (int p0)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// InvokeVirtualInt64Method matches the J return code.
			var __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("getLong.(I)J", this, __args);
			return __rm;
		}

		/// <summary>
		/// Builds and caches the connector delegate for getLong(String).
		/// </summary>
		static Delegate GetGetLong_Ljava_lang_String_Handler ()
		{
			if (cb_getLong_Ljava_lang_String_ == null)
				cb_getLong_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_J) n_GetLong_Ljava_lang_String_);
			return cb_getLong_Ljava_lang_String_;
		}

		static long n_GetLong_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.GetLong (p0);
			return __ret;
		}

		[Register ("getLong", "(Ljava/lang/String;)J", "GetGetLong_Ljava_lang_String_Handler")]
		public virtual unsafe long GetLong (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("getLong.(Ljava/lang/String;)J", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Builds and caches the connector delegate for getNCharacterStream(int).
		/// </summary>
		static Delegate GetGetNCharacterStream_IHandler ()
		{
			if (cb_getNCharacterStream_I == null)
				cb_getNCharacterStream_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetNCharacterStream_I);
			return cb_getNCharacterStream_I;
		}

		/// <summary>
		/// Returns a new local reference to the Reader produced by the virtual
		/// GetNCharacterStream(int).
		/// </summary>
		static IntPtr n_GetNCharacterStream_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.Reader __ret = __this.GetNCharacterStream (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Mirrors GetCharacterStream(int). Under JDBC it targets national character columns such
		/// as NCHAR, NVARCHAR and NCLOB.
		/// </summary>
		[Register ("getNCharacterStream", "(I)Ljava/io/Reader;", "GetGetNCharacterStream_IHandler")]
		public virtual unsafe global::Java.IO.Reader? GetNCharacterStream (int p0)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getNCharacterStream.(I)Ljava/io/Reader;", this, __args);
			// The Reader wrapper takes over the returned local reference through TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Builds and caches the connector delegate for the label overload of getNCharacterStream,
		/// following the same first-call pattern as the other handler getters.
		/// </summary>
		static Delegate GetGetNCharacterStream_Ljava_lang_String_Handler ()
		{
			if (cb_getNCharacterStream_Ljava_lang_String_ == null)
				cb_getNCharacterStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetNCharacterStream_Ljava_lang_String_);
			return cb_getNCharacterStream_Ljava_lang_String_;
		}
	}
}
