/*
 * Exposes the named-parameter setters of a Java JDBC callable statement (null, object, row id,
 * XML, short, string, time, timestamp and URL values) to managed code over JNI, and lets Java call
 * back into managed overrides of them. Each Java method has up to three members here. A public
 * virtual method turns its arguments into JNI values and invokes the Java method by name and
 * signature. A static n_ method receives a call coming from Java, wraps the raw handles as managed
 * objects and calls that virtual method. A Get…Handler method builds the n_ method's delegate once
 * and caches it in a static cb_ field for the Register attribute to find.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Jdbc
{
	public partial class JdbcCallableStatement
	{
		/// <summary>
		/// Entry point used when Java calls setNull(String, int) on an object that has a managed
		/// peer; jnienv and native__this arrive as raw JNI handles and are turned into managed
		/// values before dispatch.
		/// </summary>
		static void n_SetNull_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			// DoNotTransfer leaves ownership of the incoming reference with the JVM, so this
			// callback neither frees it nor keeps it past the call.
			global::Org.H2.Jdbc.JdbcCallableStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string is copied into a managed string here, so p0 stays valid after the
			// JNI frame that owned native_p0 ends.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Calls through the virtual member, so a managed subclass that overrides SetNull
			// receives the call instead of the binding below.
			__this.SetNull (p0, p1);
		}

		/// <summary>
		/// The attribute ties this method to the Java setNull with a String and an int argument
		/// returning void, and names the handler method that supplies the native callback delegate.
		/// </summary>
		[Register ("setNull", "(Ljava/lang/String;I)V", "GetSetNull_Ljava_lang_String_IHandler")]
		public virtual unsafe void SetNull (string p0, int p1)
		{
			// Makes a JNI local reference to a new Java string; it must be released in the finally
			// block because JNI keeps only a limited number of local references per frame.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The argument buffer lives on the stack with one slot per Java parameter, so its
				// size must match the signature exactly: two here, for the String and the int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// The key is the Java method name, a dot and its JNI signature; _members uses it
				// to look up the method ID and invokes it with virtual dispatch on the Java side.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setNull.(Ljava/lang/String;I)V", this, __args);
			} finally {
				// Runs whether or not the Java call throws, so the local string reference is
				// always released.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Supplies the callback for the three-argument setNull; the delegate is built on the first
		/// request and the cached one is returned after that.
		/// </summary>
		static Delegate GetSetNull_Ljava_lang_String_ILjava_lang_String_Handler ()
		{
			// Caching the delegate in a static field keeps it reachable, so the native callback
			// pointer made from it stays usable for as long as Java may call it.
			if (cb_setNull_Ljava_lang_String_ILjava_lang_String_ == null)
				cb_setNull_Ljava_lang_String_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_V) n_SetNull_Ljava_lang_String_ILjava_lang_String_);
			return cb_setNull_Ljava_lang_String_ILjava_lang_String_;
		}

		/// <summary>
		/// Receives Java's setNull(String, int, String) call; the two string handles are converted
		/// separately because each is an independent Java reference.
		/// </summary>
		static void n_SetNull_Ljava_lang_String_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::Org.H2.Jdbc.JdbcCallableStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The second string is copied in the same way as the first, so both managed strings
			// outlive the incoming local references.
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.SetNull (p0, p1, p2);
		}

		/// <summary>
		/// Binds the overload whose Java signature adds a trailing String after the int.
		/// </summary>
		[Register ("setNull", "(Ljava/lang/String;ILjava/lang/String;)V", "GetSetNull_Ljava_lang_String_ILjava_lang_String_Handler")]
		public virtual unsafe void SetNull (string p0, int p1, string p2)
		{
			// Both Java strings are created before the try block, and the finally block then
			// deletes both of them.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Three slots, in Java parameter order: the first string, the int and the second
				// string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				// The signature in this key must stay in step with the one in the Register
				// attribute, or the lookup would resolve a different overload or none.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setNull.(Ljava/lang/String;ILjava/lang/String;)V", this, __args);
			} finally {
				// Each local reference made above is deleted once; primitive arguments such as p1
				// need no cleanup.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Supplies the callback for setObject(String, Object, int, int), caching it in its own cb_
		/// field separate from the other overloads.
		/// </summary>
		static Delegate GetSetObject_Ljava_lang_String_Ljava_lang_Object_IIHandler ()
		{
			if (cb_setObject_Ljava_lang_String_Ljava_lang_Object_II == null)
				cb_setObject_Ljava_lang_String_Ljava_lang_Object_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLII_V) n_SetObject_Ljava_lang_String_Ljava_lang_Object_II);
			return cb_setObject_Ljava_lang_String_Ljava_lang_Object_II;
		}

		/// <summary>
		/// Receives the four-argument setObject call from Java; the two ints arrive unchanged and
		/// only the reference arguments need wrapping.
		/// </summary>
		static void n_SetObject_Ljava_lang_String_Ljava_lang_Object_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3)
		{
			global::Org.H2.Jdbc.JdbcCallableStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java object as a general Java.Lang.Object peer, so the override sees its
			// base type rather than a more specific binding.
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetObject (p0, p1, p2, p3);
		}

		/// <summary>
		/// Binds the Java setObject that takes a name, a value and two int arguments.
		/// </summary>
		[Register ("setObject", "(Ljava/lang/String;Ljava/lang/Object;II)V", "GetSetObject_Ljava_lang_String_Ljava_lang_Object_IIHandler")]
		public virtual unsafe void SetObject (string p0, global::Java.Lang.Object p1, int p2, int p3)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				// A null managed value is sent as a zero handle, which Java receives as null;
				// otherwise the peer's existing handle is passed and no new reference is made.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				// Example: SetObject("id", v, 4, 0) fills the slots with the handle of a new Java
				// string "id", v's handle, 4 and 0, in that order.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setObject.(Ljava/lang/String;Ljava/lang/Object;II)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p1's managed peer alive until the Java call has returned, so its handle
				// cannot be released by collection while Java is still using it.
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Supplies the callback for setObject(String, Object, int).
		/// </summary>
		static Delegate GetSetObject_Ljava_lang_String_Ljava_lang_Object_IHandler ()
		{
			if (cb_setObject_Ljava_lang_String_Ljava_lang_Object_I == null)
				cb_setObject_Ljava_lang_String_Ljava_lang_Object_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_SetObject_Ljava_lang_String_Ljava_lang_Object_I);
			return cb_setObject_Ljava_lang_String_Ljava_lang_Object_I;
		}

		/// <summary>
		/// Receives the three-argument setObject call from Java and forwards it to the matching
		/// managed overload.
		/// </summary>
		static void n_SetObject_Ljava_lang_String_Ljava_lang_Object_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Org.H2.Jdbc.JdbcCallableStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetObject (p0, p1, p2);
		}

		/// <summary>
		/// Binds the Java setObject that takes a name, a value and one int.
		/// </summary>
		[Register ("setObject", "(Ljava/lang/String;Ljava/lang/Object;I)V", "GetSetObject_Ljava_lang_String_Ljava_lang_Object_IHandler")]
		public virtual unsafe void SetObject (string p0, global::Java.Lang.Object p1, int p2)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				// Only the name needs a new local reference; the object argument reuses the handle
				// its peer already holds, so nothing is deleted for it.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				// Same pattern as the four-argument overload, with one int slot fewer.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setObject.(Ljava/lang/String;Ljava/lang/Object;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// The KeepAlive sits in the finally block, so it also holds on the path where the
				// Java call throws.
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Supplies the callback for the two-argument setObject.
		/// </summary>
		static Delegate GetSetObject_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_setObject_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_setObject_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetObject_Ljava_lang_String_Ljava_lang_Object_);
			return cb_setObject_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Receives setObject(String, Object) from Java with just the name and the value handles.
		/// </summary>
		static void n_SetObject_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcCallableStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetObject (p0, p1);
		}

		/// <summary>
		/// Binds the Java setObject that takes only a name and a value.
		/// </summary>
		[Register ("setObject", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetSetObject_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe void SetObject (string p0, global::Java.Lang.Object p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// Null maps to a zero handle here as in the other overloads.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setObject.(Ljava/lang/String;Ljava/lang/Object;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Supplies the callback for setRowId.
		/// </summary>
		static Delegate GetSetRowId_Ljava_lang_String_Ljava_sql_RowId_Handler ()
		{
			if (cb_setRowId_Ljava_lang_String_Ljava_sql_RowId_ == null)
				cb_setRowId_Ljava_lang_String_Ljava_sql_RowId_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetRowId_Ljava_lang_String_Ljava_sql_RowId_);
			return cb_setRowId_Ljava_lang_String_Ljava_sql_RowId_;
		}

		/// <summary>
		/// Receives setRowId from Java; the value arrives as a Java.Sql.IRowId.
		/// </summary>
		static void n_SetRowId_Ljava_lang_String_Ljava_sql_RowId_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcCallableStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// GetObject is asked for the interface type, so the managed override is given an
			// IRowId wrapper for the Java object.
			global::Java.Sql.IRowId p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.IRowId> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetRowId (p0, p1);
		}

		/// <summary>
		/// Binds setRowId(String, RowId); p1 is declared nullable, and a null value is passed to
		/// Java as null.
		/// </summary>
		[Register ("setRowId", "(Ljava/lang/String;Ljava/sql/RowId;)V", "GetSetRowId_Ljava_lang_String_Ljava_sql_RowId_Handler")]
		public virtual unsafe void SetRowId (string p0, global::Java.Sql.IRowId? p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The interface is cast to Java.Lang.Object to reach its Handle, so any IRowId
				// passed in must be a Java.Lang.Object.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setRowId.(Ljava/lang/String;Ljava/sql/RowId;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Supplies the callback for setSQLXML.
		/// </summary>
		static Delegate GetSetSQLXML_Ljava_lang_String_Ljava_sql_SQLXML_Handler ()
		{
			if (cb_setSQLXML_Ljava_lang_String_Ljava_sql_SQLXML_ == null)
				cb_setSQLXML_Ljava_lang_String_Ljava_sql_SQLXML_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetSQLXML_Ljava_lang_String_Ljava_sql_SQLXML_);
			return cb_setSQLXML_Ljava_lang_String_Ljava_sql_SQLXML_;
		}

		/// <summary>
		/// Receives setSQLXML from Java and wraps the value as a Java.Sql.ISQLXML.
		/// </summary>
		static void n_SetSQLXML_Ljava_lang_String_Ljava_sql_SQLXML_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcCallableStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Sql.ISQLXML p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.ISQLXML> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSQLXML (p0, p1);
		}

		/// <summary>
		/// Binds setSQLXML(String, SQLXML); it follows the same null and KeepAlive handling as
		/// setRowId.
		/// </summary>
		[Register ("setSQLXML", "(Ljava/lang/String;Ljava/sql/SQLXML;)V", "GetSetSQLXML_Ljava_lang_String_Ljava_sql_SQLXML_Handler")]
		public virtual unsafe void SetSQLXML (string p0, global::Java.Sql.ISQLXML? p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The same cast to Java.Lang.Object is needed to get the handle from the interface
				// value.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setSQLXML.(Ljava/lang/String;Ljava/sql/SQLXML;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Supplies the callback for setShort.
		/// </summary>
		static Delegate GetSetShort_Ljava_lang_String_SHandler ()
		{
			if (cb_setShort_Ljava_lang_String_S == null)
				cb_setShort_Ljava_lang_String_S = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLS_V) n_SetShort_Ljava_lang_String_S);
			return cb_setShort_Ljava_lang_String_S;
		}

		/// <summary>
		/// Receives setShort from Java; the short arrives by value and is forwarded unchanged.
		/// </summary>
		static void n_SetShort_Ljava_lang_String_S (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, short p1)
		{
			global::Org.H2.Jdbc.JdbcCallableStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetShort (p0, p1);
		}

		/// <summary>
		/// Binds setShort(String, short).
		/// </summary>
		[Register ("setShort", "(Ljava/lang/String;S)V", "GetSetShort_Ljava_lang_String_SHandler")]
		public virtual unsafe void SetShort (string p0, short p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The short goes straight into its slot as a 16-bit value, matching the S in the
				// signature, with no reference to free.
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setShort.(Ljava/lang/String;S)V", this, __args);
			} finally {
				// Only the name string was allocated, so it is the only local reference released.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Supplies the callback for setString.
		/// </summary>
		static Delegate GetSetString_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setString_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setString_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetString_Ljava_lang_String_Ljava_lang_String_);
			return cb_setString_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives setString from Java, where both the parameter name and the value are strings.
		/// </summary>
		static void n_SetString_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcCallableStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The value is copied into a managed string in the same way as the name.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetString (p0, p1);
		}

		/// <summary>
		/// Binds setString(String, String).
		/// </summary>
		[Register ("setString", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetString_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetString (string p0, string p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The value needs its own Java string, separate from the name's, because both are
			// passed as separate references.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setString.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Both local string references are deleted, in the order they were created.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Supplies the callback for the two-argument setTime.
		/// </summary>
		static Delegate GetSetTime_Ljava_lang_String_Ljava_sql_Time_Handler ()
		{
			if (cb_setTime_Ljava_lang_String_Ljava_sql_Time_ == null)
				cb_setTime_Ljava_lang_String_Ljava_sql_Time_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetTime_Ljava_lang_String_Ljava_sql_Time_);
			return cb_setTime_Ljava_lang_String_Ljava_sql_Time_;
		}

		/// <summary>
		/// Receives setTime(String, Time) from Java and wraps the value as a Java.Sql.Time.
		/// </summary>
		static void n_SetTime_Ljava_lang_String_Ljava_sql_Time_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcCallableStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Sql.Time p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.Time> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTime (p0, p1);
		}

		/// <summary>
		/// Binds setTime without a calendar argument.
		/// </summary>
		[Register ("setTime", "(Ljava/lang/String;Ljava/sql/Time;)V", "GetSetTime_Ljava_lang_String_Ljava_sql_Time_Handler")]
		public virtual unsafe void SetTime (string p0, global::Java.Sql.Time? p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Signature key for the two-argument setTime; the Calendar overload below uses a
				// separate key.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTime.(Ljava/lang/String;Ljava/sql/Time;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Supplies the callback for setTime with a Calendar.
		/// </summary>
		static Delegate GetSetTime_Ljava_lang_String_Ljava_sql_Time_Ljava_util_Calendar_Handler ()
		{
			if (cb_setTime_Ljava_lang_String_Ljava_sql_Time_Ljava_util_Calendar_ == null)
				cb_setTime_Ljava_lang_String_Ljava_sql_Time_Ljava_util_Calendar_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SetTime_Ljava_lang_String_Ljava_sql_Time_Ljava_util_Calendar_);
			return cb_setTime_Ljava_lang_String_Ljava_sql_Time_Ljava_util_Calendar_;
		}

		/// <summary>
		/// Receives setTime(String, Time, Calendar); three reference handles are wrapped before
		/// dispatch.
		/// </summary>
		static void n_SetTime_Ljava_lang_String_Ljava_sql_Time_Ljava_util_Calendar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.H2.Jdbc.JdbcCallableStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Sql.Time p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.Time> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// The calendar is wrapped as Java.Util.Calendar, so the override gets a typed peer.
			global::Java.Util.Calendar p2 = global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTime (p0, p1, p2);
		}

		/// <summary>
		/// Binds setTime with a Calendar argument; the Time and the Calendar may each be null.
		/// </summary>
		[Register ("setTime", "(Ljava/lang/String;Ljava/sql/Time;Ljava/util/Calendar;)V", "GetSetTime_Ljava_lang_String_Ljava_sql_Time_Ljava_util_Calendar_Handler")]
		public virtual unsafe void SetTime (string p0, global::Java.Sql.Time? p1, global::Java.Util.Calendar? p2)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// A null calendar is sent to Java as null, just as a null time value is.
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTime.(Ljava/lang/String;Ljava/sql/Time;Ljava/util/Calendar;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
				// Both object arguments are kept alive until after the call, each with its own
				// KeepAlive.
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Supplies the callback for the two-argument setTimestamp.
		/// </summary>
		static Delegate GetSetTimestamp_Ljava_lang_String_Ljava_sql_Timestamp_Handler ()
		{
			if (cb_setTimestamp_Ljava_lang_String_Ljava_sql_Timestamp_ == null)
				cb_setTimestamp_Ljava_lang_String_Ljava_sql_Timestamp_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetTimestamp_Ljava_lang_String_Ljava_sql_Timestamp_);
			return cb_setTimestamp_Ljava_lang_String_Ljava_sql_Timestamp_;
		}

		/// <summary>
		/// Receives setTimestamp(String, Timestamp) from Java.
		/// </summary>
		static void n_SetTimestamp_Ljava_lang_String_Ljava_sql_Timestamp_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcCallableStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Sql.Timestamp p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.Timestamp> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTimestamp (p0, p1);
		}

		/// <summary>
		/// Binds setTimestamp without a calendar argument.
		/// </summary>
		[Register ("setTimestamp", "(Ljava/lang/String;Ljava/sql/Timestamp;)V", "GetSetTimestamp_Ljava_lang_String_Ljava_sql_Timestamp_Handler")]
		public virtual unsafe void SetTimestamp (string p0, global::Java.Sql.Timestamp? p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The key must differ from the three-argument overload's only in its signature
				// part.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTimestamp.(Ljava/lang/String;Ljava/sql/Timestamp;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Supplies the callback for setTimestamp with a Calendar.
		/// </summary>
		static Delegate GetSetTimestamp_Ljava_lang_String_Ljava_sql_Timestamp_Ljava_util_Calendar_Handler ()
		{
			if (cb_setTimestamp_Ljava_lang_String_Ljava_sql_Timestamp_Ljava_util_Calendar_ == null)
				cb_setTimestamp_Ljava_lang_String_Ljava_sql_Timestamp_Ljava_util_Calendar_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SetTimestamp_Ljava_lang_String_Ljava_sql_Timestamp_Ljava_util_Calendar_);
			return cb_setTimestamp_Ljava_lang_String_Ljava_sql_Timestamp_Ljava_util_Calendar_;
		}

		/// <summary>
		/// Receives setTimestamp(String, Timestamp, Calendar) and wraps the timestamp and calendar
		/// handles.
		/// </summary>
		static void n_SetTimestamp_Ljava_lang_String_Ljava_sql_Timestamp_Ljava_util_Calendar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.H2.Jdbc.JdbcCallableStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Sql.Timestamp p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.Timestamp> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Calendar p2 = global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTimestamp (p0, p1, p2);
		}

		/// <summary>
		/// Binds setTimestamp with a Calendar argument.
		/// </summary>
		[Register ("setTimestamp", "(Ljava/lang/String;Ljava/sql/Timestamp;Ljava/util/Calendar;)V", "GetSetTimestamp_Ljava_lang_String_Ljava_sql_Timestamp_Ljava_util_Calendar_Handler")]
		public virtual unsafe void SetTimestamp (string p0, global::Java.Sql.Timestamp? p1, global::Java.Util.Calendar? p2)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The third slot holds the calendar's handle, or zero when no calendar is given.
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTimestamp.(Ljava/lang/String;Ljava/sql/Timestamp;Ljava/util/Calendar;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Supplies the callback for setURL.
		/// </summary>
		static Delegate GetSetURL_Ljava_lang_String_Ljava_net_URL_Handler ()
		{
			if (cb_setURL_Ljava_lang_String_Ljava_net_URL_ == null)
				cb_setURL_Ljava_lang_String_Ljava_net_URL_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetURL_Ljava_lang_String_Ljava_net_URL_);
			return cb_setURL_Ljava_lang_String_Ljava_net_URL_;
		}

		/// <summary>
		/// Receives setURL from Java and wraps the value as a Java.Net.URL.
		/// </summary>
		static void n_SetURL_Ljava_lang_String_Ljava_net_URL_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcCallableStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The URL wrapper is a managed peer of the Java object, not a copy of the URL text.
			global::Java.Net.URL p1 = global::Java.Lang.Object.GetObject<global::Java.Net.URL> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetURL (p0, p1);
		}

		/// <summary>
		/// Binds setURL(String, URL); p1 may be null.
		/// </summary>
		[Register ("setURL", "(Ljava/lang/String;Ljava/net/URL;)V", "GetSetURL_Ljava_lang_String_Ljava_net_URL_Handler")]
		public virtual unsafe void SetURL (string p0, global::Java.Net.URL? p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The argument order in the key is the name string followed by the URL, matching
				// slots 0 and 1.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setURL.(Ljava/lang/String;Ljava/net/URL;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the URL peer reachable until the Java call has finished.
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Supplies the callback for wasNull, which takes no arguments other than the JNI
		/// environment and the target object.
		/// </summary>
		static Delegate GetWasNullHandler ()
		{
			// The delegate is built on the first request only, and the cached one is returned on
			// every later call.
			if (cb_wasNull == null)
				cb_wasNull = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_WasNull);
			return cb_wasNull;
		}
	}
}
