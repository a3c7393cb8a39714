/*
 * These are bindings that let .NET code drive the Java classes SimpleResultSet and its nested
 * SimpleArray through JNI, and let Java call back into managed overrides. Calls from .NET to Java
 * pack arguments into a stack-allocated JniArgumentValue array. They turn strings and dictionaries
 * into Java local references and call the Java method through _members, keyed by "name.signature".
 * They then release those references in finally blocks. Calls from Java to .NET go through static
 * Get…Handler methods, named in each Register attribute, which build and cache a delegate over an
 * n_ method. That n_ method finds the managed peer and calls the matching virtual member. The
 * static _members and the cb_ delegate fields are shared by all instances.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Tools {

	/// <java-name>
	/// org/h2/tools/SimpleResultSet
	/// </java-name>
    public partial class SimpleResultSet : Java.Lang.Object, global::Java.Sql.IResultSet, global::Java.Sql.IWrapper, global::Java.Sql.IResultSetMetaData {

        /// <summary>
        /// Shared JNI member table for the Java class org/h2/tools/SimpleResultSet; every
        /// InvokeVirtual… call below looks up its Java method by a key made of the method name, a
        /// dot and the JNI signature, so a wrong signature string picks the wrong overload or fails
        /// at run time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/tools/SimpleResultSet", typeof (SimpleResultSet));

#pragma warning disable 0169
        /// <summary>
        /// Java-to-managed entry for updateShort(int, short): GetObject with DoNotTransfer finds
        /// the managed peer for the Java `this` without taking ownership of the caller's reference,
        /// then calls the virtual UpdateShort so a managed override runs; both primitives arrive
        /// already in .NET form.
        /// </summary>
        static void n_UpdateShort_IS (nint jnienv, nint native__this, int p0, short p1) =>
            Java.Lang.Object.GetObject<SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.UpdateShort (p0, p1);
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Returns the delegate the runtime registers for the Java updateShort(String, short); it
        /// is built once by wrapping n_UpdateShort_Ljava_lang_String_S and reused afterwards. The
        /// name must match the third argument of the Register attribute on UpdateShort(string?,
        /// short).
        /// </summary>
        static Delegate GetUpdateShort_Ljava_lang_String_SHandler ()
        {
            // No lock is taken, so concurrent first calls may each build a delegate and the last
            // assignment is kept; both wrap the same method.
            if (cb_updateShort_Ljava_lang_String_S == null)
                cb_updateShort_Ljava_lang_String_S = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLS_V) n_UpdateShort_Ljava_lang_String_S);
            return cb_updateShort_Ljava_lang_String_S;
        }

        /// <summary>
        /// The Java string comes in as a jstring handle that the Java caller still owns, so it is
        /// read with DoNotTransfer and converted to a .NET string before the managed UpdateShort is
        /// called.
        /// </summary>
        static void n_UpdateShort_Ljava_lang_String_S (nint jnienv, nint native__this, nint native_p0, short p1)
        {
            var __this = Java.Lang.Object.GetObject<SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.UpdateShort (p0, p1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='updateShort' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='short']]"
        [Register ("updateShort", "(IS)V", "GetUpdateShort_ISHandler")]
        public virtual unsafe void UpdateShort (int p0, short p1)
        {
            // The argument block lives on the stack only for this call, and its order must match
            // the signature (IS)V: slot 0 is the int, slot 1 the short, and V means no return
            // value.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            // The key "updateShort.(IS)V" selects the Java overload that takes an int and a short,
            // not the one that takes a String.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("updateShort.(IS)V", this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='updateShort' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='short']]"
        [Register ("updateShort", "(Ljava/lang/String;S)V", "GetUpdateShort_Ljava_lang_String_SHandler")]
        public virtual unsafe void UpdateShort (string? p0, short p1)
        {
            // The .NET string is copied into a new Java string, held as a JNI local reference that
            // this method owns until the finally block.
            var native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("updateShort.(Ljava/lang/String;S)V", this, __args);
            } finally {
                // The local reference is deleted even when the Java call throws; without this,
                // repeated calls would pile up local references in the current JNI frame.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Same lazy delegate pattern, here for the Java updateString(int, String).
        /// </summary>
        static Delegate GetUpdateString_ILjava_lang_String_Handler ()
        {
            if (cb_updateString_ILjava_lang_String_ == null)
                cb_updateString_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_UpdateString_ILjava_lang_String_);
            return cb_updateString_ILjava_lang_String_;
        }

        /// <summary>
        /// Only the second argument is a Java string, so only native_p1 is converted; p0 is passed
        /// through as the int.
        /// </summary>
        static void n_UpdateString_ILjava_lang_String_ (nint jnienv, nint native__this, int p0, nint native_p1)
        {
            var __this = Java.Lang.Object.GetObject<SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.UpdateString (p0, p1);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        static Delegate GetUpdateString_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_updateString_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_updateString_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateString_Ljava_lang_String_Ljava_lang_String_);
            return cb_updateString_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Both arguments are jstring handles owned by the Java caller, and each is converted
        /// separately with DoNotTransfer.
        /// </summary>
        static void n_UpdateString_Ljava_lang_String_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
        {
            var __this = Java.Lang.Object.GetObject<SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            var p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.UpdateString (p0, p1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='updateString' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
        [Register ("updateString", "(ILjava/lang/String;)V", "GetUpdateString_ILjava_lang_String_Handler")]
        public virtual unsafe void UpdateString (int p0, string? p1)
        {
            // The value string becomes a Java local reference; the int argument needs no
            // conversion.
            var native_p1 = JNIEnv.NewString (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (native_p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("updateString.(ILjava/lang/String;)V", this, __args);
            } finally {
                // The reference made for p1 is released whatever the outcome of the Java call.
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='updateString' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register ("updateString", "(Ljava/lang/String;Ljava/lang/String;)V", "GetUpdateString_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void UpdateString (string? p0, string? p1)
        {
            // Two local references are made, one for each string, in the order of the Java
            // parameters.
            var native_p0 = JNIEnv.NewString (p0);
            var native_p1 = JNIEnv.NewString (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (native_p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("updateString.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                // Both local references are deleted in the finally block, so neither outlives the
                // call.
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Same lazy delegate pattern, here for the Java updateTime(int, Time).
        /// </summary>
        static Delegate GetUpdateTime_ILjava_sql_Time_Handler ()
        {
            if (cb_updateTime_ILjava_sql_Time_ == null)
                cb_updateTime_ILjava_sql_Time_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_UpdateTime_ILjava_sql_Time_);
            return cb_updateTime_ILjava_sql_Time_;
        }

        static void n_UpdateTime_ILjava_sql_Time_ (nint jnienv, nint native__this, int p0, nint native_p1)
        {
            var __this = Java.Lang.Object.GetObject<SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Time argument is wrapped with GetObject and, unlike the string conversions, has
            // no null-forgiving operator, so a Java null reaches UpdateTime as a null managed
            // reference.
            var p1 = Java.Lang.Object.GetObject<Java.Sql.Time> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.UpdateTime (p0, p1);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        static Delegate GetUpdateTime_Ljava_lang_String_Ljava_sql_Time_Handler ()
        {
            if (cb_updateTime_Ljava_lang_String_Ljava_sql_Time_ == null)
                cb_updateTime_Ljava_lang_String_Ljava_sql_Time_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateTime_Ljava_lang_String_Ljava_sql_Time_);
            return cb_updateTime_Ljava_lang_String_Ljava_sql_Time_;
        }

        /// <summary>
        /// The string name and the Time object come in as two handles; the name is converted to a
        /// .NET string, and the Time is mapped to its managed peer.
        /// </summary>
        static void n_UpdateTime_Ljava_lang_String_Ljava_sql_Time_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
        {
            var __this = Java.Lang.Object.GetObject<SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            var p1 = Java.Lang.Object.GetObject<Java.Sql.Time> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.UpdateTime (p0, p1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='updateTime' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.sql.Time']]"
        [Register ("updateTime", "(ILjava/sql/Time;)V", "GetUpdateTime_ILjava_sql_Time_Handler")]
        public virtual unsafe void UpdateTime (int p0, global::Java.Sql.Time? p1)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (p0);
                // A null p1 becomes IntPtr.Zero, which Java sees as null; otherwise the peer's
                // existing JNI handle is passed. No new reference is made, so none is deleted
                // afterwards.
                __args [1] = new JniArgumentValue ((object?) p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("updateTime.(ILjava/sql/Time;)V", this, __args);
            } finally {
                // KeepAlive keeps p1 reachable until the Java call returns, so its handle stays
                // valid while Java uses it.
                GC.KeepAlive (p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='updateTime' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.sql.Time']]"
        [Register ("updateTime", "(Ljava/lang/String;Ljava/sql/Time;)V", "GetUpdateTime_Ljava_lang_String_Ljava_sql_Time_Handler")]
        public virtual unsafe void UpdateTime (string? p0, global::Java.Sql.Time? p1)
        {
            // Only the column-name string needs a new local reference; the Time object passes its
            // own handle, as in the int overload.
            var native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue ((object?) p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("updateTime.(Ljava/lang/String;Ljava/sql/Time;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                // Both cleanups are needed: deleting the string's local reference and keeping the
                // Time peer alive until this point.
                GC.KeepAlive (p1);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Same lazy delegate pattern, here for the Java updateTimestamp(int, Timestamp).
        /// </summary>
        static Delegate GetUpdateTimestamp_ILjava_sql_Timestamp_Handler ()
        {
            if (cb_updateTimestamp_ILjava_sql_Timestamp_ == null)
                cb_updateTimestamp_ILjava_sql_Timestamp_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_UpdateTimestamp_ILjava_sql_Timestamp_);
            return cb_updateTimestamp_ILjava_sql_Timestamp_;
        }

        /// <summary>
        /// The Timestamp is mapped to its managed peer without the null-forgiving operator, so a
        /// Java null arrives as null.
        /// </summary>
        static void n_UpdateTimestamp_ILjava_sql_Timestamp_ (nint jnienv, nint native__this, int p0, nint native_p1)
        {
            var __this = Java.Lang.Object.GetObject<SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p1 = Java.Lang.Object.GetObject<Java.Sql.Timestamp> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.UpdateTimestamp (p0, p1);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        static Delegate GetUpdateTimestamp_Ljava_lang_String_Ljava_sql_Timestamp_Handler ()
        {
            if (cb_updateTimestamp_Ljava_lang_String_Ljava_sql_Timestamp_ == null)
                cb_updateTimestamp_Ljava_lang_String_Ljava_sql_Timestamp_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateTimestamp_Ljava_lang_String_Ljava_sql_Timestamp_);
            return cb_updateTimestamp_Ljava_lang_String_Ljava_sql_Timestamp_;
        }

        /// <summary>
        /// The name is converted to a .NET string and the Timestamp is mapped to its peer, both
        /// with DoNotTransfer because Java still owns the handles.
        /// </summary>
        static void n_UpdateTimestamp_Ljava_lang_String_Ljava_sql_Timestamp_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
        {
            var __this = Java.Lang.Object.GetObject<SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            var p1 = Java.Lang.Object.GetObject<Java.Sql.Timestamp> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.UpdateTimestamp (p0, p1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='updateTimestamp' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.sql.Timestamp']]"
        [Register ("updateTimestamp", "(ILjava/sql/Timestamp;)V", "GetUpdateTimestamp_ILjava_sql_Timestamp_Handler")]
        public virtual unsafe void UpdateTimestamp (int p0, global::Java.Sql.Timestamp? p1)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (p0);
                // A null timestamp is passed as IntPtr.Zero; otherwise the handle of the existing
                // Java object is passed.
                __args [1] = new JniArgumentValue ((object?) p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("updateTimestamp.(ILjava/sql/Timestamp;)V", this, __args);
            } finally {
                // p1 is kept alive until the call ends, as in UpdateTime.
                GC.KeepAlive (p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='updateTimestamp' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.sql.Timestamp']]"
        [Register ("updateTimestamp", "(Ljava/lang/String;Ljava/sql/Timestamp;)V", "GetUpdateTimestamp_Ljava_lang_String_Ljava_sql_Timestamp_Handler")]
        public virtual unsafe void UpdateTimestamp (string? p0, global::Java.Sql.Timestamp? p1)
        {
            // Only the string argument is turned into a local reference; the timestamp handle is
            // borrowed from its peer.
            var native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue ((object?) p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("updateTimestamp.(Ljava/lang/String;Ljava/sql/Timestamp;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                // The string's local reference is released and the timestamp peer is kept
                // reachable until the Java call has returned.
                GC.KeepAlive (p1);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Same lazy delegate pattern, here for the Java wasNull(), which returns a boolean.
        /// </summary>
        static Delegate GetWasNullHandler ()
        {
            if (cb_wasNull == null)
                cb_wasNull = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_WasNull);
            return cb_wasNull;
        }

        /// <summary>
        /// The Java-to-managed path for wasNull: it calls the virtual WasNull on the peer and
        /// returns its bool, which JNI passes back as a Java boolean.
        /// </summary>
        static bool n_WasNull (nint jnienv, nint native__this) =>
            Java.Lang.Object.GetObject<SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.WasNull ();
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='wasNull' and count(parameter)=0]"
        [Register ("wasNull", "()Z", "GetWasNullHandler")]
        public virtual unsafe bool WasNull ()
        {
            // No arguments are passed, so the argument pointer is null; under the
            // java.sql.ResultSet contract the result says whether the last column read was SQL
            // NULL.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod ("wasNull.()Z", this, null);
        }

        /// <java-name>
        /// org/h2/tools/SimpleResultSet$SimpleArray
        /// </java-name>
        [global::Android.Runtime.Register ("org/h2/tools/SimpleResultSet$SimpleArray", DoNotGenerateAcw=true)]
        public partial class SimpleArray : global::Java.Lang.Object, global::Java.Sql.IArray {

            /// <summary>
            /// Gives the JNI class handle of the peer type held by _members; ThresholdClass below
            /// returns the same handle.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Hidden from the debugger and IntelliSense; the Java.Lang.Object base class reads
            /// this to find the member table used for calls on this instance.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// The JNI class handle the binding base class compares against when it handles an
            /// instance; it comes from the same _members peer type as class_ref.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// The managed type paired with ThresholdClass, taken from _members.ManagedPeerType.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java object; transfer says whether the wrapper takes over the
            /// given reference. The runtime uses it when GetObject has to create a peer for a Java
            /// SimpleArray.
            /// </summary>
            protected SimpleArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Cached callback delegate for getArray(); it stays null until GetGetArrayHandler
            /// first runs.
            /// </summary>
            static Delegate? cb_getArray;
#pragma warning disable 0169
            static Delegate GetGetArrayHandler ()
            {
                if (cb_getArray == null)
                    cb_getArray = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetArray);
                return cb_getArray;
            }

            /// <summary>
            /// The property value is turned into a new local reference with ToLocalJniHandle, and
            /// that reference is handed to the Java caller as the return value.
            /// </summary>
            static IntPtr n_GetArray (IntPtr jnienv, IntPtr native__this)
            {
                var __this = Java.Lang.Object.GetObject<SimpleResultSet.SimpleArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                var __ret = __this.Array;
                return JNIEnv.ToLocalJniHandle (__ret);
            }
#pragma warning restore 0169

            public virtual unsafe global::Java.Lang.Object? Array {
                [Register ("getArray", "()Ljava/lang/Object;", "GetGetArrayHandler")]
                get {
                    // Calls getArray() with no arguments; the result is a local reference that
                    // this method must consume.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getArray.()Ljava/lang/Object;", this, null);
                    // TransferLocalRef makes GetObject take ownership of the returned local
                    // reference, so it is not deleted here; a Java null gives a null result.
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached callback delegate for getBaseType(), created on first use.
            /// </summary>
            static Delegate? cb_getBaseType;
#pragma warning disable 0169
            static Delegate GetGetBaseTypeHandler ()
            {
                if (cb_getBaseType == null)
                    cb_getBaseType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBaseType);
                return cb_getBaseType;
            }

            /// <summary>
            /// Returns the int from the managed BaseType property directly, since JNI passes ints
            /// without conversion.
            /// </summary>
            static int n_GetBaseType (nint jnienv, nint native__this) =>
                Java.Lang.Object.GetObject<SimpleResultSet.SimpleArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.BaseType;
#pragma warning restore 0169

            public virtual unsafe int BaseType {
                [Register ("getBaseType", "()I", "GetGetBaseTypeHandler")]
                get {
                    // Gives the element type code as a plain int, as in
                    // java.sql.Array.getBaseType; no mapping is done here.
                    return _members.InstanceMethods.InvokeVirtualInt32Method ("getBaseType.()I", this, null);
                }
            }

            static Delegate? cb_getBaseTypeName;
#pragma warning disable 0169
            static Delegate GetGetBaseTypeNameHandler ()
            {
                if (cb_getBaseTypeName == null)
                    cb_getBaseTypeName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBaseTypeName);
                return cb_getBaseTypeName;
            }

            /// <summary>
            /// The managed name is copied into a new Java string, and that local reference is
            /// returned to the Java caller.
            /// </summary>
            static IntPtr n_GetBaseTypeName (IntPtr jnienv, IntPtr native__this)
            {
                var __this = Java.Lang.Object.GetObject<SimpleResultSet.SimpleArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                var __ret = __this.BaseTypeName;
                return JNIEnv.NewString (__ret);
            }
#pragma warning restore 0169

            public virtual unsafe string? BaseTypeName {
                [Register ("getBaseTypeName", "()Ljava/lang/String;", "GetGetBaseTypeNameHandler")]
                get {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBaseTypeName.()Ljava/lang/String;", this, null);
                    // GetString copies the Java string into .NET and, because of TransferLocalRef,
                    // takes the returned local reference with it.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            static Delegate? cb_getResultSet;
#pragma warning disable 0169
            static Delegate GetGetResultSetHandler ()
            {
                if (cb_getResultSet == null)
                    cb_getResultSet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResultSet);
                return cb_getResultSet;
            }

            /// <summary>
            /// The managed result set is turned into a local reference for Java; a null result
            /// gives a null handle.
            /// </summary>
            static IntPtr n_GetResultSet (IntPtr jnienv, IntPtr native__this)
            {
                var __this = Java.Lang.Object.GetObject<SimpleResultSet.SimpleArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                var __ret = __this.ResultSet;
                return JNIEnv.ToLocalJniHandle (__ret);
            }
#pragma warning restore 0169

            public virtual unsafe global::Java.Sql.IResultSet? ResultSet {
                [Register ("getResultSet", "()Ljava/sql/ResultSet;", "GetGetResultSetHandler")]
                get {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getResultSet.()Ljava/sql/ResultSet;", this, null);
                    // The returned Java object is wrapped as the IResultSet interface, and
                    // GetObject takes ownership of the local reference.
                    return global::Java.Lang.Object.GetObject<global::Java.Sql.IResultSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached callback delegate for free(), created on first use.
            /// </summary>
            static Delegate? cb_free;
#pragma warning disable 0169
            static Delegate GetFreeHandler ()
            {
                if (cb_free == null)
                    cb_free = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Free);
                return cb_free;
            }

            /// <summary>
            /// Java-to-managed entry for free(): it resolves the peer and calls the virtual Free.
            /// </summary>
            static void n_Free (nint jnienv, nint native__this) =>
                Java.Lang.Object.GetObject<SimpleResultSet.SimpleArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Free ();
#pragma warning restore 0169

            [Register ("free", "()V", "GetFreeHandler")]
            public virtual unsafe void Free ()
            {
                // Calls free() on the Java object; the java.sql.Array contract uses it to release
                // the array's resources.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("free.()V", this, null);
            }

            /// <summary>
            /// Cached callback delegate for getArray(Map), created on first use.
            /// </summary>
            static Delegate? cb_getArray_Ljava_util_Map_;
#pragma warning disable 0169
            static Delegate GetGetArray_Ljava_util_Map_Handler ()
            {
                if (cb_getArray_Ljava_util_Map_ == null)
                    cb_getArray_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetArray_Ljava_util_Map_);
                return cb_getArray_Ljava_util_Map_;
            }

            static IntPtr n_GetArray_Ljava_util_Map_ (nint jnienv, nint native__this, nint native_p0)
            {
                var __this = Java.Lang.Object.GetObject<SimpleResultSet.SimpleArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // The incoming Java Map handle is presented to managed code as IDictionary<string,
                // Class> through JavaDictionary, without taking ownership of the handle.
                var p0 = Android.Runtime.JavaDictionary<string, global::Java.Lang.Class>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
                var __ret = __this.GetArray (p0);
                return JNIEnv.ToLocalJniHandle (__ret);
            }
#pragma warning restore 0169

            [Register ("getArray", "(Ljava/util/Map;)Ljava/lang/Object;", "GetGetArray_Ljava_util_Map_Handler")]
            public virtual unsafe global::Java.Lang.Object? GetArray (IDictionary<string, global::Java.Lang.Class>? p0)
            {
                // The managed dictionary is turned into a Java Map local reference that this
                // method owns until the finally block.
                var native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Class>.ToLocalJniHandle (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getArray.(Ljava/util/Map;)Ljava/lang/Object;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                    // The reference made for the dictionary is deleted and p0 is kept reachable
                    // until the Java call has returned.
                    GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Cached callback delegate for getArray(long, int), created on first use.
            /// </summary>
            static Delegate? cb_getArray_JI;
#pragma warning disable 0169
            static Delegate GetGetArray_JIHandler ()
            {
                if (cb_getArray_JI == null)
                    cb_getArray_JI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJI_L) n_GetArray_JI);
                return cb_getArray_JI;
            }

            /// <summary>
            /// The long and int come through JNI unchanged, and the returned object is handed back
            /// to Java as a new local reference.
            /// </summary>
            static IntPtr n_GetArray_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
            {
                var __this = Java.Lang.Object.GetObject<SimpleResultSet.SimpleArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                var __ret = __this.GetArray (p0, p1);
                return JNIEnv.ToLocalJniHandle (__ret);
            }
#pragma warning restore 0169

            [Register ("getArray", "(JI)Ljava/lang/Object;", "GetGetArray_JIHandler")]
            public virtual unsafe global::Java.Lang.Object? GetArray (long p0, int p1)
            {
                // Under the java.sql.Array contract p0 is a 1-based start index and p1 a count, so
                // GetArray(1, 3) asks for the first three elements; the (JI) signature fixes the
                // order: long, then int.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (p1);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getArray.(JI)Ljava/lang/Object;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Cached callback delegate for getArray(long, int, Map), created on first use.
            /// </summary>
            static Delegate? cb_getArray_JILjava_util_Map_;
#pragma warning disable 0169
            static Delegate GetGetArray_JILjava_util_Map_Handler ()
            {
                if (cb_getArray_JILjava_util_Map_ == null)
                    cb_getArray_JILjava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJIL_L) n_GetArray_JILjava_util_Map_);
                return cb_getArray_JILjava_util_Map_;
            }

            static IntPtr n_GetArray_JILjava_util_Map_ (nint jnienv, nint native__this, long p0, int p1, nint native_p2)
            {
                var __this = Java.Lang.Object.GetObject<SimpleResultSet.SimpleArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Only the third argument needs conversion; the Map handle is wrapped as an
                // IDictionary view with DoNotTransfer.
                var p2 = Android.Runtime.JavaDictionary<string, global::Java.Lang.Class>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer)!;
                var __ret = __this.GetArray (p0, p1, p2);
                return JNIEnv.ToLocalJniHandle (__ret);
            }
#pragma warning restore 0169

            [Register ("getArray", "(JILjava/util/Map;)Ljava/lang/Object;", "GetGetArray_JILjava_util_Map_Handler")]
            public virtual unsafe global::Java.Lang.Object? GetArray (long p0, int p1, IDictionary<string, global::Java.Lang.Class>? p2)
            {
                // The type map is turned into a Java local reference; the index and count are
                // passed as primitives in slots 0 and 1.
                var native_p2 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Class>.ToLocalJniHandle (p2);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                    __args [0] = new JniArgumentValue (p0);
                    __args [1] = new JniArgumentValue (p1);
                    __args [2] = new JniArgumentValue (native_p2);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getArray.(JILjava/util/Map;)Ljava/lang/Object;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p2);
                    // The map's local reference is released and p2 is kept reachable, whether
                    // getArray returns or throws.
                    GC.KeepAlive (p2);
                }
            }

            /// <summary>
            /// Cached callback delegate for getResultSet(Map), created on first use.
            /// </summary>
            static Delegate? cb_getResultSet_Ljava_util_Map_;
#pragma warning disable 0169
            static Delegate GetGetResultSet_Ljava_util_Map_Handler ()
            {
                if (cb_getResultSet_Ljava_util_Map_ == null)
                    cb_getResultSet_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetResultSet_Ljava_util_Map_);
                return cb_getResultSet_Ljava_util_Map_;
            }

            /// <summary>
            /// The Map handle is read as an IDictionary, the virtual GetResultSet runs, and its
            /// result goes back to Java as a new local reference.
            /// </summary>
            static IntPtr n_GetResultSet_Ljava_util_Map_ (nint jnienv, nint native__this, nint native_p0)
            {
                var __this = Java.Lang.Object.GetObject<SimpleResultSet.SimpleArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                var p0 = Android.Runtime.JavaDictionary<string, global::Java.Lang.Class>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
                var __ret = __this.GetResultSet (p0);
                return JNIEnv.ToLocalJniHandle (__ret);
            }
#pragma warning restore 0169

            [Register ("getResultSet", "(Ljava/util/Map;)Ljava/sql/ResultSet;", "GetGetResultSet_Ljava_util_Map_Handler")]
            public virtual unsafe global::Java.Sql.IResultSet? GetResultSet (IDictionary<string, global::Java.Lang.Class>? p0)
            {
                // As in GetArray(IDictionary), the dictionary becomes a Java Map local reference
                // owned by this method.
                var native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Class>.ToLocalJniHandle (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getResultSet.(Ljava/util/Map;)Ljava/sql/ResultSet;", this, __args);
                    // The returned Java ResultSet is wrapped as IResultSet, with ownership of the
                    // local reference passed to GetObject.
                    return global::Java.Lang.Object.GetObject<global::Java.Sql.IResultSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                    GC.KeepAlive (p0);
                }
            }

            static Delegate? cb_getResultSet_JI;
#pragma warning disable 0169
            /// <summary>
            /// Same lazy delegate pattern, for the Java getResultSet(long, int).
            /// </summary>
            static Delegate GetGetResultSet_JIHandler ()
            {
                if (cb_getResultSet_JI == null)
                    cb_getResultSet_JI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJI_L) n_GetResultSet_JI);
                return cb_getResultSet_JI;
            }
#pragma warning restore 0169

            /// <summary>
            /// Delegate cache for the Java getResultSet(long, int, Map).
            /// </summary>
            static Delegate? cb_getResultSet_JILjava_util_Map_;

        }
    }
}
