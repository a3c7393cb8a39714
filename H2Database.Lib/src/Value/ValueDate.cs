/*
 * Exposes the Java class org/h2/value/ValueDate to .NET through JNI, so that managed code can call
 * it and Java can call back into managed overrides. Each overridable member works in both
 * directions: the public property or method forwards to the Java method through the shared
 * _members table, while a static n_ method, reached through a lazily cached delegate, lets Java
 * call a managed subclass's override. The static factories FromDateValue, FromMillis, Get and
 * Parse call Java statics and wrap the returned reference as a managed peer. Every call names its
 * Java method by a "name.(signature)" string, which must match the Java class exactly.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Value
{
    /// <summary>
    /// Register maps this type to the Java class name. DoNotGenerateAcw asks for no Java callable
    /// wrapper for this type, because the Java class it wraps already exists.
    /// </summary>
    [Register("org/h2/value/ValueDate", DoNotGenerateAcw = true)]
    public class ValueDate : Value
    {
        /// <summary>
        /// Callback delegates, one per overridable Java method. Each stays null until its
        /// Get...Handler first runs and is then reused. Keeping them in static fields keeps them
        /// reachable while native code holds them.
        /// </summary>
        static Delegate cb_getDateValue;
        static Delegate cb_getDisplaySize;
        static Delegate cb_getObject;
        static Delegate cb_getPrecision;
        static Delegate cb_getSQL;
        static Delegate cb_getString;
        static Delegate cb_getType;
        static Delegate cb_compareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_;
        static Delegate cb_equals_Ljava_lang_Object_;
        static Delegate cb_hashCode;
        static Delegate cb_set_Ljava_sql_PreparedStatement_I;

        /// <summary>
        /// Gives the JNI class handle held by _members. It is the same handle that ThresholdClass
        /// returns.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            // Hands the base class this type's member table, so inherited invocation code looks up
            // methods on org/h2/value/ValueDate.
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType let the base class compare the runtime type with this
        /// declaring type. That comparison tells whether the instance is a plain ValueDate or a
        /// managed subclass.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The only constructor. It wraps an existing Java object, and transfer says whether the
        /// wrapper takes over the given JNI reference. With no public constructor, instances come
        /// from the static factories or from Java.
        /// </summary>
        protected ValueDate(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Named by the third Register argument on DateValue. The runtime asks for it when it
        /// registers native methods for a managed subclass that overrides DateValue. The delegate
        /// is built on the first request and cached after that.
        /// </summary>
        static Delegate GetGetDateValueHandler()
        {
            if (cb_getDateValue == null)
                cb_getDateValue = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_J(n_GetDateValue));
            return cb_getDateValue;
        }

        /// <summary>
        /// Entry point for Java calling getDateValue. DoNotTransfer is used because the JNI frame,
        /// not the wrapper, owns native__this. Reading DateValue dispatches to any managed
        /// override, and the long result matches the ()J signature.
        /// </summary>
        static long n_GetDateValue(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<ValueDate>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DateValue;
        }

        public virtual unsafe long DateValue
        {
            [Register("getDateValue", "()J", "GetGetDateValueHandler")]
            get
            {
                // Passing this lets the invoker choose how to dispatch for this instance. The null
                // argument pointer matches the empty parameter list in "()J".
                return _members.InstanceMethods.InvokeVirtualInt64Method("getDateValue.()J", this, null);
            }
        }

        static Delegate GetGetDisplaySizeHandler()
        {
            if (cb_getDisplaySize == null)
                cb_getDisplaySize = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetDisplaySize));
            return cb_getDisplaySize;
        }

        static int n_GetDisplaySize(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<ValueDate>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DisplaySize;
        }

        public override unsafe int DisplaySize
        {
            [Register("getDisplaySize", "()I", "GetGetDisplaySizeHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualInt32Method("getDisplaySize.()I", this, null);
            }
        }

        static Delegate GetGetObjectHandler()
        {
            if (cb_getObject == null)
                cb_getObject = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetObject));
            return cb_getObject;
        }

        static IntPtr n_GetObject(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<ValueDate>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns a new local reference to the managed result, so that Java receives a handle
            // that is valid in its current frame.
            return JNIEnv.ToLocalJniHandle(__this.Object);
        }

        public override unsafe global::Java.Lang.Object Object
        {
            [Register("getObject", "()Ljava/lang/Object;", "GetGetObjectHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getObject.()Ljava/lang/Object;", this, null);
                // TransferLocalRef hands the local reference returned by Java to the wrapper,
                // which releases it. Otherwise each read would leave a local reference behind.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetPrecisionHandler()
        {
            if (cb_getPrecision == null)
                cb_getPrecision = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_J(n_GetPrecision));
            return cb_getPrecision;
        }

        static long n_GetPrecision(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<ValueDate>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Precision;
        }

        public override unsafe long Precision
        {
            [Register("getPrecision", "()J", "GetGetPrecisionHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualInt64Method("getPrecision.()J", this, null);
            }
        }

        static Delegate GetGetSQLHandler()
        {
            if (cb_getSQL == null)
                cb_getSQL = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetSQL));
            return cb_getSQL;
        }

        static IntPtr n_GetSQL(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<ValueDate>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the managed string into a new Java string reference for the return value.
            return JNIEnv.NewString(__this.SQL);
        }

        public override unsafe string SQL
        {
            [Register("getSQL", "()Ljava/lang/String;", "GetGetSQLHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getSQL.()Ljava/lang/String;", this, null);
                // GetString copies the Java string into a managed string. TransferLocalRef lets it
                // release the returned local reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetStringHandler()
        {
            if (cb_getString == null)
                cb_getString = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetString));
            return cb_getString;
        }

        static IntPtr n_GetString(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<ValueDate>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.String);
        }

        public override unsafe string String
        {
            [Register("getString", "()Ljava/lang/String;", "GetGetStringHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getString.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetTypeHandler()
        {
            if (cb_getType == null)
                cb_getType = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetType));
            return cb_getType;
        }

        static int n_GetType(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<ValueDate>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns the int type code reported by the managed Type property unchanged.
            return __this.Type;
        }

        public override unsafe int Type
        {
            [Register("getType", "()I", "GetGetTypeHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualInt32Method("getType.()I", this, null);
            }
        }

        static Delegate GetCompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_Handler()
        {
            if (cb_compareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_ == null)
                cb_compareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_I(n_CompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_));
            return cb_compareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_;
        }

        /// <summary>
        /// Java calls this with two object references. Both are wrapped with DoNotTransfer because
        /// the calling frame still owns them.
        /// </summary>
        static int n_CompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<ValueDate>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<Value>(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = global::Java.Lang.Object.GetObject<CompareMode>(native_p1, JniHandleOwnership.DoNotTransfer);
            return __this.CompareSecure(p0, p1);
        }

        [Register("compareSecure", "(Lorg/h2/value/Value;Lorg/h2/value/CompareMode;)I", "GetCompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_Handler")]
        protected override unsafe int CompareSecure(Value p0, CompareMode p1)
        {
            try
            {
                // stackalloc keeps the argument array off the heap. Its length of 2 must match the
                // two parameters in the signature string.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null managed argument becomes IntPtr.Zero, which Java receives as null.
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                return _members.InstanceMethods.InvokeVirtualInt32Method("compareSecure.(Lorg/h2/value/Value;Lorg/h2/value/CompareMode;)I", this, __args);
            }
            finally
            {
                // Keeps p0 and p1 reachable until the Java call returns. Without this, they could
                // be finalized and their handles released while Java is still using them.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        static Delegate GetEquals_Ljava_lang_Object_Handler()
        {
            if (cb_equals_Ljava_lang_Object_ == null)
                cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_Equals_Ljava_lang_Object_));
            return cb_equals_Ljava_lang_Object_;
        }

        static bool n_Equals_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<ValueDate>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Routes Java's equals to the managed Equals(Java.Lang.Object) overload, not
            // System.Object.Equals.
            return __this.Equals(p0);
        }

        [Register("equals", "(Ljava/lang/Object;)Z", "GetEquals_Ljava_lang_Object_Handler")]
        public override unsafe bool Equals(global::Java.Lang.Object p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                // Compares on the Java side and returns Java's boolean result.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("equals.(Ljava/lang/Object;)Z", this, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// The handler name is empty because a static Java method cannot be overridden, so there is
        /// no callback to register.
        /// </summary>
        [Register("fromDateValue", "(J)Lorg/h2/value/ValueDate;", "")]
        public static unsafe ValueDate FromDateValue(long p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // The long is passed as a 64-bit JNI argument without conversion.
            __args[0] = new JniArgumentValue(p0);
            var __rm = _members.StaticMethods.InvokeObjectMethod("fromDateValue.(J)Lorg/h2/value/ValueDate;", __args);
            // Wraps the returned ValueDate reference and takes over its local reference.
            return global::Java.Lang.Object.GetObject<ValueDate>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("fromMillis", "(J)Lorg/h2/value/ValueDate;", "")]
        public static unsafe ValueDate FromMillis(long p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // Same flow as FromDateValue, but with the fromMillis Java factory.
            __args[0] = new JniArgumentValue(p0);
            var __rm = _members.StaticMethods.InvokeObjectMethod("fromMillis.(J)Lorg/h2/value/ValueDate;", __args);
            return global::Java.Lang.Object.GetObject<ValueDate>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("get", "(Ljava/sql/Date;)Lorg/h2/value/ValueDate;", "")]
        public static unsafe ValueDate Get(global::Java.Sql.Date p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The cast reaches the Handle of the underlying Java object for the java.sql.Date
                // argument.
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("get.(Ljava/sql/Date;)Lorg/h2/value/ValueDate;", __args);
                return global::Java.Lang.Object.GetObject<ValueDate>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the date argument alive until the static call has finished using its
                // handle.
                GC.KeepAlive(p0);
            }
        }

        static Delegate GetGetHashCodeHandler()
        {
            if (cb_hashCode == null)
                cb_hashCode = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetHashCode));
            return cb_hashCode;
        }

        /// <summary>
        /// Java's hashCode is mapped onto the managed GetHashCode, so a managed override answers
        /// Java's hash requests.
        /// </summary>
        static int n_GetHashCode(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<ValueDate>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.GetHashCode();
        }

        [Register("hashCode", "()I", "GetGetHashCodeHandler")]
        public override unsafe int GetHashCode()
        {
            // Forwards to Java's hashCode, so .NET hash containers see the value the Java object
            // reports.
            return _members.InstanceMethods.InvokeVirtualInt32Method("hashCode.()I", this, null);
        }

        [Register("parse", "(Ljava/lang/String;)Lorg/h2/value/ValueDate;", "")]
        public static unsafe ValueDate Parse(string p0)
        {
            // The Java string is created before the try block, so the finally block always has a
            // reference to delete.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod("parse.(Ljava/lang/String;)Lorg/h2/value/ValueDate;", __args);
                return global::Java.Lang.Object.GetObject<ValueDate>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Deletes the argument's local reference even if parse throws. Local references
                // are limited within a JNI frame.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        static Delegate GetSet_Ljava_sql_PreparedStatement_IHandler()
        {
            if (cb_set_Ljava_sql_PreparedStatement_I == null)
                cb_set_Ljava_sql_PreparedStatement_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_V(n_Set_Ljava_sql_PreparedStatement_I));
            return cb_set_Ljava_sql_PreparedStatement_I;
        }

        /// <summary>
        /// The PreparedStatement reference is wrapped as its interface type with DoNotTransfer. The
        /// int index passes through unchanged.
        /// </summary>
        static void n_Set_Ljava_sql_PreparedStatement_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            var __this = global::Java.Lang.Object.GetObject<ValueDate>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Java.Sql.IPreparedStatement>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Set(p0, p1);
        }

        [Register("set", "(Ljava/sql/PreparedStatement;I)V", "GetSet_Ljava_sql_PreparedStatement_IHandler")]
        public override unsafe void Set(global::Java.Sql.IPreparedStatement p0, int p1)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // IPreparedStatement is an interface, so it is cast to Java.Lang.Object to get a
                // handle. An implementation that is not a Java.Lang.Object makes this cast throw
                // InvalidCastException.
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(p1);
                // Void call; any Java exception surfaces through the invoker before the finally
                // block runs.
                _members.InstanceMethods.InvokeVirtualVoidMethod("set.(Ljava/sql/PreparedStatement;I)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Caches the class and the method IDs that are looked up by the signature strings above.
        /// It is declared last, but the other static fields have no initializers, so it is set
        /// before any static member is first used.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("org/h2/value/ValueDate", typeof(ValueDate));
    }
}
