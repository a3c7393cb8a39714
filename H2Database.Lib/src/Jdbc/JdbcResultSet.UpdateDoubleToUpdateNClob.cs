/*
 * Forwards JdbcResultSet's update calls for double, float, int, long, national-character stream,
 * NClob and NString values from managed code to the Java object underneath. Each public method
 * packs its arguments into a stack-allocated JNI argument block. It then invokes the Java method
 * named by an encoded name-and-signature string on this instance. A string argument becomes a JNI
 * local reference that a finally block deletes, and an object argument is kept alive until the
 * call returns. In the other direction, each static Get...Handler lazily builds and caches a
 * delegate over a matching n_ method, which Java calls reach through the Register attribute. Each
 * n_ method wraps the raw handles without taking ownership and calls the virtual public method.
 */
using Android.Runtime;
using Java.Interop;
using Java.IO;
using System;

namespace Org.H2.Jdbc
{

    public partial class JdbcResultSet
    {
        /// <summary>
        /// The Register attribute ties this method to the Java method updateDouble with JNI
        /// signature (Ljava/lang/String;D)V. That is a java.lang.String and a double (D), returning
        /// void (V). The third argument names the static handler getter the runtime looks up to
        /// route Java calls back into managed code.
        /// </summary>
        [Register("updateDouble", "(Ljava/lang/String;D)V", "GetUpdateDouble_Ljava_lang_String_DHandler")]
        public virtual unsafe void UpdateDouble(string p0, double p1)
        {
            // NewString copies the managed string into a new Java string and returns a JNI local
            // reference. Local references are a limited per-thread resource, so this one must be
            // released once the call is done.
            var native_p0 = JNIEnv.NewString(p0);
            try
            {
                // stackalloc puts the argument block on the current stack frame, so there is no
                // heap allocation and the block disappears on return; this is why the method is
                // unsafe. Slot order must match the parameter order in the JNI signature.
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(p1);
                // The encoded string is the Java method name, a dot, then its JNI signature, and
                // InvokeVirtualVoidMethod resolves that method on this object's Java instance. If
                // the string and the filled slots disagree, the Java side misreads the arguments.
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateDouble.(Ljava/lang/String;D)V", this, __args);
            }
            finally
            {
                // Deleting in finally frees the local reference even when the Java call throws.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Builds the callback delegate only on the first request and stores it in a static field.
        /// Later requests return that same delegate, and the field keeps it reachable while native
        /// code may call it.
        /// </summary>
        static Delegate GetUpdateFloat_IFHandler()
        {
            if (cb_updateFloat_IF == null)
                cb_updateFloat_IF = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIF_V)n_UpdateFloat_IF);
            return cb_updateFloat_IF;
        }

