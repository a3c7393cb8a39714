/*
 * Wraps the Java class org/h2/security/AES so .NET code can drive it over JNI, in both directions.
 * Calls from C# look up the matching Java method through the shared _members table and invoke it.
 * Calls from Java arrive at the static n_ callbacks and reach the managed virtual members, and so
 * any managed override. Byte arrays cross the boundary only as copies, so every array-taking path
 * copies the array back after the call to make in-place changes visible to whoever passed it. Each
 * callback delegate is built on first request and cached in its cb_ field.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Security
{
    // Namespace org.h2.security
    /// <summary>
    /// <para>An implementation of the AES encryption algorithm.</para>
    /// </summary>
    /// <java-name>
    /// org/h2/security/AES
    /// </java-name>
    [Register("org/h2/security/AES", DoNotGenerateAcw = true)]
    public class AES : global::Java.Lang.Object, global::Org.H2.Security.IBlockCipher
    {
        /// <summary>
        /// Binds to the Java class by its JNI name. Every call below is resolved through this table
        /// with a key of method name plus JNI signature, such as "decrypt.([BII)V", so each key
        /// must match the Java method exactly.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("org/h2/security/AES", typeof(AES));

        /// <summary>
        /// Cached callback delegates, one per overridable Java method. Each starts null, is filled
        /// by its Get...Handler on first request, and is reused after that.
        /// </summary>
        private static Delegate cb_getKeyLength;
        private static Delegate cb_decrypt_arrayBII;
        private static Delegate cb_encrypt_arrayBII;
        private static Delegate cb_setKey_arrayB;

        /// <summary>
        /// Mirrors the Java constant ALIGN, 16, as a compile-time value, so managed code reads it
        /// without a JNI call.
        /// </summary>
        public static class InterfaceConsts
        {
            /// <java-name>
            /// ALIGN
            /// </java-name>
            [Register("ALIGN")]
            public const int Align = 16;
        }

        /// <summary>
        /// Raw JNI handle of the bound Java class, for code that needs the class outside the
        /// _members calls.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report this class's JNI handle and managed type to the
        /// runtime base class, which uses them when dispatching calls for this type.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists. The transfer argument says whether this wrapper
        /// takes over the JNI reference or leaves it with the caller.
        /// </summary>
        protected AES(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <java-name>
        /// <init>
        /// </java-name>
        [Register(".ctor", "()V", "")]
        public unsafe AES()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java peer is already attached, so no second Java object is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            // The Java object is allocated for GetType(), so a managed subclass gets its own Java
            // type. SetHandle takes ownership of the new local reference before
            // FinishCreateInstance, which is handed this, runs the no-argument Java constructor.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Connector named in the Register attribute on the KeyLength getter. The runtime asks for
        /// it so that Java calls to getKeyLength can reach a managed override.
        /// </summary>
        private static Delegate GetGetKeyLengthHandler()
        {
            if (cb_getKeyLength == null)
                cb_getKeyLength = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetKeyLength));
            return cb_getKeyLength;
        }

        /// <summary>
        /// Entry point from Java. It finds the managed object for native__this without taking
        /// ownership of that reference, then reads KeyLength, which runs any managed override.
        /// </summary>
        private static int n_GetKeyLength(IntPtr jnienv, IntPtr native__this)
        {
            AES self = global::Java.Lang.Object.GetObject<AES>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.KeyLength;
        }

        /// <java-name>
        /// getKeyLength
        /// </java-name>
        public virtual unsafe int KeyLength
        {
            [Register("getKeyLength", "()I", "GetGetKeyLengthHandler")]
            get
            {
                // Calls the Java getKeyLength virtually, so a Java subclass's version runs if the
                // object is one.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getKeyLength.()I", this, null);
            }
        }

        private static Delegate GetDecrypt_arrayBIIHandler()
        {
            if (cb_decrypt_arrayBII == null)
                cb_decrypt_arrayBII = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLII_V(n_Decrypt_arrayBII));
            return cb_decrypt_arrayBII;
        }

        /// <summary>
        /// The Java array arrives here as a managed copy. Whatever Decrypt does to data is copied
        /// back into native_p0 so the Java caller sees the in-place result, and when data is null
        /// the copy-back is skipped.
        /// </summary>
        private static void n_Decrypt_arrayBII(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
        {
            AES self = global::Java.Lang.Object.GetObject<AES>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] data = (byte[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
            self.Decrypt(data, p1, p2);
            if (data != null)
                JNIEnv.CopyArray(data, native_p0);
        }

        /// <java-name>
        /// decrypt
        /// </java-name>
        [Register("decrypt", "([BII)V", "GetDecrypt_arrayBIIHandler")]
        public virtual unsafe void Decrypt(byte[] p0, int p1, int p2)
        {
            // The Java method works on a new Java copy of p0, with p1 and p2 passed unchanged. The
            // result reaches p0 only through the copy-back in finally.
            IntPtr nativeArray = JNIEnv.NewArray(p0);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(nativeArray);
                args[1] = new JniArgumentValue(p1);
                args[2] = new JniArgumentValue(p2);
                _members.InstanceMethods.InvokeVirtualVoidMethod("decrypt.([BII)V", this, args);
            }
            finally
            {
                // The copy-back into p0 runs even if the Java call throws. The local reference is
                // then deleted so repeated calls do not pile up JNI local references, and
                // GC.KeepAlive holds p0 reachable until this point.
                if (p0 != null)
                {
                    JNIEnv.CopyArray(nativeArray, p0);
                    JNIEnv.DeleteLocalRef(nativeArray);
                }
                GC.KeepAlive(p0);
            }
        }

        private static Delegate GetEncrypt_arrayBIIHandler()
        {
            if (cb_encrypt_arrayBII == null)
                cb_encrypt_arrayBII = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLII_V(n_Encrypt_arrayBII));
            return cb_encrypt_arrayBII;
        }

        /// <summary>
        /// Same round trip as the decrypt callback, but for Encrypt: copy in, call the managed
        /// method, copy the changed bytes back for the Java caller.
        /// </summary>
        private static void n_Encrypt_arrayBII(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
        {
            AES self = global::Java.Lang.Object.GetObject<AES>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] data = (byte[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
            self.Encrypt(data, p1, p2);
            if (data != null)
                JNIEnv.CopyArray(data, native_p0);
        }

        /// <java-name>
        /// encrypt
        /// </java-name>
        [Register("encrypt", "([BII)V", "GetEncrypt_arrayBIIHandler")]
        public virtual unsafe void Encrypt(byte[] p0, int p1, int p2)
        {
            // Encrypt follows the same path as Decrypt: a Java copy of p0 goes to the Java method,
            // and the encrypted bytes are copied back into p0 in finally.
            IntPtr nativeArray = JNIEnv.NewArray(p0);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(nativeArray);
                args[1] = new JniArgumentValue(p1);
                args[2] = new JniArgumentValue(p2);
                _members.InstanceMethods.InvokeVirtualVoidMethod("encrypt.([BII)V", this, args);
            }
            finally
            {
                if (p0 != null)
                {
                    JNIEnv.CopyArray(nativeArray, p0);
                    JNIEnv.DeleteLocalRef(nativeArray);
                }
                GC.KeepAlive(p0);
            }
        }

        private static Delegate GetSetKey_arrayBHandler()
        {
            if (cb_setKey_arrayB == null)
                cb_setKey_arrayB = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetKey_arrayB));
            return cb_setKey_arrayB;
        }

        /// <summary>
        /// The key bytes are copied back after SetKey, so a managed override that alters them also
        /// changes the Java caller's array.
        /// </summary>
        private static void n_SetKey_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            AES self = global::Java.Lang.Object.GetObject<AES>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] key = (byte[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
            self.SetKey(key);
            if (key != null)
                JNIEnv.CopyArray(key, native_p0);
        }

        /// <java-name>
        /// setKey
        /// </java-name>
        [Register("setKey", "([B)V", "GetSetKey_arrayBHandler")]
        public virtual unsafe void SetKey(byte[] p0)
        {
            // The Java setKey receives a Java copy of p0. The copy-back below keeps p0 in step
            // with any change the Java side makes to that array.
            IntPtr nativeArray = JNIEnv.NewArray(p0);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeArray);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setKey.([B)V", this, args);
            }
            finally
            {
                if (p0 != null)
                {
                    JNIEnv.CopyArray(nativeArray, p0);
                    JNIEnv.DeleteLocalRef(nativeArray);
                }
                GC.KeepAlive(p0);
            }
        }
    }
}
