/*
 * Gives managed code a peer for the Java exception org/h2/jdbc/JdbcBatchUpdateException, a
 * subclass of java.sql.BatchUpdateException. It adds no methods of its own; its _members table
 * points the inherited members at this Java class.
 */
using System;
using Android.Runtime;

namespace Org.H2.Jdbc
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcBatchUpdateException']"
	[global::Android.Runtime.Register ("org/h2/jdbc/JdbcBatchUpdateException", DoNotGenerateAcw=true)]
	public class JdbcBatchUpdateException : global::Java.Sql.BatchUpdateException {
		/// <summary>
		/// The new modifier hides the base exception's class_ref so this type reports its own JNI
		/// class handle.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java exception object; transfer decides who owns javaReference.
		/// </summary>
		protected JdbcBatchUpdateException (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type? ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Built once from the JNI class name and managed type; the JniPeerMembers and Threshold
		/// properties all read this table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/h2/jdbc/JdbcBatchUpdateException", typeof (global::Org.H2.Jdbc.JdbcBatchUpdateException));
	}
}
