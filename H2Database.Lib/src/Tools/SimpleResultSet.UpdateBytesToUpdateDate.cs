/*
 * Lets .NET code and the Java VM call the JDBC-style update methods (updateBytes,
 * updateCharacterStream, updateClob, updateDate) on the same H2 result-set object, in both
 * directions. Each Java overload has three parts that work together. A static Get...Handler builds
 * and caches a delegate. An n_ callback receives raw JNI handles from Java, wraps them as managed
 * objects and calls the matching virtual C# method, so a managed override runs. The public virtual
 * method packs its arguments into a stack buffer and invokes the Java method by its
 * name-and-signature key. It then releases the local references it created, in a finally block.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.IO;
using Java.Sql;

namespace Org.H2.Tools
{

    public partial class SimpleResultSet : Java.Lang.Object, Java.Sql.IResultSet, Java.Sql.IResultSetMetaData
    {
        /// <summary>
        /// Entry point Java uses for updateBytes(int, byte[]). The handles are borrowed
        /// (DoNotTransfer), because the JNI caller owns and frees its own local references.
        /// </summary>
        static void n_UpdateBytes_IarrayB(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<Org.H2.Tools.SimpleResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java byte array into a new managed byte[]. Changes the managed method
            // makes go only to this copy until it is copied back below.
            var p1 = (byte[])JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(byte));
            // Calls the virtual method rather than Java directly, so a C# subclass override of
            // UpdateBytes is what runs when Java calls in.
            __this.UpdateBytes(p0, p1);
            // Writes any changes the managed method made to the array back into the caller's Java
            // array. A null array is skipped because there is nothing to copy.
            if (p1 != null)
                JNIEnv.CopyArray(p1, native_p1);
        }

        /// <summary>
        /// Links this method to the Java method updateBytes with JNI signature (I[B)V, meaning int,
        /// byte array, void return. The third argument names the handler getter used to route Java
        /// calls back into n_UpdateBytes_IarrayB.
        /// </summary>
        [Register("updateBytes", "(I[B)V", "GetUpdateBytes_IarrayBHandler")]
        public unsafe virtual void UpdateBytes(int p0, byte[] p1)
        {
            // Creates a Java byte array holding a copy of p1. The Java method sees that copy, not
            // the managed array.
            var native_p1 = JNIEnv.NewArray(p1);
            try
            {
                // Two JNI argument slots on the stack, in the same order as the signature: the
                // column position, then the array handle.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue(native_p1);
                // The key string must match the Register signature exactly. Otherwise the method
                // lookup finds a different overload or none.
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateBytes.(I[B)V", this, __args);
            }
            finally
            {
                // The copy-back and release run only when a Java array was made from a non-null
                // p1. Because this sits in finally, it also runs when the Java call throws.
                if (p1 != null)
                {
                    // Copies the Java array back into p1, so any bytes the Java side changed show
                    // up in the caller's managed array after the call.
                    JNIEnv.CopyArray(native_p1, p1);
                    JNIEnv.DeleteLocalRef(native_p1);
                }
                // Keeps p1 reachable until the JNI call and the copy-back have finished, so it
                // cannot be collected part-way through.
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Builds the delegate for updateBytes(String, byte[]) on the first request and stores it
        /// in a static field, so later requests reuse the same delegate instance.
        /// </summary>
        static Delegate GetUpdateBytes_Ljava_lang_String_arrayBHandler()
        {
            // The cast to _JniMarshal_PPLL_V fixes the native shape as two pointers plus two
            // object handles, matching n_UpdateBytes_Ljava_lang_String_arrayB's parameter list.
            if (cb_updateBytes_Ljava_lang_String_arrayB == null)
                cb_updateBytes_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_UpdateBytes_Ljava_lang_String_arrayB);
            return cb_updateBytes_Ljava_lang_String_arrayB;
        }

        /// <summary>
        /// Java-to-.NET callback for the overload that picks the column by label string instead of
        /// by position, as JDBC's ResultSet does.
        /// </summary>
        static void n_UpdateBytes_Ljava_lang_String_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<Org.H2.Tools.SimpleResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Turns the borrowed java.lang.String handle into a .NET string. Ownership stays with
            // the caller.
            var p0 = Android.Runtime.JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = (byte[])JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(byte));
            __this.UpdateBytes(p0, p1);
            // Same copy-back as the int-position overload, so Java callers see the managed
            // method's changes to the array.
            if (p1 != null)
                JNIEnv.CopyArray(p1, native_p1);
        }

        /// <summary>
        /// JNI signature (Ljava/lang/String;[B)V. C# overload resolution picks this method when the
        /// first argument is a string, and the int-position one when it is an int.
        /// </summary>
        [Register("updateBytes", "(Ljava/lang/String;[B)V", "GetUpdateBytes_Ljava_lang_String_arrayBHandler")]
        public unsafe virtual void UpdateBytes(string p0, byte[] p1)
        {
            // Creates a Java string local reference for the label. It is freed in the finally
            // block whether or not the call succeeds.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            var native_p1 = JNIEnv.NewArray(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(native_p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateBytes.(Ljava/lang/String;[B)V", this, __args);
            }
            finally
            {
                // Frees the label string right away, so repeated calls do not pile up local
                // references in the current JNI frame.
                JNIEnv.DeleteLocalRef(native_p0);
                if (p1 != null)
                {
                    JNIEnv.CopyArray(native_p1, p1);
                    JNIEnv.DeleteLocalRef(native_p1);
                }
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Lazily creates and caches the delegate Java uses for updateCharacterStream(int, Reader).
        /// </summary>
        static Delegate GetUpdateCharacterStream_ILjava_io_Reader_Handler()
        {
            if (cb_updateCharacterStream_ILjava_io_Reader_ == null)
                cb_updateCharacterStream_ILjava_io_Reader_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIL_V)n_UpdateCharacterStream_ILjava_io_Reader_);
            return cb_updateCharacterStream_ILjava_io_Reader_;
        }

        /// <summary>
        /// Unlike byte arrays, a Reader is passed by reference. Nothing is copied back, because
        /// Java and .NET share the same underlying Java object.
        /// </summary>
        static void n_UpdateCharacterStream_ILjava_io_Reader_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<Org.H2.Tools.SimpleResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Gets or creates the managed wrapper for the borrowed Reader handle. The wrapper
            // refers to the same Java object the caller passed.
            var p1 = Java.Lang.Object.GetObject<Java.IO.Reader>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.UpdateCharacterStream(p0, p1);
        }

        /// <summary>
        /// Overload with no length argument, signature (ILjava/io/Reader;)V.
        /// </summary>
        [Register("updateCharacterStream", "(ILjava/io/Reader;)V", "GetUpdateCharacterStream_ILjava_io_Reader_Handler")]
        public unsafe virtual void UpdateCharacterStream(int p0, Java.IO.Reader p1)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0);
                // A null Reader is sent as a zero handle, which Java receives as null. Any other
                // value is cast to Java.Lang.Object to get its JNI handle.
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateCharacterStream.(ILjava/io/Reader;)V", this, __args);
            }
            finally
            {
                // Keeps the Reader wrapper alive for the whole JNI call, so its handle stays valid
                // while Java reads from it.
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Caches the delegate for the three-argument form whose length is a Java int (I).
        /// </summary>
        static Delegate GetUpdateCharacterStream_ILjava_io_Reader_IHandler()
        {
            if (cb_updateCharacterStream_ILjava_io_Reader_I == null)
                cb_updateCharacterStream_ILjava_io_Reader_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPILI_V)n_UpdateCharacterStream_ILjava_io_Reader_I);
            return cb_updateCharacterStream_ILjava_io_Reader_I;
        }

        /// <summary>
        /// Java passes the length as a plain int value. Only the column position and the Reader are
        /// marshalled, so it goes through unchanged.
        /// </summary>
        static void n_UpdateCharacterStream_ILjava_io_Reader_I(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2)
        {
            var __this = Java.Lang.Object.GetObject<Org.H2.Tools.SimpleResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p1 = Java.Lang.Object.GetObject<Java.IO.Reader>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.UpdateCharacterStream(p0, p1, p2);
        }

        /// <summary>
        /// The int-length overload. A call such as UpdateCharacterStream(2, reader, 10) binds here
        /// because 10 is an int literal, and it invokes the (I...I)V Java method.
        /// </summary>
        [Register("updateCharacterStream", "(ILjava/io/Reader;I)V", "GetUpdateCharacterStream_ILjava_io_Reader_IHandler")]
        public unsafe virtual void UpdateCharacterStream(int p0, Java.IO.Reader p1, int p2)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
                __args[2] = new JniArgumentValue(p2);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateCharacterStream.(ILjava/io/Reader;I)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Caches the delegate for the overload whose length is a Java long (J). Its delegate shape
        /// differs from the int version only in that last parameter.
        /// </summary>
        static Delegate GetUpdateCharacterStream_ILjava_io_Reader_JHandler()
        {
            if (cb_updateCharacterStream_ILjava_io_Reader_J == null)
                cb_updateCharacterStream_ILjava_io_Reader_J = JNINativeWrapper.CreateDelegate((_JniMarshal_PPILJ_V)n_UpdateCharacterStream_ILjava_io_Reader_J);
            return cb_updateCharacterStream_ILjava_io_Reader_J;
        }

        static void n_UpdateCharacterStream_ILjava_io_Reader_J(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, long p2)
        {
            var __this = Java.Lang.Object.GetObject<Org.H2.Tools.SimpleResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p1 = Java.Lang.Object.GetObject<Java.IO.Reader>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.UpdateCharacterStream(p0, p1, p2);
        }

        /// <summary>
        /// The long-length overload. UpdateCharacterStream(2, reader, 10L) binds here and invokes
        /// (ILjava/io/Reader;J)V. Passing 10 without the L suffix would pick the int overload
        /// instead.
        /// </summary>
        [Register("updateCharacterStream", "(ILjava/io/Reader;J)V", "GetUpdateCharacterStream_ILjava_io_Reader_JHandler")]
        public unsafe virtual void UpdateCharacterStream(int p0, Java.IO.Reader p1, long p2)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
                // Stored as a 64-bit JNI long. It must stay long so that the J slot in the
                // signature reads a value of the right width.
                __args[2] = new JniArgumentValue(p2);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateCharacterStream.(ILjava/io/Reader;J)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Caches the delegate for updateCharacterStream(String, Reader), the label-based form with
        /// no length.
        /// </summary>
        static Delegate GetUpdateCharacterStream_Ljava_lang_String_Ljava_io_Reader_Handler()
        {
            if (cb_updateCharacterStream_Ljava_lang_String_Ljava_io_Reader_ == null)
                cb_updateCharacterStream_Ljava_lang_String_Ljava_io_Reader_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_UpdateCharacterStream_Ljava_lang_String_Ljava_io_Reader_);
            return cb_updateCharacterStream_Ljava_lang_String_Ljava_io_Reader_;
        }

        /// <summary>
        /// Both arguments arrive as object handles, which is why the delegate shape is
        /// _JniMarshal_PPLL_V, the same shape as the label-based updateBytes callback.
        /// </summary>
        static void n_UpdateCharacterStream_Ljava_lang_String_Ljava_io_Reader_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<Org.H2.Tools.SimpleResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the column label first, then wraps the Reader. Both handles are borrowed
            // from the Java caller.
            var p0 = Android.Runtime.JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = Java.Lang.Object.GetObject<Java.IO.Reader>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.UpdateCharacterStream(p0, p1);
        }

        /// <summary>
        /// Label-based counterpart of the two-argument int-position overload above.
        /// </summary>
        [Register("updateCharacterStream", "(Ljava/lang/String;Ljava/io/Reader;)V", "GetUpdateCharacterStream_Ljava_lang_String_Ljava_io_Reader_Handler")]
        public unsafe virtual void UpdateCharacterStream(string p0, Java.IO.Reader p1)
        {
            // Only the label needs a new Java object here. The Reader is already a Java object, so
            // its existing handle is passed as is.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateCharacterStream.(Ljava/lang/String;Ljava/io/Reader;)V", this, __args);
            }
            finally
            {
                // Releases the label reference before the KeepAlive. The Reader handle is not
                // deleted because this method did not create it.
                JNIEnv.DeleteLocalRef(native_p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Caches the delegate for the label-plus-Reader-plus-int-length overload.
        /// </summary>
        static Delegate GetUpdateCharacterStream_Ljava_lang_String_Ljava_io_Reader_IHandler()
        {
            if (cb_updateCharacterStream_Ljava_lang_String_Ljava_io_Reader_I == null)
                cb_updateCharacterStream_Ljava_lang_String_Ljava_io_Reader_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLI_V)n_UpdateCharacterStream_Ljava_lang_String_Ljava_io_Reader_I);
            return cb_updateCharacterStream_Ljava_lang_String_Ljava_io_Reader_I;
        }

        static void n_UpdateCharacterStream_Ljava_lang_String_Ljava_io_Reader_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
        {
            var __this = Java.Lang.Object.GetObject<Org.H2.Tools.SimpleResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Android.Runtime.JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = Java.Lang.Object.GetObject<Java.IO.Reader>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.UpdateCharacterStream(p0, p1, p2);
        }

        /// <summary>
        /// Signature (Ljava/lang/String;Ljava/io/Reader;I)V. The argument order is label string,
        /// Reader, int length.
        /// </summary>
        [Register("updateCharacterStream", "(Ljava/lang/String;Ljava/io/Reader;I)V", "GetUpdateCharacterStream_Ljava_lang_String_Ljava_io_Reader_IHandler")]
        public unsafe virtual void UpdateCharacterStream(string p0, Java.IO.Reader p1, int p2)
        {
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
                __args[2] = new JniArgumentValue(p2);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateCharacterStream.(Ljava/lang/String;Ljava/io/Reader;I)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Caches the delegate for the label-plus-Reader-plus-long-length overload.
        /// </summary>
        static Delegate GetUpdateCharacterStream_Ljava_lang_String_Ljava_io_Reader_JHandler()
        {
            if (cb_updateCharacterStream_Ljava_lang_String_Ljava_io_Reader_J == null)
                cb_updateCharacterStream_Ljava_lang_String_Ljava_io_Reader_J = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLJ_V)n_UpdateCharacterStream_Ljava_lang_String_Ljava_io_Reader_J);
            return cb_updateCharacterStream_Ljava_lang_String_Ljava_io_Reader_J;
        }

        static void n_UpdateCharacterStream_Ljava_lang_String_Ljava_io_Reader_J(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
        {
            var __this = Java.Lang.Object.GetObject<Org.H2.Tools.SimpleResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Android.Runtime.JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = Java.Lang.Object.GetObject<Java.IO.Reader>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.UpdateCharacterStream(p0, p1, p2);
        }

        /// <summary>
        /// Same as the int-length label overload except for the J slot. The C# type of p2 decides
        /// which Java method is called.
        /// </summary>
        [Register("updateCharacterStream", "(Ljava/lang/String;Ljava/io/Reader;J)V", "GetUpdateCharacterStream_Ljava_lang_String_Ljava_io_Reader_JHandler")]
        public unsafe virtual void UpdateCharacterStream(string p0, Java.IO.Reader p1, long p2)
        {
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
                __args[2] = new JniArgumentValue(p2);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateCharacterStream.(Ljava/lang/String;Ljava/io/Reader;J)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Caches the delegate for updateClob(int, Reader). It reuses the int-plus-object delegate
        /// shape also used by updateCharacterStream(int, Reader).
        /// </summary>
        static Delegate GetUpdateClob_ILjava_io_Reader_Handler()
        {
            if (cb_updateClob_ILjava_io_Reader_ == null)
                cb_updateClob_ILjava_io_Reader_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIL_V)n_UpdateClob_ILjava_io_Reader_);
            return cb_updateClob_ILjava_io_Reader_;
        }

        /// <summary>
        /// Passes a borrowed Reader to the managed UpdateClob. From Java's side, the character data
        /// comes from this Reader rather than from a Clob object.
        /// </summary>
        static void n_UpdateClob_ILjava_io_Reader_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<Org.H2.Tools.SimpleResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p1 = Java.Lang.Object.GetObject<Java.IO.Reader>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.UpdateClob(p0, p1);
        }

        /// <summary>
        /// Sends character data from a Reader to the Java updateClob overload that takes no length.
        /// </summary>
        [Register("updateClob", "(ILjava/io/Reader;)V", "GetUpdateClob_ILjava_io_Reader_Handler")]
        public unsafe virtual void UpdateClob(int p0, Java.IO.Reader p1)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateClob.(ILjava/io/Reader;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Caches the delegate for updateClob(int, Reader, long). No int-length Clob overload
        /// appears here; only the long form is bound.
        /// </summary>
        static Delegate GetUpdateClob_ILjava_io_Reader_JHandler()
        {
            if (cb_updateClob_ILjava_io_Reader_J == null)
                cb_updateClob_ILjava_io_Reader_J = JNINativeWrapper.CreateDelegate((_JniMarshal_PPILJ_V)n_UpdateClob_ILjava_io_Reader_J);
            return cb_updateClob_ILjava_io_Reader_J;
        }

        static void n_UpdateClob_ILjava_io_Reader_J(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, long p2)
        {
            var __this = Java.Lang.Object.GetObject<Org.H2.Tools.SimpleResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p1 = Java.Lang.Object.GetObject<Java.IO.Reader>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.UpdateClob(p0, p1, p2);
        }

        /// <summary>
        /// The long length goes through unchanged as a 64-bit JNI value in the third slot.
        /// </summary>
        [Register("updateClob", "(ILjava/io/Reader;J)V", "GetUpdateClob_ILjava_io_Reader_JHandler")]
        public unsafe virtual void UpdateClob(int p0, Java.IO.Reader p1, long p2)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
                __args[2] = new JniArgumentValue(p2);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateClob.(ILjava/io/Reader;J)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Caches the delegate for updateClob(int, Clob), which takes an existing Clob object
        /// instead of a Reader.
        /// </summary>
        static Delegate GetUpdateClob_ILjava_sql_Clob_Handler()
        {
            if (cb_updateClob_ILjava_sql_Clob_ == null)
                cb_updateClob_ILjava_sql_Clob_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIL_V)n_UpdateClob_ILjava_sql_Clob_);
            return cb_updateClob_ILjava_sql_Clob_;
        }

        static void n_UpdateClob_ILjava_sql_Clob_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<Org.H2.Tools.SimpleResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the borrowed handle as the Java.Sql.IClob interface type, so the managed
            // method receives the interface, not a concrete class.
            var p1 = Java.Lang.Object.GetObject<Java.Sql.IClob>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.UpdateClob(p0, p1);
        }

        /// <summary>
        /// Any non-null IClob passed here must also derive from Java.Lang.Object. Otherwise the
        /// cast below throws InvalidCastException before Java is called.
        /// </summary>
        [Register("updateClob", "(ILjava/sql/Clob;)V", "GetUpdateClob_ILjava_sql_Clob_Handler")]
        public unsafe virtual void UpdateClob(int p0, Java.Sql.IClob p1)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0);
                // Same zero-handle-for-null rule as the Reader overloads. Java receives null for a
                // null Clob.
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateClob.(ILjava/sql/Clob;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Caches the delegate for updateClob(String, Reader), the label-based Reader form with no
        /// length.
        /// </summary>
        static Delegate GetUpdateClob_Ljava_lang_String_Ljava_io_Reader_Handler()
        {
            if (cb_updateClob_Ljava_lang_String_Ljava_io_Reader_ == null)
                cb_updateClob_Ljava_lang_String_Ljava_io_Reader_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_UpdateClob_Ljava_lang_String_Ljava_io_Reader_);
            return cb_updateClob_Ljava_lang_String_Ljava_io_Reader_;
        }

        static void n_UpdateClob_Ljava_lang_String_Ljava_io_Reader_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<Org.H2.Tools.SimpleResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Android.Runtime.JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = Java.Lang.Object.GetObject<Java.IO.Reader>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.UpdateClob(p0, p1);
        }

        /// <summary>
        /// Creates a Java string for the label, then passes the caller's Reader handle directly.
        /// </summary>
        [Register("updateClob", "(Ljava/lang/String;Ljava/io/Reader;)V", "GetUpdateClob_Ljava_lang_String_Ljava_io_Reader_Handler")]
        public unsafe virtual void UpdateClob(string p0, Java.IO.Reader p1)
        {
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateClob.(Ljava/lang/String;Ljava/io/Reader;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Caches the delegate for updateClob(String, Reader, long).
        /// </summary>
        static Delegate GetUpdateClob_Ljava_lang_String_Ljava_io_Reader_JHandler()
        {
            if (cb_updateClob_Ljava_lang_String_Ljava_io_Reader_J == null)
                cb_updateClob_Ljava_lang_String_Ljava_io_Reader_J = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLJ_V)n_UpdateClob_Ljava_lang_String_Ljava_io_Reader_J);
            return cb_updateClob_Ljava_lang_String_Ljava_io_Reader_J;
        }

        static void n_UpdateClob_Ljava_lang_String_Ljava_io_Reader_J(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
        {
            var __this = Java.Lang.Object.GetObject<Org.H2.Tools.SimpleResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Android.Runtime.JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = Java.Lang.Object.GetObject<Java.IO.Reader>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.UpdateClob(p0, p1, p2);
        }

        /// <summary>
        /// Label-based Reader overload with a long length, signature
        /// (Ljava/lang/String;Ljava/io/Reader;J)V.
        /// </summary>
        [Register("updateClob", "(Ljava/lang/String;Ljava/io/Reader;J)V", "GetUpdateClob_Ljava_lang_String_Ljava_io_Reader_JHandler")]
        public unsafe virtual void UpdateClob(string p0, Java.IO.Reader p1, long p2)
        {
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
                __args[2] = new JniArgumentValue(p2);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateClob.(Ljava/lang/String;Ljava/io/Reader;J)V", this, __args);
            }
            finally
            {
                // Deletes only the label string this method created. The Reader reference belongs
                // to its wrapper.
                JNIEnv.DeleteLocalRef(native_p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Caches the delegate for updateClob(String, Clob).
        /// </summary>
        static Delegate GetUpdateClob_Ljava_lang_String_Ljava_sql_Clob_Handler()
        {
            if (cb_updateClob_Ljava_lang_String_Ljava_sql_Clob_ == null)
                cb_updateClob_Ljava_lang_String_Ljava_sql_Clob_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_UpdateClob_Ljava_lang_String_Ljava_sql_Clob_);
            return cb_updateClob_Ljava_lang_String_Ljava_sql_Clob_;
        }

        /// <summary>
        /// Converts the label and wraps the Clob handle as IClob before calling the virtual managed
        /// method.
        /// </summary>
        static void n_UpdateClob_Ljava_lang_String_Ljava_sql_Clob_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<Org.H2.Tools.SimpleResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Android.Runtime.JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = Java.Lang.Object.GetObject<Java.Sql.IClob>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.UpdateClob(p0, p1);
        }

        /// <summary>
        /// Label-based form taking a Clob object. The same rule applies: a non-null IClob must be a
        /// Java.Lang.Object.
        /// </summary>
        [Register("updateClob", "(Ljava/lang/String;Ljava/sql/Clob;)V", "GetUpdateClob_Ljava_lang_String_Ljava_sql_Clob_Handler")]
        public unsafe virtual void UpdateClob(string p0, Java.Sql.IClob p1)
        {
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateClob.(Ljava/lang/String;Ljava/sql/Clob;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Caches the delegate for updateDate(int, java.sql.Date).
        /// </summary>
        static Delegate GetUpdateDate_ILjava_sql_Date_Handler()
        {
            if (cb_updateDate_ILjava_sql_Date_ == null)
                cb_updateDate_ILjava_sql_Date_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIL_V)n_UpdateDate_ILjava_sql_Date_);
            return cb_updateDate_ILjava_sql_Date_;
        }

        /// <summary>
        /// Wraps the borrowed handle as a Java.Sql.Date, so the managed method gets a wrapper
        /// around the same Java date object.
        /// </summary>
        static void n_UpdateDate_ILjava_sql_Date_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<Org.H2.Tools.SimpleResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p1 = Java.Lang.Object.GetObject<Java.Sql.Date>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.UpdateDate(p0, p1);
        }

        /// <summary>
        /// Passes the Java date object to Java's updateDate by column position. A null date becomes
        /// a zero handle, which Java receives as null.
        /// </summary>
        [Register("updateDate", "(ILjava/sql/Date;)V", "GetUpdateDate_ILjava_sql_Date_Handler")]
        public unsafe virtual void UpdateDate(int p0, Java.Sql.Date p1)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateDate.(ILjava/sql/Date;)V", this, __args);
            }
            finally
            {
                // Keeps the Date wrapper reachable until Java returns, so its handle cannot be
                // released during the call.
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Caches the delegate for updateDate(String, java.sql.Date), the label-based date
        /// overload. Like the others, it is created on the first request only.
        /// </summary>
        static Delegate GetUpdateDate_Ljava_lang_String_Ljava_sql_Date_Handler()
        {
            // The two-handle delegate shape fits a callback taking the label string handle and the
            // date handle, after the JNI environment and target object pointers.
            if (cb_updateDate_Ljava_lang_String_Ljava_sql_Date_ == null)
                cb_updateDate_Ljava_lang_String_Ljava_sql_Date_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_UpdateDate_Ljava_lang_String_Ljava_sql_Date_);
            return cb_updateDate_Ljava_lang_String_Ljava_sql_Date_;
        }
    }
}
