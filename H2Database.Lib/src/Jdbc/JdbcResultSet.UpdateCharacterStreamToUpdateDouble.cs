/*
 * Binds a block of java.sql.ResultSet update methods of an H2 JDBC result set to C#, in both
 * directions. A Java overload is bound through three parts: a static factory that lazily builds
 * and caches a marshalling delegate, a static callback that Java enters through that delegate, and
 * a public virtual method that calls into Java. The callback turns raw JNI handles into managed
 * wrappers and calls the virtual method, so a C# override runs when Java invokes the method. The
 * public method packs its arguments into a stack buffer in Java signature order and invokes the
 * Java method by a name-plus-signature id. Reference arguments travel as JNI handles (null as
 * zero) and stay reachable until Java returns, and column labels become Java strings whose local
 * references are deleted afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Jdbc {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcResultSet']"
	[global::Android.Runtime.Register ("org/h2/jdbc/JdbcResultSet", DoNotGenerateAcw=true)]
	public partial class JdbcResultSet : global::Org.H2.Message.TraceObject, global::Java.Sql.IResultSet {
#pragma warning disable 0169
		/// <summary>
		/// Connector named as the third argument of the Register attribute on
		/// UpdateCharacterStream(int, Reader). The first call wraps the callback with
		/// JNINativeWrapper.CreateDelegate and stores the result, and later calls return that
		/// stored delegate. The cast to _JniMarshal_PPIL_V fixes the native shape: env pointer,
		/// object pointer, int, one reference, void return.
		/// </summary>
		static Delegate GetUpdateCharacterStream_ILjava_io_Reader_Handler ()
		{
			if (cb_updateCharacterStream_ILjava_io_Reader_ == null)
				cb_updateCharacterStream_ILjava_io_Reader_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_UpdateCharacterStream_ILjava_io_Reader_);
			return cb_updateCharacterStream_ILjava_io_Reader_;
		}

		/// <summary>
		/// Reached from Java through the cached delegate. It wraps the raw object and reader
		/// handles with DoNotTransfer, so the JNI references stay owned by the caller and are not
		/// released here, then calls the virtual method.
		/// </summary>
		static void n_UpdateCharacterStream_ILjava_io_Reader_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The trailing ! only silences the nullable warning; it adds no runtime check, so
			// whatever GetObject yields for the handle is passed on as is.
			global::Java.IO.Reader p1 = global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateCharacterStream (p0, p1);
		}
#pragma warning restore 0169

#pragma warning disable 0649
		/// <summary>
		/// Column addressed by 1-based int index, as in JDBC. Arguments are written in the order of
		/// the Java signature, because Java reads them by position.
		/// </summary>
		[Register ("updateCharacterStream", "(ILjava/io/Reader;)V", "GetUpdateCharacterStream_ILjava_io_Reader_Handler")] public virtual unsafe void UpdateCharacterStream (int p0, Java.IO.Reader? p1) {
			// Name and JNI signature joined by a dot select the exact Java overload:
			// "(ILjava/io/Reader;)V" reads as int, Reader, returns void. It must match the
			// Register attribute, or a different overload, or none, resolves.
			const string __id = "updateCharacterStream.(ILjava/io/Reader;)V";
			try {
				// Two slots, one per Java parameter. The buffer lives in this stack frame, so it
				// needs no freeing but must not be kept past the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// A null reader is sent as IntPtr.Zero, which Java sees as null; otherwise the
				// wrapper's JNI handle is sent, so Java reads from the same underlying reader
				// object.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the reader wrapper reachable until the Java call has returned, so it
				// cannot be collected and its handle released while Java still uses the value in
				// __args. Being in finally, this also holds when the Java call throws.
				global::System.GC.KeepAlive (p1);
			}
		}
#pragma warning restore 0649

#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the two-argument form; _JniMarshal_PPILI_V adds a trailing int for
		/// the length argument.
		/// </summary>
		static Delegate GetUpdateCharacterStream_ILjava_io_Reader_IHandler ()
		{
			if (cb_updateCharacterStream_ILjava_io_Reader_I == null)
				cb_updateCharacterStream_ILjava_io_Reader_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILI_V) n_UpdateCharacterStream_ILjava_io_Reader_I);
			return cb_updateCharacterStream_ILjava_io_Reader_I;
		}

		/// <summary>
		/// Unwraps the handles as in the two-argument callback and forwards the int length
		/// unchanged.
		/// </summary>
		static void n_UpdateCharacterStream_ILjava_io_Reader_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.IO.Reader p1 = global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateCharacterStream (p0, p1, p2);
		}
#pragma warning restore 0169

#pragma warning disable 0649
		/// <summary>
		/// The int length maps to the Java signature ending in I. A call such as
		/// UpdateCharacterStream(1, r, 10) binds here, while 10L binds to the long overload, and
		/// each reaches a different Java method.
		/// </summary>
		[Register ("updateCharacterStream", "(ILjava/io/Reader;I)V", "GetUpdateCharacterStream_ILjava_io_Reader_IHandler")] public virtual unsafe void UpdateCharacterStream (int p0, Java.IO.Reader? p1, int p2) {
			const string __id = "updateCharacterStream.(ILjava/io/Reader;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Third slot carries the 32-bit length by value; there is nothing to free for it.
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}
#pragma warning restore 0649

#pragma warning disable 0169
		/// <summary>
		/// Delegate shape _JniMarshal_PPILJ_V: the J marks a 64-bit long as the last parameter.
		/// </summary>
		static Delegate GetUpdateCharacterStream_ILjava_io_Reader_JHandler ()
		{
			if (cb_updateCharacterStream_ILjava_io_Reader_J == null)
				cb_updateCharacterStream_ILjava_io_Reader_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILJ_V) n_UpdateCharacterStream_ILjava_io_Reader_J);
			return cb_updateCharacterStream_ILjava_io_Reader_J;
		}

		/// <summary>
		/// The long arrives as a plain value, so only the object and reader handles need wrapping.
		/// </summary>
		static void n_UpdateCharacterStream_ILjava_io_Reader_J (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, long p2)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.IO.Reader p1 = global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateCharacterStream (p0, p1, p2);
		}
#pragma warning restore 0169

#pragma warning disable 0649
		/// <summary>
		/// Long-length form; the id ending in J)V must stay in step with the long parameter type,
		/// or the Java lookup fails.
		/// </summary>
		[Register ("updateCharacterStream", "(ILjava/io/Reader;J)V", "GetUpdateCharacterStream_ILjava_io_Reader_JHandler")] public virtual unsafe void UpdateCharacterStream (int p0, Java.IO.Reader? p1, long p2) {
			const string __id = "updateCharacterStream.(ILjava/io/Reader;J)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}
#pragma warning restore 0649

#pragma warning disable 0169
		/// <summary>
		/// Label-addressed form. Both parameters are references, hence _JniMarshal_PPLL_V.
		/// </summary>
		static Delegate GetUpdateCharacterStream_Ljava_lang_String_Ljava_io_Reader_Handler ()
		{
			if (cb_updateCharacterStream_Ljava_lang_String_Ljava_io_Reader_ == null)
				cb_updateCharacterStream_Ljava_lang_String_Ljava_io_Reader_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateCharacterStream_Ljava_lang_String_Ljava_io_Reader_);
			return cb_updateCharacterStream_Ljava_lang_String_Ljava_io_Reader_;
		}

		static void n_UpdateCharacterStream_Ljava_lang_String_Ljava_io_Reader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java string into a managed string; DoNotTransfer leaves the JNI
			// reference to the caller.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.Reader p1 = global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateCharacterStream (p0, p1);
		}
#pragma warning restore 0169

#pragma warning disable 0649
		/// <summary>
		/// Column addressed by label instead of index; the label has to be turned into a Java
		/// string before Java can receive it.
		/// </summary>
		[Register ("updateCharacterStream", "(Ljava/lang/String;Ljava/io/Reader;)V", "GetUpdateCharacterStream_Ljava_lang_String_Ljava_io_Reader_Handler")] public virtual unsafe void UpdateCharacterStream (string? p0, Java.IO.Reader? p1) {
			// Created before the try, so if creation throws, finally never runs DeleteLocalRef on
			// a value that was never assigned.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			const string __id = "updateCharacterStream.(Ljava/lang/String;Ljava/io/Reader;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the label's local reference once the Java call has returned. Without
				// it, each call would leave one local reference behind, and repeated calls on a
				// thread that stays in managed code could fill the local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
				// Runs after the label is freed and only keeps the reader reachable; the two
				// clean-up steps do not depend on each other's order.
				global::System.GC.KeepAlive (p1);
			}
		}
#pragma warning restore 0649

#pragma warning disable 0169
		/// <summary>
		/// Label plus reader plus int length; _JniMarshal_PPLLI_V lists two references then an int.
		/// </summary>
		static Delegate GetUpdateCharacterStream_Ljava_lang_String_Ljava_io_Reader_IHandler ()
		{
			if (cb_updateCharacterStream_Ljava_lang_String_Ljava_io_Reader_I == null)
				cb_updateCharacterStream_Ljava_lang_String_Ljava_io_Reader_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_UpdateCharacterStream_Ljava_lang_String_Ljava_io_Reader_I);
			return cb_updateCharacterStream_Ljava_lang_String_Ljava_io_Reader_I;
		}

		/// <summary>
		/// Converts the label and reader as in the two-argument label callback, then forwards the
		/// int length.
		/// </summary>
		static void n_UpdateCharacterStream_Ljava_lang_String_Ljava_io_Reader_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.Reader p1 = global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateCharacterStream (p0, p1, p2);
		}
#pragma warning restore 0169

#pragma warning disable 0649
		/// <summary>
		/// Label-and-int-length form; the same create, call, delete sequence applies, with the
		/// length in the third slot.
		/// </summary>
		[Register ("updateCharacterStream", "(Ljava/lang/String;Ljava/io/Reader;I)V", "GetUpdateCharacterStream_Ljava_lang_String_Ljava_io_Reader_IHandler")] public virtual unsafe void UpdateCharacterStream (string? p0, Java.IO.Reader? p1, int p2) {
			IntPtr native_p0 = JNIEnv.NewString (p0);
			const string __id = "updateCharacterStream.(Ljava/lang/String;Ljava/io/Reader;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}
#pragma warning restore 0649

#pragma warning disable 0169
		/// <summary>
		/// Label plus reader plus long length, shape _JniMarshal_PPLLJ_V.
		/// </summary>
		static Delegate GetUpdateCharacterStream_Ljava_lang_String_Ljava_io_Reader_JHandler ()
		{
			if (cb_updateCharacterStream_Ljava_lang_String_Ljava_io_Reader_J == null)
				cb_updateCharacterStream_Ljava_lang_String_Ljava_io_Reader_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLJ_V) n_UpdateCharacterStream_Ljava_lang_String_Ljava_io_Reader_J);
			return cb_updateCharacterStream_Ljava_lang_String_Ljava_io_Reader_J;
		}

		/// <summary>
		/// The long length is forwarded without conversion.
		/// </summary>
		static void n_UpdateCharacterStream_Ljava_lang_String_Ljava_io_Reader_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.Reader p1 = global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateCharacterStream (p0, p1, p2);
		}
#pragma warning restore 0169

#pragma warning disable 0649
		/// <summary>
		/// Long-length label form, the widest of the character-stream overloads; the buffer holds
		/// three slots in label, reader, length order.
		/// </summary>
		[Register ("updateCharacterStream", "(Ljava/lang/String;Ljava/io/Reader;J)V", "GetUpdateCharacterStream_Ljava_lang_String_Ljava_io_Reader_JHandler")] public virtual unsafe void UpdateCharacterStream (string? p0, Java.IO.Reader? p1, long p2) {
			IntPtr native_p0 = JNIEnv.NewString (p0);
			const string __id = "updateCharacterStream.(Ljava/lang/String;Ljava/io/Reader;J)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}
#pragma warning restore 0649

#pragma warning disable 0169
		/// <summary>
		/// updateClob overloads reuse the delegate shapes of the character-stream ones, because JNI
		/// passes every reference as a pointer regardless of its Java type.
		/// </summary>
		static Delegate GetUpdateClob_ILjava_io_Reader_Handler ()
		{
			if (cb_updateClob_ILjava_io_Reader_ == null)
				cb_updateClob_ILjava_io_Reader_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_UpdateClob_ILjava_io_Reader_);
			return cb_updateClob_ILjava_io_Reader_;
		}

		/// <summary>
		/// Same unwrapping as the reader callbacks; only the virtual method called differs.
		/// </summary>
		static void n_UpdateClob_ILjava_io_Reader_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.IO.Reader p1 = global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateClob (p0, p1);
		}
#pragma warning restore 0169

#pragma warning disable 0649
		/// <summary>
		/// Streams a reader into a CLOB column chosen by index; argument handling matches
		/// UpdateCharacterStream(int, Reader).
		/// </summary>
		[Register ("updateClob", "(ILjava/io/Reader;)V", "GetUpdateClob_ILjava_io_Reader_Handler")] public virtual unsafe void UpdateClob (int p0, Java.IO.Reader? p1) {
			const string __id = "updateClob.(ILjava/io/Reader;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}
#pragma warning restore 0649

#pragma warning disable 0169
		/// <summary>
		/// Index, reader and long length; no int-length updateClob form is bound in this file.
		/// </summary>
		static Delegate GetUpdateClob_ILjava_io_Reader_JHandler ()
		{
			if (cb_updateClob_ILjava_io_Reader_J == null)
				cb_updateClob_ILjava_io_Reader_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILJ_V) n_UpdateClob_ILjava_io_Reader_J);
			return cb_updateClob_ILjava_io_Reader_J;
		}

		/// <summary>
		/// Forwards the long length unchanged to the managed UpdateClob.
		/// </summary>
		static void n_UpdateClob_ILjava_io_Reader_J (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, long p2)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.IO.Reader p1 = global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateClob (p0, p1, p2);
		}
#pragma warning restore 0169

#pragma warning disable 0649
		/// <summary>
		/// The id must end in J)V to match the long parameter; otherwise the lookup does not find
		/// this Java overload.
		/// </summary>
		[Register ("updateClob", "(ILjava/io/Reader;J)V", "GetUpdateClob_ILjava_io_Reader_JHandler")] public virtual unsafe void UpdateClob (int p0, Java.IO.Reader? p1, long p2) {
			const string __id = "updateClob.(ILjava/io/Reader;J)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}
#pragma warning restore 0649

#pragma warning disable 0169
		/// <summary>
		/// Same _JniMarshal_PPIL_V shape as the reader form; only the wrapper type built in the
		/// callback differs.
		/// </summary>
		static Delegate GetUpdateClob_ILjava_sql_Clob_Handler ()
		{
			if (cb_updateClob_ILjava_sql_Clob_ == null)
				cb_updateClob_ILjava_sql_Clob_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_UpdateClob_ILjava_sql_Clob_);
			return cb_updateClob_ILjava_sql_Clob_;
		}

		/// <summary>
		/// Builds an IClob interface wrapper instead of a Reader from the second handle.
		/// </summary>
		static void n_UpdateClob_ILjava_sql_Clob_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Sql.IClob p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.IClob> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateClob (p0, p1);
		}
#pragma warning restore 0169

#pragma warning disable 0649
		/// <summary>
		/// The IClob must be a Java.Lang.Object at run time to supply a handle; otherwise the cast
		/// throws InvalidCastException before Java is called, and finally still runs.
		/// </summary>
		[Register ("updateClob", "(ILjava/sql/Clob;)V", "GetUpdateClob_ILjava_sql_Clob_Handler")] public virtual unsafe void UpdateClob (int p0, Java.Sql.IClob? p1) {
			const string __id = "updateClob.(ILjava/sql/Clob;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}
#pragma warning restore 0649

#pragma warning disable 0169
		/// <summary>
		/// Label-and-reader updateClob connector, shape _JniMarshal_PPLL_V.
		/// </summary>
		static Delegate GetUpdateClob_Ljava_lang_String_Ljava_io_Reader_Handler ()
		{
			if (cb_updateClob_Ljava_lang_String_Ljava_io_Reader_ == null)
				cb_updateClob_Ljava_lang_String_Ljava_io_Reader_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateClob_Ljava_lang_String_Ljava_io_Reader_);
			return cb_updateClob_Ljava_lang_String_Ljava_io_Reader_;
		}

		/// <summary>
		/// Copies the label out of Java and wraps the reader before calling the virtual method.
		/// </summary>
		static void n_UpdateClob_Ljava_lang_String_Ljava_io_Reader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.Reader p1 = global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateClob (p0, p1);
		}
#pragma warning restore 0169

#pragma warning disable 0649
		/// <summary>
		/// Label form of the reader-to-CLOB update; the label's local reference is created before
		/// the try and freed in finally.
		/// </summary>
		[Register ("updateClob", "(Ljava/lang/String;Ljava/io/Reader;)V", "GetUpdateClob_Ljava_lang_String_Ljava_io_Reader_Handler")] public virtual unsafe void UpdateClob (string? p0, Java.IO.Reader? p1) {
			IntPtr native_p0 = JNIEnv.NewString (p0);
			const string __id = "updateClob.(Ljava/lang/String;Ljava/io/Reader;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}
#pragma warning restore 0649

#pragma warning disable 0169
		/// <summary>
		/// Label, reader and long length, shape _JniMarshal_PPLLJ_V.
		/// </summary>
		static Delegate GetUpdateClob_Ljava_lang_String_Ljava_io_Reader_JHandler ()
		{
			if (cb_updateClob_Ljava_lang_String_Ljava_io_Reader_J == null)
				cb_updateClob_Ljava_lang_String_Ljava_io_Reader_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLJ_V) n_UpdateClob_Ljava_lang_String_Ljava_io_Reader_J);
			return cb_updateClob_Ljava_lang_String_Ljava_io_Reader_J;
		}

		/// <summary>
		/// Forwards label, reader and long length after converting the two handles.
		/// </summary>
		static void n_UpdateClob_Ljava_lang_String_Ljava_io_Reader_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.Reader p1 = global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateClob (p0, p1, p2);
		}
#pragma warning restore 0169

#pragma warning disable 0649
		/// <summary>
		/// Three slots in label, reader, length order; the label reference is freed and the reader
		/// kept alive after the call.
		/// </summary>
		[Register ("updateClob", "(Ljava/lang/String;Ljava/io/Reader;J)V", "GetUpdateClob_Ljava_lang_String_Ljava_io_Reader_JHandler")] public virtual unsafe void UpdateClob (string? p0, Java.IO.Reader? p1, long p2) {
			IntPtr native_p0 = JNIEnv.NewString (p0);
			const string __id = "updateClob.(Ljava/lang/String;Ljava/io/Reader;J)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}
#pragma warning restore 0649

#pragma warning disable 0169
		/// <summary>
		/// Label plus Clob object, again two references.
		/// </summary>
		static Delegate GetUpdateClob_Ljava_lang_String_Ljava_sql_Clob_Handler ()
		{
			if (cb_updateClob_Ljava_lang_String_Ljava_sql_Clob_ == null)
				cb_updateClob_Ljava_lang_String_Ljava_sql_Clob_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateClob_Ljava_lang_String_Ljava_sql_Clob_);
			return cb_updateClob_Ljava_lang_String_Ljava_sql_Clob_;
		}

		/// <summary>
		/// Wraps the second handle as IClob rather than Reader; everything else matches the label
		/// callbacks.
		/// </summary>
		static void n_UpdateClob_Ljava_lang_String_Ljava_sql_Clob_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Sql.IClob p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.IClob> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateClob (p0, p1);
		}
#pragma warning restore 0169

#pragma warning disable 0649
		/// <summary>
		/// Label form of the Clob-object update; the same Java.Lang.Object cast rule applies to p1.
		/// </summary>
		[Register ("updateClob", "(Ljava/lang/String;Ljava/sql/Clob;)V", "GetUpdateClob_Ljava_lang_String_Ljava_sql_Clob_Handler")] public virtual unsafe void UpdateClob (string? p0, Java.Sql.IClob? p1) {
			IntPtr native_p0 = JNIEnv.NewString (p0);
			const string __id = "updateClob.(Ljava/lang/String;Ljava/sql/Clob;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}
#pragma warning restore 0649

#pragma warning disable 0169
		/// <summary>
		/// updateDate by index: an int and one reference, so the shared _JniMarshal_PPIL_V shape
		/// fits.
		/// </summary>
		static Delegate GetUpdateDate_ILjava_sql_Date_Handler ()
		{
			if (cb_updateDate_ILjava_sql_Date_ == null)
				cb_updateDate_ILjava_sql_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_UpdateDate_ILjava_sql_Date_);
			return cb_updateDate_ILjava_sql_Date_;
		}

		/// <summary>
		/// Wraps the date handle as Java.Sql.Date and calls the virtual UpdateDate.
		/// </summary>
		static void n_UpdateDate_ILjava_sql_Date_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Sql.Date p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.Date> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateDate (p0, p1);
		}
#pragma warning restore 0169

#pragma warning disable 0649
		/// <summary>
		/// Passes the Java.Sql.Date wrapper's handle; a null date is sent as a Java null.
		/// </summary>
		[Register ("updateDate", "(ILjava/sql/Date;)V", "GetUpdateDate_ILjava_sql_Date_Handler")] public virtual unsafe void UpdateDate (int p0, Java.Sql.Date? p1) {
			const string __id = "updateDate.(ILjava/sql/Date;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}
#pragma warning restore 0649

#pragma warning disable 0169
		/// <summary>
		/// updateDate by label, two references.
		/// </summary>
		static Delegate GetUpdateDate_Ljava_lang_String_Ljava_sql_Date_Handler ()
		{
			if (cb_updateDate_Ljava_lang_String_Ljava_sql_Date_ == null)
				cb_updateDate_Ljava_lang_String_Ljava_sql_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateDate_Ljava_lang_String_Ljava_sql_Date_);
			return cb_updateDate_Ljava_lang_String_Ljava_sql_Date_;
		}

		/// <summary>
		/// Copies the label and wraps the date before calling the virtual method.
		/// </summary>
		static void n_UpdateDate_Ljava_lang_String_Ljava_sql_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Sql.Date p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.Date> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateDate (p0, p1);
		}
#pragma warning restore 0169

#pragma warning disable 0649
		/// <summary>
		/// Label-addressed date update; follows the same create, call, delete and keep-alive order
		/// as the other label methods.
		/// </summary>
		[Register ("updateDate", "(Ljava/lang/String;Ljava/sql/Date;)V", "GetUpdateDate_Ljava_lang_String_Ljava_sql_Date_Handler")] public virtual unsafe void UpdateDate (string? p0, Java.Sql.Date? p1) {
			IntPtr native_p0 = JNIEnv.NewString (p0);
			const string __id = "updateDate.(Ljava/lang/String;Ljava/sql/Date;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}
#pragma warning restore 0649

#pragma warning disable 0169
		/// <summary>
		/// updateDouble by index: int and double, shape _JniMarshal_PPID_V, where D marks the
		/// 64-bit floating-point value.
		/// </summary>
		static Delegate GetUpdateDouble_IDHandler ()
		{
			if (cb_updateDouble_ID == null)
				cb_updateDouble_ID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPID_V) n_UpdateDouble_ID);
			return cb_updateDouble_ID;
		}

		/// <summary>
		/// Both parameters are primitives passed by value, so only the object handle needs
		/// wrapping.
		/// </summary>
		static void n_UpdateDouble_ID (IntPtr jnienv, IntPtr native__this, int p0, double p1)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateDouble (p0, p1);
		}
#pragma warning restore 0169

#pragma warning disable 0649
		/// <summary>
		/// No reference arguments, so there is no try/finally: nothing has to be kept alive or
		/// deleted after the call.
		/// </summary>
		[Register ("updateDouble", "(ID)V", "GetUpdateDouble_IDHandler")] public virtual unsafe void UpdateDouble (int p0, double p1) {
			const string __id = "updateDouble.(ID)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			// The double is carried by value inside the argument slot, with no conversion.
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
#pragma warning restore 0649

#pragma warning disable 0169
		/// <summary>
		/// updateDouble by label: one reference then a double, shape _JniMarshal_PPLD_V.
		/// </summary>
		static Delegate GetUpdateDouble_Ljava_lang_String_DHandler ()
		{
			if (cb_updateDouble_Ljava_lang_String_D == null)
				cb_updateDouble_Ljava_lang_String_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLD_V) n_UpdateDouble_Ljava_lang_String_D);
			return cb_updateDouble_Ljava_lang_String_D;
		}

		/// <summary>
		/// Reached from Java for updateDouble(String, double); the double needs no conversion.
		/// </summary>
		static void n_UpdateDouble_Ljava_lang_String_D (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the label into a managed string before the call, leaving the JNI reference to
			// the caller.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateDouble (p0, p1);
		}
#pragma warning restore 0169
	}
}
