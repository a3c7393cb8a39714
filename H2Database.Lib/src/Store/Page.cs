/*
 * Wraps a Java page-store page, itself a cache object, and lets managed code call its moveTo and
 * write methods. Calls from managed code go through _members to the Java method with the matching
 * signature. Calls from Java go to the static n_ methods, which find the managed wrapper for the
 * Java object and run the virtual method, so an override in a managed subclass takes effect.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Store {
	// A page of the page store.
	[global::Android.Runtime.Register ("org/h2/store/Page", DoNotGenerateAcw=true)]
	public class Page : global::Org.H2.Util.CacheObject {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/store/Page", typeof (Page));

		internal static new IntPtr class_ref {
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

		/// <summary>
		/// The runtime calls this to wrap a Java object that already exists; transfer says whether the
		/// wrapper takes over the reference.
		/// </summary>
		protected Page (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Made once by the handler getter and reused, so every Java-to-managed moveTo call shares
		/// one delegate.
		/// </summary>
		static Delegate? cb_moveTo_Lorg_h2_engine_Session_I;
#pragma warning disable 0169
		static Delegate GetMoveTo_Lorg_h2_engine_Session_IHandler ()
		{
			if (cb_moveTo_Lorg_h2_engine_Session_I == null)
				cb_moveTo_Lorg_h2_engine_Session_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_MoveTo_Lorg_h2_engine_Session_I);
			return cb_moveTo_Lorg_h2_engine_Session_I;
		}

		static void n_MoveTo_Lorg_h2_engine_Session_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Store.Page> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Runs the virtual MoveTo with the wrapped arguments, so a managed override is what
			// Java ends up executing.
			__this.MoveTo (p0, p1);
		}
#pragma warning restore 0169

		[Register ("moveTo", "(Lorg/h2/engine/Session;I)V", "GetMoveTo_Lorg_h2_engine_Session_IHandler")]
		public virtual unsafe void MoveTo (global::Org.H2.Engine.Session p0, int p1)
		{
			const string __id = "moveTo.(Lorg/h2/engine/Session;I)V";
			try {
				// One slot per Java parameter, in signature order: the session handle first, then
				// the int; stack memory needs no freeing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null session is passed to Java as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the session wrapper reachable until the Java call returns, so its handle
				// cannot be released while Java still uses it.
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_write;
#pragma warning disable 0169
		static Delegate GetWriteHandler ()
		{
			if (cb_write == null)
				cb_write = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Write);
			return cb_write;
		}

		static void n_Write (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Store.Page> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs the virtual Write, so a managed override handles Java's call to write.
			__this.Write ();
		}
#pragma warning restore 0169

		[Register ("write", "()V", "GetWriteHandler")]
		public virtual unsafe void Write ()
		{
			const string __id = "write.()V";
			// The Java method takes no arguments, so null is passed instead of an argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	}
}
