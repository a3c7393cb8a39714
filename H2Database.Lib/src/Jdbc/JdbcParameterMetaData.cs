/*
 * Wraps a Java JdbcParameterMetaData object so managed code can ask about the parameters of a
 * prepared statement, and lets Java calls on the object reach managed overrides. Each public
 * member packs its arguments into a stack buffer and invokes the Java method through the static
 * member table, naming it by name plus signature. In the other direction, the Register attribute
 * on each member names a handler getter. That getter lazily builds a delegate to an n_ callback
 * and caches it. The callback finds the managed peer for the Java pointer, calls the virtual
 * managed member and converts the result back to a JNI value.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Jdbc {
    /// <java-name>
    /// org/h2/jdbc/JdbcParameterMetaData
    /// </java-name>
    [Register("org/h2/jdbc/JdbcParameterMetaData", DoNotGenerateAcw = true)]
    public class JdbcParameterMetaData : global::Org.H2.Message.TraceObject, global::Java.Sql.IParameterMetaData {
        /// <summary>
        /// One table for the Java class, shared by all instances; every invoke below resolves its
        /// method through it, and the properties below read their class handle and managed type
        /// from it.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("org/h2/jdbc/JdbcParameterMetaData", typeof(JdbcParameterMetaData));

        /// <summary>
        /// Callback delegates, one per Java method, shared by all instances; each stays null until
        /// its handler getter is first called and is reused afterwards.
        /// </summary>
        private static Delegate cb_getParameterCount;
        private static Delegate cb_getParameterClassName_I;
        private static Delegate cb_getParameterMode_I;
        private static Delegate cb_getParameterType_I;
        private static Delegate cb_getParameterTypeName_I;
        private static Delegate cb_getPrecision_I;
        private static Delegate cb_getScale_I;
        private static Delegate cb_isNullable_I;
        private static Delegate cb_isSigned_I;
        private static Delegate cb_isWrapperFor_Ljava_lang_Class_;
        private static Delegate cb_unwrap_Ljava_lang_Class_;

        /// <summary>
        /// JNI handle of the Java class, read from the member table instead of being looked up
        /// again.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object and creates no new one; transfer says whether the wrapper
        /// takes over the given reference or leaves it to the caller.
        /// </summary>
        protected JdbcParameterMetaData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        /// <summary>
        /// Reached by name from the Register attribute; the null check means the delegate is built
        /// only on first use, and later requests reuse it.
        /// </summary>
        private static Delegate GetGetParameterCountHandler() {
            if (cb_getParameterCount == null)
                cb_getParameterCount = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_I(n_GetParameterCount));
            return cb_getParameterCount;
        }

        /// <summary>
        /// Entry point when Java calls getParameterCount on this peer; DoNotTransfer leaves the
        /// object reference owned by the Java caller.
        /// </summary>
        private static int n_GetParameterCount(IntPtr jnienv, IntPtr native__this) {
            var self = global::Java.Lang.Object.GetObject<JdbcParameterMetaData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.ParameterCount;
        }

        /// <java-name>
        /// getParameterCount
        /// </java-name>
        public virtual unsafe int ParameterCount {
            [Register("getParameterCount", "()I", "GetGetParameterCountHandler")]
            get {
                const string id = "getParameterCount.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method(id, this, null);
            }
        }

        private static Delegate GetGetParameterClassName_IHandler() {
            if (cb_getParameterClassName_I == null)
                cb_getParameterClassName_I = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPI_L(n_GetParameterClassName_I));
            return cb_getParameterClassName_I;
        }

        /// <summary>
        /// NewString turns the managed result into a new Java string, whose local reference is
        /// returned to Java.
        /// </summary>
        private static IntPtr n_GetParameterClassName_I(IntPtr jnienv, IntPtr native__this, int p0) {
            var self = global::Java.Lang.Object.GetObject<JdbcParameterMetaData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.GetParameterClassName(p0));
        }

        /// <java-name>
        /// getParameterClassName
        /// </java-name>
        [Register("getParameterClassName", "(I)Ljava/lang/String;", "GetGetParameterClassName_IHandler")]
        public virtual unsafe string GetParameterClassName(int p0) {
            const string id = "getParameterClassName.(I)Ljava/lang/String;";
            // One argument slot on the stack: no heap allocation, and it is valid only while the
            // call runs.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // Parameter index passed unchanged; the JDBC interface numbers parameters from 1, and
            // no range check is made here.
            args[0] = new JniArgumentValue(p0);
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, args);
            // TransferLocalRef: the returned local reference is copied into a managed string and
            // then released, so it does not pile up in the JNI local frame.
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        private static Delegate GetGetParameterMode_IHandler() {
            if (cb_getParameterMode_I == null)
                cb_getParameterMode_I = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPI_I(n_GetParameterMode_I));
            return cb_getParameterMode_I;
        }

        /// <summary>
        /// Returns the Java int unchanged; the mode is a JDBC constant, not an enum, so callers
        /// compare it against those constant values.
        /// </summary>
        private static int n_GetParameterMode_I(IntPtr jnienv, IntPtr native__this, int p0) {
            var self = global::Java.Lang.Object.GetObject<JdbcParameterMetaData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.GetParameterMode(p0);
        }

        /// <java-name>
        /// getParameterMode
        /// </java-name>
        [Register("getParameterMode", "(I)I", "GetGetParameterMode_IHandler")]
        public virtual unsafe int GetParameterMode(int p0) {
            const string id = "getParameterMode.(I)I";
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0);
            return _members.InstanceMethods.InvokeVirtualInt32Method(id, this, args);
        }

        private static Delegate GetGetParameterType_IHandler() {
            if (cb_getParameterType_I == null)
                cb_getParameterType_I = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPI_I(n_GetParameterType_I));
            return cb_getParameterType_I;
        }

        /// <summary>
        /// Callback for getParameterType, with the same shape as the mode callback above it.
        /// </summary>
        private static int n_GetParameterType_I(IntPtr jnienv, IntPtr native__this, int p0) {
            var self = global::Java.Lang.Object.GetObject<JdbcParameterMetaData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.GetParameterType(p0);
        }

        /// <java-name>
        /// getParameterType
        /// </java-name>
        [Register("getParameterType", "(I)I", "GetGetParameterType_IHandler")]
        public virtual unsafe int GetParameterType(int p0) {
            // (I)I: one int argument and an int result; the same shape serves the mode, type,
            // precision, scale and nullability queries.
            const string id = "getParameterType.(I)I";
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0);
            // The result is the java.sql.Types code for the parameter, returned without mapping to
            // any managed type.
            return _members.InstanceMethods.InvokeVirtualInt32Method(id, this, args);
        }

        private static Delegate GetGetParameterTypeName_IHandler() {
            if (cb_getParameterTypeName_I == null)
                cb_getParameterTypeName_I = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPI_L(n_GetParameterTypeName_I));
            return cb_getParameterTypeName_I;
        }

        private static IntPtr n_GetParameterTypeName_I(IntPtr jnienv, IntPtr native__this, int p0) {
            var self = global::Java.Lang.Object.GetObject<JdbcParameterMetaData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same conversion as the class-name callback: the managed string becomes a fresh Java
            // local reference.
            return JNIEnv.NewString(self.GetParameterTypeName(p0));
        }

        /// <java-name>
        /// getParameterTypeName
        /// </java-name>
        [Register("getParameterTypeName", "(I)Ljava/lang/String;", "GetGetParameterTypeName_IHandler")]
        public virtual unsafe string GetParameterTypeName(int p0) {
            const string id = "getParameterTypeName.(I)Ljava/lang/String;";
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0);
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, args);
            // Takes ownership of the Java string reference and frees it after copying, as in
            // GetParameterClassName.
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        private static Delegate GetGetPrecision_IHandler() {
            if (cb_getPrecision_I == null)
                cb_getPrecision_I = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPI_I(n_GetPrecision_I));
            return cb_getPrecision_I;
        }

        private static int n_GetPrecision_I(IntPtr jnienv, IntPtr native__this, int p0) {
            var self = global::Java.Lang.Object.GetObject<JdbcParameterMetaData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.GetPrecision(p0);
        }

        /// <java-name>
        /// getPrecision
        /// </java-name>
        [Register("getPrecision", "(I)I", "GetGetPrecision_IHandler")]
        public virtual unsafe int GetPrecision(int p0) {
            const string id = "getPrecision.(I)I";
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0);
            // Precision here, and scale in the next method, are plain Java ints passed through
            // with no conversion.
            return _members.InstanceMethods.InvokeVirtualInt32Method(id, this, args);
        }

        private static Delegate GetGetScale_IHandler() {
            if (cb_getScale_I == null)
                cb_getScale_I = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPI_I(n_GetScale_I));
            return cb_getScale_I;
        }

        private static int n_GetScale_I(IntPtr jnienv, IntPtr native__this, int p0) {
            var self = global::Java.Lang.Object.GetObject<JdbcParameterMetaData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.GetScale(p0);
        }

        /// <java-name>
        /// getScale
        /// </java-name>
        [Register("getScale", "(I)I", "GetGetScale_IHandler")]
        public virtual unsafe int GetScale(int p0) {
            const string id = "getScale.(I)I";
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0);
            return _members.InstanceMethods.InvokeVirtualInt32Method(id, this, args);
        }

        private static Delegate GetIsNullable_IHandler() {
            if (cb_isNullable_I == null)
                cb_isNullable_I = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPI_I(n_IsNullable_I));
            return cb_isNullable_I;
        }

        private static int n_IsNullable_I(IntPtr jnienv, IntPtr native__this, int p0) {
            var self = global::Java.Lang.Object.GetObject<JdbcParameterMetaData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Nullability is reported as an int constant, not a bool, matching the JDBC method, so
            // the callback returns int.
            return self.IsNullable(p0);
        }

        /// <java-name>
        /// isNullable
        /// </java-name>
        [Register("isNullable", "(I)I", "GetIsNullable_IHandler")]
        public virtual unsafe int IsNullable(int p0) {
            const string id = "isNullable.(I)I";
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0);
            return _members.InstanceMethods.InvokeVirtualInt32Method(id, this, args);
        }

        private static Delegate GetIsSigned_IHandler() {
            if (cb_isSigned_I == null)
                cb_isSigned_I = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPI_Z(n_IsSigned_I));
            return cb_isSigned_I;
        }

        private static bool n_IsSigned_I(IntPtr jnienv, IntPtr native__this, int p0) {
            var self = global::Java.Lang.Object.GetObject<JdbcParameterMetaData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.IsSigned(p0);
        }

        /// <java-name>
        /// isSigned
        /// </java-name>
        [Register("isSigned", "(I)Z", "GetIsSigned_IHandler")]
        public virtual unsafe bool IsSigned(int p0) {
            // (I)Z: an int goes in and a Java boolean comes out, so the boolean variant of the
            // invoke is used.
            const string id = "isSigned.(I)Z";
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(id, this, args);
        }

        private static Delegate GetIsWrapperFor_Ljava_lang_Class_Handler() {
            if (cb_isWrapperFor_Ljava_lang_Class_ == null)
                cb_isWrapperFor_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_Z(n_IsWrapperFor_Ljava_lang_Class_));
            return cb_isWrapperFor_Ljava_lang_Class_;
        }

        private static bool n_IsWrapperFor_Ljava_lang_Class_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
            var self = global::Java.Lang.Object.GetObject<JdbcParameterMetaData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Class argument arrives as a raw reference and is wrapped without taking
            // ownership; a null reference gives a null p0.
            var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(native_p0, JniHandleOwnership.DoNotTransfer);
            return self.IsWrapperFor(p0);
        }

        /// <java-name>
        /// isWrapperFor
        /// </java-name>
        [Register("isWrapperFor", "(Ljava/lang/Class;)Z", "GetIsWrapperFor_Ljava_lang_Class_Handler")]
        public virtual unsafe bool IsWrapperFor(global::Java.Lang.Class p0) {
            const string id = "isWrapperFor.(Ljava/lang/Class;)Z";
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null Class is passed to Java as a null reference (IntPtr.Zero) instead of
                // throwing here.
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(id, this, args);
            } finally {
                // Keeps p0 reachable until the Java call has finished, so the collector cannot
                // release its handle while Java still reads it; this runs on both return and
                // exception.
                GC.KeepAlive(p0);
            }
        }

        private static Delegate GetUnwrap_Ljava_lang_Class_Handler() {
            if (cb_unwrap_Ljava_lang_Class_ == null)
                cb_unwrap_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_L(n_Unwrap_Ljava_lang_Class_));
            return cb_unwrap_Ljava_lang_Class_;
        }

        private static IntPtr n_Unwrap_Ljava_lang_Class_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
            var self = global::Java.Lang.Object.GetObject<JdbcParameterMetaData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(native_p0, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle hands Java a local reference to whatever managed object Unwrap
            // returns.
            return JNIEnv.ToLocalJniHandle(self.Unwrap(p0));
        }

        /// <java-name>
        /// unwrap
        /// </java-name>
        [Register("unwrap", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetUnwrap_Ljava_lang_Class_Handler")]
        [JavaTypeParameters(new string[] { "T" })]
        public virtual unsafe global::Java.Lang.Object Unwrap(global::Java.Lang.Class p0) {
            const string id = "unwrap.(Ljava/lang/Class;)Ljava/lang/Object;";
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, args);
                // Takes ownership of the returned local reference while wrapping it as a managed
                // Object.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // As in IsWrapperFor, keeps the Class argument alive until the Java call has
                // finished.
                GC.KeepAlive(p0);
            }
        }
    }
}
