/*
 * Bridges the column getters of a Java SimpleResultSet to .NET through JNI, in both directions.
 * Each public virtual getter puts its column index or label into a stack-allocated
 * JniArgumentValue array. It then calls the Java method named by a "name.signature" key through
 * _members, and wraps or copies whatever comes back. For calls that start in Java, each
 * Get…Handler builds a delegate around a static n_ method on first use and caches it. That n_
 * method finds the managed object behind the native this pointer and calls the same virtual
 * getter, so a .NET override answers Java callers. Java strings created here are deleted in
 * finally blocks, and Calendar arguments are kept reachable until the Java call returns.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Java.Sql;

namespace Org.H2.Tools
{
    public partial class SimpleResultSet
    {
        /// <summary>
        /// The attribute ties this method to Java getColumnTypeName with signature
        /// (I)Ljava/lang/String;. It also names the handler method that supplies the callback
        /// delegate used when Java reaches a .NET override.
        /// </summary>
        [Register("getColumnTypeName", "(I)Ljava/lang/String;", "GetGetColumnTypeName_IHandler")]
        public virtual unsafe System.String GetColumnTypeName(int p0)
        {
            // One slot per Java parameter. The stack-allocated block only lives until this method
            // returns, which is enough because the Java call finishes before then.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            // The key is the Java method name and its JNI signature joined by a dot. It must match
            // the Java class exactly, or the method lookup fails at run time.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getColumnTypeName.(I)Ljava/lang/String;", this, __args);
            // TransferLocalRef hands the returned local reference to GetString, which copies the
            // Java text into a .NET string and takes over releasing that reference. A null handle
            // from Java comes back as a null string.
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Supplies the delegate Java invokes for getDate(int) on a .NET subclass. The first call
        /// wraps n_GetDate_I with JNINativeWrapper.CreateDelegate and stores it in the static
        /// cb_getDate_I field, which keeps the delegate reachable. Later calls return that stored
        /// instance.
        /// </summary>
        private static Delegate GetGetDate_IHandler()
        {
            // The null check builds the delegate only while the field is still empty. Its delegate
            // type must fit n_GetDate_I: two native pointers and an int in, one object handle out.
            if (cb_getDate_I == null)
                cb_getDate_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_GetDate_I));
            return cb_getDate_I;
        }

        /// <summary>
        /// Native entry point for Java calls to getDate(int). jnienv is the JNI environment of the
        /// calling thread, and native__this is the Java object whose managed peer answers the call.
        /// </summary>
        private static nint n_GetDate_I(nint jnienv, nint native__this, int p0)
        {
            // DoNotTransfer is used because the JNI caller still owns the this reference. The
            // lookup only borrows it to find or create the SimpleResultSet peer.
            var __this = global::Java.Lang.Object.GetObject<SimpleResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual GetDate, so a managed override supplies the value.
            // ToLocalJniHandle then gives Java a new local reference to the result, which Java
            // owns after the native method returns.
            return JNIEnv.ToLocalJniHandle(__this.GetDate(p0));
        }

        /// <summary>
        /// Binds GetDate(int) to Java getDate(int), which returns java.sql.Date; the handler name
        /// links it to the callback path above.
        /// </summary>
        [Register("getDate", "(I)Ljava/sql/Date;", "GetGetDate_IHandler")]
        public virtual unsafe global::Java.Sql.Date GetDate(int p0)
        {
            // A single slot carries the column index as a JNI int.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getDate.(I)Ljava/sql/Date;", this, __args);
            // GetObject wraps the returned handle as a Java.Sql.Date and takes ownership of the
            // local reference through TransferLocalRef.
            return global::Java.Lang.Object.GetObject<global::Java.Sql.Date>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Same caching as the int-only getDate handler, but for the (int, Calendar) overload. Its
        /// delegate carries an extra object handle for the Calendar argument.
        /// </summary>
        private static Delegate GetGetDate_ILjava_util_Calendar_Handler()
        {
            if (cb_getDate_ILjava_util_Calendar_ == null)
                cb_getDate_ILjava_util_Calendar_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIL_L(n_GetDate_ILjava_util_Calendar_));
            return cb_getDate_ILjava_util_Calendar_;
        }

        /// <summary>
        /// Java-to-.NET path for getDate(int, Calendar). native_p1 is the Calendar reference passed
        /// by the Java caller.
        /// </summary>
        private static nint n_GetDate_ILjava_util_Calendar_(nint jnienv, nint native__this, int p0, nint native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<SimpleResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Calendar reference is also borrowed, so its wrapper is built with DoNotTransfer
            // and the caller's reference stays valid.
            var p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Calendar>(native_p1, JniHandleOwnership.DoNotTransfer);
            // The managed two-argument GetDate, possibly overridden, produces the Date, which goes
            // back to Java as a fresh local handle.
            return JNIEnv.ToLocalJniHandle(__this.GetDate(p0, p1));
        }

        /// <summary>
        /// Maps to Java getDate(int, java.util.Calendar), whose result is a java.sql.Date.
        /// </summary>
        [Register("getDate", "(ILjava/util/Calendar;)Ljava/sql/Date;", "GetGetDate_ILjava_util_Calendar_Handler")]
        public virtual unsafe global::Java.Sql.Date GetDate(int p0, global::Java.Util.Calendar p1)
        {
            try
            {
                // Two slots, in the order of the JNI signature (ILjava/util/Calendar;): the column
                // index, then the Calendar handle.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0);
                // A null Calendar is sent as a zero handle, which Java receives as null. What that
                // means is left to the Java method.
                __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                // The dot-joined key must carry the full two-parameter signature so that this
                // overload is resolved, not getDate(int).
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getDate.(ILjava/util/Calendar;)Ljava/sql/Date;", this, __args);
                // The returned local reference is handed to the Date wrapper, as in the
                // single-argument overload.
                return global::Java.Lang.Object.GetObject<global::Java.Sql.Date>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Only the Calendar's raw Handle was copied into the argument block, so KeepAlive
                // holds the wrapper reachable until after the JNI call. If the wrapper were
                // finalized earlier, its Java reference could be released while Java is still
                // using it.
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Caches the delegate for getDate(String), the column-label overload. Its native shape has
        /// an object handle in place of the int.
        /// </summary>
        private static Delegate GetGetDate_Ljava_lang_String_Handler()
        {
            if (cb_getDate_Ljava_lang_String_ == null)
                cb_getDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetDate_Ljava_lang_String_));
            return cb_getDate_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-.NET path for getDate(String).
        /// </summary>
        private static nint n_GetDate_Ljava_lang_String_(nint jnienv, nint native__this, nint native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<SimpleResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetString with DoNotTransfer copies the borrowed Java string into a .NET string and
            // leaves the caller's reference alone.
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // The result goes back to Java as a new local handle, as in the index-based overload.
            return JNIEnv.ToLocalJniHandle(__this.GetDate(p0));
        }

        /// <summary>
        /// Maps to Java getDate(String), which looks the column up by label.
        /// </summary>
        [Register("getDate", "(Ljava/lang/String;)Ljava/sql/Date;", "GetGetDate_Ljava_lang_String_Handler")]
        public virtual unsafe global::Java.Sql.Date GetDate(string p0)
        {
            // NewString creates a local Java string from the .NET label, and this method must free
            // it. Allocating it before the try block means a failure in NewString skips the
            // finally.
            nint native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The slot holds the handle of the new Java string, not the .NET string itself.
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getDate.(Ljava/lang/String;)Ljava/sql/Date;", this, __args);
                // The returned Date reference is taken over by the wrapper.
                return global::Java.Lang.Object.GetObject<global::Java.Sql.Date>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Deleting in finally frees the label's local reference even when the Java call
                // throws. Without it, each call on a long-lived thread would leave one more entry
                // in that thread's local reference table.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Delegate cache for getDate(String, Calendar), whose native signature carries two object
        /// handles: the label and the Calendar.
        /// </summary>
        private static Delegate GetGetDate_Ljava_lang_String_Ljava_util_Calendar_Handler()
        {
            if (cb_getDate_Ljava_lang_String_Ljava_util_Calendar_ == null)
                cb_getDate_Ljava_lang_String_Ljava_util_Calendar_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_L(n_GetDate_Ljava_lang_String_Ljava_util_Calendar_));
            return cb_getDate_Ljava_lang_String_Ljava_util_Calendar_;
        }

        /// <summary>
        /// Java-to-.NET path for getDate(String, Calendar).
        /// </summary>
        private static nint n_GetDate_Ljava_lang_String_Ljava_util_Calendar_(nint jnienv, nint native__this, nint native_p0, nint native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<SimpleResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Both incoming references are borrowed. The label is copied to a .NET string and the
            // Calendar is wrapped, neither taking ownership.
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Calendar>(native_p1, JniHandleOwnership.DoNotTransfer);
            // The managed overload's Date is returned to Java as a new local handle.
            return JNIEnv.ToLocalJniHandle(__this.GetDate(p0, p1));
        }

        /// <summary>
        /// Maps to Java getDate(String, java.util.Calendar).
        /// </summary>
        [Register("getDate", "(Ljava/lang/String;Ljava/util/Calendar;)Ljava/sql/Date;", "GetGetDate_Ljava_lang_String_Ljava_util_Calendar_Handler")]
        public virtual unsafe global::Java.Sql.Date GetDate(string p0, global::Java.Util.Calendar p1)
        {
            // The label becomes a local Java string that the finally block below deletes.
            nint native_p0 = JNIEnv.NewString(p0);
            try
            {
                // Two slots in JNI signature order: the label handle, then the Calendar handle.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                // A null Calendar again becomes a zero handle, which Java sees as null.
                __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getDate.(Ljava/lang/String;Ljava/util/Calendar;)Ljava/sql/Date;", this, __args);
                // Result ownership moves to the Date wrapper.
                return global::Java.Lang.Object.GetObject<global::Java.Sql.Date>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Both cleanups run on every exit. First the label's local reference is deleted.
                JNIEnv.DeleteLocalRef(native_p0);
                // Then the Calendar wrapper is kept alive up to this point, after the Java call
                // has used its handle.
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Delegate cache for getDouble(int); its delegate returns a primitive double instead of a
        /// handle.
        /// </summary>
        private static Delegate GetGetDouble_IHandler()
        {
            if (cb_getDouble_I == null)
                cb_getDouble_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_D(n_GetDouble_I));
            return cb_getDouble_I;
        }

        /// <summary>
        /// Java-to-.NET path for getDouble(int). A primitive crosses JNI by value, so there is no
        /// reference to create or free for the result.
        /// </summary>
        private static double n_GetDouble_I(nint jnienv, nint native__this, int p0)
        {
            // Borrowed this reference, resolved to the managed peer.
            var __this = global::Java.Lang.Object.GetObject<SimpleResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns whatever the virtual GetDouble yields, including any managed override.
            return __this.GetDouble(p0);
        }

        /// <summary>
        /// Maps to Java getDouble(int), JNI return code D.
        /// </summary>
        [Register("getDouble", "(I)D", "GetGetDouble_IHandler")]
        public virtual unsafe double GetDouble(int p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            // InvokeVirtualDoubleMethod returns the Java double directly, so there is no result
            // handle to wrap or release.
            return _members.InstanceMethods.InvokeVirtualDoubleMethod("getDouble.(I)D", this, __args);
        }

        /// <summary>
        /// Delegate cache for the label-based getDouble(String).
        /// </summary>
        private static Delegate GetGetDouble_Ljava_lang_String_Handler()
        {
            if (cb_getDouble_Ljava_lang_String_ == null)
                cb_getDouble_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_D(n_GetDouble_Ljava_lang_String_));
            return cb_getDouble_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-.NET path for getDouble(String); the label is copied from the caller's borrowed
        /// reference.
        /// </summary>
        private static double n_GetDouble_Ljava_lang_String_(nint jnienv, nint native__this, nint native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<SimpleResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.GetDouble(p0);
        }

        /// <summary>
        /// Maps to Java getDouble(String).
        /// </summary>
        [Register("getDouble", "(Ljava/lang/String;)D", "GetGetDouble_Ljava_lang_String_Handler")]
        public virtual unsafe double GetDouble(string p0)
        {
            // Local Java string for the label, freed in finally.
            nint native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                // Returning from inside the try still runs the finally, but only after Java has
                // produced the value, so the label is deleted once Java no longer needs it.
                return _members.InstanceMethods.InvokeVirtualDoubleMethod("getDouble.(Ljava/lang/String;)D", this, __args);
            }
            finally
            {
                // Frees the label reference on both normal and exceptional exit.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Delegate cache for getFloat(int).
        /// </summary>
        private static Delegate GetGetFloat_IHandler()
        {
            if (cb_getFloat_I == null)
                cb_getFloat_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_F(n_GetFloat_I));
            return cb_getFloat_I;
        }

        /// <summary>
        /// Java-to-.NET path for getFloat(int); the float is returned by value.
        /// </summary>
        private static float n_GetFloat_I(nint jnienv, nint native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<SimpleResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.GetFloat(p0);
        }

        /// <summary>
        /// Maps to Java getFloat(int), JNI return code F.
        /// </summary>
        [Register("getFloat", "(I)F", "GetGetFloat_IHandler")]
        public virtual unsafe float GetFloat(int p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            // InvokeVirtualSingleMethod maps the 32-bit Java float to the 32-bit .NET float
            // without conversion.
            return _members.InstanceMethods.InvokeVirtualSingleMethod("getFloat.(I)F", this, __args);
        }

        /// <summary>
        /// Delegate cache for getFloat(String).
        /// </summary>
        private static Delegate GetGetFloat_Ljava_lang_String_Handler()
        {
            if (cb_getFloat_Ljava_lang_String_ == null)
                cb_getFloat_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_F(n_GetFloat_Ljava_lang_String_));
            return cb_getFloat_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-.NET path for getFloat(String).
        /// </summary>
        private static float n_GetFloat_Ljava_lang_String_(nint jnienv, nint native__this, nint native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<SimpleResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.GetFloat(p0);
        }

        /// <summary>
        /// Maps to Java getFloat(String).
        /// </summary>
        [Register("getFloat", "(Ljava/lang/String;)F", "GetGetFloat_Ljava_lang_String_Handler")]
        public virtual unsafe float GetFloat(string p0)
        {
            // Local label string, released in finally.
            nint native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                return _members.InstanceMethods.InvokeVirtualSingleMethod("getFloat.(Ljava/lang/String;)F", this, __args);
            }
            finally
            {
                // Frees the label reference however the call ends.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Delegate cache for getInt(int).
        /// </summary>
        private static Delegate GetGetInt_IHandler()
        {
            if (cb_getInt_I == null)
                cb_getInt_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_I(n_GetInt_I));
            return cb_getInt_I;
        }

        /// <summary>
        /// Java-to-.NET path for getInt(int). Java int and C# int are both 32-bit signed, so the
        /// value passes through unchanged.
        /// </summary>
        private static int n_GetInt_I(nint jnienv, nint native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<SimpleResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.GetInt(p0);
        }

        /// <summary>
        /// Maps to Java getInt(int), JNI return code I.
        /// </summary>
        [Register("getInt", "(I)I", "GetGetInt_IHandler")]
        public virtual unsafe int GetInt(int p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            // The Java int comes back directly; there is nothing to release.
            return _members.InstanceMethods.InvokeVirtualInt32Method("getInt.(I)I", this, __args);
        }

        /// <summary>
        /// Delegate cache for getInt(String).
        /// </summary>
        private static Delegate GetGetInt_Ljava_lang_String_Handler()
        {
            if (cb_getInt_Ljava_lang_String_ == null)
                cb_getInt_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_GetInt_Ljava_lang_String_));
            return cb_getInt_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-.NET path for getInt(String).
        /// </summary>
        private static int n_GetInt_Ljava_lang_String_(nint jnienv, nint native__this, nint native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<SimpleResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.GetInt(p0);
        }

        /// <summary>
        /// Maps to Java getInt(String).
        /// </summary>
        [Register("getInt", "(Ljava/lang/String;)I", "GetGetInt_Ljava_lang_String_Handler")]
        public virtual unsafe int GetInt(string p0)
        {
            // Local label string, released in finally.
            nint native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                return _members.InstanceMethods.InvokeVirtualInt32Method("getInt.(Ljava/lang/String;)I", this, __args);
            }
            finally
            {
                // Frees the label reference however the call ends.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Delegate cache for getLong(int).
        /// </summary>
        private static Delegate GetGetLong_IHandler()
        {
            if (cb_getLong_I == null)
                cb_getLong_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_J(n_GetLong_I));
            return cb_getLong_I;
        }

        /// <summary>
        /// Java-to-.NET path for getLong(int); J is the JNI code for Java long, which matches the
        /// 64-bit C# long.
        /// </summary>
        private static long n_GetLong_I(nint jnienv, nint native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<SimpleResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.GetLong(p0);
        }

        /// <summary>
        /// Maps to Java getLong(int).
        /// </summary>
        [Register("getLong", "(I)J", "GetGetLong_IHandler")]
        public virtual unsafe long GetLong(int p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            // InvokeVirtualInt64Method returns the 64-bit value directly.
            return _members.InstanceMethods.InvokeVirtualInt64Method("getLong.(I)J", this, __args);
        }

        /// <summary>
        /// Delegate cache for getLong(String).
        /// </summary>
        private static Delegate GetGetLong_Ljava_lang_String_Handler()
        {
            if (cb_getLong_Ljava_lang_String_ == null)
                cb_getLong_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_J(n_GetLong_Ljava_lang_String_));
            return cb_getLong_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-.NET path for getLong(String).
        /// </summary>
        private static long n_GetLong_Ljava_lang_String_(nint jnienv, nint native__this, nint native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<SimpleResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.GetLong(p0);
        }

        /// <summary>
        /// Maps to Java getLong(String).
        /// </summary>
        [Register("getLong", "(Ljava/lang/String;)J", "GetGetLong_Ljava_lang_String_Handler")]
        public virtual unsafe long GetLong(string p0)
        {
            // Local label string, released in finally.
            nint native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                return _members.InstanceMethods.InvokeVirtualInt64Method("getLong.(Ljava/lang/String;)J", this, __args);
            }
            finally
            {
                // Frees the label reference however the call ends.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Delegate cache for getNCharacterStream(int), which returns an object handle.
        /// </summary>
        private static Delegate GetGetNCharacterStream_IHandler()
        {
            if (cb_getNCharacterStream_I == null)
                cb_getNCharacterStream_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_GetNCharacterStream_I));
            return cb_getNCharacterStream_I;
        }

        /// <summary>
        /// Java-to-.NET path for getNCharacterStream(int); the managed Reader goes back as a new
        /// local handle.
        /// </summary>
        private static nint n_GetNCharacterStream_I(nint jnienv, nint native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<SimpleResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetNCharacterStream(p0));
        }

        /// <summary>
        /// Maps to Java getNCharacterStream(int), which returns java.io.Reader.
        /// </summary>
        [Register("getNCharacterStream", "(I)Ljava/io/Reader;", "GetGetNCharacterStream_IHandler")]
        public virtual unsafe global::Java.IO.Reader GetNCharacterStream(int p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getNCharacterStream.(I)Ljava/io/Reader;", this, __args);
            // The returned reference is taken over by a Java.IO.Reader wrapper.
            return global::Java.Lang.Object.GetObject<global::Java.IO.Reader>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Delegate cache for getNCharacterStream(String).
        /// </summary>
        private static Delegate GetGetNCharacterStream_Ljava_lang_String_Handler()
        {
            if (cb_getNCharacterStream_Ljava_lang_String_ == null)
                cb_getNCharacterStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetNCharacterStream_Ljava_lang_String_));
            return cb_getNCharacterStream_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-.NET path for the label overload.
        /// </summary>
        private static nint n_GetNCharacterStream_Ljava_lang_String_(nint jnienv, nint native__this, nint native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<SimpleResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetNCharacterStream(p0));
        }

        /// <summary>
        /// Maps to Java getNCharacterStream(String).
        /// </summary>
        [Register("getNCharacterStream", "(Ljava/lang/String;)Ljava/io/Reader;", "GetGetNCharacterStream_Ljava_lang_String_Handler")]
        public virtual unsafe global::Java.IO.Reader GetNCharacterStream(string p0)
        {
            // Local label string, released in finally.
            nint native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getNCharacterStream.(Ljava/lang/String;)Ljava/io/Reader;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Java.IO.Reader>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the label reference however the call ends.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Delegate cache for getNClob(int).
        /// </summary>
        private static Delegate GetGetNClob_IHandler()
        {
            if (cb_getNClob_I == null)
                cb_getNClob_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_GetNClob_I));
            return cb_getNClob_I;
        }

        /// <summary>
        /// Java-to-.NET path for getNClob(int).
        /// </summary>
        private static nint n_GetNClob_I(nint jnienv, nint native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<SimpleResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetNClob(p0));
        }

        /// <summary>
        /// Maps to Java getNClob(int). java.sql.NClob is a Java interface, so the .NET side uses
        /// the INClob interface type.
        /// </summary>
        [Register("getNClob", "(I)Ljava/sql/NClob;", "GetGetNClob_IHandler")]
        public virtual unsafe global::Java.Sql.INClob GetNClob(int p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getNClob.(I)Ljava/sql/NClob;", this, __args);
            // GetObject<INClob> wraps whatever object Java returned behind the interface and takes
            // over its local reference.
            return global::Java.Lang.Object.GetObject<global::Java.Sql.INClob>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Delegate cache for getNClob(String).
        /// </summary>
        private static Delegate GetGetNClob_Ljava_lang_String_Handler()
        {
            if (cb_getNClob_Ljava_lang_String_ == null)
                cb_getNClob_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetNClob_Ljava_lang_String_));
            return cb_getNClob_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-.NET path for getNClob(String).
        /// </summary>
        private static nint n_GetNClob_Ljava_lang_String_(nint jnienv, nint native__this, nint native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<SimpleResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetNClob(p0));
        }

        /// <summary>
        /// Maps to Java getNClob(String).
        /// </summary>
        [Register("getNClob", "(Ljava/lang/String;)Ljava/sql/NClob;", "GetGetNClob_Ljava_lang_String_Handler")]
        public virtual unsafe global::Java.Sql.INClob GetNClob(string p0)
        {
            // Local label string, released in finally.
            nint native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getNClob.(Ljava/lang/String;)Ljava/sql/NClob;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Java.Sql.INClob>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the label reference however the call ends.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Delegate cache for getNString(int).
        /// </summary>
        private static Delegate GetGetNString_IHandler()
        {
            if (cb_getNString_I == null)
                cb_getNString_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_GetNString_I));
            return cb_getNString_I;
        }

        /// <summary>
        /// Java-to-.NET path for getNString(int).
        /// </summary>
        private static nint n_GetNString_I(nint jnienv, nint native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<SimpleResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed result here is a .NET string rather than a Java object wrapper, so
            // NewString creates a fresh Java string as the returned local reference, instead of
            // using ToLocalJniHandle.
            return JNIEnv.NewString(__this.GetNString(p0));
        }

        /// <summary>
        /// Maps to Java getNString(int).
        /// </summary>
        [Register("getNString", "(I)Ljava/lang/String;", "GetGetNString_IHandler")]
        public virtual unsafe string GetNString(int p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getNString.(I)Ljava/lang/String;", this, __args);
            // As in GetColumnTypeName, the Java string is copied and its local reference is taken
            // over by GetString.
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Delegate cache for getNString(String).
        /// </summary>
        private static Delegate GetGetNString_Ljava_lang_String_Handler()
        {
            if (cb_getNString_Ljava_lang_String_ == null)
                cb_getNString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetNString_Ljava_lang_String_));
            return cb_getNString_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-.NET path for getNString(String). Both the incoming label and the outgoing
        /// result are converted between .NET and Java strings.
        /// </summary>
        private static nint n_GetNString_Ljava_lang_String_(nint jnienv, nint native__this, nint native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<SimpleResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // The .NET result becomes a new local Java string for the caller.
            return JNIEnv.NewString(__this.GetNString(p0));
        }

        /// <summary>
        /// Maps to Java getNString(String).
        /// </summary>
        [Register("getNString", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetNString_Ljava_lang_String_Handler")]
        public virtual unsafe string GetNString(string p0)
        {
            // Local label string, released in finally.
            nint native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getNString.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
                // The result string is copied out before the finally runs, so deleting the label
                // cannot affect it.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the label reference however the call ends.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Delegate cache for getObject(int).
        /// </summary>
        private static Delegate GetGetObject_IHandler()
        {
            if (cb_getObject_I == null)
                cb_getObject_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_GetObject_I));
            return cb_getObject_I;
        }

        /// <summary>
        /// Java-to-.NET path for getObject(int).
        /// </summary>
        private static nint n_GetObject_I(nint jnienv, nint native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<SimpleResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Whatever object the managed GetObject returns goes back to Java as a new local
            // handle.
            return JNIEnv.ToLocalJniHandle(__this.GetObject(p0));
        }

        /// <summary>
        /// Maps to Java getObject(int), declared to return java.lang.Object.
        /// </summary>
        [Register("getObject", "(I)Ljava/lang/Object;", "GetGetObject_IHandler")]
        public virtual unsafe global::Java.Lang.Object GetObject(int p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getObject.(I)Ljava/lang/Object;", this, __args);
            // The result is wrapped as a plain Java.Lang.Object, and the caller has to cast or
            // convert it to the column's actual type.
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Delegate cache for getObject(int, java.util.Map); its native shape is an int plus one
        /// object handle.
        /// </summary>
        private static Delegate GetGetObject_ILjava_util_Map_Handler()
        {
            if (cb_getObject_ILjava_util_Map_ == null)
                cb_getObject_ILjava_util_Map_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIL_L(n_GetObject_ILjava_util_Map_));
            return cb_getObject_ILjava_util_Map_;
        }

        /// <summary>
        /// Java-to-.NET path for getObject(int, Map).
        /// </summary>
        private static nint n_GetObject_ILjava_util_Map_(nint jnienv, nint native__this, int p0, nint native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<SimpleResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming java.util.Map is borrowed and viewed as a JavaDictionary with string
            // keys and Java Class values, without taking ownership of the caller's reference.
            var p1 = JavaDictionary<string, global::Java.Lang.Class>.FromJniHandle(native_p1, JniHandleOwnership.DoNotTransfer);
            // The two-argument GetObject runs with the index and that dictionary, and its result
            // goes back to Java as a new local handle.
            return JNIEnv.ToLocalJniHandle(__this.GetObject(p0, p1));
        }
    }
}
