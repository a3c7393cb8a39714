/*
 * Declares the .NET view of the Java interface org/h2/util/CacheWriter, which exposes a Trace from
 * org.h2.message and two void calls, FlushLog and WriteBack. As in ICache, each Register attribute
 * ties a member to its Java method and to a handler getter on ICacheWriterInvoker.
 */
using System;
using Java.Interop;
using Android.Runtime;
using Org.H2.Message;

namespace Org.H2.Util {
    /// <summary>
    /// Interface <c>org.h2.util.CacheWriter</c>
    /// </summary>
    /// <remarks>
    /// <jni-signature>Lorg/h2/util/CacheWriter;</jni-signature>
    /// <java-name>org/h2/util/CacheWriter</java-name>
    /// </remarks>
    [global::Android.Runtime.Register("org/h2/util/CacheWriter", "", "Org.H2.Util.ICacheWriterInvoker")]
    public interface ICacheWriter : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
        global::Org.H2.Message.Trace Trace {
            [global::Android.Runtime.Register("getTrace", "()Lorg/h2/message/Trace;", "GetGetTraceHandler:Org.H2.Util.ICacheWriterInvoker, H2Database.Lib")]
            get;
        }

        [global::Android.Runtime.Register("flushLog", "()V", "GetFlushLogHandler:Org.H2.Util.ICacheWriterInvoker, H2Database.Lib")]
        void FlushLog();

        /// <summary>
        /// WriteBack takes a CacheObject, the same type that ICache holds, and returns void per its
        /// signature.
        /// </summary>
        [global::Android.Runtime.Register("writeBack", "(Lorg/h2/util/CacheObject;)V", "GetWriteBack_Lorg_h2_util_CacheObject_Handler:Org.H2.Util.ICacheWriterInvoker, H2Database.Lib")]
        void WriteBack(global::Org.H2.Util.CacheObject p0);
    }
}
