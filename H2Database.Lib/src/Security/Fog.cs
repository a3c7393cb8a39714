/*
 * Wraps the Java class org/h2/security/Fog so .NET code can call its cipher methods over JNI, and
 * so Java can call back into managed overrides. Outgoing calls look up the Java method in the
 * shared _members table and pass a Java copy of any byte array. The copy is written back into the
 * caller's array afterwards. Incoming calls enter through the static n_ callbacks, which find the
 * managed peer and run the virtual member. Each callback delegate is created once on demand and
 * kept in its cb_ field.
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
    /// <para>An implementation of the FOG encryption algorithm.</para>
    /// </summary>
    /// <java-name>
    /// org/h2/security/Fog
    /// </java-name>
    [Register("org/h2/security/Fog", DoNotGenerateAcw = true)]
    public class Fog : global::Java.Lang.Object, global::Org.H2.Security.IBlockCipher
    {
        /// <summary>
        /// JNI binding for the Java class. Method keys such as "encrypt.([BII)V" are resolved
        /// through it and must match the Java name and signature exactly.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("org/h2/security/Fog", typeof(Fog));

        /// <summary>
        /// Lazily built callback delegates, null until their Get...Handler first runs and reused on
        /// every later request.
        /// </summary>
        private static Delegate cb_getKeyLength;
        private static Delegate cb_decrypt_arrayBII;
        private static Delegate cb_encrypt_arrayBII;
        private static Delegate cb_setKey_arrayB;

        /// <summary>
        /// Compile-time copy of the Java constant ALIGN, 16, readable without a JNI call.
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
        /// JNI handle of the bound Java class.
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
        /// ThresholdClass and ThresholdType give the runtime base class this class's JNI handle and
        /// managed type for dispatching calls.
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
        /// Attaches to an existing Java object. Whether this wrapper owns the reference depends on
        /// transfer.
        /// </summary>
        protected Fog(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <java-name>
        /// <init>
        /// </java-name>
        [Register(".ctor", "()V", "")]
        public unsafe Fog()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java peer is already bound, the constructor stops here rather than creating
            // another Java object.
            if (Handle != IntPtr.Zero)
                return;

            // The Java instance is created for the runtime type GetType(), which lets managed
            // subclasses have their own Java type. The handle is set from the new local reference
            // before FinishCreateInstance runs the Java constructor on this.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Connector named by the Register attribute on KeyLength. It supplies the delegate through
        /// which Java calls to getKeyLength reach a managed override.
        /// </summary>
        private static Delegate GetGetKeyLengthHandler()
        {
            if (cb_getKeyLength == null)
                cb_getKeyLength = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetKeyLength));
            return cb_getKeyLength;
        }

        /// <summary>
        /// Called from Java: it looks up the managed peer for native__this without taking over that
        /// reference and returns KeyLength, which may be overridden.
        /// </summary>
        private static int n_GetKeyLength(IntPtr jnienv, IntPtr native__this)
        {
            Fog self = global::Java.Lang.Object.GetObject<Fog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
                // Virtual Java call, so a Java subclass's getKeyLength runs when the object is
                // one.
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
        /// Java's array is seen here as a managed copy. After Decrypt, the changed bytes are
        /// written back into native_p0 so the Java caller gets the result in place, and a null data
        /// skips that step.
        /// </summary>
        private static void n_Decrypt_arrayBII(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
        {
            Fog self = global::Java.Lang.Object.GetObject<Fog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
            // A new Java array copied from p0 goes to the Java method together with p1 and p2. p0
            // sees the outcome only through the copy-back in finally.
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
                // Copy the Java array back into p0 even on an exception, then delete the local
                // reference so repeated calls do not exhaust JNI local references. GC.KeepAlive
                // keeps p0 alive up to here.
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
        /// Mirrors the decrypt callback for Encrypt: the managed copy is encrypted, then written
        /// back into the Java array.
        /// </summary>
        private static void n_Encrypt_arrayBII(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
        {
            Fog self = global::Java.Lang.Object.GetObject<Fog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
            // Same marshalling as Decrypt: the Java copy of p0 is encrypted by Java and copied
            // back into p0 in finally.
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
        /// After SetKey, the key bytes are copied back, so a managed override that changes them
        /// changes the Java caller's array too.
        /// </summary>
        private static void n_SetKey_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Fog self = global::Java.Lang.Object.GetObject<Fog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
            // setKey on the Java side works on a Java copy of p0. The copy-back in finally keeps
            // p0 matching whatever the Java method leaves in that array.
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
