/*
 * Forwards static calls to the Java class org/h2/security/CipherFactory over JNI. Each method
 * packs its arguments into a stack-allocated JNI argument array and invokes the Java static method
 * by name and signature. It then wraps the returned local reference as a managed object. String
 * arguments become Java strings that are deleted in a finally block, and Java object arguments are
 * kept alive until the call returns. The class offers no public constructor, only the wrapper
 * constructor for Java objects that already exist.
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
    /// <para>This class creates cipher objects.</para>
    /// </summary>
    /// <java-name>
    /// org/h2/security/CipherFactory
    /// </java-name>
    [Register("org/h2/security/CipherFactory", DoNotGenerateAcw = true)]
    public class CipherFactory
        : global::Java.Lang.Object
    {
        /// <summary>
        /// Binds to the Java class by JNI name. Every static call below is looked up here with a
        /// name-plus-signature key that must match the Java method exactly.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("org/h2/security/CipherFactory", typeof(CipherFactory));

        /// <java-name>
        /// KEYSTORE_PASSWORD
        /// </java-name>
        [Register("KEYSTORE_PASSWORD")]
        public const string KeystorePassword = "h2pass";

        /// <summary>
        /// Raw JNI handle of the bound Java class, for use outside the _members calls.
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
        /// runtime base class for call dispatch.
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
        /// Wraps a Java object that already exists, and transfer decides whether this wrapper owns
        /// the reference. No other constructor is offered, and every method is static.
        /// </summary>
        protected CipherFactory(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <java-name>
        /// createServerSocket
        /// </java-name>
        [Register("createServerSocket", "(ILjava/net/InetAddress;)Ljava/net/ServerSocket;", "")]
        public static unsafe global::Java.Net.ServerSocket CreateServerSocket(int p0, global::Java.Net.InetAddress p1)
        {
            // A null p1 is sent as a zero handle, which Java sees as null. GC.KeepAlive in finally
            // keeps p1 reachable so its handle stays valid for the whole call.
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(p0);
                args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("createServerSocket.(ILjava/net/InetAddress;)Ljava/net/ServerSocket;", args);
                // TransferLocalRef hands the returned local reference to the wrapper, which takes
                // over managing it.
                return global::Java.Lang.Object.GetObject<global::Java.Net.ServerSocket>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p1);
            }
        }

        /// <java-name>
        /// createSocket
        /// </java-name>
        [Register("createSocket", "(Ljava/net/InetAddress;I)Ljava/net/Socket;", "")]
        public static unsafe global::Java.Net.Socket CreateSocket(global::Java.Net.InetAddress p0, int p1)
        {
            // Marshals its arguments like CreateServerSocket but in the other order: the address
            // p0 first, then the int p1. A null p0 is sent as Java null.
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                args[1] = new JniArgumentValue(p1);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("createSocket.(Ljava/net/InetAddress;I)Ljava/net/Socket;", args);
                return global::Java.Lang.Object.GetObject<global::Java.Net.Socket>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <java-name>
        /// getBlockCipher
        /// </java-name>
        [Register("getBlockCipher", "(Ljava/lang/String;)Lorg/h2/security/BlockCipher;", "")]
        public static unsafe global::Org.H2.Security.IBlockCipher GetBlockCipher(string p0)
        {
            // p0 becomes a Java string local reference here. It is deleted in finally whether or
            // not the Java call throws.
            IntPtr nativeName = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeName);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("getBlockCipher.(Ljava/lang/String;)Lorg/h2/security/BlockCipher;", args);
                // The result is wrapped as the IBlockCipher interface, although the Java signature
                // returns org/h2/security/BlockCipher.
                return global::Java.Lang.Object.GetObject<global::Org.H2.Security.IBlockCipher>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeName);
            }
        }

        /// <java-name>
        /// getKeyStore
        /// </java-name>
        [Register("getKeyStore", "(Ljava/lang/String;)Ljava/security/KeyStore;", "")]
        public static unsafe global::Java.Security.KeyStore GetKeyStore(string p0)
        {
            // p0, held here as nativePassword, is sent as a Java string and deleted in finally, so
            // no local reference outlives the call.
            IntPtr nativePassword = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativePassword);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("getKeyStore.(Ljava/lang/String;)Ljava/security/KeyStore;", args);
                // Ownership of the returned KeyStore reference passes to the managed wrapper.
                return global::Java.Lang.Object.GetObject<global::Java.Security.KeyStore>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativePassword);
            }
        }
    }
}
