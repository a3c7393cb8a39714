/*
 * Exposes a Java string data type to managed code and forwards each managed call across JNI to the
 * Java method with the same name and signature. Every member lookup goes through the one shared
 * _members table. Each of the six virtual methods has a cached delegate and a static n_ callback
 * that runs in the opposite direction. A Java caller can reach a managed override through that
 * callback. The array overloads copy their Object[] argument into the other runtime and back again
 * after the call, so elements filled in on one side show up on the other.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Nio;
using Org.H2.Mvstore;

namespace Org.H2.Mvstore.Type {
	[global::Android.Runtime.Register ("org/h2/mvstore/type/StringDataType", DoNotGenerateAcw=true)]
	public class StringDataType : global::Java.Lang.Object, global::Org.H2.Mvstore.Type.IDataType {
		/// <summary>
		/// Reads the Java static field INSTANCE on every get and wraps its local reference.
		/// TransferLocalRef hands ownership of that reference to the wrapper, which releases it.
		/// </summary>
		[Register ("INSTANCE")]
		public static global::Org.H2.Mvstore.Type.StringDataType? Instance {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Type.StringDataType> (_members.StaticFields.GetObjectValue ("INSTANCE.Lorg/h2/mvstore/type/StringDataType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Pairs the Java class name with this managed type. Every field, constructor and method
		/// below is resolved through it by a name-plus-JNI-signature string, so a typo in one of
		/// those strings fails only when that member is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/mvstore/type/StringDataType", typeof (StringDataType));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "target type's members are only used as roots")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Raw JNI handle of the Java class, read from the shared member table rather than
			// looked up again.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The same class handle, exposed inside the assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer states whether this wrapper takes over
		/// the reference or only borrows it.
		/// </summary>
		protected StringDataType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through its no-argument constructor. The order is required:
		/// StartCreateInstance allocates, SetHandle binds the new local reference to this wrapper,
		/// and only then does FinishCreateInstance run the Java constructor against it.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe StringDataType () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle at this point means the peer is being built around a Java object
			// that already exists, so creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a managed subclass be created as its matching Java type
				// instead of the base class.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Holds the compare callback delegate. It is built on first request and then reused.
		/// </summary>
		static Delegate? cb_compare_Ljava_lang_Object_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method through the third argument of the Register attribute on
		/// Compare. It calls it when a managed subclass overrides Compare, so that Java calls reach
		/// the override.
		/// </summary>
		static Delegate GetCompare_Ljava_lang_Object_Ljava_lang_Object_Handler ()
		{
			if (cb_compare_Ljava_lang_Object_Ljava_lang_Object_ == null)
				cb_compare_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_Compare_Ljava_lang_Object_Ljava_lang_Object_);
			return cb_compare_Ljava_lang_Object_Ljava_lang_Object_;
		}

		/// <summary>
		/// Runs when Java calls compare on an object that has a managed peer. It wraps the native
		/// handles without taking ownership, since the JNI caller still owns them. It then calls
		/// the virtual Compare, so a managed override wins.
		/// </summary>
		static int n_Compare_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Type.StringDataType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			// A null Java argument arrives here as null; the null-forgiving operator only silences
			// the compiler.
			int __ret = __this.Compare (p0!, p1!);
			return __ret;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "target type's members are only used as roots")]
		[Register ("compare", "(Ljava/lang/Object;Ljava/lang/Object;)I", "GetCompare_Ljava_lang_Object_Ljava_lang_Object_Handler")]
		public virtual unsafe int Compare (global::Java.Lang.Object? p0, global::Java.Lang.Object? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The call dispatches virtually, so a Java subclass's compare runs if this object
				// is one.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("compare.(Ljava/lang/Object;Ljava/lang/Object;)I", this, __args);
				return __rm;
			} finally {
				// Keeps both wrappers reachable until the JNI call has returned, so their handles
				// cannot be released while Java is still using them.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_getMemory_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetGetMemory_Ljava_lang_Object_Handler ()
		{
			if (cb_getMemory_Ljava_lang_Object_ == null)
				cb_getMemory_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetMemory_Ljava_lang_Object_);
			return cb_getMemory_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-to-managed entry for getMemory; the ownership rules are the same as for the compare
		/// callback.
		/// </summary>
		static int n_GetMemory_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Type.StringDataType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetMemory (p0!);
			return __ret;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "target type's members are only used as roots")]
		[Register ("getMemory", "(Ljava/lang/Object;)I", "GetGetMemory_Ljava_lang_Object_Handler")]
		public virtual unsafe int GetMemory (global::Java.Lang.Object? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getMemory.(Ljava/lang/Object;)I", this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_read_Ljava_nio_ByteBuffer_;
#pragma warning disable 0169
		static Delegate GetRead_Ljava_nio_ByteBuffer_Handler ()
		{
			if (cb_read_Ljava_nio_ByteBuffer_ == null)
				cb_read_Ljava_nio_ByteBuffer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Read_Ljava_nio_ByteBuffer_);
			return cb_read_Ljava_nio_ByteBuffer_;
		}

		/// <summary>
		/// Converts the managed result to a .NET string. JNIEnv.NewString then builds a Java string
		/// from it, and that new local reference is what the Java caller receives.
		/// </summary>
		static IntPtr n_Read_Ljava_nio_ByteBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Type.StringDataType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString ((string?) __this.Read (p0!));
			return __ret;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "target type's members are only used as roots")]
		[Register ("read", "(Ljava/nio/ByteBuffer;)Ljava/lang/String;", "GetRead_Ljava_nio_ByteBuffer_Handler")]
		public virtual unsafe global::Java.Lang.Object? Read (global::Java.Nio.ByteBuffer? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("read.(Ljava/nio/ByteBuffer;)Ljava/lang/String;", this, __args);
				return (global::Java.Lang.Object?) JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_read_Ljava_nio_ByteBuffer_arrayLjava_lang_Object_IZ;
#pragma warning disable 0169
		static Delegate GetRead_Ljava_nio_ByteBuffer_arrayLjava_lang_Object_IZHandler ()
		{
			if (cb_read_Ljava_nio_ByteBuffer_arrayLjava_lang_Object_IZ == null)
				cb_read_Ljava_nio_ByteBuffer_arrayLjava_lang_Object_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIZ_V) n_Read_Ljava_nio_ByteBuffer_arrayLjava_lang_Object_IZ);
			return cb_read_Ljava_nio_ByteBuffer_arrayLjava_lang_Object_IZ;
		}

		/// <summary>
		/// Copies the Java array into a managed array before calling Read. Afterwards it writes the
		/// managed elements back into the same Java array, so whatever the override stored becomes
		/// visible to the Java caller.
		/// </summary>
		static void n_Read_Ljava_nio_ByteBuffer_arrayLjava_lang_Object_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, bool p3)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Type.StringDataType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = (global::Java.Lang.Object?[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			__this.Read (p0!, p1!, p2, p3);
			// With no Java array there is nothing to copy back.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "target type's members are only used as roots")]
		[Register ("read", "(Ljava/nio/ByteBuffer;[Ljava/lang/Object;IZ)V", "GetRead_Ljava_nio_ByteBuffer_arrayLjava_lang_Object_IZHandler")]
		public virtual unsafe void Read (global::Java.Nio.ByteBuffer? p0, global::Java.Lang.Object?[]? p1, int p2, bool p3)
		{
			// This array is a separate Java copy. Java writes into it, not into p1, which is why
			// the finally block copies it back.
			var native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("read.(Ljava/nio/ByteBuffer;[Ljava/lang/Object;IZ)V", this, __args);
			} finally {
				// The copy-back and the release of the local reference run only for a non-null p1.
				// They sit in finally, so they still run if the Java method throws.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps p0 and p1 alive until the JNI call and the copy-back are done.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the single-value write callback, built on first use.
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
		/// Java-to-managed entry for write. The buffer is passed on possibly null, and both handles
		/// stay owned by the JNI caller.
		/// </summary>
		static void n_Write_Lorg_h2_mvstore_WriteBuffer_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Type.StringDataType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.WriteBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Write (p0, p1!);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "target type's members are only used as roots")]
		[Register ("write", "(Lorg/h2/mvstore/WriteBuffer;Ljava/lang/Object;)V", "GetWrite_Lorg_h2_mvstore_WriteBuffer_Ljava_lang_Object_Handler")]
		public virtual unsafe void Write (global::Org.H2.Mvstore.WriteBuffer? p0, global::Java.Lang.Object? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("write.(Lorg/h2/mvstore/WriteBuffer;Ljava/lang/Object;)V", this, __args);
			} finally {
				// Holds both arguments alive until Java has finished with their handles.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the array write callback.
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
		/// Mirrors the array read callback. It wraps the Java array as a managed copy, calls the
		/// virtual Write, and then copies any changed elements back into the Java array.
		/// </summary>
		static void n_Write_Lorg_h2_mvstore_WriteBuffer_arrayLjava_lang_Object_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, bool p3)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Type.StringDataType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.WriteBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = (global::Java.Lang.Object?[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			__this.Write (p0, p1!, p2, p3);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "target type's members are only used as roots")]
		[Register ("write", "(Lorg/h2/mvstore/WriteBuffer;[Ljava/lang/Object;IZ)V", "GetWrite_Lorg_h2_mvstore_WriteBuffer_arrayLjava_lang_Object_IZHandler")]
		public virtual unsafe void Write (global::Org.H2.Mvstore.WriteBuffer? p0, global::Java.Lang.Object?[]? p1, int p2, bool p3)
		{
			var native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("write.(Lorg/h2/mvstore/WriteBuffer;[Ljava/lang/Object;IZ)V", this, __args);
			} finally {
				// Same rule as the array read: copy back and release only when p1 was given, even
				// after a Java exception.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps both arguments reachable until the call and the copy-back have finished.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

	}
}
