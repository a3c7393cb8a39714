/*
 * Exposes the Java class org.h2.store.FileStoreInputStream to C# as a Java.IO.InputStream, passing
 * construction and single-byte reads to the Java object through JNI. The static _members table
 * finds the Java class and its method IDs by name and signature. Calls run both ways: managed
 * callers reach Java through Read, and Java calls on a managed subclass enter n_Read, which runs
 * the managed Read override. The handle constructor wraps an existing Java object, and the
 * four-argument constructor creates a new one.
 */
using Android.Runtime;
using Java.Interop;
using Org.H2.Store;
using System;
namespace Org.H2.Store {
	[global::Android.Runtime.RegisterAttribute ("org/h2/store/FileStoreInputStream", DoNotGenerateAcw=true)]
	public class FileStoreInputStream : global::Java.IO.InputStream {
		/// <summary>
		/// Binds this type to the Java class name. Every lookup and each Threshold property reads
		/// this one static instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/store/FileStoreInputStream", typeof (FileStoreInputStream));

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

		protected FileStoreInputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_read;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built on first request and cached in cb_read, so later requests reuse
		/// it.
		/// </summary>
		static Delegate GetReadHandler ()
		{
			if (cb_read == null)
				cb_read = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Read);
			return cb_read;
		}

		/// <summary>
		/// Java enters here when it calls read() on an object backed by a managed subclass. It
		/// finds the existing wrapper without taking ownership of the reference, then runs the
		/// managed Read so an override takes effect.
		/// </summary>
		static int n_Read (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Store.FileStoreInputStream __this = global::Java.Lang.Object.GetObject<global::Org.H2.Store.FileStoreInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Read ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.store']/class[@name='FileStoreInputStream']/constructor[@name='FileStoreInputStream' and count(parameter)=4 and parameter[1][@type='org.h2.store.FileStore'] and parameter[2][@type='org.h2.store.DataHandler'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
		[Register (".ctor", "(Lorg/h2/store/FileStore;Lorg/h2/store/DataHandler;ZZ)V", "")]
		public unsafe FileStoreInputStream (global::Org.H2.Store.FileStore? p0, global::Org.H2.Store.IDataHandler? p1, bool p2, bool p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already attached, so creating another Java
			// object here would leave two.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				// The Java object is allocated and its handle stored before FinishCreateInstance
				// runs the Java constructor on this.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/h2/store/FileStore;Lorg/h2/store/DataHandler;ZZ)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/h2/store/FileStore;Lorg/h2/store/DataHandler;ZZ)V", this, __args);
			} finally {
				// Keeps the wrappers, and so their handles, alive until the JNI calls that read
				// those handles have finished, even if a call throws.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.store']/class[@name='FileStoreInputStream']/method[@name='read' and count(parameter)=0]"
		[Register ("read", "()I", "GetReadHandler")]
		public override unsafe int Read ()
		{
			// Under the InputStream contract the result is a byte value from 0 to 255, or -1 at
			// end of stream. For a managed subclass, Java.Interop calls Java's read non-virtually,
			// so the call does not loop back into the override.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("read.()I", this, null);
		}

	}
}
