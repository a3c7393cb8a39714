/*
 * Binds the Java class org/h2/index/PageIndex, a subclass of BaseIndex, to managed code. One
 * static peer-members object, keyed by the JNI class name, serves the class handle, the peer and
 * threshold properties and the writeRowCount call. Calls run both ways. WriteRowCount calls into
 * Java. The handler named in its Register attribute lets Java call n_WriteRowCount, which finds
 * the managed wrapper and calls WriteRowCount on it, so a managed override runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Index {
	// The base of the indexes of the page store.
	[global::Android.Runtime.Register ("org/h2/index/PageIndex", DoNotGenerateAcw=true)]
	public abstract class PageIndex : global::Org.H2.Index.BaseIndex {
		/// <summary>
		/// Looks up and caches the JNI class and method IDs for this Java class; the string must
		/// match the Java class name exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/index/PageIndex", typeof (PageIndex));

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
		protected PageIndex (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Null until the handler first runs, then reused; the static field keeps the delegate
		/// handed to Java from being collected.
		/// </summary>
		static Delegate? cb_writeRowCount;
#pragma warning disable 0169
		static Delegate GetWriteRowCountHandler ()
		{
			if (cb_writeRowCount == null)
				cb_writeRowCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_WriteRowCount);
			return cb_writeRowCount;
		}

		static void n_WriteRowCount (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the reference owned by Java, which frees it when this call
			// returns.
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Index.PageIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.WriteRowCount ();
		}
#pragma warning restore 0169

		[Register ("writeRowCount", "()V", "GetWriteRowCountHandler")]
		public virtual unsafe void WriteRowCount ()
		{
			// The name.signature key must match the Register attribute; it selects the Java method
			// whose ID is looked up and cached.
			const string __id = "writeRowCount.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	}
}