        /// <summary>
        /// Entry point for calls arriving from Java; the int and float come by value and need no
        /// conversion.
        /// </summary>
        static void n_UpdateFloat_IF(IntPtr jnienv, IntPtr native__this, int p0, float p1)
        {
            // GetObject maps the raw Java this-handle to its managed JdbcResultSet. DoNotTransfer
            // leaves the handle owned by the JNI caller, so the wrapper neither takes nor deletes
            // it.
            global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Because the call goes through the virtual method, a managed subclass override, if
            // present, is what handles it.
            __this.UpdateFloat(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Both arguments are primitives, so nothing needs a JNI reference or cleanup, and the body
        /// has no try/finally.
        /// </summary>
        [Register("updateFloat", "(IF)V", "GetUpdateFloat_IFHandler")]
        public virtual unsafe void UpdateFloat(int p0, float p1)
        {
            var __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            // For UpdateFloat(2, 1.5f) the block holds [2, 1.5f], and the Java method called is
            // updateFloat with signature (IF)V: an int (I), a float (F), void return.
            _members.InstanceMethods.InvokeVirtualVoidMethod("updateFloat.(IF)V", this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Uses the same lazy caching as the int getter, but the delegate wraps the entry point
        /// whose first Java argument is a string reference.
        /// </summary>
        static Delegate GetUpdateFloat_Ljava_lang_String_FHandler()
        {
            if (cb_updateFloat_Ljava_lang_String_F == null)
                cb_updateFloat_Ljava_lang_String_F = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLF_V)n_UpdateFloat_Ljava_lang_String_F);
            return cb_updateFloat_Ljava_lang_String_F;
        }

        /// <summary>
        /// The first parameter arrives as a raw JNI handle rather than a managed string, so it is
        /// converted before dispatch.
        /// </summary>
        static void n_UpdateFloat_Ljava_lang_String_F(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
        {
            global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetString copies the Java string's characters into a managed string. DoNotTransfer
            // leaves the JNI reference with the caller's frame.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.UpdateFloat(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Following the JDBC ResultSet methods of the same name, int overloads take a column index
        /// and string overloads take a column label.
        /// </summary>
        [Register("updateFloat", "(Ljava/lang/String;F)V", "GetUpdateFloat_Ljava_lang_String_FHandler")]
        public virtual unsafe void UpdateFloat(string p0, float p1)
        {
            // The reference is created before the try, so the finally only ever deletes a
            // reference that exists.
            var native_p0 = JNIEnv.NewString(p0);
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateFloat.(Ljava/lang/String;F)V", this, __args);
            }
            finally
            {
                // The delete comes after the call because the Java method reads the label through
                // this reference.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Getter for updateInt(int, int); once the delegate is cached, no new one is built.
        /// </summary>
        static Delegate GetUpdateInt_IIHandler()
        {
            if (cb_updateInt_II == null)
                cb_updateInt_II = JNINativeWrapper.CreateDelegate((_JniMarshal_PPII_V)n_UpdateInt_II);
            return cb_updateInt_II;
        }

        /// <summary>
        /// Both ints come by value, so only the this-handle needs mapping to a managed object.
        /// </summary>
        static void n_UpdateInt_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.UpdateInt(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// JNI signature (II)V: two ints and a void return, the column index first and the value
        /// second.
        /// </summary>
        [Register("updateInt", "(II)V", "GetUpdateInt_IIHandler")]
        public virtual unsafe void UpdateInt(int p0, int p1)
        {
            var __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            // UpdateInt(1, 7) puts 1 in slot 0 and 7 in slot 1. Swapping them would compile and
            // run, but would write the wrong value to the wrong column, since both are ints.
            _members.InstanceMethods.InvokeVirtualVoidMethod("updateInt.(II)V", this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// The delegate's marshal type differs from the (II) getter's because the first argument
        /// here is a reference, not an int.
        /// </summary>
        static Delegate GetUpdateInt_Ljava_lang_String_IHandler()
        {
            if (cb_updateInt_Ljava_lang_String_I == null)
                cb_updateInt_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLI_V)n_UpdateInt_Ljava_lang_String_I);
            return cb_updateInt_Ljava_lang_String_I;
        }

        /// <summary>
        /// Mirrors the float label entry point: it converts the label handle to a managed string,
        /// then dispatches to the virtual UpdateInt.
        /// </summary>
        static void n_UpdateInt_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.UpdateInt(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// In (Ljava/lang/String;I)V, L...; marks an object of the named class, followed by an int.
        /// </summary>
        [Register("updateInt", "(Ljava/lang/String;I)V", "GetUpdateInt_Ljava_lang_String_IHandler")]
        public virtual unsafe void UpdateInt(string p0, int p1)
        {
            var native_p0 = JNIEnv.NewString(p0);
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(p1);
                // For UpdateInt("ID", 5), slot 0 holds the local reference to the Java string "ID"
                // and slot 1 holds 5.
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateInt.(Ljava/lang/String;I)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// J is the JNI letter for long, so this getter serves updateLong(int, long).
        /// </summary>
        static Delegate GetUpdateLong_IJHandler()
        {
            if (cb_updateLong_IJ == null)
                cb_updateLong_IJ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIJ_V)n_UpdateLong_IJ);
            return cb_updateLong_IJ;
        }

        /// <summary>
        /// The long arrives as a 64-bit value; Java and C# longs have the same width, so nothing is
        /// narrowed.
        /// </summary>
        static void n_UpdateLong_IJ(IntPtr jnienv, IntPtr native__this, int p0, long p1)
        {
            global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.UpdateLong(p0, p1);
        }
#pragma warning restore 0169

        [Register("updateLong", "(IJ)V", "GetUpdateLong_IJHandler")]
        public virtual unsafe void UpdateLong(int p0, long p1)
        {
            var __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            // UpdateLong(3, 10000000000L) fills the block with [3, 10000000000]. A JNI argument
            // slot can hold a full long, so values beyond int range pass unchanged.
            _members.InstanceMethods.InvokeVirtualVoidMethod("updateLong.(IJ)V", this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Getter for the label-and-long form, using the same check-then-create caching.
        /// </summary>
        static Delegate GetUpdateLong_Ljava_lang_String_JHandler()
        {
            if (cb_updateLong_Ljava_lang_String_J == null)
                cb_updateLong_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLJ_V)n_UpdateLong_Ljava_lang_String_J);
            return cb_updateLong_Ljava_lang_String_J;
        }

        /// <summary>
        /// Converts the label handle, passes the long through unchanged, and calls the virtual
        /// UpdateLong.
        /// </summary>
        static void n_UpdateLong_Ljava_lang_String_J(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
        {
            global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.UpdateLong(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Signature (Ljava/lang/String;J)V: a string label followed by a long.
        /// </summary>
        [Register("updateLong", "(Ljava/lang/String;J)V", "GetUpdateLong_Ljava_lang_String_JHandler")]
        public virtual unsafe void UpdateLong(string p0, long p1)
        {
            var native_p0 = JNIEnv.NewString(p0);
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateLong.(Ljava/lang/String;J)V", this, __args);
            }
            finally
            {
                // As in every string overload in this file, the label's reference is released in
                // finally after the Java call has used it.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// The marshal type here is shared with the int-and-NClob and int-and-NString getters,
        /// since each takes one int and one reference.
        /// </summary>
        static Delegate GetUpdateNCharacterStream_ILjava_io_Reader_Handler()
        {
            if (cb_updateNCharacterStream_ILjava_io_Reader_ == null)
                cb_updateNCharacterStream_ILjava_io_Reader_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIL_V)n_UpdateNCharacterStream_ILjava_io_Reader_);
            return cb_updateNCharacterStream_ILjava_io_Reader_;
        }

        /// <summary>
        /// The Reader arrives as a raw handle and is wrapped as a managed Java.IO.Reader before
        /// dispatch.
        /// </summary>
        static void n_UpdateNCharacterStream_ILjava_io_Reader_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // With DoNotTransfer the Reader wrapper does not own this handle, whose lifetime stays
            // with the JNI call.
            global::Java.IO.Reader p1 = global::Java.Lang.Object.GetObject<global::Java.IO.Reader>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.UpdateNCharacterStream(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Signature (ILjava/io/Reader;)V: an int followed by a java.io.Reader reference.
        /// </summary>
        [Register("updateNCharacterStream", "(ILjava/io/Reader;)V", "GetUpdateNCharacterStream_ILjava_io_Reader_Handler")]
        public virtual unsafe void UpdateNCharacterStream(int p0, global::Java.IO.Reader p1)
        {
            // No local reference is created here because the Reader already has a Java handle. The
            // try exists only so the finally can keep p1 alive.
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0);
                // A null Reader becomes IntPtr.Zero, which JNI receives as Java null. Otherwise
                // the wrapper's existing handle is passed as is.
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateNCharacterStream.(ILjava/io/Reader;)V", this, __args);
            }
            finally
            {
                 // KeepAlive after the call keeps the managed Reader reachable until Java returns.
                 // Without it, the collector could finalize the wrapper and release its handle
                 // while Java still reads from it.
                 GC.KeepAlive(p1);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// This getter serves the three-argument Reader form; the trailing long needs its own
        /// marshal delegate type.
        /// </summary>
        static Delegate GetUpdateNCharacterStream_ILjava_io_Reader_JHandler()
        {
            if (cb_updateNCharacterStream_ILjava_io_Reader_J == null)
                cb_updateNCharacterStream_ILjava_io_Reader_J = JNINativeWrapper.CreateDelegate((_JniMarshal_PPILJ_V)n_UpdateNCharacterStream_ILjava_io_Reader_J);
            return cb_updateNCharacterStream_ILjava_io_Reader_J;
        }

        /// <summary>
        /// Like the two-argument entry point, with p2 passed through by value.
        /// </summary>
        static void n_UpdateNCharacterStream_ILjava_io_Reader_J(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, long p2)
        {
            global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.IO.Reader p1 = global::Java.Lang.Object.GetObject<global::Java.IO.Reader>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.UpdateNCharacterStream(p0, p1, p2);
        }
#pragma warning restore 0169

        /// <summary>
        /// (ILjava/io/Reader;J)V adds a trailing long (J), which in the JDBC method of this shape
        /// is the stream length.
        /// </summary>
        [Register("updateNCharacterStream", "(ILjava/io/Reader;J)V", "GetUpdateNCharacterStream_ILjava_io_Reader_JHandler")]
        public virtual unsafe void UpdateNCharacterStream(int p0, global::Java.IO.Reader p1, long p2)
        {
            try
            {
                var __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                // For UpdateNCharacterStream(4, reader, 100) the block is [4, reader's handle,
                // 100].
                __args[2] = new JniArgumentValue(p2);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateNCharacterStream.(ILjava/io/Reader;J)V", this, __args);
            }
            finally
            {
                 GC.KeepAlive(p1);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Getter for the label-and-Reader form; with two references, it shares the marshal type of
        /// the other label-plus-object getters.
        /// </summary>
        static Delegate GetUpdateNCharacterStream_Ljava_lang_String_Ljava_io_Reader_Handler()
        {
            if (cb_updateNCharacterStream_Ljava_lang_String_Ljava_io_Reader_ == null)
                cb_updateNCharacterStream_Ljava_lang_String_Ljava_io_Reader_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_UpdateNCharacterStream_Ljava_lang_String_Ljava_io_Reader_);
            return cb_updateNCharacterStream_Ljava_lang_String_Ljava_io_Reader_;
        }

        /// <summary>
        /// Converts both handles, copying the label into a managed string and wrapping the Reader;
        /// neither handle is owned or deleted here.
        /// </summary>
        static void n_UpdateNCharacterStream_Ljava_lang_String_Ljava_io_Reader_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Java.IO.Reader p1 = global::Java.Lang.Object.GetObject<global::Java.IO.Reader>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.UpdateNCharacterStream(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Signature (Ljava/lang/String;Ljava/io/Reader;)V: a string label and a Reader, void
        /// return.
        /// </summary>
        [Register("updateNCharacterStream", "(Ljava/lang/String;Ljava/io/Reader;)V", "GetUpdateNCharacterStream_Ljava_lang_String_Ljava_io_Reader_Handler")]
        public virtual unsafe void UpdateNCharacterStream(string p0, global::Java.IO.Reader p1)
        {
            var native_p0 = JNIEnv.NewString(p0);
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateNCharacterStream.(Ljava/lang/String;Ljava/io/Reader;)V", this, __args);
            }
            finally
            {
                // Both cleanups share one finally. The label's reference was created in this
                // method and must be deleted, while the Reader's handle belongs to its wrapper,
                // which only needs to stay reachable.
                JNIEnv.DeleteLocalRef(native_p0);
                 GC.KeepAlive(p1);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Getter for the label, Reader and length form, cached like the others.
        /// </summary>
        static Delegate GetUpdateNCharacterStream_Ljava_lang_String_Ljava_io_Reader_JHandler()
        {
            if (cb_updateNCharacterStream_Ljava_lang_String_Ljava_io_Reader_J == null)
                cb_updateNCharacterStream_Ljava_lang_String_Ljava_io_Reader_J = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLJ_V)n_UpdateNCharacterStream_Ljava_lang_String_Ljava_io_Reader_J);
            return cb_updateNCharacterStream_Ljava_lang_String_Ljava_io_Reader_J;
        }

        /// <summary>
        /// Converts the label and Reader handles and passes the long length straight through.
        /// </summary>
        static void n_UpdateNCharacterStream_Ljava_lang_String_Ljava_io_Reader_J(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
        {
            global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Java.IO.Reader p1 = global::Java.Lang.Object.GetObject<global::Java.IO.Reader>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.UpdateNCharacterStream(p0, p1, p2);
        }
#pragma warning restore 0169

        /// <summary>
        /// Signature (Ljava/lang/String;Ljava/io/Reader;J)V, with the length last.
        /// </summary>
        [Register("updateNCharacterStream", "(Ljava/lang/String;Ljava/io/Reader;J)V", "GetUpdateNCharacterStream_Ljava_lang_String_Ljava_io_Reader_JHandler")]
        public virtual unsafe void UpdateNCharacterStream(string p0, global::Java.IO.Reader p1, long p2)
        {
            var native_p0 = JNIEnv.NewString(p0);
            try
            {
                // For ("NOTE", reader, 50) the slots are the local reference to "NOTE", the
                // Reader's handle (or zero for null), and 50.
                var __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                __args[2] = new JniArgumentValue(p2);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateNCharacterStream.(Ljava/lang/String;Ljava/io/Reader;J)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                 GC.KeepAlive(p1);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Shares its marshal type with the int-and-Reader stream getter, but has its own cached
        /// field and entry point.
        /// </summary>
        static Delegate GetUpdateNClob_ILjava_io_Reader_Handler()
        {
            if (cb_updateNClob_ILjava_io_Reader_ == null)
                cb_updateNClob_ILjava_io_Reader_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIL_V)n_UpdateNClob_ILjava_io_Reader_);
            return cb_updateNClob_ILjava_io_Reader_;
        }

        /// <summary>
        /// Wraps the Reader handle and dispatches to the virtual UpdateNClob(int, Reader).
        /// </summary>
        static void n_UpdateNClob_ILjava_io_Reader_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.IO.Reader p1 = global::Java.Lang.Object.GetObject<global::Java.IO.Reader>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.UpdateNClob(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// (ILjava/io/Reader;)V has the same shape as the stream overload; only the method name in
        /// the encoded string selects updateNClob.
        /// </summary>
        [Register("updateNClob", "(ILjava/io/Reader;)V", "GetUpdateNClob_ILjava_io_Reader_Handler")]
        public virtual unsafe void UpdateNClob(int p0, global::Java.IO.Reader p1)
        {
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateNClob.(ILjava/io/Reader;)V", this, __args);
            }
            finally
            {
                 GC.KeepAlive(p1);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Getter for updateNClob(int, Reader, long).
        /// </summary>
        static Delegate GetUpdateNClob_ILjava_io_Reader_JHandler()
        {
            if (cb_updateNClob_ILjava_io_Reader_J == null)
                cb_updateNClob_ILjava_io_Reader_J = JNINativeWrapper.CreateDelegate((_JniMarshal_PPILJ_V)n_UpdateNClob_ILjava_io_Reader_J);
            return cb_updateNClob_ILjava_io_Reader_J;
        }

        /// <summary>
        /// Passes the index and length by value and wraps only the Reader.
        /// </summary>
        static void n_UpdateNClob_ILjava_io_Reader_J(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, long p2)
        {
            global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.IO.Reader p1 = global::Java.Lang.Object.GetObject<global::Java.IO.Reader>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.UpdateNClob(p0, p1, p2);
        }
#pragma warning restore 0169

        /// <summary>
        /// Signature (ILjava/io/Reader;J)V: index, Reader, then a long length.
        /// </summary>
        [Register("updateNClob", "(ILjava/io/Reader;J)V", "GetUpdateNClob_ILjava_io_Reader_JHandler")]
        public virtual unsafe void UpdateNClob(int p0, global::Java.IO.Reader p1, long p2)
        {
            try
            {
                var __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                __args[2] = new JniArgumentValue(p2);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateNClob.(ILjava/io/Reader;J)V", this, __args);
            }
            finally
            {
                 GC.KeepAlive(p1);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Also uses the int-and-reference marshal type, since JNI passes every object as a
        /// reference whatever its class.
        /// </summary>
        static Delegate GetUpdateNClob_ILjava_sql_NClob_Handler()
        {
            if (cb_updateNClob_ILjava_sql_NClob_ == null)
                cb_updateNClob_ILjava_sql_NClob_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIL_V)n_UpdateNClob_ILjava_sql_NClob_);
            return cb_updateNClob_ILjava_sql_NClob_;
        }

        static void n_UpdateNClob_ILjava_sql_NClob_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The handle is wrapped as the Java.Sql.INClob interface rather than a class, so any
            // Java object implementing java.sql.NClob can be received.
            global::Java.Sql.INClob p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.INClob>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.UpdateNClob(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Signature (ILjava/sql/NClob;)V: a column index and a java.sql.NClob object.
        /// </summary>
        [Register("updateNClob", "(ILjava/sql/NClob;)V", "GetUpdateNClob_ILjava_sql_NClob_Handler")]
        public virtual unsafe void UpdateNClob(int p0, global::Java.Sql.INClob p1)
        {
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                // p1 is typed as an interface, so the explicit cast to Java.Lang.Object is needed
                // to reach Handle. An INClob implementation that does not derive from
                // Java.Lang.Object makes the cast throw InvalidCastException before any Java call.
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateNClob.(ILjava/sql/NClob;)V", this, __args);
            }
            finally
            {
                 GC.KeepAlive(p1);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Getter for updateNClob with a label and a Reader.
        /// </summary>
        static Delegate GetUpdateNClob_Ljava_lang_String_Ljava_io_Reader_Handler()
        {
            if (cb_updateNClob_Ljava_lang_String_Ljava_io_Reader_ == null)
                cb_updateNClob_Ljava_lang_String_Ljava_io_Reader_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_UpdateNClob_Ljava_lang_String_Ljava_io_Reader_);
            return cb_updateNClob_Ljava_lang_String_Ljava_io_Reader_;
        }

        /// <summary>
        /// Converts the label to a managed string and wraps the Reader, then calls the virtual
        /// overload.
        /// </summary>
        static void n_UpdateNClob_Ljava_lang_String_Ljava_io_Reader_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Java.IO.Reader p1 = global::Java.Lang.Object.GetObject<global::Java.IO.Reader>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.UpdateNClob(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Signature (Ljava/lang/String;Ljava/io/Reader;)V.
        /// </summary>
        [Register("updateNClob", "(Ljava/lang/String;Ljava/io/Reader;)V", "GetUpdateNClob_Ljava_lang_String_Ljava_io_Reader_Handler")]
        public virtual unsafe void UpdateNClob(string p0, global::Java.IO.Reader p1)
        {
            var native_p0 = JNIEnv.NewString(p0);
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateNClob.(Ljava/lang/String;Ljava/io/Reader;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                 GC.KeepAlive(p1);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Getter for the label, Reader and length NClob overload.
        /// </summary>
        static Delegate GetUpdateNClob_Ljava_lang_String_Ljava_io_Reader_JHandler()
        {
            if (cb_updateNClob_Ljava_lang_String_Ljava_io_Reader_J == null)
                cb_updateNClob_Ljava_lang_String_Ljava_io_Reader_J = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLJ_V)n_UpdateNClob_Ljava_lang_String_Ljava_io_Reader_J);
            return cb_updateNClob_Ljava_lang_String_Ljava_io_Reader_J;
        }

        /// <summary>
        /// Same conversions as the two-argument label form, with the long passed through.
        /// </summary>
        static void n_UpdateNClob_Ljava_lang_String_Ljava_io_Reader_J(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
        {
            global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Java.IO.Reader p1 = global::Java.Lang.Object.GetObject<global::Java.IO.Reader>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.UpdateNClob(p0, p1, p2);
        }
#pragma warning restore 0169

        /// <summary>
        /// Takes a label, a Reader and a length, so it needs both the local-reference cleanup and
        /// the keep-alive.
        /// </summary>
        [Register("updateNClob", "(Ljava/lang/String;Ljava/io/Reader;J)V", "GetUpdateNClob_Ljava_lang_String_Ljava_io_Reader_JHandler")]
        public virtual unsafe void UpdateNClob(string p0, global::Java.IO.Reader p1, long p2)
        {
            var native_p0 = JNIEnv.NewString(p0);
            try
            {
                // For ("DOC", reader, 200) the three slots are the reference to "DOC", the
                // Reader's handle, and 200.
                var __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                __args[2] = new JniArgumentValue(p2);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateNClob.(Ljava/lang/String;Ljava/io/Reader;J)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                 GC.KeepAlive(p1);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Getter for updateNClob with a label and an NClob object.
        /// </summary>
        static Delegate GetUpdateNClob_Ljava_lang_String_Ljava_sql_NClob_Handler()
        {
            if (cb_updateNClob_Ljava_lang_String_Ljava_sql_NClob_ == null)
                cb_updateNClob_Ljava_lang_String_Ljava_sql_NClob_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_UpdateNClob_Ljava_lang_String_Ljava_sql_NClob_);
            return cb_updateNClob_Ljava_lang_String_Ljava_sql_NClob_;
        }

        /// <summary>
        /// Converts the label, then wraps the object as INClob, as the index-based NClob entry
        /// point does.
        /// </summary>
        static void n_UpdateNClob_Ljava_lang_String_Ljava_sql_NClob_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Java.Sql.INClob p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.INClob>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.UpdateNClob(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Signature (Ljava/lang/String;Ljava/sql/NClob;)V.
        /// </summary>
        [Register("updateNClob", "(Ljava/lang/String;Ljava/sql/NClob;)V", "GetUpdateNClob_Ljava_lang_String_Ljava_sql_NClob_Handler")]
        public virtual unsafe void UpdateNClob(string p0, global::Java.Sql.INClob p1)
        {
            var native_p0 = JNIEnv.NewString(p0);
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                // Uses the same interface-to-class cast as the index-based NClob overload, so the
                // same Java.Lang.Object requirement applies.
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateNClob.(Ljava/lang/String;Ljava/sql/NClob;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                 GC.KeepAlive(p1);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Getter for updateNString(int, String). The string value travels as an object reference,
        /// so it uses the int-and-reference marshal type.
        /// </summary>
        static Delegate GetUpdateNString_ILjava_lang_String_Handler()
        {
            if (cb_updateNString_ILjava_lang_String_ == null)
                cb_updateNString_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIL_V)n_UpdateNString_ILjava_lang_String_);
            return cb_updateNString_ILjava_lang_String_;
        }

        /// <summary>
        /// Entry point for updateNString: p0 is a column index passed by value, and p1 arrives as a
        /// JNI string handle.
        /// </summary>
        static void n_UpdateNString_ILjava_lang_String_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Unlike the label overloads, the converted string here is the value to store, not a
            // column label.
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            // Dispatching through the virtual UpdateNString lets a managed override receive the
            // call from Java.
            __this.UpdateNString(p0, p1);
        }
#pragma warning restore 0169
    }
}
