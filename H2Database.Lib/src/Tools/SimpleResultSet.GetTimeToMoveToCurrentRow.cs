/*
 * Connects the Java class SimpleResultSet with its .NET wrapper in both directions for getTime
 * with a String and Calendar, the getTimestamp and getURL overloads, getUnicodeStream, insertRow,
 * the is-queries taking an int, isWrapperFor, last, moveToCurrentRow and moveToInsertRow. Each
 * static Get…Handler method creates a delegate for its n_ callback on first request and caches it
 * in a static cb_ field; the Register attribute on the matching public method names that handler.
 * When Java calls the method on an object whose peer is managed, the n_ callback finds the managed
 * instance, converts the JNI arguments and calls the public virtual method, so a .NET subclass
 * override runs. The public methods go the other way: they pack their arguments into JNI values
 * and make a virtual call into Java through _members using an id string that joins the Java name
 * and signature. References created for a call are released in finally blocks, and wrappers passed
 * in are kept reachable until the Java call returns.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.H2.Tools
{
	public partial class SimpleResultSet : global::Java.Lang.Object
	{
#pragma warning disable 0169
		/// <summary>
		/// Java calls this when getTime(String, Calendar) reaches a managed peer. It maps the
		/// receiver handle to its SimpleResultSet wrapper, turns the string handle into a .NET
		/// string, and turns the calendar handle into a Calendar wrapper. It then calls the virtual
		/// GetTime, so a managed override is used.
		/// </summary>
		static IntPtr n_GetTime_Ljava_lang_String_Ljava_util_Calendar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer leaves ownership of the incoming reference with the JNI caller, so the
			// wrapper must not delete it. The same holds for every argument lookup in the n_
			// callbacks.
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string's characters are read into a new .NET string; the handle itself
			// stays owned by the caller.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Java.Util.Calendar? p1 = global::Java.Lang.Object.GetObject<Java.Util.Calendar> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Sql.Time __ret = __this.GetTime (p0, p1);
			// The result goes back to Java as a new local reference, which the JNI frame of the
			// caller takes over when the native method returns.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Builds the delegate for getTimestamp(int) on first request and then reuses it from
		/// cb_getTimestamp_I. Repeated lookups therefore don't create new wrappers around
		/// n_GetTimestamp_I.
		/// </summary>
		static Delegate GetGetTimestamp_IHandler ()
		{
			if (cb_getTimestamp_I == null)
				cb_getTimestamp_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetTimestamp_I);
			return cb_getTimestamp_I;
		}

		/// <summary>
		/// Callback for getTimestamp(int). The int comes across JNI as a plain value, so only the
		/// receiver and the result need handle conversion.
		/// </summary>
		static IntPtr n_GetTimestamp_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Sql.Timestamp __ret = __this.GetTimestamp (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for getTimestamp(int, Calendar). The same null
		/// check and assignment pattern is used by every Get…Handler here.
		/// </summary>
		static Delegate GetGetTimestamp_ILjava_util_Calendar_Handler ()
		{
			if (cb_getTimestamp_ILjava_util_Calendar_ == null)
				cb_getTimestamp_ILjava_util_Calendar_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_GetTimestamp_ILjava_util_Calendar_);
			return cb_getTimestamp_ILjava_util_Calendar_;
		}

		/// <summary>
		/// Converts the receiver and calendar handles to wrappers without taking ownership,
		/// forwards the int unchanged, and returns the Timestamp as a local reference.
		/// </summary>
		static IntPtr n_GetTimestamp_ILjava_util_Calendar_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Java.Util.Calendar? p1 = global::Java.Lang.Object.GetObject<Java.Util.Calendar> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Sql.Timestamp __ret = __this.GetTimestamp (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for getTimestamp(String), creating it on first use.
		/// </summary>
		static Delegate GetGetTimestamp_Ljava_lang_String_Handler ()
		{
			if (cb_getTimestamp_Ljava_lang_String_ == null)
				cb_getTimestamp_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetTimestamp_Ljava_lang_String_);
			return cb_getTimestamp_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the string handle to a .NET string before dispatching to the managed
		/// GetTimestamp(string). Because of this, an override sees ordinary .NET text rather than a
		/// JNI handle.
		/// </summary>
		static IntPtr n_GetTimestamp_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Sql.Timestamp __ret = __this.GetTimestamp (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate for the two-argument getTimestamp(String, Calendar) overload,
		/// cached in its own field so that it is kept apart from the other three getTimestamp
		/// overloads.
		/// </summary>
		static Delegate GetGetTimestamp_Ljava_lang_String_Ljava_util_Calendar_Handler ()
		{
			if (cb_getTimestamp_Ljava_lang_String_Ljava_util_Calendar_ == null)
				cb_getTimestamp_Ljava_lang_String_Ljava_util_Calendar_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetTimestamp_Ljava_lang_String_Ljava_util_Calendar_);
			return cb_getTimestamp_Ljava_lang_String_Ljava_util_Calendar_;
		}

		/// <summary>
		/// Does both conversions of the other overloads at once: string handle to .NET string, and
		/// calendar handle to wrapper. It then returns the Timestamp result as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetTimestamp_Ljava_lang_String_Ljava_util_Calendar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Java.Util.Calendar? p1 = global::Java.Lang.Object.GetObject<Java.Util.Calendar> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Sql.Timestamp __ret = __this.GetTimestamp (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for getURL(int) on first request.
		/// </summary>
		static Delegate GetGetURL_IHandler ()
		{
			if (cb_getURL_I == null)
				cb_getURL_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetURL_I);
			return cb_getURL_I;
		}

		/// <summary>
		/// Dispatches getURL(int) from Java to the managed GetURL and hands the URL wrapper back as
		/// a local JNI reference.
		/// </summary>
		static IntPtr n_GetURL_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Net.URL __ret = __this.GetURL (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for getURL(String) on first request.
		/// </summary>
		static Delegate GetGetURL_Ljava_lang_String_Handler ()
		{
			if (cb_getURL_Ljava_lang_String_ == null)
				cb_getURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetURL_Ljava_lang_String_);
			return cb_getURL_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the string handle and dispatches to the managed GetURL(string).
		/// </summary>
		static IntPtr n_GetURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.URL __ret = __this.GetURL (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Carries the Obsolete attribute like the public GetUnicodeStream it serves. The delegate
		/// is still created and cached the same way as the others.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetGetUnicodeStream_IHandler ()
		{
			if (cb_getUnicodeStream_I == null)
				cb_getUnicodeStream_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetUnicodeStream_I);
			return cb_getUnicodeStream_I;
		}

		/// <summary>
		/// The managed GetUnicodeStream returns a System.IO.Stream rather than a Java object. For
		/// that reason the result goes through InputStreamAdapter, which presents the .NET stream
		/// to Java as an InputStream reference instead of using JNIEnv.ToLocalJniHandle.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_GetUnicodeStream_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream __ret = __this.GetUnicodeStream (p0);
			return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Caches the delegate for the String overload of getUnicodeStream; it is marked Obsolete
		/// to match that method.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetGetUnicodeStream_Ljava_lang_String_Handler ()
		{
			if (cb_getUnicodeStream_Ljava_lang_String_ == null)
				cb_getUnicodeStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetUnicodeStream_Ljava_lang_String_);
			return cb_getUnicodeStream_Ljava_lang_String_;
		}

		/// <summary>
		/// Same stream adaptation as the int overload, after turning the string handle into a .NET
		/// string.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_GetUnicodeStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream __ret = __this.GetUnicodeStream (p0);
			return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Caches the delegate for insertRow. The delegate type takes only the environment and
		/// receiver pointers and returns nothing.
		/// </summary>
		static Delegate GetInsertRowHandler ()
		{
			if (cb_insertRow == null)
				cb_insertRow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InsertRow);
			return cb_insertRow;
		}

		/// <summary>
		/// Void callback with no arguments. It only finds the managed instance and runs InsertRow,
		/// so nothing is returned to Java.
		/// </summary>
		static void n_InsertRow (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InsertRow ();
		}

		/// <summary>
		/// Caches the delegate for isAutoIncrement(int), whose Java result is a boolean.
		/// </summary>
		static Delegate GetIsAutoIncrement_IHandler ()
		{
			if (cb_isAutoIncrement_I == null)
				cb_isAutoIncrement_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsAutoIncrement_I);
			return cb_isAutoIncrement_I;
		}

		/// <summary>
		/// Boolean results cross JNI as plain values, so the managed result is returned directly
		/// with no handle conversion.
		/// </summary>
		static bool n_IsAutoIncrement_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.IsAutoIncrement (p0);
			return __ret;
		}

		/// <summary>
		/// Caches the delegate for isCaseSensitive(int).
		/// </summary>
		static Delegate GetIsCaseSensitive_IHandler ()
		{
			if (cb_isCaseSensitive_I == null)
				cb_isCaseSensitive_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsCaseSensitive_I);
			return cb_isCaseSensitive_I;
		}

		/// <summary>
		/// Forwards the int and returns the managed bool unchanged.
		/// </summary>
		static bool n_IsCaseSensitive_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.IsCaseSensitive (p0);
			return __ret;
		}

		/// <summary>
		/// Caches the delegate for isCurrency(int).
		/// </summary>
		static Delegate GetIsCurrency_IHandler ()
		{
			if (cb_isCurrency_I == null)
				cb_isCurrency_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsCurrency_I);
			return cb_isCurrency_I;
		}

		/// <summary>
		/// Forwards the int and returns the managed bool unchanged.
		/// </summary>
		static bool n_IsCurrency_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.IsCurrency (p0);
			return __ret;
		}

		/// <summary>
		/// Caches the delegate for isDefinitelyWritable(int).
		/// </summary>
		static Delegate GetIsDefinitelyWritable_IHandler ()
		{
			if (cb_isDefinitelyWritable_I == null)
				cb_isDefinitelyWritable_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsDefinitelyWritable_I);
			return cb_isDefinitelyWritable_I;
		}

		/// <summary>
		/// Forwards the int and returns the managed bool unchanged.
		/// </summary>
		static bool n_IsDefinitelyWritable_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.IsDefinitelyWritable (p0);
			return __ret;
		}

		/// <summary>
		/// Unlike the other is-queries, isNullable has the signature (I)I, so its delegate returns
		/// an int.
		/// </summary>
		static Delegate GetIsNullable_IHandler ()
		{
			if (cb_isNullable_I == null)
				cb_isNullable_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_IsNullable_I);
			return cb_isNullable_I;
		}

		/// <summary>
		/// Returns the int code from the managed IsNullable as it is, without mapping it to a bool.
		/// </summary>
		static int n_IsNullable_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.IsNullable (p0);
			return __ret;
		}

		/// <summary>
		/// Caches the delegate for isReadOnly(int).
		/// </summary>
		static Delegate GetIsReadOnly_IHandler ()
		{
			if (cb_isReadOnly_I == null)
				cb_isReadOnly_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsReadOnly_I);
			return cb_isReadOnly_I;
		}

		/// <summary>
		/// Forwards the int and returns the managed bool unchanged.
		/// </summary>
		static bool n_IsReadOnly_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.IsReadOnly (p0);
			return __ret;
		}

		/// <summary>
		/// Caches the delegate for isSearchable(int).
		/// </summary>
		static Delegate GetIsSearchable_IHandler ()
		{
			if (cb_isSearchable_I == null)
				cb_isSearchable_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsSearchable_I);
			return cb_isSearchable_I;
		}

		/// <summary>
		/// Forwards the int and returns the managed bool unchanged.
		/// </summary>
		static bool n_IsSearchable_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.IsSearchable (p0);
			return __ret;
		}

		/// <summary>
		/// Caches the delegate for isSigned(int).
		/// </summary>
		static Delegate GetIsSigned_IHandler ()
		{
			if (cb_isSigned_I == null)
				cb_isSigned_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsSigned_I);
			return cb_isSigned_I;
		}

		/// <summary>
		/// Forwards the int and returns the managed bool unchanged.
		/// </summary>
		static bool n_IsSigned_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.IsSigned (p0);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for isWrapperFor(Class), the only is-query here whose argument is an
		/// object reference.
		/// </summary>
		static Delegate GetIsWrapperFor_Ljava_lang_Class_Handler ()
		{
			if (cb_isWrapperFor_Ljava_lang_Class_ == null)
				cb_isWrapperFor_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsWrapperFor_Ljava_lang_Class_);
			return cb_isWrapperFor_Ljava_lang_Class_;
		}

		/// <summary>
		/// The Class argument arrives as a handle and is looked up as a Java.Lang.Class wrapper
		/// without taking ownership before the managed IsWrapperFor runs.
		/// </summary>
		static bool n_IsWrapperFor_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Class? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.IsWrapperFor (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for isWritable(int).
		/// </summary>
		static Delegate GetIsWritable_IHandler ()
		{
			if (cb_isWritable_I == null)
				cb_isWritable_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsWritable_I);
			return cb_isWritable_I;
		}

		/// <summary>
		/// Forwards the int and returns the managed bool unchanged.
		/// </summary>
		static bool n_IsWritable_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.IsWritable (p0);
			return __ret;
		}

		/// <summary>
		/// Caches the delegate for last(), which takes no arguments and returns a boolean.
		/// </summary>
		static Delegate GetLastHandler ()
		{
			if (cb_last == null)
				cb_last = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Last);
			return cb_last;
		}

		/// <summary>
		/// Runs the managed Last and returns its bool straight to Java.
		/// </summary>
		static bool n_Last (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Last ();
			return __ret;
		}

		/// <summary>
		/// Caches the delegate for moveToCurrentRow().
		/// </summary>
		static Delegate GetMoveToCurrentRowHandler ()
		{
			if (cb_moveToCurrentRow == null)
				cb_moveToCurrentRow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_MoveToCurrentRow);
			return cb_moveToCurrentRow;
		}

		/// <summary>
		/// Void callback: it resolves the instance and calls MoveToCurrentRow, and nothing is
		/// returned.
		/// </summary>
		static void n_MoveToCurrentRow (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MoveToCurrentRow ();
		}

		/// <summary>
		/// Caches the delegate for moveToInsertRow(), following the same null check and assignment
		/// as every other handler.
		/// </summary>
		static Delegate GetMoveToInsertRowHandler ()
		{
			if (cb_moveToInsertRow == null)
				cb_moveToInsertRow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_MoveToInsertRow);
			return cb_moveToInsertRow;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getTime' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Calendar']]"
		[global::Android.Runtime.Register ("getTime", "(Ljava/lang/String;Ljava/util/Calendar;)Ljava/sql/Time;", "GetGetTime_Ljava_lang_String_Ljava_util_Calendar_Handler")]
		public virtual unsafe global::Java.Sql.Time? GetTime (string? p0, global::Java.Util.Calendar? p1)
		{
			// The id joins the Java method name and JNI signature with a dot; _members uses it to
			// find and cache the Java method to call on this object's class.
			const string __id = "getTime.(Ljava/lang/String;Ljava/util/Calendar;)Ljava/sql/Time;";
			// NewString makes a Java string from p0 as a local reference that this method owns. It
			// is deleted in the finally block, so even a call that throws doesn't leak a local
			// reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The argument buffer is on the stack and is valid only during this call. Its
				// slots must follow the order of the Java signature: string first, then calendar.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The Calendar wrapper is passed by its Java reference; p1 is not copied.
				__args [1] = new JniArgumentValue (p1);
				// The call is virtual, so an override in a Java subclass of SimpleResultSet is the
				// one that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the new Time wrapper,
				// which then owns it; for that reason it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::Java.Sql.Time> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the Calendar wrapper reachable until the Java call has returned, so
				// collecting it can't release the Java reference while the call still uses it.
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getTimestamp' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getTimestamp", "(I)Ljava/sql/Timestamp;", "GetGetTimestamp_IHandler")]
		public virtual unsafe global::Java.Sql.Timestamp? GetTimestamp (int p0)
		{
			// Id for the int overload. Its signature (I) tells it apart from the String and
			// Calendar overloads that share the Java name getTimestamp.
			const string __id = "getTimestamp.(I)Ljava/sql/Timestamp;";
			// A single int argument holds no reference, so unlike the other overloads this method
			// needs no try/finally cleanup.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The Timestamp wrapper takes ownership of the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Sql.Timestamp> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getTimestamp' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.util.Calendar']]"
		[global::Android.Runtime.Register ("getTimestamp", "(ILjava/util/Calendar;)Ljava/sql/Timestamp;", "GetGetTimestamp_ILjava_util_Calendar_Handler")]
		public virtual unsafe global::Java.Sql.Timestamp? GetTimestamp (int p0, global::Java.Util.Calendar? p1)
		{
			// Id for getTimestamp(int, Calendar); the slot order below must match this signature.
			const string __id = "getTimestamp.(ILjava/util/Calendar;)Ljava/sql/Timestamp;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// Only the calendar holds a Java reference, so it is the only argument that needs
				// keeping alive afterwards.
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.Timestamp> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Calendar wrapper alive until the call completes. No string is created
				// in this overload, so there is nothing to delete.
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getTimestamp' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getTimestamp", "(Ljava/lang/String;)Ljava/sql/Timestamp;", "GetGetTimestamp_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Sql.Timestamp? GetTimestamp (string? p0)
		{
			// Id for the String overload of getTimestamp.
			const string __id = "getTimestamp.(Ljava/lang/String;)Ljava/sql/Timestamp;";
			// Local string reference owned by this method, released in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned local reference is handed to the Timestamp wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Sql.Timestamp> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the string reference whether the call returned or threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getTimestamp' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Calendar']]"
		[global::Android.Runtime.Register ("getTimestamp", "(Ljava/lang/String;Ljava/util/Calendar;)Ljava/sql/Timestamp;", "GetGetTimestamp_Ljava_lang_String_Ljava_util_Calendar_Handler")]
		public virtual unsafe global::Java.Sql.Timestamp? GetTimestamp (string? p0, global::Java.Util.Calendar? p1)
		{
			// Id for getTimestamp(String, Calendar), which needs both kinds of cleanup.
			const string __id = "getTimestamp.(Ljava/lang/String;Ljava/util/Calendar;)Ljava/sql/Timestamp;";
			// The string reference is created before the try, so the finally block only ever
			// deletes a reference that exists.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Timestamp wrapper takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Sql.Timestamp> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the string reference and then keeps the calendar wrapper alive. Both
				// steps run even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getURL' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getURL", "(I)Ljava/net/URL;", "GetGetURL_IHandler")]
		public virtual unsafe global::Java.Net.URL? GetURL (int p0)
		{
			// Id for getURL(int); the result is a java.net.URL.
			const string __id = "getURL.(I)Ljava/net/URL;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Virtual call into Java, which returns a local reference to the URL or to nothing.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The URL wrapper takes ownership of the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Net.URL> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getURL' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getURL", "(Ljava/lang/String;)Ljava/net/URL;", "GetGetURL_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Net.URL? GetURL (string? p0)
		{
			// Id for getURL(String).
			const string __id = "getURL.(Ljava/lang/String;)Ljava/net/URL;";
			// Local string reference, deleted in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The URL wrapper takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Net.URL> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getUnicodeStream' and count(parameter)=1 and parameter[1][@type='int']]"
		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("getUnicodeStream", "(I)Ljava/io/InputStream;", "GetGetUnicodeStream_IHandler")]
		public virtual unsafe global::System.IO.Stream GetUnicodeStream (int p0)
		{
			// The Java method returns an InputStream, but the .NET method is declared to return
			// System.IO.Stream.
			const string __id = "getUnicodeStream.(I)Ljava/io/InputStream;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// InputStreamInvoker wraps the Java InputStream reference as a .NET Stream and takes
			// ownership of that local reference. Reading from the Stream reads from the Java
			// stream.
			return global::Android.Runtime.InputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getUnicodeStream' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("getUnicodeStream", "(Ljava/lang/String;)Ljava/io/InputStream;", "GetGetUnicodeStream_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.IO.Stream GetUnicodeStream (string? p0)
		{
			// Id for the String overload of getUnicodeStream.
			const string __id = "getUnicodeStream.(Ljava/lang/String;)Ljava/io/InputStream;";
			// Local string reference, released in the finally block after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Java InputStream as a .NET Stream that owns the reference.
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the string reference; the returned stream keeps its own reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='insertRow' and count(parameter)=0]"
		[global::Android.Runtime.Register ("insertRow", "()V", "GetInsertRowHandler")]
		public virtual unsafe void InsertRow ()
		{
			// Id for insertRow, a void method with no parameters.
			const string __id = "insertRow.()V";
			try {
				// No argument buffer is needed, so null is passed. The empty finally block has
				// nothing to release.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='isAutoIncrement' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("isAutoIncrement", "(I)Z", "GetIsAutoIncrement_IHandler")]
		public virtual unsafe bool IsAutoIncrement (int p0)
		{
			// Id for isAutoIncrement(int); the Z in the signature marks a boolean result.
			const string __id = "isAutoIncrement.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The boolean call returns a .NET bool directly, so no reference handling is needed.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='isCaseSensitive' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("isCaseSensitive", "(I)Z", "GetIsCaseSensitive_IHandler")]
		public virtual unsafe bool IsCaseSensitive (int p0)
		{
			// Id for isCaseSensitive(int).
			const string __id = "isCaseSensitive.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Returns the Java boolean as a .NET bool with no conversion step.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='isCurrency' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("isCurrency", "(I)Z", "GetIsCurrency_IHandler")]
		public virtual unsafe bool IsCurrency (int p0)
		{
			// Id for isCurrency(int).
			const string __id = "isCurrency.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The int argument and the boolean result cross as plain values, so there is no
			// cleanup to do.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='isDefinitelyWritable' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("isDefinitelyWritable", "(I)Z", "GetIsDefinitelyWritable_IHandler")]
		public virtual unsafe bool IsDefinitelyWritable (int p0)
		{
			// Id for isDefinitelyWritable(int).
			const string __id = "isDefinitelyWritable.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Virtual boolean call; an override in a Java subclass decides the result.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='isNullable' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("isNullable", "(I)I", "GetIsNullable_IHandler")]
		public virtual unsafe int IsNullable (int p0)
		{
			// Signature (I)I: the Java method returns an int, so InvokeVirtualInt32Method is used
			// instead of the boolean call.
			const string __id = "isNullable.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The int code from Java is returned as it is; callers must compare it with the
			// Java-side values rather than treat it as true or false.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='isReadOnly' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("isReadOnly", "(I)Z", "GetIsReadOnly_IHandler")]
		public virtual unsafe bool IsReadOnly (int p0)
		{
			// Id for isReadOnly(int).
			const string __id = "isReadOnly.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Returns the Java boolean as a .NET bool.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='isSearchable' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("isSearchable", "(I)Z", "GetIsSearchable_IHandler")]
		public virtual unsafe bool IsSearchable (int p0)
		{
			// Id for isSearchable(int).
			const string __id = "isSearchable.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Returns the Java boolean as a .NET bool.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='isSigned' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("isSigned", "(I)Z", "GetIsSigned_IHandler")]
		public virtual unsafe bool IsSigned (int p0)
		{
			// Id for isSigned(int).
			const string __id = "isSigned.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Returns the Java boolean as a .NET bool.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='isWrapperFor' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[global::Android.Runtime.Register ("isWrapperFor", "(Ljava/lang/Class;)Z", "GetIsWrapperFor_Ljava_lang_Class_Handler")]
		public virtual unsafe bool IsWrapperFor (global::Java.Lang.Class? p0)
		{
			// Id for isWrapperFor(Class), the only is-query here that takes an object reference.
			const string __id = "isWrapperFor.(Ljava/lang/Class;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Class wrapper is passed by its Java reference.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the Class wrapper reachable until Java has finished using its reference.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='isWritable' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("isWritable", "(I)Z", "GetIsWritable_IHandler")]
		public virtual unsafe bool IsWritable (int p0)
		{
			const string __id = "isWritable.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='last' and count(parameter)=0]"
		[global::Android.Runtime.Register ("last", "()Z", "GetLastHandler")]
		public virtual unsafe bool Last ()
		{
			// Id for last(), which takes no arguments and returns a boolean.
			const string __id = "last.()Z";
			try {
				// A null argument buffer stands for no parameters; the Java boolean comes back as
				// a .NET bool.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='moveToCurrentRow' and count(parameter)=0]"
		[global::Android.Runtime.Register ("moveToCurrentRow", "()V", "GetMoveToCurrentRowHandler")]
		public virtual unsafe void MoveToCurrentRow ()
		{
			// Id for moveToCurrentRow, a void method with no parameters.
			const string __id = "moveToCurrentRow.()V";
			try {
				// Virtual void call with no arguments. Anything thrown in Java comes back out of
				// this call, and the empty finally block has nothing to release.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
	}
}
