/*
 * Connects H2's Java JDBC result set with managed C# code in both directions, for cursor moves,
 * row edits, column lookup and typed column reads. A call from C# enters a public virtual method.
 * That method packs its arguments into a stack-allocated JNI argument array and invokes the Java
 * method named by a "name.(descriptor)" string through _members. It then wraps the returned
 * reference as a managed object or stream. A call from Java takes the opposite path: the handler
 * named in the Register attribute builds a delegate over a static n_ method once, and that method
 * finds the managed peer and calls the same virtual member, so a managed override runs.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Text;

namespace Org.H2.Jdbc {
	public partial class JdbcResultSet : global::Org.H2.Message.TraceObject, global::Java.Sql.IResultSet {
		/// <summary>
		/// Java reaches this through the delegate built by the handler named in the Register
		/// attribute below. DoNotTransfer leaves native__this owned by the JNI caller, so looking
		/// up the managed peer does not release the Java handle.
		/// </summary>
		static void n_AfterLast (IntPtr jnienv, IntPtr native__this)
		{
			JdbcResultSet? @__this = global::Java.Lang.Object.GetObject<Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual AfterLast, so a subclass override runs here instead
			// of the call going straight back to Java.
			@__this!.AfterLast ();
		}

		/// <summary>
		/// Binds this member to Java's afterLast with descriptor ()V, meaning no arguments and a
		/// void result. The third string names the static method that supplies the Java-to-managed
		/// callback delegate.
		/// </summary>
		[global::Android.Runtime.Register ("afterLast", "()V", "GetAfterLastHandler")]
		public unsafe virtual void AfterLast ()
		{
			try {
				// Takes no arguments, so null is passed instead of an argument array. Per JDBC
				// this moves the cursor just past the final row.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("afterLast.()V", this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate cached in cb_beforeFirst, creating it on the first request. Its
		/// delegate type must match n_BeforeFirst: two handles in and a void result.
		/// </summary>
		static Delegate GetBeforeFirstHandler ()
		{
			if (cb_beforeFirst is not null)
				return cb_beforeFirst;
			// CreateDelegate wraps n_BeforeFirst in a delegate the runtime can hand to JNI. The
			// result is stored so later lookups reuse the same instance.
			cb_beforeFirst = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_BeforeFirst);
			return cb_beforeFirst;
		}

		/// <summary>
		/// Callback for beforeFirst. It resolves the managed peer without taking ownership of
		/// native__this and forwards to the virtual BeforeFirst.
		/// </summary>
		static void n_BeforeFirst (IntPtr jnienv, IntPtr native__this)
		{
			JdbcResultSet? @__this = global::Java.Lang.Object.GetObject<Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			@__this!.BeforeFirst ();
		}

		/// <summary>
		/// Per JDBC, beforeFirst positions the cursor before row 1, so the next forward move lands
		/// on the first row.
		/// </summary>
		[global::Android.Runtime.Register ("beforeFirst", "()V", "GetBeforeFirstHandler")]
		public unsafe virtual void BeforeFirst ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("beforeFirst.()V", this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Follows the same lazy pattern as the other handlers: the static field is filled on the
		/// first request, and that delegate is returned from then on.
		/// </summary>
		static Delegate GetCancelRowUpdatesHandler ()
		{
			if (cb_cancelRowUpdates is not null)
				return cb_cancelRowUpdates;
			cb_cancelRowUpdates = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CancelRowUpdates);
			return cb_cancelRowUpdates;
		}

		/// <summary>
		/// Java-side entry for cancelRowUpdates. It forwards to the managed virtual method, so an
		/// override sees the call.
		/// </summary>
		static void n_CancelRowUpdates (IntPtr jnienv, IntPtr native__this)
		{
			JdbcResultSet? @__this = global::Java.Lang.Object.GetObject<Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			@__this!.CancelRowUpdates ();
		}

		/// <summary>
		/// Per JDBC, cancelRowUpdates drops changes made to the current row's columns that have not
		/// yet been written by a row update.
		/// </summary>
		[global::Android.Runtime.Register ("cancelRowUpdates", "()V", "GetCancelRowUpdatesHandler")]
		public unsafe virtual void CancelRowUpdates ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("cancelRowUpdates.()V", this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the callback delegate for clearWarnings in its static field after the first
		/// request.
		/// </summary>
		static Delegate GetClearWarningsHandler ()
		{
			if (cb_clearWarnings is not null)
				return cb_clearWarnings;
			cb_clearWarnings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearWarnings);
			return cb_clearWarnings;
		}

		/// <summary>
		/// Routes a Java call to clearWarnings into the managed peer's ClearWarnings.
		/// </summary>
		static void n_ClearWarnings (IntPtr jnienv, IntPtr native__this)
		{
			JdbcResultSet? @__this = global::Java.Lang.Object.GetObject<Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			@__this!.ClearWarnings ();
		}

		/// <summary>
		/// Clears the warning chain held by the Java result set. No managed state changes here.
		/// </summary>
		[global::Android.Runtime.Register ("clearWarnings", "()V", "GetClearWarningsHandler")]
		public unsafe virtual void ClearWarnings ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("clearWarnings.()V", this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the delegate that lets Java's close reach n_Close.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close is not null)
				return cb_close;
			cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Callback path for close. A managed override of Close runs when Java calls close on this
		/// object.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			JdbcResultSet? @__this = global::Java.Lang.Object.GetObject<Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			@__this!.Close ();
		}

		/// <summary>
		/// Closes the Java result set through JNI. It does not dispose this managed wrapper, which
		/// stays usable as an object but refers to a closed result set.
		/// </summary>
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler")]
		public unsafe virtual void Close ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("close.()V", this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the cached deleteRow callback delegate, building it on the first call.
		/// </summary>
		static Delegate GetDeleteRowHandler ()
		{
			if (cb_deleteRow is not null)
				return cb_deleteRow;
			cb_deleteRow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DeleteRow);
			return cb_deleteRow;
		}

		/// <summary>
		/// Forwards a Java deleteRow call to the managed virtual DeleteRow.
		/// </summary>
		static void n_DeleteRow (IntPtr jnienv, IntPtr native__this)
		{
			JdbcResultSet? @__this = global::Java.Lang.Object.GetObject<Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			@__this!.DeleteRow ();
		}

		/// <summary>
		/// Per JDBC, deleteRow removes the current row from the result set and the underlying
		/// table.
		/// </summary>
		[global::Android.Runtime.Register ("deleteRow", "()V", "GetDeleteRowHandler")]
		public unsafe virtual void DeleteRow ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("deleteRow.()V", this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate type must match n_FindColumn_Ljava_lang_String_: two handles and a string
		/// handle in, an int out.
		/// </summary>
		static Delegate GetFindColumn_Ljava_lang_String_Handler ()
		{
			if (cb_findColumn_Ljava_lang_String_ is not null)
				return cb_findColumn_Ljava_lang_String_;
			cb_findColumn_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_FindColumn_Ljava_lang_String_);
			return cb_findColumn_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for findColumn. It converts the incoming Java string before calling the managed
		/// overload.
		/// </summary>
		static int n_FindColumn_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			JdbcResultSet? @__this = global::Java.Lang.Object.GetObject<Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string, and DoNotTransfer leaves native_p0
			// owned by the caller. The ! only affects compile-time nullability and does nothing at
			// run time.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Per JDBC the result is a 1-based column index; for example, a label naming the
			// second column yields 2.
			int __ret = @__this!.FindColumn (p0);
			return __ret;
		}

		/// <summary>
		/// Descriptor (Ljava/lang/String;)I: one java.lang.String argument and an int result.
		/// </summary>
		[global::Android.Runtime.Register ("findColumn", "(Ljava/lang/String;)I", "GetFindColumn_Ljava_lang_String_Handler")]
		public unsafe virtual int FindColumn (string? p0)
		{
			// Creates a Java string as a JNI local reference. The finally below deletes it, so
			// repeated calls do not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One slot because findColumn takes one argument. stackalloc needs the unsafe
				// modifier on the method.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("findColumn.(Ljava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				// Runs whether the Java call returns or throws, so the local reference to the
				// label is freed either way.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for first. Its type must match n_First's bool return.
		/// </summary>
		static Delegate GetFirstHandler ()
		{
			if (cb_first is not null)
				return cb_first;
			cb_first = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_First);
			return cb_first;
		}

		/// <summary>
		/// Returns the managed First result to Java as its boolean.
		/// </summary>
		static bool n_First (IntPtr jnienv, IntPtr native__this)
		{
			JdbcResultSet? @__this = global::Java.Lang.Object.GetObject<Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = @__this!.First ();
			return __ret;
		}

		/// <summary>
		/// Descriptor ()Z means no arguments and a Java boolean result. Per JDBC it is false when
		/// the result set has no rows.
		/// </summary>
		[global::Android.Runtime.Register ("first", "()Z", "GetFirstHandler")]
		public unsafe virtual bool First ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("first.()Z", this, null);
				return __rm;
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the callback delegate for the int-indexed getArray overload.
		/// </summary>
		static Delegate GetGetArray_IHandler ()
		{
			if (cb_getArray_I is not null)
				return cb_getArray_I;
			cb_getArray_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetArray_I);
			return cb_getArray_I;
		}

		/// <summary>
		/// Callback for getArray(int). The managed result must become a Java reference before it
		/// returns to Java.
		/// </summary>
		static IntPtr n_GetArray_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			JdbcResultSet? @__this = global::Java.Lang.Object.GetObject<Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the Java object behind the returned
			// managed IArray.
			var __ret = JNIEnv.ToLocalJniHandle ( @__this!.GetArray (p0));
			return __ret;
		}

		/// <summary>
		/// Descriptor (I)Ljava/sql/Array;: an int column index in, a java.sql.Array reference out.
		/// </summary>
		[global::Android.Runtime.Register ("getArray", "(I)Ljava/sql/Array;", "GetGetArray_IHandler")]
		public unsafe virtual global::Java.Sql.IArray? GetArray (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getArray.(I)Ljava/sql/Array;", this, __args);
				// TransferLocalRef hands the returned local reference to the managed wrapper,
				// which takes over releasing it.
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetGetArray_Ljava_lang_String_Handler ()
		{
			if (cb_getArray_Ljava_lang_String_ is not null)
				return cb_getArray_Ljava_lang_String_;
			cb_getArray_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetArray_Ljava_lang_String_);
			return cb_getArray_Ljava_lang_String_;
		}

		/// <summary>
		/// String-keyed getArray callback. It converts the label, calls the managed overload and
		/// returns a local reference to the result.
		/// </summary>
		static IntPtr n_GetArray_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			JdbcResultSet? @__this = global::Java.Lang.Object.GetObject<Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var __ret = JNIEnv.ToLocalJniHandle ( @__this!.GetArray (p0));
			return __ret;
		}

		/// <summary>
		/// Overload selected by column label instead of index; the Java method name is the same,
		/// only the descriptor differs.
		/// </summary>
		[global::Android.Runtime.Register ("getArray", "(Ljava/lang/String;)Ljava/sql/Array;", "GetGetArray_Ljava_lang_String_Handler")]
		public unsafe virtual global::Java.Sql.IArray? GetArray (string? p0)
		{
			// The label becomes a JNI local reference that the finally below deletes.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getArray.(Ljava/lang/String;)Ljava/sql/Array;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the label reference even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for getAsciiStream(int).
		/// </summary>
		static Delegate GetGetAsciiStream_IHandler ()
		{
			if (cb_getAsciiStream_I is not null)
				return cb_getAsciiStream_I;
			cb_getAsciiStream_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetAsciiStream_I);
			return cb_getAsciiStream_I;
		}

		/// <summary>
		/// Callback for getAsciiStream(int), reached when Java calls it on this object.
		/// </summary>
		static IntPtr n_GetAsciiStream_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			JdbcResultSet? @__this = global::Java.Lang.Object.GetObject<Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// InputStreamAdapter exposes the managed Stream to Java as a java.io.InputStream
			// handle, so the Java caller can read from it.
			var __ret = InputStreamAdapter.ToLocalJniHandle ( @__this!.GetAsciiStream (p0));
			return __ret;
		}

		/// <summary>
		/// Descriptor (I)Ljava/io/InputStream;: column index in, Java input stream out, surfaced
		/// here as System.IO.Stream.
		/// </summary>
		[global::Android.Runtime.Register ("getAsciiStream", "(I)Ljava/io/InputStream;", "GetGetAsciiStream_IHandler")]
		public unsafe virtual global::System.IO.Stream? GetAsciiStream (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAsciiStream.(I)Ljava/io/InputStream;", this, __args);
				// InputStreamInvoker wraps the Java InputStream as a System.IO.Stream and takes
				// ownership of the local reference. Reads go back through JNI to the Java stream.
				return InputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetGetAsciiStream_Ljava_lang_String_Handler ()
		{
			if (cb_getAsciiStream_Ljava_lang_String_ is not null)
				return cb_getAsciiStream_Ljava_lang_String_;
			cb_getAsciiStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetAsciiStream_Ljava_lang_String_);
			return cb_getAsciiStream_Ljava_lang_String_;
		}

		/// <summary>
		/// Label-based getAsciiStream callback. It converts the string, then adapts the managed
		/// stream back to a Java handle.
		/// </summary>
		static IntPtr n_GetAsciiStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			JdbcResultSet? @__this = global::Java.Lang.Object.GetObject<Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var __ret = InputStreamAdapter.ToLocalJniHandle ( @__this!.GetAsciiStream (p0));
			return __ret;
		}

		/// <summary>
		/// Same as the index overload, but the column is chosen by label.
		/// </summary>
		[global::Android.Runtime.Register ("getAsciiStream", "(Ljava/lang/String;)Ljava/io/InputStream;", "GetGetAsciiStream_Ljava_lang_String_Handler")]
		public unsafe virtual global::System.IO.Stream? GetAsciiStream (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAsciiStream.(Ljava/lang/String;)Ljava/io/InputStream;", this, __args);
				// The returned Java stream is wrapped before the finally runs, so deleting the
				// label reference does not affect it.
				return InputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for getBigDecimal(int).
		/// </summary>
		static Delegate GetGetBigDecimal_IHandler ()
		{
			if (cb_getBigDecimal_I is not null)
				return cb_getBigDecimal_I;
			cb_getBigDecimal_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetBigDecimal_I);
			return cb_getBigDecimal_I;
		}

		/// <summary>
		/// Callback for getBigDecimal(int). It returns a local reference to the Java BigDecimal
		/// behind the managed result.
		/// </summary>
		static IntPtr n_GetBigDecimal_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			JdbcResultSet? @__this = global::Java.Lang.Object.GetObject<Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle ( @__this!.GetBigDecimal (p0));
			return __ret;
		}

		/// <summary>
		/// The value stays a Java BigDecimal wrapper and is not converted to .NET decimal here, so
		/// its full precision is kept.
		/// </summary>
		[global::Android.Runtime.Register ("getBigDecimal", "(I)Ljava/math/BigDecimal;", "GetGetBigDecimal_IHandler")]
		public unsafe virtual global::Java.Math.BigDecimal? GetBigDecimal (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBigDecimal.(I)Ljava/math/BigDecimal;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Because this handler is marked Obsolete, it can use the deprecated overload it wires up
		/// without raising an obsolete-usage warning.
		/// </summary>
		[Obsolete]
		static Delegate GetGetBigDecimal_IIHandler ()
		{
			if (cb_getBigDecimal_II is not null)
				return cb_getBigDecimal_II;
			cb_getBigDecimal_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_GetBigDecimal_II);
			return cb_getBigDecimal_II;
		}

		/// <summary>
		/// Callback for the deprecated getBigDecimal(int, int). Both ints pass through unchanged.
		/// </summary>
		[Obsolete]
		static IntPtr n_GetBigDecimal_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			JdbcResultSet? @__this = global::Java.Lang.Object.GetObject<Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle ( @__this!.GetBigDecimal (p0, p1));
			return __ret;
		}

		/// <summary>
		/// Deprecated JDBC form whose second int is the scale, the digits kept after the point. For
		/// example, with scale 2 the value 3.14159 comes back with two fraction digits, and how the
		/// extra digits are dropped is left to the Java side.
		/// </summary>
		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("getBigDecimal", "(II)Ljava/math/BigDecimal;", "GetGetBigDecimal_IIHandler")]
		public unsafe virtual global::Java.Math.BigDecimal? GetBigDecimal (int p0, int p1)
		{
			try {
				// Two slots, filled in Java parameter order: column index first, then scale.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBigDecimal.(II)Ljava/math/BigDecimal;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetGetBigDecimal_Ljava_lang_String_Handler ()
		{
			if (cb_getBigDecimal_Ljava_lang_String_ is not null)
				return cb_getBigDecimal_Ljava_lang_String_;
			cb_getBigDecimal_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetBigDecimal_Ljava_lang_String_);
			return cb_getBigDecimal_Ljava_lang_String_;
		}

		static IntPtr n_GetBigDecimal_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			JdbcResultSet? @__this = global::Java.Lang.Object.GetObject<Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var __ret = JNIEnv.ToLocalJniHandle ( @__this!.GetBigDecimal (p0));
			return __ret;
		}

		[global::Android.Runtime.Register ("getBigDecimal", "(Ljava/lang/String;)Ljava/math/BigDecimal;", "GetGetBigDecimal_Ljava_lang_String_Handler")]
		public unsafe virtual global::Java.Math.BigDecimal? GetBigDecimal (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBigDecimal.(Ljava/lang/String;)Ljava/math/BigDecimal;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Obsolete for the same reason as the index-and-scale handler: it wires up a deprecated
		/// overload.
		/// </summary>
		[Obsolete]
		static Delegate GetGetBigDecimal_Ljava_lang_String_IHandler ()
		{
			if (cb_getBigDecimal_Ljava_lang_String_I is not null)
				return cb_getBigDecimal_Ljava_lang_String_I;
			cb_getBigDecimal_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetBigDecimal_Ljava_lang_String_I);
			return cb_getBigDecimal_Ljava_lang_String_I;
		}

		/// <summary>
		/// Callback for the deprecated getBigDecimal(String, int). Only the label needs conversion;
		/// the scale arrives as a plain int.
		/// </summary>
		[Obsolete]
		static IntPtr n_GetBigDecimal_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			JdbcResultSet? @__this = global::Java.Lang.Object.GetObject<Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var __ret = JNIEnv.ToLocalJniHandle ( @__this!.GetBigDecimal (p0, p1));
			return __ret;
		}

		/// <summary>
		/// Deprecated label-and-scale form. Descriptor (Ljava/lang/String;I) orders the string
		/// before the int.
		/// </summary>
		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("getBigDecimal", "(Ljava/lang/String;I)Ljava/math/BigDecimal;", "GetGetBigDecimal_Ljava_lang_String_IHandler")]
		public unsafe virtual global::Java.Math.BigDecimal? GetBigDecimal (string? p0, int p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Slot 0 holds the label's local reference and slot 1 the scale, matching the
				// descriptor order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBigDecimal.(Ljava/lang/String;I)Ljava/math/BigDecimal;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for getBinaryStream(int).
		/// </summary>
		static Delegate GetGetBinaryStream_IHandler ()
		{
			if (cb_getBinaryStream_I is not null)
				return cb_getBinaryStream_I;
			cb_getBinaryStream_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetBinaryStream_I);
			return cb_getBinaryStream_I;
		}

		/// <summary>
		/// Callback for getBinaryStream(int). The managed Stream is adapted into a Java InputStream
		/// handle for the caller.
		/// </summary>
		static IntPtr n_GetBinaryStream_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			JdbcResultSet? @__this = global::Java.Lang.Object.GetObject<Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = InputStreamAdapter.ToLocalJniHandle ( @__this!.GetBinaryStream (p0));
			return __ret;
		}

		/// <summary>
		/// Returns the column's raw bytes as a stream instead of one array.
		/// </summary>
		[global::Android.Runtime.Register ("getBinaryStream", "(I)Ljava/io/InputStream;", "GetGetBinaryStream_IHandler")]
		public unsafe virtual global::System.IO.Stream? GetBinaryStream (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBinaryStream.(I)Ljava/io/InputStream;", this, __args);
				// Wraps the Java InputStream as a managed Stream that owns the returned local
				// reference.
				return InputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for the label-keyed getBinaryStream.
		/// </summary>
		static Delegate GetGetBinaryStream_Ljava_lang_String_Handler ()
		{
			if (cb_getBinaryStream_Ljava_lang_String_ is not null)
				return cb_getBinaryStream_Ljava_lang_String_;
			cb_getBinaryStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetBinaryStream_Ljava_lang_String_);
			return cb_getBinaryStream_Ljava_lang_String_;
		}

		static IntPtr n_GetBinaryStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			JdbcResultSet? @__this = global::Java.Lang.Object.GetObject<Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var __ret = InputStreamAdapter.ToLocalJniHandle ( @__this!.GetBinaryStream (p0));
			return __ret;
		}

		/// <summary>
		/// Label-keyed binary stream read. The label string is created and freed around the Java
		/// call.
		/// </summary>
		[global::Android.Runtime.Register ("getBinaryStream", "(Ljava/lang/String;)Ljava/io/InputStream;", "GetGetBinaryStream_Ljava_lang_String_Handler")]
		public unsafe virtual global::System.IO.Stream? GetBinaryStream (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBinaryStream.(Ljava/lang/String;)Ljava/io/InputStream;", this, __args);
				return InputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the label reference on both the success path and the exception path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for getBlob(int).
		/// </summary>
		static Delegate GetGetBlob_IHandler ()
		{
			if (cb_getBlob_I is not null)
				return cb_getBlob_I;
			cb_getBlob_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetBlob_I);
			return cb_getBlob_I;
		}

		/// <summary>
		/// Callback for getBlob(int). It converts the managed IBlob back to a Java local reference.
		/// </summary>
		static IntPtr n_GetBlob_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			JdbcResultSet? @__this = global::Java.Lang.Object.GetObject<Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle ( @__this!.GetBlob (p0));
			return __ret;
		}

		/// <summary>
		/// Descriptor (I)Ljava/sql/Blob;: column index in, java.sql.Blob reference out.
		/// </summary>
		[global::Android.Runtime.Register ("getBlob", "(I)Ljava/sql/Blob;", "GetGetBlob_IHandler")]
		public unsafe virtual global::Java.Sql.IBlob? GetBlob (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBlob.(I)Ljava/sql/Blob;", this, __args);
				// Hands ownership of the returned local reference to the IBlob wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IBlob> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for the label-keyed getBlob.
		/// </summary>
		static Delegate GetGetBlob_Ljava_lang_String_Handler ()
		{
			if (cb_getBlob_Ljava_lang_String_ is not null)
				return cb_getBlob_Ljava_lang_String_;
			cb_getBlob_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetBlob_Ljava_lang_String_);
			return cb_getBlob_Ljava_lang_String_;
		}

		/// <summary>
		/// Label-keyed getBlob callback. It copies the Java string without taking ownership of
		/// native_p0.
		/// </summary>
		static IntPtr n_GetBlob_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			JdbcResultSet? @__this = global::Java.Lang.Object.GetObject<Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var __ret = JNIEnv.ToLocalJniHandle ( @__this!.GetBlob (p0));
			return __ret;
		}

		/// <summary>
		/// Label overload of getBlob. It is otherwise identical to the index form.
		/// </summary>
		[global::Android.Runtime.Register ("getBlob", "(Ljava/lang/String;)Ljava/sql/Blob;", "GetGetBlob_Ljava_lang_String_Handler")]
		public unsafe virtual global::Java.Sql.IBlob? GetBlob (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBlob.(Ljava/lang/String;)Ljava/sql/Blob;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IBlob> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the label's local reference after the Blob has been wrapped.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for getBoolean(int). Its type must match n_GetBoolean_I's int
		/// argument and bool result.
		/// </summary>
		static Delegate GetGetBoolean_IHandler ()
		{
			if (cb_getBoolean_I is not null)
				return cb_getBoolean_I;
			cb_getBoolean_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_GetBoolean_I);
			return cb_getBoolean_I;
		}

		/// <summary>
		/// Callback for getBoolean(int). A primitive result needs no handle conversion on the way
		/// back to Java.
		/// </summary>
		static bool n_GetBoolean_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			JdbcResultSet? @__this = global::Java.Lang.Object.GetObject<Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = @__this!.GetBoolean (p0);
			return __ret;
		}

		/// <summary>
		/// Descriptor (I)Z: int column index in, Java boolean out.
		/// </summary>
		[global::Android.Runtime.Register ("getBoolean", "(I)Z", "GetGetBoolean_IHandler")]
		public unsafe virtual bool GetBoolean (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The boolean comes back as a plain value, so no reference is owned and the
				// finally has nothing to release.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("getBoolean.(I)Z", this, __args);
				return __rm;
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for getBoolean by label.
		/// </summary>
		static Delegate GetGetBoolean_Ljava_lang_String_Handler ()
		{
			if (cb_getBoolean_Ljava_lang_String_ is not null)
				return cb_getBoolean_Ljava_lang_String_;
			cb_getBoolean_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_GetBoolean_Ljava_lang_String_);
			return cb_getBoolean_Ljava_lang_String_;
		}

		/// <summary>
		/// Label-keyed boolean callback. It converts the label and forwards to the managed
		/// overload.
		/// </summary>
		static bool n_GetBoolean_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			JdbcResultSet? @__this = global::Java.Lang.Object.GetObject<Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = @__this!.GetBoolean (p0);
			return __ret;
		}

		/// <summary>
		/// Boolean read by column label instead of index.
		/// </summary>
		[global::Android.Runtime.Register ("getBoolean", "(Ljava/lang/String;)Z", "GetGetBoolean_Ljava_lang_String_Handler")]
		public unsafe virtual bool GetBoolean (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The result is a value, so only the label's local reference needs cleanup below.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("getBoolean.(Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for getByte(int). The Java byte result maps to sbyte.
		/// </summary>
		static Delegate GetGetByte_IHandler ()
		{
			if (cb_getByte_I is not null)
				return cb_getByte_I;
			cb_getByte_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_B) n_GetByte_I);
			return cb_getByte_I;
		}

		/// <summary>
		/// Returns the managed sbyte to Java unchanged, since both are signed 8-bit values.
		/// </summary>
		static sbyte n_GetByte_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			JdbcResultSet? @__this = global::Java.Lang.Object.GetObject<Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = @__this!.GetByte (p0);
			return __ret;
		}

		/// <summary>
		/// Java's byte is signed, so the result is sbyte in -128 to 127. A column byte with bits
		/// 0xFF reads as -1, and casting it to byte gives 255.
		/// </summary>
		[global::Android.Runtime.Register ("getByte", "(I)B", "GetGetByte_IHandler")]
		public unsafe virtual sbyte GetByte (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// InvokeVirtualSByteMethod returns the Java byte directly as sbyte. No handle is
				// involved, so the finally stays empty.
				var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod ("getByte.(I)B", this, __args);
				return __rm;
			} finally {
			}
		}

	}
}
