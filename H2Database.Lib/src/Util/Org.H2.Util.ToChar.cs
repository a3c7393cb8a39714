/*
 * Exposes the Java class org.h2.util.ToChar to managed code through JNI, and cannot be
 * instantiated directly from C#. Its two static InvokeToChar overloads take a BigDecimal or a
 * Timestamp plus two strings. Each converts its arguments to JNI values, calls the Java static
 * method toChar through the shared _members table, and converts the returned Java string back. The
 * overloads differ only in the first parameter type and the JNI signature that picks the Java
 * overload.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.util']/class[@name='ToChar']"
	[global::Android.Runtime.Register ("org/h2/util/ToChar", DoNotGenerateAcw=true)]
	public partial class ToChar : global::Java.Lang.Object {

		/// <summary>
		/// Gives other bindings in the assembly the JNI class handle, read from the same _members
		/// table the instance uses.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2029:'member'", Justification = "https://github.com/xamarin/xamarin-android/issues/8724")]
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("org/h2/util/ToChar", typeof (ToChar));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/xamarin/xamarin-android/issues/8724")]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:RequiresUnreferencedCode", Justification = "https://github.com/xamarin/xamarin-android/issues/8724")]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// given JNI reference or leaves it to the caller.
		/// </summary>
		protected ToChar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='ToChar']/method[@name='toChar' and count(parameter)=3 and parameter[1][@type='java.math.BigDecimal'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("toChar", "(Ljava/math/BigDecimal;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string InvokeToChar (global::Java.Math.BigDecimal? p0, string? p1, string? p2)
		{
			// Both strings become new JNI local references that this method owns, and the finally
			// block releases them.
			var p1_ = JNIEnv.NewString (p1);
			var p2_ = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null BigDecimal is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1_);
				__args [2] = new JniArgumentValue (p2_);
				// The signature string selects the BigDecimal overload of toChar; it must agree
				// with the Register attribute above.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toChar.(Ljava/math/BigDecimal;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
				// TransferLocalRef lets GetString take over the returned local reference and
				// release it after copying the text.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freed in finally so an exception thrown from Java does not leak local
				// references.
				JNIEnv.DeleteLocalRef (p1_);
				JNIEnv.DeleteLocalRef (p2_);
				// Keeps the managed wrapper of p0 alive until the Java call has returned, so its
				// handle stays valid for the whole call.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='ToChar']/method[@name='toChar' and count(parameter)=3 and parameter[1][@type='java.sql.Timestamp'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("toChar", "(Ljava/sql/Timestamp;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string InvokeToChar (global::Java.Sql.Timestamp? p0, string? p1, string? p2)
		{
			var p1_ = JNIEnv.NewString (p1);
			var p2_ = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1_);
				__args [2] = new JniArgumentValue (p2_);
				// Same steps as the BigDecimal overload; only this signature string, which selects
				// the Timestamp overload, differs.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toChar.(Ljava/sql/Timestamp;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (p1_);
				JNIEnv.DeleteLocalRef (p2_);
				GC.KeepAlive (p0);
			}
		}

	}
}
