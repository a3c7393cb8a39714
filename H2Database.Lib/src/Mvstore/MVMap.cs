using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Mvstore {
	// A stored map of an MVStore.
	[global::Android.Runtime.Register ("org/h2/mvstore/MVMap", DoNotGenerateAcw=true)]
	public class MVMap : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/mvstore/MVMap", typeof (MVMap));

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
		protected MVMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Builds a map of a given type when a store opens it.
		/// </summary>
		[Register ("org/h2/mvstore/MVMap$MapBuilder", "", "Org.H2.Mvstore.MVMap/IMapBuilderInvoker")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"M extends org.h2.mvstore.MVMap<K, V>", "K", "V"})]
		public partial interface IMapBuilder : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
			[Register ("create", "()Lorg/h2/mvstore/MVMap;", "GetCreateHandler:Org.H2.Mvstore.MVMap/IMapBuilderInvoker, H2Database.Lib")]
			global::Java.Lang.Object Create ();
		}
	}
}
