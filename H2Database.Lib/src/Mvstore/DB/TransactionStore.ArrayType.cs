/*
 * Makes the Java class TransactionStore$ArrayType usable from .NET as a peer object that
 * implements IDataType, with calls passing both ways across JNI. Each public method packs its
 * arguments into a small JNI argument block and calls the Java method of the same name through the
 * shared _members table. Each static n_ method does the reverse for calls coming from Java: it
 * turns JNI handles into managed objects and calls the virtual C# method, so an override in a
 * managed subclass can answer. The Get...Handler methods build the delegates that connect those n_
 * methods to Java on first request and then reuse them. The array-taking Read and Write copy the
 * array into Java and back around the call, so elements filled in on either side reach the caller.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Android.OS;
using Android.Content;

namespace Org.H2.Mvstore.DB {
	public partial class TransactionStore {
		// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='ArrayType']"
		[global::Android.Runtime.Register ("org/h2/mvstore/db/TransactionStore$ArrayType", DoNotGenerateAcw=true)]
		public partial class ArrayType : global::Java.Lang.Object, global::Org.H2.Mvstore.Type.IDataType {
			/// <summary>
			/// Finds the Java class once by its JNI name and caches method IDs under
			/// "name.signature" keys such as "compare.(Ljava/lang/Object;Ljava/lang/Object;)I",
			/// which reads as two Object parameters and an int result. The typeof argument records
			/// which managed type is the direct peer of that Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/mvstore/db/TransactionStore$ArrayType", typeof (ArrayType));

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:Mark members as static",
				Justification = "Methods and fields on Java interfaces may not be made static.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// The Java.Lang.Object base class reads this property to reach this type's class
				// and member lookups instead of its own.
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:Mark members as static",
				Justification = "Methods and fields on Java interfaces may not be made static.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Handle of the Java class. The runtime uses it together with ThresholdType to
				// tell a call on the exact peer type from a call on a managed subclass.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:Mark members as static",
				Justification = "Methods and fields on Java interfaces may not be made static.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Managed type bound to the Java class. An instance whose runtime type differs
				// from this is a managed subclass, and the invoke helpers treat it differently.
				get { return _members.ManagedPeerType; }
			}

			internal static new IntPtr class_ref {
				get {
					// Raw JNI handle of the Java class object. The new modifier hides the
					// inherited member of the same name, so code inside this class gets this class
					// rather than java.lang.Object.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Wraps a Java object that already exists. transfer decides whether this peer takes
			/// over the given reference (TransferLocalRef) or leaves it with the caller
			/// (DoNotTransfer). The runtime uses this constructor when a Java reference has to
			/// appear as this type.
			/// </summary>
			protected ArrayType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Holds the delegate for the Java-to-managed compare callback. It stays null until the
			/// handler method below first runs.
			/// </summary>
			static Delegate? cb_compare_Ljava_lang_Object_Ljava_lang_Object_;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on Compare names this method. When a managed subclass
			/// overrides Compare, the runtime calls it to get the delegate that it binds to the
			/// Java native method. The cast type _JniMarshal_PPLL_I spells out the native shape:
			/// two pointers (env and this), two object references, and an int result.
			/// CreateDelegate wraps n_Compare so that managed exceptions are handled at the JNI
			/// boundary.
			/// </summary>
			static Delegate GetCompare_Ljava_lang_Object_Ljava_lang_Object_Handler ()
			{
				if (cb_compare_Ljava_lang_Object_Ljava_lang_Object_ == null)
					cb_compare_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_Compare_Ljava_lang_Object_Ljava_lang_Object_);
				return cb_compare_Ljava_lang_Object_Ljava_lang_Object_;
			}

			/// <summary>
			/// Java calls this when compare runs on a Java object backed by a managed subclass.
			/// Every incoming reference belongs to the Java caller, so each lookup uses
			/// DoNotTransfer and nothing is released here. The ! operator treats native__this as
			/// always mapping to a live peer.
			/// </summary>
			static int n_Compare_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.ArrayType __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.ArrayType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
				// Calls through the virtual method, so an override in a subclass decides the
				// result. The int goes back to Java unchanged.
				int __ret = __this.Compare (p0, p1);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='ArrayType']/method[@name='compare' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object']]"
			[Register ("compare", "(Ljava/lang/Object;Ljava/lang/Object;)I", "GetCompare_Ljava_lang_Object_Ljava_lang_Object_Handler")]
			public virtual unsafe int Compare (global::Java.Lang.Object? p0, global::Java.Lang.Object? p1)
			{
				try {
					// stackalloc puts the two JNI argument slots on the stack, which is why the
					// method is marked unsafe. A null argument is sent as a zero handle, and Java
					// sees it as null.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					// For the exact peer type, InvokeVirtualInt32Method makes a normal virtual
					// Java call. For a managed subclass it calls the Java implementation
					// non-virtually, so a base.Compare call inside an override reaches Java
					// instead of recursing back into the override.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("compare.(Ljava/lang/Object;Ljava/lang/Object;)I", this, __args);
					return __rm;
				} finally {
					// KeepAlive holds both managed wrappers until the Java call has returned.
					// Without it, the collector could finalize a wrapper and release the Java
					// reference whose raw handle still sits in __args.
					GC.KeepAlive (p0);
					GC.KeepAlive (p1);
				}
			}

			/// <summary>
			/// Delegate for the getMemory callback. It is built on the first request and reused
			/// after that.
			/// </summary>
			static Delegate? cb_getMemory_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetGetMemory_Ljava_lang_Object_Handler ()
			{
				// Connector named in the Register attribute on GetMemory. _JniMarshal_PPL_I means
				// env, this, one object reference, and an int result.
				if (cb_getMemory_Ljava_lang_Object_ == null)
					cb_getMemory_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetMemory_Ljava_lang_Object_);
				return cb_getMemory_Ljava_lang_Object_;
			}

			/// <summary>
			/// Wraps the Java caller's this and its argument without taking ownership, then returns
			/// the override's int as it is.
			/// </summary>
			static int n_GetMemory_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.ArrayType __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.ArrayType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.GetMemory (p0);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='ArrayType']/method[@name='getMemory' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("getMemory", "(Ljava/lang/Object;)I", "GetGetMemory_Ljava_lang_Object_Handler")]
			public virtual unsafe int GetMemory (global::Java.Lang.Object? p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the raw handle of p0 without making a new reference. That handle
					// stays valid only while p0 is alive, which is why the finally block calls
					// KeepAlive.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// The int comes from Java's getMemory. This wrapper does not check its range.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getMemory.(Ljava/lang/Object;)I", this, __args);
					return __rm;
				} finally {
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Delegate for the one-argument read callback. It stays null until first requested.
			/// </summary>
			static Delegate? cb_read_Ljava_nio_ByteBuffer_;
#pragma warning disable 0169
			static Delegate GetRead_Ljava_nio_ByteBuffer_Handler ()
			{
				if (cb_read_Ljava_nio_ByteBuffer_ == null)
					cb_read_Ljava_nio_ByteBuffer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Read_Ljava_nio_ByteBuffer_);
				return cb_read_Ljava_nio_ByteBuffer_;
			}

			/// <summary>
			/// Java calls this for read(ByteBuffer) when the object is a managed subclass. The
			/// buffer is wrapped without taking ownership. The object returned by the override goes
			/// back to Java as a new local reference, which the JVM owns after this method returns.
			/// </summary>
			static IntPtr n_Read_Ljava_nio_ByteBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.ArrayType __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.ArrayType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Nio.ByteBuffer? p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object? __ret = __this.Read (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='ArrayType']/method[@name='read' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
			[Register ("read", "(Ljava/nio/ByteBuffer;)Ljava/lang/Object;", "GetRead_Ljava_nio_ByteBuffer_Handler")]
			public virtual unsafe global::Java.Lang.Object? Read (global::Java.Nio.ByteBuffer? p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// The JniObjectReference that comes back is a local reference owned by this
					// call.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("read.(Ljava/nio/ByteBuffer;)Ljava/lang/Object;", this, __args);
					// With TransferLocalRef, GetObject takes over that local reference and
					// releases it once the managed wrapper exists, so the JNI local reference
					// table does not grow. A zero handle gives null.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Delegate for the four-argument read callback. The name encodes the Java parameters:
			/// ByteBuffer, Object[], int, boolean.
			/// </summary>
			static Delegate? cb_read_Ljava_nio_ByteBuffer_arrayLjava_lang_Object_IZ;
#pragma warning disable 0169
			/// <summary>
			/// _JniMarshal_PPLLIZ_V means env, this, two references (the buffer and the array), an
			/// int, a boolean, and no result.
			/// </summary>
			static Delegate GetRead_Ljava_nio_ByteBuffer_arrayLjava_lang_Object_IZHandler ()
			{
				if (cb_read_Ljava_nio_ByteBuffer_arrayLjava_lang_Object_IZ == null)
					cb_read_Ljava_nio_ByteBuffer_arrayLjava_lang_Object_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIZ_V) n_Read_Ljava_nio_ByteBuffer_arrayLjava_lang_Object_IZ);
				return cb_read_Ljava_nio_ByteBuffer_arrayLjava_lang_Object_IZ;
			}

			/// <summary>
			/// Java-to-managed side of the array read. GetArray copies the Java Object[] into a new
			/// managed array, and the override may fill or change it. CopyArray then writes the
			/// managed elements back into the same Java array, so the Java caller sees the changes.
			/// </summary>
			static void n_Read_Ljava_nio_ByteBuffer_arrayLjava_lang_Object_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, bool p3)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.ArrayType __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.ArrayType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Nio.ByteBuffer? p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object[] p1 = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
				__this.Read (p0, p1, p2, p3);
				// A null Java array gives a null managed array, so the copy-back is skipped and
				// Java receives no changes.
				if (p1 != null)
					JNIEnv.CopyArray (p1, native_p1);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='ArrayType']/method[@name='read' and count(parameter)=4 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='java.lang.Object[]'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
			[Register ("read", "(Ljava/nio/ByteBuffer;[Ljava/lang/Object;IZ)V", "GetRead_Ljava_nio_ByteBuffer_arrayLjava_lang_Object_IZHandler")]
			public virtual unsafe void Read (global::Java.Nio.ByteBuffer? p0, global::Java.Lang.Object[]? p1, int p2, bool p3)
			{
				// NewArray builds a Java Object[] holding p1's elements, because Java cannot write
				// into a managed array directly. The local reference it returns is released in the
				// finally block.
				var native_p1 = JNIEnv.NewArray (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (native_p1);
					// p2 and p3 travel as a plain int and a plain boolean, which matches the "IZ"
					// near the end of the signature.
					__args [2] = new JniArgumentValue (p2);
					__args [3] = new JniArgumentValue (p3);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("read.(Ljava/nio/ByteBuffer;[Ljava/lang/Object;IZ)V", this, __args);
				} finally {
					// The copy-back runs even when the Java call throws, so any elements Java
					// wrote before failing still reach p1. When p1 is null, nothing is copied or
					// deleted.
					if (p1 != null) {
						// Example: if p1 holds three elements and Java replaces element 1 in its
						// copy, then p1[1] holds that replacement after this line runs.
						JNIEnv.CopyArray (native_p1, p1);
						// The delete comes after the copy on purpose, because the Java array must
						// still exist for the elements to be read back.
						JNIEnv.DeleteLocalRef (native_p1);
					}
					GC.KeepAlive (p0);
					GC.KeepAlive (p1);
				}
			}

			/// <summary>
			/// Delegate for the two-argument write callback, with no result.
			/// </summary>
			static Delegate? cb_write_Lorg_h2_mvstore_WriteBuffer_Ljava_lang_Object_;
#pragma warning disable 0169
			/// <summary>
			/// _JniMarshal_PPLL_V means env, this, two references (the WriteBuffer and the value),
			/// and a void return.
			/// </summary>
			static Delegate GetWrite_Lorg_h2_mvstore_WriteBuffer_Ljava_lang_Object_Handler ()
			{
				if (cb_write_Lorg_h2_mvstore_WriteBuffer_Ljava_lang_Object_ == null)
					cb_write_Lorg_h2_mvstore_WriteBuffer_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Write_Lorg_h2_mvstore_WriteBuffer_Ljava_lang_Object_);
				return cb_write_Lorg_h2_mvstore_WriteBuffer_Ljava_lang_Object_;
			}

			/// <summary>
			/// Java-to-managed side of write(WriteBuffer, Object). Both references are borrowed
			/// from Java, and no result needs converting.
			/// </summary>
			static void n_Write_Lorg_h2_mvstore_WriteBuffer_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.ArrayType __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.ArrayType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Org.H2.Mvstore.WriteBuffer? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.WriteBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.Write (p0, p1);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='ArrayType']/method[@name='write' and count(parameter)=2 and parameter[1][@type='org.h2.mvstore.WriteBuffer'] and parameter[2][@type='java.lang.Object']]"
			[Register ("write", "(Lorg/h2/mvstore/WriteBuffer;Ljava/lang/Object;)V", "GetWrite_Lorg_h2_mvstore_WriteBuffer_Ljava_lang_Object_Handler")]
			public virtual unsafe void Write (global::Org.H2.Mvstore.WriteBuffer? p0, global::Java.Lang.Object? p1)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// Both raw handles are passed without new references. The KeepAlive calls in
					// finally keep those handles valid until Java returns.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					// The Java write method does the work. This side only supplies the two
					// handles.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("write.(Lorg/h2/mvstore/WriteBuffer;Ljava/lang/Object;)V", this, __args);
				} finally {
					GC.KeepAlive (p0);
					GC.KeepAlive (p1);
				}
			}

			/// <summary>
			/// Delegate for the array form of write, which has the same shape as the array read but
			/// starts from a WriteBuffer.
			/// </summary>
			static Delegate? cb_write_Lorg_h2_mvstore_WriteBuffer_arrayLjava_lang_Object_IZ;
#pragma warning disable 0169
			static Delegate GetWrite_Lorg_h2_mvstore_WriteBuffer_arrayLjava_lang_Object_IZHandler ()
			{
				if (cb_write_Lorg_h2_mvstore_WriteBuffer_arrayLjava_lang_Object_IZ == null)
					cb_write_Lorg_h2_mvstore_WriteBuffer_arrayLjava_lang_Object_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIZ_V) n_Write_Lorg_h2_mvstore_WriteBuffer_arrayLjava_lang_Object_IZ);
				return cb_write_Lorg_h2_mvstore_WriteBuffer_arrayLjava_lang_Object_IZ;
			}

			/// <summary>
			/// Applies the same copy-in, call, copy-back sequence as the array read callback. If an
			/// override changes elements of p1, the changes are written into the Java array before
			/// returning.
			/// </summary>
			static void n_Write_Lorg_h2_mvstore_WriteBuffer_arrayLjava_lang_Object_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, bool p3)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.ArrayType __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.ArrayType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Org.H2.Mvstore.WriteBuffer? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.WriteBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object[] p1 = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
				__this.Write (p0, p1, p2, p3);
				if (p1 != null)
					JNIEnv.CopyArray (p1, native_p1);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='ArrayType']/method[@name='write' and count(parameter)=4 and parameter[1][@type='org.h2.mvstore.WriteBuffer'] and parameter[2][@type='java.lang.Object[]'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
			[Register ("write", "(Lorg/h2/mvstore/WriteBuffer;[Ljava/lang/Object;IZ)V", "GetWrite_Lorg_h2_mvstore_WriteBuffer_arrayLjava_lang_Object_IZHandler")]
			public virtual unsafe void Write (global::Org.H2.Mvstore.WriteBuffer? p0, global::Java.Lang.Object[]? p1, int p2, bool p3)
			{
				// As in the array Read, p1 is copied into a new Java array before the call,
				// because Java cannot read the managed array directly.
				var native_p1 = JNIEnv.NewArray (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (native_p1);
					__args [2] = new JniArgumentValue (p2);
					__args [3] = new JniArgumentValue (p3);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("write.(Lorg/h2/mvstore/WriteBuffer;[Ljava/lang/Object;IZ)V", this, __args);
				} finally {
					if (p1 != null) {
						// Elements that Java changed in its copy are written back into p1 before
						// the Java array's local reference is deleted.
						JNIEnv.CopyArray (native_p1, p1);
						JNIEnv.DeleteLocalRef (native_p1);
					}
					GC.KeepAlive (p0);
					GC.KeepAlive (p1);
				}
			}

		}
	}
}
