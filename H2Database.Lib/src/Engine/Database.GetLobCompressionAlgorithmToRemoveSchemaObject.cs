/*
 * Exposes a group of Java Database instance methods to managed code and lets a managed subclass
 * override them for Java callers. Each Java method gets up to three cooperating members: a public
 * virtual wrapper that packs managed arguments into a JniArgumentValue array and calls the Java
 * method through _members.InstanceMethods by its name-and-signature id; a static n_ callback that
 * Java reaches when a managed subclass overrides the method, which rebuilds managed arguments from
 * raw JNI handles and calls the virtual member; and a static Get…Handler that builds the
 * callback's delegate once and caches it in a static cb_ field. The Register attribute names the
 * Java method, its JNI signature and the handler. Strings and arrays created for a call are local
 * references released in finally blocks, and object results are read with TransferLocalRef so the
 * returned reference is consumed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Engine
{
    public unsafe partial class Database
    {
        [Register ("getLobCompressionAlgorithm", "(I)Ljava/lang/String;", "GetGetLobCompressionAlgorithm_IHandler")]
        public virtual unsafe string? GetLobCompressionAlgorithm (int type)
        {
            // The id joins the Java method name and its JNI signature: (I) is a single int
            // parameter and Ljava/lang/String; is the string return type.
            const string __id = "getLobCompressionAlgorithm.(I)Ljava/lang/String;";
            // stackalloc keeps the one argument slot on the stack, so a call allocates nothing on
            // the managed heap. The pointer is only valid inside this method, which is why these
            // members are declared unsafe.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (type);
            // InvokeVirtualObjectMethod dispatches virtually on the Java side, so a Java subclass
            // override of the method runs. The result is a reference to a Java object that the
            // next line must consume.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // TransferLocalRef hands the returned local reference to GetString, which reads the
            // Java string into a managed one and releases the reference. The nullable return type
            // allows for a Java null result.
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// The delegate is created only when the cached field is still null, so every later request
        /// for the handler returns the same instance.
        /// </summary>
        static Delegate GetGetSchema_Ljava_lang_String_Handler ()
        {
            if (cb_getSchema_Ljava_lang_String_ == null)
                cb_getSchema_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetSchema_Ljava_lang_String_));
            return cb_getSchema_Ljava_lang_String_;
        }

        /// <summary>
        /// Java calls this when getSchema is invoked on an object whose managed peer overrides
        /// GetSchema. jnienv and native__this arrive as raw handles, and the return value must be a
        /// JNI reference, not a managed object.
        /// </summary>
        static IntPtr n_GetSchema_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // DoNotTransfer because the JNI caller still owns native__this for the length of the
            // call; the lookup finds the existing managed peer rather than taking the reference
            // over.
            var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle turns the managed Schema back into a new local reference, which
            // becomes the Java method's return value.
            return JNIEnv.ToLocalJniHandle (__this.GetSchema (p0));
        }

        [Register ("getSchema", "(Ljava/lang/String;)Lorg/h2/schema/Schema;", "GetGetSchema_Ljava_lang_String_Handler")]
        public virtual unsafe Org.H2.Schema.Schema GetSchema (string? p0)
        {
            // NewString creates a local reference that this method owns, so it is deleted in the
            // finally block whether the Java call returns or throws.
            var native_p0 = JNIEnv.NewString (p0);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSchema.(Ljava/lang/String;)Lorg/h2/schema/Schema;", this, __args);
                // The null-forgiving operator only silences the compiler; it adds no runtime check
                // on what the Java method returned.
                return global::Java.Lang.Object.GetObject<Org.H2.Schema.Schema> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static Delegate GetGetSessions_ZHandler ()
        {
            if (cb_getSessions_Z == null)
                cb_getSessions_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_L (n_GetSessions_Z));
            return cb_getSessions_Z;
        }

        /// <summary>
        /// The boolean needs no conversion, so only the receiver is looked up before the call.
        /// </summary>
        static IntPtr n_GetSessions_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // NewArray<Session> builds a fresh Java Session array from the managed result and
            // returns its handle to the Java caller.
            return JNIEnv.NewArray<Session> (__this.GetSessions (p0));
        }
        
        [Register ("getSessions", "(Z)[Lorg/h2/engine/Session;", "GetGetSessions_ZHandler")]
        public virtual unsafe Session[] GetSessions (bool p0)
        {
            const string __id = "getSessions.(Z)[Lorg/h2/engine/Session;";
            // The bool is copied into a local to match the shape of the other wrappers;
            // JniArgumentValue takes it directly as a JNI boolean.
            var native_p0 = p0;
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (native_p0);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // GetArray returns an untyped Array built from the Java array's elements as Session
            // wrappers, so the cast restores the element type, and TransferLocalRef releases the
            // Java array's local reference.
            return (Session[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Session));
        }

        static Delegate GetGetTableEngine_Ljava_lang_String_Handler ()
        {
            if (cb_getTableEngine_Ljava_lang_String_ == null)
                cb_getTableEngine_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetTableEngine_Ljava_lang_String_));
            return cb_getTableEngine_Ljava_lang_String_;
        }

        /// <summary>
        /// Same flow as the schema callback, except that the managed result is an interface, which
        /// ToLocalJniHandle still turns into a local reference.
        /// </summary>
        static IntPtr n_GetTableEngine_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GetTableEngine (p0));
        }
        
        /// <summary>
        /// The return type is nullable and the GetObject call below carries no null-forgiving
        /// operator, so a Java null result reaches the caller as null.
        /// </summary>
        [Register ("getTableEngine", "(Ljava/lang/String;)Lorg/h2/api/TableEngine;", "GetGetTableEngine_Ljava_lang_String_Handler")]
        public virtual unsafe Org.H2.Api.ITableEngine? GetTableEngine (string? p0)
        {
            var native_p0 = JNIEnv.NewString (p0);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTableEngine.(Ljava/lang/String;)Lorg/h2/api/TableEngine;", this, __args);
                // GetObject with the interface type yields a managed object implementing
                // ITableEngine for the Java reference.
                return global::Java.Lang.Object.GetObject<Org.H2.Api.ITableEngine> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static Delegate GetGetTableOrViewByName_Ljava_lang_String_Handler ()
        {
            if (cb_getTableOrViewByName_Ljava_lang_String_ == null)
                cb_getTableOrViewByName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetTableOrViewByName_Ljava_lang_String_));
            return cb_getTableOrViewByName_Ljava_lang_String_;
        }

        static IntPtr n_GetTableOrViewByName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // JavaList<Table>.ToLocalJniHandle turns the managed IList into a Java list reference,
            // matching the ArrayList return type that Java expects.
            return global::Android.Runtime.JavaList<Org.H2.Table.Table>.ToLocalJniHandle (__this.GetTableOrViewByName (p0));
        }
        
        [Register ("getTableOrViewByName", "(Ljava/lang/String;)Ljava/util/ArrayList;", "GetGetTableOrViewByName_Ljava_lang_String_Handler")]
        public virtual unsafe IList<Org.H2.Table.Table> GetTableOrViewByName (string? p0)
        {
            var native_p0 = JNIEnv.NewString (p0);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTableOrViewByName.(Ljava/lang/String;)Ljava/util/ArrayList;", this, __args);
                    // FromJniHandle wraps the returned java.util.ArrayList as a JavaList<Table>,
                    // so callers see it through the IList<Table> interface.
                    return global::Android.Runtime.JavaList<Org.H2.Table.Table>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static Delegate GetGetTempTableName_Ljava_lang_String_Lorg_h2_engine_Session_Handler ()
        {
            if (cb_getTempTableName_Ljava_lang_String_Lorg_h2_engine_Session_ == null)
                cb_getTempTableName_Ljava_lang_String_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_GetTempTableName_Ljava_lang_String_Lorg_h2_engine_Session_));
            return cb_getTempTableName_Ljava_lang_String_Lorg_h2_engine_Session_;
        }

        /// <summary>
        /// Two parameters arrive here: the table name as a string handle and the session as an
        /// object handle; both are borrowed with DoNotTransfer.
        /// </summary>
        static IntPtr n_GetTempTableName_Ljava_lang_String_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var tableName = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // A null native_p1 would give a null session, which is passed to GetTempTableName
            // unchanged.
            var session = global::Java.Lang.Object.GetObject<Session> (native_p1, JniHandleOwnership.DoNotTransfer);
            // NewString creates a new local reference for the result; Java receives it as the
            // return value, so it is not deleted here.
            return JNIEnv.NewString (__this.GetTempTableName (tableName, session));
        }
        
        [Register ("getTempTableName", "(Ljava/lang/String;Lorg/h2/engine/Session;)Ljava/lang/String;", "GetGetTempTableName_Ljava_lang_String_Lorg_h2_engine_Session_Handler")]
        public virtual unsafe string? GetTempTableName (string tableName, Session session)
        {
            // Only the table name needs a new JNI reference; the session already has a Java
            // handle, so it is the only reference this method deletes.
            var native_tableName = JNIEnv.NewString (tableName);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_tableName);
                // A null session is sent as IntPtr.Zero, which Java sees as null. Otherwise the
                // session's existing handle is passed without creating a new reference, which is
                // why the finally block deletes nothing for it.
                __args [1] = new JniArgumentValue ((session == null) ? IntPtr.Zero : ((Java.Lang.Object) session).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTempTableName.(Ljava/lang/String;Lorg/h2/engine/Session;)Ljava/lang/String;", this, __args);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_tableName);
                // GC.KeepAlive keeps the managed session reachable until the Java call has
                // returned, so its peer and handle cannot be collected while Java is still using
                // the argument.
                GC.KeepAlive (session);
            }
        }

        static Delegate GetGetTrace_IHandler ()
        {
            if (cb_getTrace_I == null)
                cb_getTrace_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_GetTrace_I));
            return cb_getTrace_I;
        }

        /// <summary>
        /// The int trace argument is passed to GetTrace without conversion; only the result needs a
        /// new local reference.
        /// </summary>
        static IntPtr n_GetTrace_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.GetTrace (p0));
        }
        
        [Register ("getTrace", "(I)Lorg/h2/message/Trace;", "GetGetTrace_IHandler")]
        public virtual unsafe Org.H2.Message.Trace GetTrace (int p0)
        {
            const string __id = "getTrace.(I)Lorg/h2/message/Trace;";
            var native_p0 = p0;
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (native_p0);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // The Trace wrapper takes over the returned local reference via TransferLocalRef.
            return global::Java.Lang.Object.GetObject<Org.H2.Message.Trace> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        static Delegate GetGetUser_Ljava_lang_String_Handler ()
        {
            if (cb_getUser_Ljava_lang_String_ == null)
                cb_getUser_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetUser_Ljava_lang_String_));
            return cb_getUser_Ljava_lang_String_;
        }

        static IntPtr n_GetUser_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // A null managed User goes back to Java as its null reference through
            // ToLocalJniHandle.
            return JNIEnv.ToLocalJniHandle (__this.GetUser (p0));
        }
        
        [Register ("getUser", "(Ljava/lang/String;)Lorg/h2/engine/User;", "GetGetUser_Ljava_lang_String_Handler")]
        public virtual unsafe User? GetUser (string? p0)
        {
            var native_p0 = JNIEnv.NewString (p0);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getUser.(Ljava/lang/String;)Lorg/h2/engine/User;", this, __args);
                // No null-forgiving operator here, matching the nullable User return type, so a
                // Java null result is returned as null.
                return global::Java.Lang.Object.GetObject<User> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static Delegate GetIsSysTableLockedBy_Lorg_h2_engine_Session_Handler ()
        {
            if (cb_isSysTableLockedBy_Lorg_h2_engine_Session_ == null)
                cb_isSysTableLockedBy_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_IsSysTableLockedBy_Lorg_h2_engine_Session_));
            return cb_isSysTableLockedBy_Lorg_h2_engine_Session_;
        }

        /// <summary>
        /// The callback returns a JNI boolean directly, so unlike the object-returning callbacks no
        /// handle is created for the result.
        /// </summary>
        static bool n_IsSysTableLockedBy_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var session = global::Java.Lang.Object.GetObject<Session> (native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.IsSysTableLockedBy (session);
        }
        
        [Register ("isSysTableLockedBy", "(Lorg/h2/engine/Session;)Z", "GetIsSysTableLockedBy_Lorg_h2_engine_Session_Handler")]
        public virtual unsafe bool IsSysTableLockedBy (Session session)
        {
            // This try block creates no JNI references; it exists so that GC.KeepAlive on the
            // session runs even when the Java call throws.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((session == null) ? IntPtr.Zero : ((Java.Lang.Object) session).Handle);
                // InvokeVirtualBooleanMethod returns the Java boolean as a managed bool, so there
                // is no result handle to consume.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isSysTableLockedBy.(Lorg/h2/engine/Session;)Z", this, __args);
            } finally {
                GC.KeepAlive (session);
            }
        }

        static Delegate GetLockMeta_Lorg_h2_engine_Session_Handler ()
        {
            if (cb_lockMeta_Lorg_h2_engine_Session_ == null)
                cb_lockMeta_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_LockMeta_Lorg_h2_engine_Session_));
            return cb_lockMeta_Lorg_h2_engine_Session_;
        }

        /// <summary>
        /// Same shape as the sys-table lock callback: a borrowed session is passed to LockMeta and
        /// its bool result returns to Java unchanged.
        /// </summary>
        static bool n_LockMeta_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var session = global::Java.Lang.Object.GetObject<Session> (native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.LockMeta (session);
        }
        
        [Register ("lockMeta", "(Lorg/h2/engine/Session;)Z", "GetLockMeta_Lorg_h2_engine_Session_Handler")]
        public virtual unsafe bool LockMeta (Session session)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((session == null) ? IntPtr.Zero : ((Java.Lang.Object) session).Handle);
                // The boolean reported by the Java lockMeta is returned unchanged; this wrapper
                // does not interpret it.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod ("lockMeta.(Lorg/h2/engine/Session;)Z", this, __args);
            } finally {
                GC.KeepAlive (session);
            }
        }

        static Delegate GetNewStringMapHandler ()
        {
            if (cb_newStringMap == null)
                cb_newStringMap = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_NewStringMap));
            return cb_newStringMap;
        }

        static IntPtr n_NewStringMap (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // JavaDictionary.ToLocalJniHandle turns the managed dictionary into a Java map
            // reference, since the Java method's declared return type is HashMap.
            return global::Android.Runtime.JavaDictionary.ToLocalJniHandle (__this.NewStringMap ());
        }
        
        /// <summary>
        /// JavaTypeParameters records the Java type parameter V declared by this method; the
        /// managed return type stays the non-generic IDictionary.
        /// </summary>
        [Register ("newStringMap", "()Ljava/util/HashMap;", "GetNewStringMapHandler")]
        [JavaTypeParameters (new string [] { "V" })]
        public virtual System.Collections.IDictionary NewStringMap ()
        {
            const string __id = "newStringMap.()Ljava/util/HashMap;";
            // The Java method takes no parameters, so null is passed instead of an argument array.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // FromJniHandle wraps the returned Java HashMap as a JavaDictionary and consumes the
            // local reference.
            return global::Android.Runtime.JavaDictionary.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        static Delegate GetOpenFile_Ljava_lang_String_Ljava_lang_String_ZHandler ()
        {
            if (cb_openFile_Ljava_lang_String_Ljava_lang_String_Z == null)
                cb_openFile_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLZ_L (n_OpenFile_Ljava_lang_String_Ljava_lang_String_Z));
            return cb_openFile_Ljava_lang_String_Ljava_lang_String_Z;
        }

        /// <summary>
        /// Both string handles and the mustExist flag are converted before OpenFile is called, and
        /// the FileStore result is sent back as a new local reference.
        /// </summary>
        static IntPtr n_OpenFile_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_mode, bool mustExist)
        {
            var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
            var mode = JNIEnv.GetString (native_mode, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.OpenFile (name, mode, mustExist));
        }
        
        [Register ("openFile", "(Ljava/lang/String;Ljava/lang/String;Z)Lorg/h2/store/FileStore;", "GetOpenFile_Ljava_lang_String_Ljava_lang_String_ZHandler")]
        public virtual unsafe Org.H2.Store.FileStore OpenFile (string? name, string? mode, bool mustExist)
        {
            // Each string argument gets its own local reference, and the finally block deletes
            // both after the Java call, whether it returns or throws.
            var native_name = JNIEnv.NewString (name);
            var native_mode = JNIEnv.NewString (mode);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_name);
                __args [1] = new JniArgumentValue (native_mode);
                // mustExist needs no conversion and is passed as the Java boolean at position 2,
                // matching the Z in the signature.
                __args [2] = new JniArgumentValue (mustExist);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("openFile.(Ljava/lang/String;Ljava/lang/String;Z)Lorg/h2/store/FileStore;", this, __args);
                // The FileStore wrapper takes over the returned local reference.
                return global::Java.Lang.Object.GetObject<Org.H2.Store.FileStore> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
                JNIEnv.DeleteLocalRef (native_mode);
            }
        }

        static Delegate GetReadLob_JarrayBJarrayBIIHandler ()
        {
            if (cb_readLob_JarrayBJarrayBII == null)
                cb_readLob_JarrayBJarrayBII = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPJLJLII_I (n_ReadLob_JarrayBJarrayBII));
            return cb_readLob_JarrayBJarrayBII;
        }

        static int n_ReadLob_JarrayBJarrayBII (IntPtr jnienv, IntPtr native__this, long lobId, IntPtr native_hmac, long offset, IntPtr native_buff, int off, int length)
        {
            var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var hmac = (byte[]) JNIEnv.GetArray (native_hmac, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var buff = (byte[]) JNIEnv.GetArray (native_buff, JniHandleOwnership.DoNotTransfer, typeof (byte));
            int __ret = __this.ReadLob (lobId, hmac, offset, buff, off, length);
            // After the managed ReadLob returns, each non-null array is copied back into its Java
            // array, so bytes written by an override reach the Java caller. For example, an
            // override that fills buff from off 4 for length 8 writes indexes 4 to 11, which the
            // Java side sees only through this copy.
            if (hmac != null)
                JNIEnv.CopyArray (hmac, native_hmac);
            if (buff != null)
                JNIEnv.CopyArray (buff, native_buff);
            return __ret;
        }
        
        [Register ("readLob", "(J[BJ[BII)I", "GetReadLob_JarrayBJarrayBIIHandler")]
        public virtual unsafe int ReadLob (long lobId, byte[]? hmac, long offset, byte[] buff, int off, int length)
        {
            // NewArray creates Java arrays holding copies of the managed contents; the Java
            // readLob writes into those copies, not into hmac or buff directly.
            var native_hmac = JNIEnv.NewArray (hmac);
            var native_buff = JNIEnv.NewArray (buff);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [6];
                __args [0] = new JniArgumentValue (lobId);
                __args [1] = new JniArgumentValue (native_hmac);
                __args [2] = new JniArgumentValue (offset);
                __args [3] = new JniArgumentValue (native_buff);
                __args [4] = new JniArgumentValue (off);
                __args [5] = new JniArgumentValue (length);
                // InvokeVirtualInt32Method returns the Java int result as-is; the wrapper does not
                // check it against length.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("readLob.(J[BJ[BII)I", this, __args);
            } finally {
                // In the finally block the Java array contents are copied back into the managed
                // arrays before the local references are deleted. The copy must come first because
                // it reads through the reference that DeleteLocalRef releases.
                if (hmac != null) {
                    JNIEnv.CopyArray (native_hmac, hmac);
                    JNIEnv.DeleteLocalRef (native_hmac);
                }

                // The caller's buff receives whatever the Java readLob wrote into its copy, which
                // is how the read bytes reach managed code. This also runs when the Java call
                // throws.
                if (buff != null) {
                    JNIEnv.CopyArray (native_buff, buff);
                    JNIEnv.DeleteLocalRef (native_buff);
                }

                // Both arrays stay reachable until the copy-back and the reference cleanup have
                // finished.
                GC.KeepAlive (hmac);
                GC.KeepAlive (buff);
            }
        }

        static Delegate GetRemoveDatabaseObject_Lorg_h2_engine_Session_Lorg_h2_engine_DbObject_Handler ()
        {
            if (cb_removeDatabaseObject_Lorg_h2_engine_Session_Lorg_h2_engine_DbObject_ == null)
                cb_removeDatabaseObject_Lorg_h2_engine_Session_Lorg_h2_engine_DbObject_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_RemoveDatabaseObject_Lorg_h2_engine_Session_Lorg_h2_engine_DbObject_));
            return cb_removeDatabaseObject_Lorg_h2_engine_Session_Lorg_h2_engine_DbObject_;
        }

        /// <summary>
        /// A void callback: it forwards the borrowed session and database object to
        /// RemoveDatabaseObject and returns nothing to Java.
        /// </summary>
        static void n_RemoveDatabaseObject_Lorg_h2_engine_Session_Lorg_h2_engine_DbObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session, IntPtr native_obj)
        {
            var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var session = global::Java.Lang.Object.GetObject<Session> (native_session, JniHandleOwnership.DoNotTransfer);
            // The object is looked up as the IDbObject interface, so any managed implementation
            // registered for the Java reference can receive it.
            var obj = global::Java.Lang.Object.GetObject<IDbObject> (native_obj, JniHandleOwnership.DoNotTransfer);
            __this.RemoveDatabaseObject (session, obj);
        }
        
        [Register ("removeDatabaseObject", "(Lorg/h2/engine/Session;Lorg/h2/engine/DbObject;)V", "GetRemoveDatabaseObject_Lorg_h2_engine_Session_Lorg_h2_engine_DbObject_Handler")]
        public virtual unsafe void RemoveDatabaseObject (Session session, IDbObject obj)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((session == null) ? IntPtr.Zero : ((Java.Lang.Object) session).Handle);
                // obj is cast to Java.Lang.Object to reach its handle, so a non-null IDbObject
                // that is not a Java.Lang.Object makes this cast throw InvalidCastException before
                // any Java call is made.
                __args [1] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((Java.Lang.Object) obj).Handle);
                // InvokeVirtualVoidMethod is used because the Java signature returns V, so there
                // is no result to convert.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("removeDatabaseObject.(Lorg/h2/engine/Session;Lorg/h2/engine/DbObject;)V", this, __args);
            } finally {
                // Both arguments are kept alive until after the Java call, since only their
                // handles, not the managed objects, were placed in the argument array.
                GC.KeepAlive (session);
                GC.KeepAlive (obj);
            }
        }

        static Delegate GetRemoveMeta_Lorg_h2_engine_Session_IHandler ()
        {
            if (cb_removeMeta_Lorg_h2_engine_Session_I == null)
                cb_removeMeta_Lorg_h2_engine_Session_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_V (n_RemoveMeta_Lorg_h2_engine_Session_I));
            return cb_removeMeta_Lorg_h2_engine_Session_I;
        }

        /// <summary>
        /// The int id is passed through unchanged; only the session handle is resolved into a
        /// managed object.
        /// </summary>
        static void n_RemoveMeta_Lorg_h2_engine_Session_I (IntPtr jnienv, IntPtr native__this, IntPtr native_session, int id)
        {
            var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var session = global::Java.Lang.Object.GetObject<Session> (native_session, JniHandleOwnership.DoNotTransfer);
            __this.RemoveMeta (session, id);
        }
        
        [Register ("removeMeta", "(Lorg/h2/engine/Session;I)V", "GetRemoveMeta_Lorg_h2_engine_Session_IHandler")]
        public virtual unsafe void RemoveMeta (Session session, int id)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((session == null) ? IntPtr.Zero : ((Java.Lang.Object) session).Handle);
                __args [1] = new JniArgumentValue (id);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("removeMeta.(Lorg/h2/engine/Session;I)V", this, __args);
            } finally {
                GC.KeepAlive (session);
            }
        }

        static Delegate GetRemoveSchemaObject_Lorg_h2_engine_Session_Lorg_h2_schema_SchemaObject_Handler ()
        {
            if (cb_removeSchemaObject_Lorg_h2_engine_Session_Lorg_h2_schema_SchemaObject_ == null)
                cb_removeSchemaObject_Lorg_h2_engine_Session_Lorg_h2_schema_SchemaObject_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_RemoveSchemaObject_Lorg_h2_engine_Session_Lorg_h2_schema_SchemaObject_));
            return cb_removeSchemaObject_Lorg_h2_engine_Session_Lorg_h2_schema_SchemaObject_;
        }

        static void n_RemoveSchemaObject_Lorg_h2_engine_Session_Lorg_h2_schema_SchemaObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session, IntPtr native_obj)
        {
            var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var session = global::Java.Lang.Object.GetObject<Session> (native_session, JniHandleOwnership.DoNotTransfer);
            // The object is resolved as the ISchemaObject interface, mirroring the database-object
            // callback but with a schema-object type.
            var obj = global::Java.Lang.Object.GetObject<Org.H2.Schema.ISchemaObject> (native_obj, JniHandleOwnership.DoNotTransfer);
            __this.RemoveSchemaObject (session, obj);
        }
        
        [Register ("removeSchemaObject", "(Lorg/h2/engine/Session;Lorg/h2/schema/SchemaObject;)V", "GetRemoveSchemaObject_Lorg_h2_engine_Session_Lorg_h2_schema_SchemaObject_Handler")]
        public virtual unsafe void RemoveSchemaObject (Session session, Org.H2.Schema.ISchemaObject obj)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((session == null) ? IntPtr.Zero : ((Java.Lang.Object) session).Handle);
                // As with the database-object wrapper, a non-null obj must be a Java.Lang.Object
                // for the cast that reads its handle to succeed.
                __args [1] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((Java.Lang.Object) obj).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("removeSchemaObject.(Lorg/h2/engine/Session;Lorg/h2/schema/SchemaObject;)V", this, __args);
            } finally {
                GC.KeepAlive (session);
                GC.KeepAlive (obj);
            }
        }

        /// <summary>
        /// Supplies the cached delegate for the session-removal callback, created only when
        /// cb_removeSession_Lorg_h2_engine_Session_ is still null.
        /// </summary>
        static Delegate GetRemoveSession_Lorg_h2_engine_Session_Handler ()
        {
            if (cb_removeSession_Lorg_h2_engine_Session_ == null)
                cb_removeSession_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveSession_Lorg_h2_engine_Session_));
            return cb_removeSession_Lorg_h2_engine_Session_;
        }

        /// <summary>
        /// Java calls this when removeSession runs on an object whose managed peer overrides
        /// RemoveSession. The session is borrowed with DoNotTransfer, and a null native_session is
        /// passed on as a null session.
        /// </summary>
        static void n_RemoveSession_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session)
        {
            var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var session = global::Java.Lang.Object.GetObject<Session> (native_session, JniHandleOwnership.DoNotTransfer);
            __this.RemoveSession (session);
        }
    }
}
