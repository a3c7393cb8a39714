/*
 * Lets .NET code call the Java result set methods shown here, and lets Java call back into .NET
 * overrides of them. Each Java method has two halves. A public virtual wrapper turns its arguments
 * into JNI values and invokes the Java method through _members by a name-and-signature id. A
 * static pair, a Get…Handler that builds and caches a delegate and an n_ method, turns JNI handles
 * back into managed objects and calls that virtual wrapper, so a managed override runs when Java
 * calls the method. Local references made for arguments are deleted in finally blocks, and managed
 * arguments are kept alive until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Jdbc {
	public partial class JdbcResultSet : global::Org.H2.Message.TraceObject, global::Java.Sql.IResultSet, global::Java.Sql.IWrapper {

#pragma warning disable 0169
		/// <summary>
		/// Builds the native callback for rowInserted on first request and stores it in
		/// cb_rowInserted, so every later request returns that same delegate. The Register
		/// attribute on RowInserted names this method as its handler.
		/// </summary>
		static Delegate GetRowInsertedHandler ()
		{
			if (cb_rowInserted is null)
				cb_rowInserted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_RowInserted);
			return cb_rowInserted;
		}

		/// <summary>
		/// Runs when Java calls rowInserted on an object that has a managed peer. It finds the
		/// managed JdbcResultSet for the handle and dispatches through the virtual RowInserted, so
		/// a subclass override supplies the answer.
		/// </summary>
		static bool n_RowInserted (nint jnienv, nint native__this)
		{
			// DoNotTransfer leaves ownership of the incoming reference with the JNI caller, so the
			// wrapper must not delete it.
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RowInserted ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to Java rowDeleted with signature ()Z: no arguments and a boolean result. The
		/// third string is the handler name the runtime uses to route Java calls to a managed
		/// override.
		/// </summary>
		[global::Android.Runtime.Register ("rowDeleted", "()Z", "GetRowDeletedHandler")]
		public virtual unsafe bool RowDeleted ()
		{
			// The id joins the Java method name and its JNI signature. _members looks the method
			// up by this key, so it must match the Register attribute exactly.
			const string __id = "rowDeleted.()Z";
			try {
				// A null argument pointer is fine because the method takes no arguments. Virtual
				// invocation means an override of rowDeleted in a Java subclass is the one that
				// runs.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the rowUpdated callback in the same way; the marshal type takes two pointers and
		/// returns a boolean.
		/// </summary>
		static Delegate GetRowUpdatedHandler ()
		{
			if (cb_rowUpdated is null)
				cb_rowUpdated = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_RowUpdated);
			return cb_rowUpdated;
		}

		/// <summary>
		/// Resolves the managed peer and forwards to RowUpdated; the boolean goes straight back to
		/// Java.
		/// </summary>
		static bool n_RowUpdated (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RowUpdated ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to GetRowInsertedHandler, which is declared above RowDeleted.
		/// </summary>
		[global::Android.Runtime.Register ("rowInserted", "()Z", "GetRowInsertedHandler")]
		public virtual unsafe bool RowInserted ()
		{
			// Same id scheme as rowDeleted; only the method name differs.
			const string __id = "rowInserted.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("rowUpdated", "()Z", "GetRowUpdatedHandler")]
		public virtual unsafe bool RowUpdated ()
		{
			// The wrapper body matches RowDeleted apart from this id.
			const string __id = "rowUpdated.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the unwrap callback; its marshal type takes one object argument and returns an
		/// object handle.
		/// </summary>
		static Delegate GetUnwrap_Ljava_lang_Class_Handler ()
		{
			if (cb_unwrap_Ljava_lang_Class_ is null)
				cb_unwrap_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Unwrap_Ljava_lang_Class_);
			return cb_unwrap_Ljava_lang_Class_;
		}

		/// <summary>
		/// Java-to-.NET path for unwrap: both handles are resolved to managed objects, and the
		/// result is returned as a raw handle.
		/// </summary>
		static nint n_Unwrap_Ljava_lang_Class_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike __this, p0 carries no null-forgiving operator, so a null class handle reaches
			// Unwrap as null.
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new local reference, which Java receives as the
			// method's return value.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Unwrap (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// JavaTypeParameters records the Java generic parameter T, because the C# signature uses
		/// plain Class and Object instead.
		/// </summary>
		[global::Android.Runtime.Register ("unwrap", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetUnwrap_Ljava_lang_Class_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe global::Java.Lang.Object Unwrap (global::Java.Lang.Class p0)
		{
			const string __id = "unwrap.(Ljava/lang/Class;)Ljava/lang/Object;";
			try {
				// A one-slot argument block on the stack, one slot per Java parameter; nothing is
				// allocated on the heap.
				var __args = stackalloc JniArgumentValue [1];
				// A null class is passed to Java as a null handle, not as an error.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef gives the returned local reference to the new wrapper, which
				// then owns and frees it. The result is typed only as Java.Lang.Object, so callers
				// cast it to the class they asked for.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Only p0's raw handle went into the argument block. Without this line, p0 could
				// be collected and finalized mid-call, which would invalidate that handle.
				global::System.GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the callback for updateArray by column index; the marshal type takes an int and
		/// one object handle.
		/// </summary>
		static Delegate GetUpdateArray_ILjava_sql_Array_Handler ()
		{
			if (cb_updateArray_ILjava_sql_Array_ is null)
				cb_updateArray_ILjava_sql_Array_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_UpdateArray_ILjava_sql_Array_);
			return cb_updateArray_ILjava_sql_Array_;
		}

		/// <summary>
		/// Resolves the peer and the java.sql.Array argument, then calls the virtual
		/// UpdateArray(int, IArray) overload.
		/// </summary>
		static void n_UpdateArray_ILjava_sql_Array_ (nint jnienv, nint native__this, int p0, nint native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The null-forgiving operator only silences the compiler; it adds no runtime check on
			// the incoming array.
			var p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.IArray> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateArray (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// JDBC updateArray by column number; under JDBC the first column is 1. The new value goes
		/// into the current or insert row of the result set, not straight to the database.
		/// </summary>
		[global::Android.Runtime.Register ("updateArray", "(ILjava/sql/Array;)V", "GetUpdateArray_ILjava_sql_Array_Handler")]
		public virtual unsafe void UpdateArray (int p0, global::Java.Sql.IArray? p1)
		{
			const string __id = "updateArray.(ILjava/sql/Array;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// Primitive int arguments go into the block by value; they need no reference
				// handling.
				__args [0] = new JniArgumentValue (p0);
				// A null array is sent as a null handle, which JDBC treats as setting the column
				// to SQL NULL.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p1 reachable until Java has finished with its handle.
				if (p1 != null)
					GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the callback for the label-based updateArray; both arguments arrive as object
		/// handles.
		/// </summary>
		static Delegate GetUpdateArray_Ljava_lang_String_Ljava_sql_Array_Handler ()
		{
			if (cb_updateArray_Ljava_lang_String_Ljava_sql_Array_ is null)
				cb_updateArray_Ljava_lang_String_Ljava_sql_Array_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateArray_Ljava_lang_String_Ljava_sql_Array_);
			return cb_updateArray_Ljava_lang_String_Ljava_sql_Array_;
		}

		/// <summary>
		/// The column label arrives as a Java string handle and is copied into a .NET string before
		/// dispatch.
		/// </summary>
		static void n_UpdateArray_Ljava_lang_String_Ljava_sql_Array_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.IArray> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateArray (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same operation as the int overload, but the column is picked by its label rather than
		/// its position.
		/// </summary>
		[global::Android.Runtime.Register ("updateArray", "(Ljava/lang/String;Ljava/sql/Array;)V", "GetUpdateArray_Ljava_lang_String_Ljava_sql_Array_Handler")]
		public virtual unsafe void UpdateArray (string? p0, global::Java.Sql.IArray? p1)
		{
			const string __id = "updateArray.(Ljava/lang/String;Ljava/sql/Array;)V";
			// Makes the Java string local reference before the try block, so the finally block can
			// always release it.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleted even when the Java call throws, so repeated calls do not fill up the JNI
				// local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
				if (p1 != null)
					GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the callback for updateAsciiStream(int, InputStream), the form that takes no
		/// length.
		/// </summary>
		static Delegate GetUpdateAsciiStream_ILjava_io_InputStream_Handler ()
		{
			if (cb_updateAsciiStream_ILjava_io_InputStream_ is null)
				cb_updateAsciiStream_ILjava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_UpdateAsciiStream_ILjava_io_InputStream_);
			return cb_updateAsciiStream_ILjava_io_InputStream_;
		}

		/// <summary>
		/// Java passes an InputStream handle; it is wrapped so the managed override sees an
		/// ordinary System.IO.Stream.
		/// </summary>
		static void n_UpdateAsciiStream_ILjava_io_InputStream_ (nint jnienv, nint native__this, int p0, nint native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java stream is wrapped as a .NET Stream without taking ownership of the handle.
			var p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAsciiStream (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Updates a column by number from a stream of ASCII text, with no length given, so how
		/// much to read is left to the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("updateAsciiStream", "(ILjava/io/InputStream;)V", "GetUpdateAsciiStream_ILjava_io_InputStream_Handler")]
		public virtual unsafe void UpdateAsciiStream (int p0, global::System.IO.Stream? p1)
		{
			const string __id = "updateAsciiStream.(ILjava/io/InputStream;)V";
			// Wraps the .NET stream in a Java InputStream adapter and returns a local reference to
			// that adapter; Java reads p1 through it.
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the adapter's local reference whether or not the call succeeded; p1 is
				// then kept alive to the end.
				JNIEnv.DeleteLocalRef (native_p1);
				if (p1 != null)
					GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the callback for the overload with an int length.
		/// </summary>
		static Delegate GetUpdateAsciiStream_ILjava_io_InputStream_IHandler ()
		{
			if (cb_updateAsciiStream_ILjava_io_InputStream_I is null)
				cb_updateAsciiStream_ILjava_io_InputStream_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILI_V) n_UpdateAsciiStream_ILjava_io_InputStream_I);
			return cb_updateAsciiStream_ILjava_io_InputStream_I;
		}

		/// <summary>
		/// The extra int p2 is the length Java passed, forwarded unchanged.
		/// </summary>
		static void n_UpdateAsciiStream_ILjava_io_InputStream_I (nint jnienv, nint native__this, int p0, nint native_p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAsciiStream (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature ends in I, so the length is a Java int. For example, UpdateAsciiStream(2,
		/// s, 10) selects this overload, while UpdateAsciiStream(2, s, 10L) selects the J overload
		/// below.
		/// </summary>
		[global::Android.Runtime.Register ("updateAsciiStream", "(ILjava/io/InputStream;I)V", "GetUpdateAsciiStream_ILjava_io_InputStream_IHandler")]
		public virtual unsafe void UpdateAsciiStream (int p0, global::System.IO.Stream? p1, int p2)
		{
			const string __id = "updateAsciiStream.(ILjava/io/InputStream;I)V";
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The length is passed as given; no check is made here against the stream's actual
				// size.
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				if (p1 != null)
					GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the callback for the overload with a long length, whose signature ends in J.
		/// </summary>
		static Delegate GetUpdateAsciiStream_ILjava_io_InputStream_JHandler ()
		{
			if (cb_updateAsciiStream_ILjava_io_InputStream_J is null)
				cb_updateAsciiStream_ILjava_io_InputStream_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILJ_V) n_UpdateAsciiStream_ILjava_io_InputStream_J);
			return cb_updateAsciiStream_ILjava_io_InputStream_J;
		}

		/// <summary>
		/// Same as the int-length callback, except p2 arrives as a 64-bit long.
		/// </summary>
		static void n_UpdateAsciiStream_ILjava_io_InputStream_J (nint jnienv, nint native__this, int p0, nint native_p1, long p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAsciiStream (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Long-length form, for lengths beyond int range; C# chooses it only when the third
		/// argument is typed long.
		/// </summary>
		[global::Android.Runtime.Register ("updateAsciiStream", "(ILjava/io/InputStream;J)V", "GetUpdateAsciiStream_ILjava_io_InputStream_JHandler")]
		public virtual unsafe void UpdateAsciiStream (int p0, global::System.IO.Stream? p1, long p2)
		{
			const string __id = "updateAsciiStream.(ILjava/io/InputStream;J)V";
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// A long argument fills one JNI slot as a jlong, matching the J in the signature.
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				if (p1 != null)
					GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the callback for the label-based updateAsciiStream with no length.
		/// </summary>
		static Delegate GetUpdateAsciiStream_Ljava_lang_String_Ljava_io_InputStream_Handler ()
		{
			if (cb_updateAsciiStream_Ljava_lang_String_Ljava_io_InputStream_ is null)
				cb_updateAsciiStream_Ljava_lang_String_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateAsciiStream_Ljava_lang_String_Ljava_io_InputStream_);
			return cb_updateAsciiStream_Ljava_lang_String_Ljava_io_InputStream_;
		}

		/// <summary>
		/// Two handles arrive: the label string is copied, and the stream is wrapped.
		/// </summary>
		static void n_UpdateAsciiStream_Ljava_lang_String_Ljava_io_InputStream_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAsciiStream (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Picks the column by label. Two local references are created here, one for the label and
		/// one for the stream adapter.
		/// </summary>
		[global::Android.Runtime.Register ("updateAsciiStream", "(Ljava/lang/String;Ljava/io/InputStream;)V", "GetUpdateAsciiStream_Ljava_lang_String_Ljava_io_InputStream_Handler")]
		public virtual unsafe void UpdateAsciiStream (string? p0, global::System.IO.Stream? p1)
		{
			const string __id = "updateAsciiStream.(Ljava/lang/String;Ljava/io/InputStream;)V";
			// Both references are created before the try block, so the finally block releases
			// both.
			var native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Each of the two local references is deleted on its own, even if the call throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				if (p1 != null)
					GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the callback for the label and int-length form.
		/// </summary>
		static Delegate GetUpdateAsciiStream_Ljava_lang_String_Ljava_io_InputStream_IHandler ()
		{
			if (cb_updateAsciiStream_Ljava_lang_String_Ljava_io_InputStream_I is null)
				cb_updateAsciiStream_Ljava_lang_String_Ljava_io_InputStream_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_UpdateAsciiStream_Ljava_lang_String_Ljava_io_InputStream_I);
			return cb_updateAsciiStream_Ljava_lang_String_Ljava_io_InputStream_I;
		}

		/// <summary>
		/// Converts label and stream, then forwards the int length unchanged.
		/// </summary>
		static void n_UpdateAsciiStream_Ljava_lang_String_Ljava_io_InputStream_I (nint jnienv, nint native__this, nint native_p0, nint native_p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAsciiStream (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Label-based form with a Java int length; the overload rule is the same as for the
		/// column-number forms above.
		/// </summary>
		[global::Android.Runtime.Register ("updateAsciiStream", "(Ljava/lang/String;Ljava/io/InputStream;I)V", "GetUpdateAsciiStream_Ljava_lang_String_Ljava_io_InputStream_IHandler")]
		public virtual unsafe void UpdateAsciiStream (string? p0, global::System.IO.Stream? p1, int p2)
		{
			const string __id = "updateAsciiStream.(Ljava/lang/String;Ljava/io/InputStream;I)V";
			var native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				// Three slots hold label, stream and length, in the order of the Java signature.
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				if (p1 != null)
					GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the callback for the label and long-length form.
		/// </summary>
		static Delegate GetUpdateAsciiStream_Ljava_lang_String_Ljava_io_InputStream_JHandler ()
		{
			if (cb_updateAsciiStream_Ljava_lang_String_Ljava_io_InputStream_J is null)
				cb_updateAsciiStream_Ljava_lang_String_Ljava_io_InputStream_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLJ_V) n_UpdateAsciiStream_Ljava_lang_String_Ljava_io_InputStream_J);
			return cb_updateAsciiStream_Ljava_lang_String_Ljava_io_InputStream_J;
		}

		/// <summary>
		/// Same conversions as the int-length label callback, with p2 as a long.
		/// </summary>
		static void n_UpdateAsciiStream_Ljava_lang_String_Ljava_io_InputStream_J (nint jnienv, nint native__this, nint native_p0, nint native_p1, long p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAsciiStream (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Label-based form with a 64-bit length; it is the last updateAsciiStream overload here.
		/// </summary>
		[global::Android.Runtime.Register ("updateAsciiStream", "(Ljava/lang/String;Ljava/io/InputStream;J)V", "GetUpdateAsciiStream_Ljava_lang_String_Ljava_io_InputStream_JHandler")]
		public virtual unsafe void UpdateAsciiStream (string? p0, global::System.IO.Stream? p1, long p2)
		{
			const string __id = "updateAsciiStream.(Ljava/lang/String;Ljava/io/InputStream;J)V";
			var native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				// The call goes through a virtual dispatch, so a Java subclass override of this
				// overload would run.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				if (p1 != null)
					GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the callback for updateBigDecimal by column number.
		/// </summary>
		static Delegate GetUpdateBigDecimal_ILjava_math_BigDecimal_Handler ()
		{
			if (cb_updateBigDecimal_ILjava_math_BigDecimal_ is null)
				cb_updateBigDecimal_ILjava_math_BigDecimal_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_UpdateBigDecimal_ILjava_math_BigDecimal_);
			return cb_updateBigDecimal_ILjava_math_BigDecimal_;
		}

		/// <summary>
		/// Wraps the incoming java.math.BigDecimal handle as its managed binding type before
		/// dispatch.
		/// </summary>
		static void n_UpdateBigDecimal_ILjava_math_BigDecimal_ (nint jnienv, nint native__this, int p0, nint native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateBigDecimal (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets a decimal column by number. The value stays a Java BigDecimal object, so there is
		/// no conversion to System.Decimal and no loss of precision.
		/// </summary>
		[global::Android.Runtime.Register ("updateBigDecimal", "(ILjava/math/BigDecimal;)V", "GetUpdateBigDecimal_ILjava_math_BigDecimal_Handler")]
		public virtual unsafe void UpdateBigDecimal (int p0, global::Java.Math.BigDecimal? p1)
		{
			const string __id = "updateBigDecimal.(ILjava/math/BigDecimal;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// A null value is sent as a null handle.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (p1 != null)
					GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the callback for updateBigDecimal by column label.
		/// </summary>
		static Delegate GetUpdateBigDecimal_Ljava_lang_String_Ljava_math_BigDecimal_Handler ()
		{
			if (cb_updateBigDecimal_Ljava_lang_String_Ljava_math_BigDecimal_ is null)
				cb_updateBigDecimal_Ljava_lang_String_Ljava_math_BigDecimal_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateBigDecimal_Ljava_lang_String_Ljava_math_BigDecimal_);
			return cb_updateBigDecimal_Ljava_lang_String_Ljava_math_BigDecimal_;
		}

		/// <summary>
		/// Copies the label into a .NET string and wraps the decimal before calling the label
		/// overload.
		/// </summary>
		static void n_UpdateBigDecimal_Ljava_lang_String_Ljava_math_BigDecimal_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateBigDecimal (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Label-based decimal update. Only the label needs a fresh local reference; the decimal
		/// already has a handle.
		/// </summary>
		[global::Android.Runtime.Register ("updateBigDecimal", "(Ljava/lang/String;Ljava/math/BigDecimal;)V", "GetUpdateBigDecimal_Ljava_lang_String_Ljava_math_BigDecimal_Handler")]
		public virtual unsafe void UpdateBigDecimal (string? p0, global::Java.Math.BigDecimal? p1)
		{
			const string __id = "updateBigDecimal.(Ljava/lang/String;Ljava/math/BigDecimal;)V";
			var native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the label reference; the decimal handle belongs to p1's wrapper and is
				// not deleted here.
				JNIEnv.DeleteLocalRef (native_p0);
				if (p1 != null)
					GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the callback for updateBinaryStream(int, InputStream), the form with no length.
		/// </summary>
		static Delegate GetUpdateBinaryStream_ILjava_io_InputStream_Handler ()
		{
			if (cb_updateBinaryStream_ILjava_io_InputStream_ is null)
				cb_updateBinaryStream_ILjava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_UpdateBinaryStream_ILjava_io_InputStream_);
			return cb_updateBinaryStream_ILjava_io_InputStream_;
		}

		/// <summary>
		/// Wraps the Java stream for the managed override, just as the ASCII stream callbacks do.
		/// </summary>
		static void n_UpdateBinaryStream_ILjava_io_InputStream_ (nint jnienv, nint native__this, int p0, nint native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateBinaryStream (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binary counterpart of UpdateAsciiStream(int, Stream): the stream's bytes go to the
		/// column unchanged, not read as ASCII text.
		/// </summary>
		[global::Android.Runtime.Register ("updateBinaryStream", "(ILjava/io/InputStream;)V", "GetUpdateBinaryStream_ILjava_io_InputStream_Handler")]
		public virtual unsafe void UpdateBinaryStream (int p0, global::System.IO.Stream? p1)
		{
			const string __id = "updateBinaryStream.(ILjava/io/InputStream;)V";
			// The adapter exposes p1 to Java as an InputStream; its local reference is released in
			// finally.
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				if (p1 != null)
					GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the callback for the binary overload with an int length.
		/// </summary>
		static Delegate GetUpdateBinaryStream_ILjava_io_InputStream_IHandler ()
		{
			if (cb_updateBinaryStream_ILjava_io_InputStream_I is null)
				cb_updateBinaryStream_ILjava_io_InputStream_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILI_V) n_UpdateBinaryStream_ILjava_io_InputStream_I);
			return cb_updateBinaryStream_ILjava_io_InputStream_I;
		}

		/// <summary>
		/// Forwards the int length with the wrapped stream.
		/// </summary>
		static void n_UpdateBinaryStream_ILjava_io_InputStream_I (nint jnienv, nint native__this, int p0, nint native_p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateBinaryStream (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Int-length binary form; a third argument typed int selects it over the long overload.
		/// </summary>
		[global::Android.Runtime.Register ("updateBinaryStream", "(ILjava/io/InputStream;I)V", "GetUpdateBinaryStream_ILjava_io_InputStream_IHandler")]
		public virtual unsafe void UpdateBinaryStream (int p0, global::System.IO.Stream? p1, int p2)
		{
			const string __id = "updateBinaryStream.(ILjava/io/InputStream;I)V";
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				// Java reads up to the given length through the adapter during this call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				if (p1 != null)
					GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the callback for the binary overload with a long length, whose signature ends in
		/// J.
		/// </summary>
		static Delegate GetUpdateBinaryStream_ILjava_io_InputStream_JHandler ()
		{
			if (cb_updateBinaryStream_ILjava_io_InputStream_J is null)
				cb_updateBinaryStream_ILjava_io_InputStream_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILJ_V) n_UpdateBinaryStream_ILjava_io_InputStream_J);
			return cb_updateBinaryStream_ILjava_io_InputStream_J;
		}

		/// <summary>
		/// Resolves the peer and stream and forwards the 64-bit length to the long-length
		/// UpdateBinaryStream overload.
		/// </summary>
		static void n_UpdateBinaryStream_ILjava_io_InputStream_J (nint jnienv, nint native__this, int p0, nint native_p1, long p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateBinaryStream (p0, p1, p2);
		}
#pragma warning restore 0169
	}
}
