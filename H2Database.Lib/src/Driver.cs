using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2 {
	// The JDBC driver of the database. Load() registers it with the DriverManager, which then
	// opens jdbc:h2: URLs with it.
	[global::Android.Runtime.Register ("org/h2/Driver", DoNotGenerateAcw=true)]
	public class Driver : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/Driver", typeof (Driver));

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
		protected Driver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("load", "()Lorg/h2/Driver;", "")]
		public static unsafe global::Org.H2.Driver Load ()
		{
			const string __id = "load.()Lorg/h2/Driver;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Org.H2.Driver> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
