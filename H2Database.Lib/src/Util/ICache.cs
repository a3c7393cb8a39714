/*
 * Declares the .NET view of the Java interface org/h2/util/Cache, whose members take int keys and
 * hold CacheObject values. Each member carries a Register attribute that pairs a JNI method name
 * and signature with a handler getter on Org.H2.Util.ICacheInvoker in the H2Database.Lib assembly.
 * The Android runtime uses these attributes to route calls between managed and Java code. Property
 * accessors are registered one at a time, so a getter and a setter map to separate Java methods.
 */
using System;
using Java.Interop;
using Android.Runtime;
using System.Collections.Generic;

namespace Org.H2.Util {
    /// <summary>
    /// Interface <c>org.h2.util.Cache</c>
    /// </summary>
    /// <remarks>
    /// <jni-signature>Lorg/h2/util/Cache;</jni-signature>
    /// <java-name>org/h2/util/Cache</java-name>
    /// </remarks>
    [global::Android.Runtime.Register("org/h2/util/Cache", "", "Org.H2.Util.ICacheInvoker")]
    public interface ICache : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
        /// <summary>
        /// The Java method returns java.util.ArrayList, as its signature shows, but the property
        /// exposes the result as an IList of CacheObject.
        /// </summary>
        global::System.Collections.Generic.IList<global::Org.H2.Util.CacheObject> AllChanged {
            [global::Android.Runtime.Register("getAllChanged", "()Ljava/util/ArrayList;", "GetGetAllChangedHandler:Org.H2.Util.ICacheInvoker, H2Database.Lib")]
            get;
        }

        int MaxMemory {
            [global::Android.Runtime.Register("getMaxMemory", "()I", "GetGetMaxMemoryHandler:Org.H2.Util.ICacheInvoker, H2Database.Lib")]
            get;
            // The setter binds to setMaxMemory, whose signature (I)V takes an int and returns
            // nothing.
            [global::Android.Runtime.Register("setMaxMemory", "(I)V", "GetSetMaxMemory_IHandler:Org.H2.Util.ICacheInvoker, H2Database.Lib")]
            set;
        }

        int Memory {
            [global::Android.Runtime.Register("getMemory", "()I", "GetGetMemoryHandler:Org.H2.Util.ICacheInvoker, H2Database.Lib")]
            get;
        }

        [global::Android.Runtime.Register("clear", "()V", "GetClearHandler:Org.H2.Util.ICacheInvoker, H2Database.Lib")]
        void Clear();

        /// <summary>
        /// Find and Get share the signature (I)Lorg/h2/util/CacheObject; the binding tells them
        /// apart only by the Java method each one names.
        /// </summary>
        [global::Android.Runtime.Register("find", "(I)Lorg/h2/util/CacheObject;", "GetFind_IHandler:Org.H2.Util.ICacheInvoker, H2Database.Lib")]
        global::Org.H2.Util.CacheObject Find(int p0);


        [global::Android.Runtime.Register("get", "(I)Lorg/h2/util/CacheObject;", "GetGet_IHandler:Org.H2.Util.ICacheInvoker, H2Database.Lib")]
        global::Org.H2.Util.CacheObject Get(int p0);

        [global::Android.Runtime.Register("put", "(Lorg/h2/util/CacheObject;)V", "GetPut_Lorg_h2_util_CacheObject_Handler:Org.H2.Util.ICacheInvoker, H2Database.Lib")]
        void Put(global::Org.H2.Util.CacheObject p0);

        /// <summary>
        /// Z in the JNI signature is the Java boolean, which surfaces here as bool.
        /// </summary>
        [global::Android.Runtime.Register("remove", "(I)Z", "GetRemove_IHandler:Org.H2.Util.ICacheInvoker, H2Database.Lib")]
        bool Remove(int p0);

        [global::Android.Runtime.Register("update", "(ILorg/h2/util/CacheObject;)Lorg/h2/util/CacheObject;", "GetUpdate_ILorg_h2_util_CacheObject_Handler:Org.H2.Util.ICacheInvoker, H2Database.Lib")]
        global::Org.H2.Util.CacheObject Update(int p0, global::Org.H2.Util.CacheObject p1);

    }
}
