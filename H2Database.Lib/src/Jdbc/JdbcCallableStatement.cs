/*
 * Bridges a set of java.sql.CallableStatement operations on an H2 statement between .NET and the
 * Java VM through JNI. Each Java method has three parts that work together. A public virtual
 * method packs its arguments into a stack-allocated JNI argument array and calls the Java method
 * named by its JNI signature string. A static n_ callback lets Java call back into the managed
 * peer. A Get…Handler method lazily builds and caches the delegate for that callback, which the
 * Register attribute names by string. Local references created for strings and streams are deleted
 * in finally blocks, and managed arguments are kept alive until the call returns.
 */
using System;
using System.IO;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Net;
using Java.Sql;
using Java.Util;
using static System.GC;
using static Android.Runtime.InputStreamAdapter;
using static Android.Runtime.InputStreamInvoker;
using static Android.Runtime.JNIEnv;
using static Java.Lang.Object;

namespace Org.H2.Jdbc
{
    public partial class JdbcCallableStatement
    {
        /// <summary>
        /// Entry point Java uses to reach the managed getTime(String, Calendar): it turns the raw
        /// JNI handles into the managed peer and arguments, calls the virtual GetTime, and returns
        /// the result as a handle Java can read.
        /// </summary>
        static IntPtr n_GetTime_Ljava_lang_String_Ljava_util_Calendar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // DoNotTransfer is used because the VM still owns the incoming references for the
            // length of the callback, so the wrapper must not release them.
            var __this = GetObject<JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = GetObject<global::Java.Util.Calendar> (native_p1, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle hands back a fresh local reference to the Java result, which the VM
            // frees when the callback returns.
            return ToLocalJniHandle (__this.GetTime (p0, p1));
        }
        /// <summary>
        /// The attribute ties this method to the Java name and signature and names the handler
        /// method by string, so renaming GetGetTime…Handler or changing the signature breaks the
        /// Java-to-.NET binding.
        /// </summary>
        [global::Android.Runtime.Register ("getTime", "(Ljava/lang/String;Ljava/util/Calendar;)Ljava/sql/Time;", "GetGetTime_Ljava_lang_String_Ljava_util_Calendar_Handler")]
        public virtual unsafe global::Java.Sql.Time GetTime (string p0, global::Java.Util.Calendar? p1) {
            // NewString makes a Java string local reference that this method owns, so it must be
            // deleted in the finally block even when the Java call throws.
            IntPtr native_p0 = NewString (p0);
            try {
                // The argument array lives on the stack. Its length and slot order must match the
                // parameter list in the JNI signature string, here a String then a Calendar.
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                // A null Calendar is passed as a zero handle, which Java receives as null.
                // Otherwise the peer's own handle is passed without a new reference.
                __args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTime.(Ljava/lang/String;Ljava/util/Calendar;)Ljava/sql/Time;", this, __args);
                // TransferLocalRef lets GetObject take ownership of the returned local reference,
                // so the wrapper releases it rather than leaking one reference per call.
                return GetObject<global::Java.Sql.Time> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deleting the string reference here keeps repeated calls from filling the JNI
                // local reference table.
                DeleteLocalRef (native_p0);
                // Only the raw handle of p1 went into the argument array, so without KeepAlive the
                // garbage collector could finalize the Calendar wrapper and release its handle
                // while Java is still using it.
                global::System.GC.KeepAlive (p1);
            }
        }
        /// <summary>
        /// Creates the callback delegate on first use and caches it in the field, so every later
        /// registration reuses the same delegate instead of wrapping n_GetTimestamp_I again.
        /// </summary>
        static Delegate GetGetTimestamp_IHandler ()
        {
            if (cb_getTimestamp_I == null)
                cb_getTimestamp_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetTimestamp_I);
            return cb_getTimestamp_I;
        }
        static IntPtr n_GetTimestamp_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            // An int argument needs no conversion, so the peer lookup, the call and the conversion
            // of the result all fit in one expression.
            return ToLocalJniHandle (GetObject<JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetTimestamp (p0));
        }
        [global::Android.Runtime.Register ("getTimestamp", "(I)Ljava/sql/Timestamp;", "GetGetTimestamp_IHandler")]
        public virtual unsafe global::Java.Sql.Timestamp GetTimestamp (int p0) {
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            // The object returned by the Java call is wrapped with TransferLocalRef, so the
            // wrapper owns and frees that local reference.
            return GetObject<global::Java.Sql.Timestamp> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTimestamp.(I)Ljava/sql/Timestamp;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }
        /// <summary>
        /// Same lazy caching as the other handlers, for the (int, Calendar) overload of
        /// getTimestamp.
        /// </summary>
        static Delegate GetGetTimestamp_ILjava_util_Calendar_Handler ()
        {
            if (cb_getTimestamp_ILjava_util_Calendar_ == null)
                cb_getTimestamp_ILjava_util_Calendar_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_GetTimestamp_ILjava_util_Calendar_);
            return cb_getTimestamp_ILjava_util_Calendar_;
        }
        /// <summary>
        /// The int index arrives as-is, and only the Calendar handle needs wrapping before the
        /// managed method is called.
        /// </summary>
        static IntPtr n_GetTimestamp_ILjava_util_Calendar_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            var __this = GetObject<JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p1 = GetObject<global::Java.Util.Calendar> (native_p1, JniHandleOwnership.DoNotTransfer);
            return ToLocalJniHandle (__this.GetTimestamp (p0, p1));
        }
        [global::Android.Runtime.Register ("getTimestamp", "(ILjava/util/Calendar;)Ljava/sql/Timestamp;", "GetGetTimestamp_ILjava_util_Calendar_Handler")]
        public virtual unsafe global::Java.Sql.Timestamp GetTimestamp (int p0, global::Java.Util.Calendar? p1) {
            // The try block exists only so that KeepAlive runs after the call. No string reference
            // is made here, so there is nothing to delete.
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (p0);
                // For GetTimestamp(3, cal), slot 0 holds 3 and slot 1 holds cal's handle. For
                // GetTimestamp(3, null), slot 1 holds a zero handle.
                __args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTimestamp.(ILjava/util/Calendar;)Ljava/sql/Timestamp;", this, __args);
                return GetObject<global::Java.Sql.Timestamp> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the Calendar wrapper reachable until Java has finished with its handle.
                global::System.GC.KeepAlive (p1);
            }
        }
        /// <summary>
        /// Caches the delegate that lets Java call the managed getTimestamp(String).
        /// </summary>
        static Delegate GetGetTimestamp_Ljava_lang_String_Handler ()
        {
            if (cb_getTimestamp_Ljava_lang_String_ == null)
                cb_getTimestamp_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetTimestamp_Ljava_lang_String_);
            return cb_getTimestamp_Ljava_lang_String_;
        }
        static IntPtr n_GetTimestamp_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            return ToLocalJniHandle (__this.GetTimestamp (p0));
        }
        [global::Android.Runtime.Register ("getTimestamp", "(Ljava/lang/String;)Ljava/sql/Timestamp;", "GetGetTimestamp_Ljava_lang_String_Handler")]
        public virtual unsafe global::Java.Sql.Timestamp GetTimestamp (string p0) {
            // The column or parameter name becomes a Java string local reference owned by this
            // method.
            IntPtr native_p0 = NewString (p0);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTimestamp.(Ljava/lang/String;)Ljava/sql/Timestamp;", this, __args);
                return GetObject<global::Java.Sql.Timestamp> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Releases the name reference whether the call returns or throws. No KeepAlive is
                // needed because only a string was passed.
                DeleteLocalRef (native_p0);
            }
        }
        /// <summary>
        /// Caches the delegate for the (String, Calendar) overload of getTimestamp.
        /// </summary>
        static Delegate GetGetTimestamp_Ljava_lang_String_Ljava_util_Calendar_Handler ()
        {
            if (cb_getTimestamp_Ljava_lang_String_Ljava_util_Calendar_ == null)
                cb_getTimestamp_Ljava_lang_String_Ljava_util_Calendar_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetTimestamp_Ljava_lang_String_Ljava_util_Calendar_);
            return cb_getTimestamp_Ljava_lang_String_Ljava_util_Calendar_;
        }
        /// <summary>
        /// Converts both the name and the Calendar from borrowed handles before calling the managed
        /// overload.
        /// </summary>
        static IntPtr n_GetTimestamp_Ljava_lang_String_Ljava_util_Calendar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = GetObject<JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = GetObject<global::Java.Util.Calendar> (native_p1, JniHandleOwnership.DoNotTransfer);
            return ToLocalJniHandle (__this.GetTimestamp (p0, p1));
        }
        [global::Android.Runtime.Register ("getTimestamp", "(Ljava/lang/String;Ljava/util/Calendar;)Ljava/sql/Timestamp;", "GetGetTimestamp_Ljava_lang_String_Ljava_util_Calendar_Handler")]
        public virtual unsafe global::Java.Sql.Timestamp GetTimestamp (string p0, global::Java.Util.Calendar? p1) {
            // The string reference is created before the try, so the finally block always has a
            // valid handle to delete.
            IntPtr native_p0 = NewString (p0);
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTimestamp.(Ljava/lang/String;Ljava/util/Calendar;)Ljava/sql/Timestamp;", this, __args);
                return GetObject<global::Java.Sql.Timestamp> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                DeleteLocalRef (native_p0);
                // Both cleanups are needed: the string was a new reference, and the Calendar was
                // passed only by its handle.
                global::System.GC.KeepAlive (p1);
            }
        }
        /// <summary>
        /// Caches the delegate for getURL(int).
        /// </summary>
        static Delegate GetGetURL_IHandler ()
        {
            if (cb_getURL_I == null)
                cb_getURL_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetURL_I);
            return cb_getURL_I;
        }
        static IntPtr n_GetURL_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            // The result is a java.net.URL wrapper, and ToLocalJniHandle turns it back into a
            // handle for the Java caller.
            return ToLocalJniHandle (GetObject<JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetURL (p0));
        }
        [global::Android.Runtime.Register ("getURL", "(I)Ljava/net/URL;", "GetGetURL_IHandler")]
        public virtual unsafe global::Java.Net.URL GetURL (int p0) {
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            // The invocation string joins the Java method name and its JNI signature, and it must
            // match a real Java method, or the lookup fails when called.
            return GetObject<global::Java.Net.URL> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getURL.(I)Ljava/net/URL;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }
        /// <summary>
        /// Caches the delegate for getURL(String).
        /// </summary>
        static Delegate GetGetURL_Ljava_lang_String_Handler ()
        {
            if (cb_getURL_Ljava_lang_String_ == null)
                cb_getURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetURL_Ljava_lang_String_);
            return cb_getURL_Ljava_lang_String_;
        }
        static IntPtr n_GetURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            return ToLocalJniHandle (__this.GetURL (p0));
        }
        [global::Android.Runtime.Register ("getURL", "(Ljava/lang/String;)Ljava/net/URL;", "GetGetURL_Ljava_lang_String_Handler")]
        public virtual unsafe global::Java.Net.URL GetURL (string p0) {
            IntPtr native_p0 = NewString (p0);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getURL.(Ljava/lang/String;)Ljava/net/URL;", this, __args);
                return GetObject<global::Java.Net.URL> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                DeleteLocalRef (native_p0);
            }
        }
        /// <summary>
        /// Caches the delegate for registerOutParameter(int, int). The delegate type is the
        /// void-returning one because the Java method returns nothing.
        /// </summary>
        static Delegate GetRegisterOutParameter_IIHandler ()
        {
            if (cb_registerOutParameter_II == null)
                cb_registerOutParameter_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_RegisterOutParameter_II);
            return cb_registerOutParameter_II;
        }
        /// <summary>
        /// Void callbacks return nothing to Java, so no result handle is created.
        /// </summary>
        static void n_RegisterOutParameter_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            GetObject<JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RegisterOutParameter (p0, p1);
        }
        [global::Android.Runtime.Register ("registerOutParameter", "(II)V", "GetRegisterOutParameter_IIHandler")]
        public virtual unsafe void RegisterOutParameter (int p0, int p1) {
            var __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            // InvokeVirtualVoidMethod is used because the signature ends in V. An object-returning
            // invoke here would not match the Java method.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("registerOutParameter.(II)V", this, __args);
        }
        /// <summary>
        /// Caches the delegate for the three-int overload.
        /// </summary>
        static Delegate GetRegisterOutParameter_IIIHandler ()
        {
            if (cb_registerOutParameter_III == null)
                cb_registerOutParameter_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_RegisterOutParameter_III);
            return cb_registerOutParameter_III;
        }
        static void n_RegisterOutParameter_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
        {
            GetObject<JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RegisterOutParameter (p0, p1, p2);
        }
        [global::Android.Runtime.Register ("registerOutParameter", "(III)V", "GetRegisterOutParameter_IIIHandler")]
        public virtual unsafe void RegisterOutParameter (int p0, int p1, int p2) {
            var __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            __args [2] = new JniArgumentValue (p2);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("registerOutParameter.(III)V", this, __args);
        }
        /// <summary>
        /// Caches the delegate for registerOutParameter(int, int, String).
        /// </summary>
        static Delegate GetRegisterOutParameter_IILjava_lang_String_Handler ()
        {
            if (cb_registerOutParameter_IILjava_lang_String_ == null)
                cb_registerOutParameter_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_RegisterOutParameter_IILjava_lang_String_);
            return cb_registerOutParameter_IILjava_lang_String_;
        }
        static void n_RegisterOutParameter_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
        {
            var __this = GetObject<JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Only the third argument is a reference, so it is the only one converted from a
            // handle.
            string p2 = GetString (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.RegisterOutParameter (p0, p1, p2);
        }
        [global::Android.Runtime.Register ("registerOutParameter", "(IILjava/lang/String;)V", "GetRegisterOutParameter_IILjava_lang_String_Handler")]
        public virtual unsafe void RegisterOutParameter (int p0, int p1, string p2) {
            IntPtr native_p2 = NewString (p2);
            try {
                var __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (native_p2);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("registerOutParameter.(IILjava/lang/String;)V", this, __args);
            } finally {
                // Releases the type-name reference after the call.
                DeleteLocalRef (native_p2);
            }
        }
        /// <summary>
        /// Caches the delegate for the name-based registerOutParameter(String, int).
        /// </summary>
        static Delegate GetRegisterOutParameter_Ljava_lang_String_IHandler ()
        {
            if (cb_registerOutParameter_Ljava_lang_String_I == null)
                cb_registerOutParameter_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_RegisterOutParameter_Ljava_lang_String_I);
            return cb_registerOutParameter_Ljava_lang_String_I;
        }
        /// <summary>
        /// Name-based variant of the callback: the parameter name comes first, and the type code
        /// follows as a plain int.
        /// </summary>
        static void n_RegisterOutParameter_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            var __this = GetObject<JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RegisterOutParameter (p0, p1);
        }
        [global::Android.Runtime.Register ("registerOutParameter", "(Ljava/lang/String;I)V", "GetRegisterOutParameter_Ljava_lang_String_IHandler")]
        public virtual unsafe void RegisterOutParameter (string p0, int p1) {
            IntPtr native_p0 = NewString (p0);
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("registerOutParameter.(Ljava/lang/String;I)V", this, __args);
            } finally {
                DeleteLocalRef (native_p0);
            }
        }
        /// <summary>
        /// Caches the delegate for registerOutParameter(String, int, int).
        /// </summary>
        static Delegate GetRegisterOutParameter_Ljava_lang_String_IIHandler ()
        {
            if (cb_registerOutParameter_Ljava_lang_String_II == null)
                cb_registerOutParameter_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_RegisterOutParameter_Ljava_lang_String_II);
            return cb_registerOutParameter_Ljava_lang_String_II;
        }
        static void n_RegisterOutParameter_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
        {
            var __this = GetObject<JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RegisterOutParameter (p0, p1, p2);
        }
        [global::Android.Runtime.Register ("registerOutParameter", "(Ljava/lang/String;II)V", "GetRegisterOutParameter_Ljava_lang_String_IIHandler")]
        public virtual unsafe void RegisterOutParameter (string p0, int p1, int p2) {
            IntPtr native_p0 = NewString (p0);
            try {
                var __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (p2);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("registerOutParameter.(Ljava/lang/String;II)V", this, __args);
            } finally {
                DeleteLocalRef (native_p0);
            }
        }
        /// <summary>
        /// Caches the delegate for registerOutParameter(String, int, String).
        /// </summary>
        static Delegate GetRegisterOutParameter_Ljava_lang_String_ILjava_lang_String_Handler ()
        {
            if (cb_registerOutParameter_Ljava_lang_String_ILjava_lang_String_ == null)
                cb_registerOutParameter_Ljava_lang_String_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_V) n_RegisterOutParameter_Ljava_lang_String_ILjava_lang_String_);
            return cb_registerOutParameter_Ljava_lang_String_ILjava_lang_String_;
        }
        static void n_RegisterOutParameter_Ljava_lang_String_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
        {
            var __this = GetObject<JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Both string handles are converted separately. Each one is borrowed from the VM, so
            // neither is released here.
            string p2 = GetString (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.RegisterOutParameter (p0, p1, p2);
        }
        [global::Android.Runtime.Register ("registerOutParameter", "(Ljava/lang/String;ILjava/lang/String;)V", "GetRegisterOutParameter_Ljava_lang_String_ILjava_lang_String_Handler")]
        public virtual unsafe void RegisterOutParameter (string p0, int p1, string? p2) {
            IntPtr native_p0 = NewString (p0);
            // Both references are created before the try, so the finally block deletes two
            // handles.
            IntPtr native_p2 = NewString (p2);
            try {
                var __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (native_p2);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("registerOutParameter.(Ljava/lang/String;ILjava/lang/String;)V", this, __args);
            } finally {
                // Each NewString result is deleted on its own. Skipping either one would leak a
                // local reference on every call.
                DeleteLocalRef (native_p0);
                DeleteLocalRef (native_p2);
            }
        }
        /// <summary>
        /// Caches the delegate for setAsciiStream(String, InputStream).
        /// </summary>
        static Delegate GetSetAsciiStream_Ljava_lang_String_Ljava_io_InputStream_Handler ()
        {
            if (cb_setAsciiStream_Ljava_lang_String_Ljava_io_InputStream_ == null)
                cb_setAsciiStream_Ljava_lang_String_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetAsciiStream_Ljava_lang_String_Ljava_io_InputStream_);
            return cb_setAsciiStream_Ljava_lang_String_Ljava_io_InputStream_;
        }
        static void n_SetAsciiStream_Ljava_lang_String_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = GetObject<JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java InputStream handle as a .NET Stream, so the managed override can read
            // it without knowing about JNI.
            var p1 = InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.SetAsciiStream (p0, p1);
        }
        [global::Android.Runtime.Register ("setAsciiStream", "(Ljava/lang/String;Ljava/io/InputStream;)V", "GetSetAsciiStream_Ljava_lang_String_Ljava_io_InputStream_Handler")]
        public virtual unsafe void SetAsciiStream (string p0, global::System.IO.Stream p1) {
            IntPtr native_p0 = NewString (p0);
            // InputStreamAdapter.ToLocalJniHandle goes the other way from the callback: it gives
            // Java an InputStream that reads from the .NET Stream, as a local reference this
            // method owns.
            IntPtr native_p1 = InputStreamAdapter.ToLocalJniHandle (p1);
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (native_p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setAsciiStream.(Ljava/lang/String;Ljava/io/InputStream;)V", this, __args);
            } finally {
                DeleteLocalRef (native_p0);
                // The adapter reference is deleted like the string reference once Java has
                // returned.
                DeleteLocalRef (native_p1);
                // Keeps the .NET Stream reachable until the Java call is over, since Java reads it
                // only through the adapter handle.
                KeepAlive (p1);
            }
        }
        /// <summary>
        /// Caches the delegate for the overload with an int length.
        /// </summary>
        static Delegate GetSetAsciiStream_Ljava_lang_String_Ljava_io_InputStream_IHandler ()
        {
            if (cb_setAsciiStream_Ljava_lang_String_Ljava_io_InputStream_I == null)
                cb_setAsciiStream_Ljava_lang_String_Ljava_io_InputStream_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_SetAsciiStream_Ljava_lang_String_Ljava_io_InputStream_I);
            return cb_setAsciiStream_Ljava_lang_String_Ljava_io_InputStream_I;
        }
        /// <summary>
        /// Same conversions as the two-argument callback, plus the int length passed through
        /// unchanged.
        /// </summary>
        static void n_SetAsciiStream_Ljava_lang_String_Ljava_io_InputStream_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
        {
            var __this = GetObject<JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.SetAsciiStream (p0, p1, p2);
        }
        [global::Android.Runtime.Register ("setAsciiStream", "(Ljava/lang/String;Ljava/io/InputStream;I)V", "GetSetAsciiStream_Ljava_lang_String_Ljava_io_InputStream_IHandler")]
        public virtual unsafe void SetAsciiStream (string p0, global::System.IO.Stream p1, int p2) {
            IntPtr native_p0 = NewString (p0);
            IntPtr native_p1 = InputStreamAdapter.ToLocalJniHandle (p1);
            try {
                var __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (native_p1);
                __args [2] = new JniArgumentValue (p2);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setAsciiStream.(Ljava/lang/String;Ljava/io/InputStream;I)V", this, __args);
            } finally {
                DeleteLocalRef (native_p0);
                DeleteLocalRef (native_p1);
                KeepAlive (p1);
            }
        }
        /// <summary>
        /// Caches the delegate for the overload with a long length.
        /// </summary>
        static Delegate GetSetAsciiStream_Ljava_lang_String_Ljava_io_InputStream_JHandler ()
        {
            if (cb_setAsciiStream_Ljava_lang_String_Ljava_io_InputStream_J == null)
                cb_setAsciiStream_Ljava_lang_String_Ljava_io_InputStream_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLJ_V) n_SetAsciiStream_Ljava_lang_String_Ljava_io_InputStream_J);
            return cb_setAsciiStream_Ljava_lang_String_Ljava_io_InputStream_J;
        }
        /// <summary>
        /// The J in the signature is a Java long, so the length arrives as a C# long.
        /// </summary>
        static void n_SetAsciiStream_Ljava_lang_String_Ljava_io_InputStream_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
        {
            var __this = GetObject<JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.SetAsciiStream (p0, p1, p2);
        }
        [global::Android.Runtime.Register ("setAsciiStream", "(Ljava/lang/String;Ljava/io/InputStream;J)V", "GetSetAsciiStream_Ljava_lang_String_Ljava_io_InputStream_JHandler")]
        public virtual unsafe void SetAsciiStream (string p0, global::System.IO.Stream p1, long p2) {
            IntPtr native_p0 = NewString (p0);
            IntPtr native_p1 = InputStreamAdapter.ToLocalJniHandle (p1);
            try {
                var __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (native_p1);
                // A long stored in the argument slot must match the J in the signature, or Java
                // would read the wrong width.
                __args [2] = new JniArgumentValue (p2);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setAsciiStream.(Ljava/lang/String;Ljava/io/InputStream;J)V", this, __args);
            } finally {
                DeleteLocalRef (native_p0);
                DeleteLocalRef (native_p1);
                // Releases both local references, then keeps the Stream alive up to this point,
                // the same as the other stream overloads.
                KeepAlive (p1);
            }
        }
    }
}
