/*
 * Exposes the Java class org.h2.engine.MetaRecord as a managed type that has only the JNI peer
 * plumbing and no members of its own. Instances come only from existing Java handles.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Engine {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.engine']/class[@name='MetaRecord']"
	[global::Android.Runtime.Register ("org/h2/engine/MetaRecord", DoNotGenerateAcw=true)]
	public class MetaRecord : global::Java.Lang.Object {
		/// <summary>
		/// Peer data keyed by the Java class name, shared by every instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/engine/MetaRecord", typeof (MetaRecord));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Unlike an interface invoker, this uses the fixed class handle from the shared peer
			// data, not a per-instance class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. transfer decides whether this object takes ownership
		/// of it.
		/// </summary>
		protected MetaRecord (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
