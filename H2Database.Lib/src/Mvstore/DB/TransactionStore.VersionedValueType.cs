/*
 * Makes the Java class TransactionStore$VersionedValueType usable from .NET as a peer object that
 * implements IDataType, with the same member shapes as ArrayType: compare, getMemory, two read
 * overloads and two write overloads. Calls from .NET pack their arguments into a stack-allocated
 * JNI block and run the Java method through _members. Calls from Java arrive at the static n_
 * methods, which wrap the JNI handles and call the virtual C# member so a subclass override can
 * answer. The array overloads copy the managed array into a Java array before the call and copy
 * the elements back afterwards, and the callbacks do the same in reverse.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Android.OS;
using Android.Content;

namespace Org.H2.Mvstore.DB {
	public partial class TransactionStore {
		// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='VersionedValueType']"
		[global::Android.Runtime.Register ("org/h2/mvstore/db/TransactionStore$VersionedValueType", DoNotGenerateAcw=true)]
		public partial class VersionedValueType : global::Java.Lang.Object, global::Org.H2.Mvstore.Type.IDataType {
			/// <summary>
			/// Caches the VersionedValueType class lookup and method IDs such as
			/// "getMemory.(Ljava/lang/Object;)I", meaning one Object parameter and an int result.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/mvstore/db/TransactionStore$VersionedValueType", typeof (VersionedValueType));

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:Mark members as static",
				Justification = "Methods and fields on Java interfaces may not be made static.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Lets the base class reach this type's class and member lookups.
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:Mark members as static",
				Justification = "Methods and fields on Java interfaces may not be made static.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Handle of the Java class. The runtime uses it to tell calls on the exact peer
				// type from calls on a managed subclass.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:Mark members as static",
				Justification = "Methods and fields on Java interfaces may not be made static.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Managed type bound to the Java class. Any other runtime type counts as a
				// subclass.
				get { return _members.ManagedPeerType; }
			}

			internal static new IntPtr class_ref {
				get {
					// Raw JNI handle of the class object. The new modifier hides the inherited
					// member.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Wraps a VersionedValueType reference that already exists. transfer decides who owns
			/// it afterwards.
			/// </summary>
			protected VersionedValueType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Delegate for the compare callback. It stays null until first requested.
			/// </summary>
			static Delegate? cb_compare_Ljava_lang_Object_Ljava_lang_Object_;
#pragma warning disable 0169
			/// <summary>
			/// Builds and caches the delegate that binds n_Compare to the Java native method for
			/// managed subclasses. _JniMarshal_PPLL_I means env, this, two references, and an int
			/// result.
			/// </summary>
			static Delegate GetCompare_Ljava_lang_Object_Ljava_lang_Object_Handler ()
			{
				if (cb_compare_Ljava_lang_Object_Ljava_lang_Object_ == null)
					cb_compare_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_Compare_Ljava_lang_Object_Ljava_lang_Object_);
				return cb_compare_Ljava_lang_Object_Ljava_lang_Object_;
			}

			/// <summary>
			/// Java calls this for compare on a managed subclass. The references are borrowed, so
			/// DoNotTransfer is used for each one.
			/// </summary>
			static int n_Compare_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.VersionedValueType __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.VersionedValueType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
				// Calls the virtual Compare, so an override decides the int that Java receives.
				int __ret = __this.Compare (p0, p1);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='VersionedValueType']/method[@name='compare' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object']]"
			[Register ("compare", "(Ljava/lang/Object;Ljava/lang/Object;)I", "GetCompare_Ljava_lang_Object_Ljava_lang_Object_Handler")]
			public virtual unsafe int Compare (global::Java.Lang.Object? p0, global::Java.Lang.Object? p1)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// Passes raw handles without new references. A null argument is sent as a zero
					// handle.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					// For a managed subclass this calls the Java implementation non-virtually, so
					// base.Compare inside an override does not loop back into managed code.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("compare.(Ljava/lang/Object;Ljava/lang/Object;)I", this, __args);
					return __rm;
				} finally {
					// Keeps both wrappers alive until Java returns, so the raw handles in __args
					// stay valid.
					GC.KeepAlive (p0);
					GC.KeepAlive (p1);
				}
			}

			/// <summary>
			/// Delegate for the getMemory callback.
			/// </summary>
			static Delegate? cb_getMemory_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetGetMemory_Ljava_lang_Object_Handler ()
			{
				if (cb_getMemory_Ljava_lang_Object_ == null)
					cb_getMemory_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetMemory_Ljava_lang_Object_);
				return cb_getMemory_Ljava_lang_Object_;
			}

			/// <summary>
			/// Borrows the argument from Java and returns the override's int.
			/// </summary>
			static int n_GetMemory_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.VersionedValueType __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.VersionedValueType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.GetMemory (p0);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='VersionedValueType']/method[@name='getMemory' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("getMemory", "(Ljava/lang/Object;)I", "GetGetMemory_Ljava_lang_Object_Handler")]
			public virtual unsafe int GetMemory (global::Java.Lang.Object? p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Sends the raw handle of p0. The KeepAlive in finally keeps that handle
					// valid.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// The int comes from Java unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getMemory.(Ljava/lang/Object;)I", this, __args);
					return __rm;
				} finally {
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Delegate for the one-argument read callback.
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
			/// Wraps the ByteBuffer without taking ownership. The override's result goes back to
			/// Java as a new local reference.
			/// </summary>
			static IntPtr n_Read_Ljava_nio_ByteBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.VersionedValueType __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.VersionedValueType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Nio.ByteBuffer? p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object? __ret = __this.Read (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='VersionedValueType']/method[@name='read' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
			[Register ("read", "(Ljava/nio/ByteBuffer;)Ljava/lang/Object;", "GetRead_Ljava_nio_ByteBuffer_Handler")]
			public virtual unsafe global::Java.Lang.Object? Read (global::Java.Nio.ByteBuffer? p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The ByteBuffer's raw handle is passed as is, and a null buffer becomes a
					// zero handle.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("read.(Ljava/nio/ByteBuffer;)Ljava/lang/Object;", this, __args);
					// TransferLocalRef lets the wrapper take over and release the returned local
					// reference. A Java null gives null.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Delegate for the four-argument read callback: ByteBuffer, Object[], int, boolean.
			/// </summary>
			static Delegate? cb_read_Ljava_nio_ByteBuffer_arrayLjava_lang_Object_IZ;
#pragma warning disable 0169
			static Delegate GetRead_Ljava_nio_ByteBuffer_arrayLjava_lang_Object_IZHandler ()
			{
				if (cb_read_Ljava_nio_ByteBuffer_arrayLjava_lang_Object_IZ == null)
					cb_read_Ljava_nio_ByteBuffer_arrayLjava_lang_Object_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIZ_V) n_Read_Ljava_nio_ByteBuffer_arrayLjava_lang_Object_IZ);
				return cb_read_Ljava_nio_ByteBuffer_arrayLjava_lang_Object_IZ;
			}

			/// <summary>
			/// Reverse copy direction: the Java array is copied into a managed one for the
			/// override, then its elements are written back into the Java array.
			/// </summary>
			static void n_Read_Ljava_nio_ByteBuffer_arrayLjava_lang_Object_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, bool p3)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.VersionedValueType __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.VersionedValueType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Nio.ByteBuffer? p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object[] p1 = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
				__this.Read (p0, p1, p2, p3);
				// With a null array there is nothing to write back, so Java's array is left
				// untouched.
				if (p1 != null)
					JNIEnv.CopyArray (p1, native_p1);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='VersionedValueType']/method[@name='read' and count(parameter)=4 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='java.lang.Object[]'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
			[Register ("read", "(Ljava/nio/ByteBuffer;[Ljava/lang/Object;IZ)V", "GetRead_Ljava_nio_ByteBuffer_arrayLjava_lang_Object_IZHandler")]
			public virtual unsafe void Read (global::Java.Nio.ByteBuffer? p0, global::Java.Lang.Object[]? p1, int p2, bool p3)
			{
				// Java cannot write into a managed array, so a Java Object[] copy of p1 is built
				// first.
				var native_p1 = JNIEnv.NewArray (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (native_p1);
					// p2 and p3 travel by value as an int and a boolean.
					__args [2] = new JniArgumentValue (p2);
					__args [3] = new JniArgumentValue (p3);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("read.(Ljava/nio/ByteBuffer;[Ljava/lang/Object;IZ)V", this, __args);
				} finally {
					// Copies back even when read throws, so elements Java set before failing still
					// reach p1. A null p1 skips both the copy and the delete.
					if (p1 != null) {
						// Example: if p1 has two slots and Java fills slot 0, then p1[0] holds
						// that value once this line runs.
						JNIEnv.CopyArray (native_p1, p1);
						// Deleting after the copy keeps the Java array readable until its elements
						// have been read back.
						JNIEnv.DeleteLocalRef (native_p1);
					}
					GC.KeepAlive (p0);
					GC.KeepAlive (p1);
				}
			}

			/// <summary>
			/// Delegate for the two-argument write callback.
			/// </summary>
			static Delegate? cb_write_Lorg_h2_mvstore_WriteBuffer_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetWrite_Lorg_h2_mvstore_WriteBuffer_Ljava_lang_Object_Handler ()
			{
				if (cb_write_Lorg_h2_mvstore_WriteBuffer_Ljava_lang_Object_ == null)
					cb_write_Lorg_h2_mvstore_WriteBuffer_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Write_Lorg_h2_mvstore_WriteBuffer_Ljava_lang_Object_);
				return cb_write_Lorg_h2_mvstore_WriteBuffer_Ljava_lang_Object_;
			}

			/// <summary>
			/// Java-to-managed side of write(WriteBuffer, Object). Both references are borrowed,
			/// and nothing is returned.
			/// </summary>
			static void n_Write_Lorg_h2_mvstore_WriteBuffer_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.VersionedValueType __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.VersionedValueType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Org.H2.Mvstore.WriteBuffer? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.WriteBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.Write (p0, p1);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='VersionedValueType']/method[@name='write' and count(parameter)=2 and parameter[1][@type='org.h2.mvstore.WriteBuffer'] and parameter[2][@type='java.lang.Object']]"
			[Register ("write", "(Lorg/h2/mvstore/WriteBuffer;Ljava/lang/Object;)V", "GetWrite_Lorg_h2_mvstore_WriteBuffer_Ljava_lang_Object_Handler")]
			public virtual unsafe void Write (global::Org.H2.Mvstore.WriteBuffer? p0, global::Java.Lang.Object? p1)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// The WriteBuffer handle is sent raw and protected by KeepAlive until the call
					// ends.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					// Java's write does the work. This side only supplies the handles.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("write.(Lorg/h2/mvstore/WriteBuffer;Ljava/lang/Object;)V", this, __args);
				} finally {
					GC.KeepAlive (p0);
					GC.KeepAlive (p1);
				}
			}

			/// <summary>
			/// Delegate for the array form of write.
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
			/// Copies the Java array into a managed one, runs the override, then writes the
			/// elements back into the Java array.
			/// </summary>
			static void n_Write_Lorg_h2_mvstore_WriteBuffer_arrayLjava_lang_Object_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, bool p3)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.VersionedValueType __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.VersionedValueType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Org.H2.Mvstore.WriteBuffer? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.WriteBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object[] p1 = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
				__this.Write (p0, p1, p2, p3);
				if (p1 != null)
					JNIEnv.CopyArray (p1, native_p1);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='VersionedValueType']/method[@name='write' and count(parameter)=4 and parameter[1][@type='org.h2.mvstore.WriteBuffer'] and parameter[2][@type='java.lang.Object[]'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
			[Register ("write", "(Lorg/h2/mvstore/WriteBuffer;[Ljava/lang/Object;IZ)V", "GetWrite_Lorg_h2_mvstore_WriteBuffer_arrayLjava_lang_Object_IZHandler")]
			public virtual unsafe void Write (global::Org.H2.Mvstore.WriteBuffer? p0, global::Java.Lang.Object[]? p1, int p2, bool p3)
			{
				// Copies p1 into a new Java Object[] before the call.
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
						// Returns any element changes that Java made into p1 before its Java array
						// is deleted.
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
