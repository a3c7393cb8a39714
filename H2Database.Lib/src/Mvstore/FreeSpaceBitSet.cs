using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Mvstore {
	// The free and used blocks of a store file.
	[global::Android.Runtime.Register ("org/h2/mvstore/FreeSpaceBitSet", DoNotGenerateAcw=true)]
	public class FreeSpaceBitSet : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/mvstore/FreeSpaceBitSet", typeof (FreeSpaceBitSet));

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
		protected FreeSpaceBitSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
