/*
 * Exposes the Java class org.h2.store.FileStoreOutputStream to C# as a Java.IO.OutputStream,
 * passing construction and single-byte writes to the Java object through JNI. The static _members
 * table finds the Java class and its method IDs by name and signature. Managed callers reach Java
 * through Write. Java calls on a managed subclass enter n_Write_I, whose delegate
 * GetWrite_IHandler caches, and these run the managed Write override. The three-argument
 * constructor turns its string into a Java string that lives only while the object is being
 * constructed.
 */
using Android.Runtime;
using Java.Interop;
using Org.H2.Store;
using System;
namespace Org.H2.Store {
	[global::Android.Runtime.RegisterAttribute ("org/h2/store/FileStoreOutputStream", DoNotGenerateAcw=true)]
	public class FileStoreOutputStream : global::Java.IO.OutputStream {
		/// <summary>
		/// Binds this wrapper to the Java class name. All lookups and the Threshold properties go
		/// through this one static instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/store/FileStoreOutputStream", typeof (FileStoreOutputStream));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected FileStoreOutputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_write_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and keeps it in cb_write_I for every later request.
		/// </summary>
		static Delegate GetWrite_IHandler ()
		{
			if (cb_write_I == null)
				cb_write_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Write_I);
			return cb_write_I;
		}

		/// <summary>
		/// Finds the existing wrapper without taking ownership of native__this and passes the int
		/// through unchanged, so a managed override sees exactly the value Java passed.
		/// </summary>
		static void n_Write_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Store.FileStoreOutputStream __this = global::Java.Lang.Object.GetObject<global::Org.H2.Store.FileStoreOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Write (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.store']/class[@name='FileStoreOutputStream']/constructor[@name='FileStoreOutputStream' and count(parameter)=3 and parameter[1][@type='org.h2.store.FileStore'] and parameter[2][@type='org.h2.store.DataHandler'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Lorg/h2/store/FileStore;Lorg/h2/store/DataHandler;Ljava/lang/String;)V", "")]
		public unsafe FileStoreOutputStream (global::Org.H2.Store.FileStore? p0, global::Org.H2.Store.IDataHandler? p1, string? p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, returning here avoids creating a second Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			// Created before the try so the finally always has a reference to delete. It is a
			// local reference, valid only during this call.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/h2/store/FileStore;Lorg/h2/store/DataHandler;Ljava/lang/String;)V", this.GetType (), __args);
				// The handle is stored before FinishCreateInstance runs the Java constructor on
				// this. TransferLocalRef hands the new local reference over to this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/h2/store/FileStore;Lorg/h2/store/DataHandler;Ljava/lang/String;)V", this, __args);
			} finally {
				// Freed even if construction throws. p0 and p1 are kept alive until this point so
				// their handles stay valid through the JNI calls.
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.store']/class[@name='FileStoreOutputStream']/method[@name='write' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("write", "(I)V", "GetWrite_IHandler")]
		public override unsafe void Write (int p0)
		{
			// Under the OutputStream contract only the low 8 bits of p0 are written. For example,
			// 0x1FF writes the byte 0xFF and the upper bits are ignored.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The name-and-signature key selects Java's write(int). For a managed subclass, the
			// Java method is called non-virtually, so the call does not loop back into the
			// override.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("write.(I)V", this, __args);
		}

	}
}
