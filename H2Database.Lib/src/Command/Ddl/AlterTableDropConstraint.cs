/*
 * Exposes a Java schema command object, built from a session, a schema and a flag and then given a
 * constraint name, as a managed type forwarding across JNI. Managed calls reach Java through the
 * shared peer table by method name and signature, while Java reaches managed overrides through the
 * n_ callbacks, whose delegates the handler getters create on first request. The constructor must
 * bind the Java instance before Type or SetConstraintName is used.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Org.H2.Command.Ddl
{
	[global::Android.Runtime.Register ("org/h2/command/ddl/AlterTableDropConstraint", DoNotGenerateAcw=true)]
	public class AlterTableDropConstraint : global::Org.H2.Command.Ddl.SchemaCommand {
		/// <summary>
		/// Per-type peer table; the constructor and method keys below must match the Java
		/// signatures exactly or the lookup fails at call time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/command/ddl/AlterTableDropConstraint", typeof (AlterTableDropConstraint));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		protected AlterTableDropConstraint (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Lorg/h2/engine/Session;Lorg/h2/schema/Schema;Z)V", "")]
		public unsafe AlterTableDropConstraint (global::Org.H2.Engine.Session p0, global::Org.H2.Schema.Schema p1, bool p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound, as when Java created the
			// instance, so no second one is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
				// The flag goes by value, so only the two object arguments need KeepAlive in the
				// finally.
				__args [2] = new JniArgumentValue (p2);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/h2/engine/Session;Lorg/h2/schema/Schema;Z)V", ((object) this).GetType (), __args);
				// SetHandle runs between the start and finish steps so the Java constructor runs
				// on an object already bound to this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/h2/engine/Session;Lorg/h2/schema/Schema;Z)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for Java-to-managed dispatch of getType, built on first request and
		/// reused after that.
		/// </summary>
		static Delegate cb_getType;
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetType));
			return cb_getType;
		}

		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.AlterTableDropConstraint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property lets a managed override supply the value Java receives.
			return __this.Type;
		}

		public override unsafe int Type {
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getType.()I", this, null);
			}
		}

		static Delegate cb_setConstraintName_Ljava_lang_String_;
		static Delegate GetSetConstraintName_Ljava_lang_String_Handler ()
		{
			if (cb_setConstraintName_Ljava_lang_String_ == null)
				cb_setConstraintName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetConstraintName_Ljava_lang_String_));
			return cb_setConstraintName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java enters here; the receiver and string are both read without taking ownership of
		/// their references.
		/// </summary>
		static void n_SetConstraintName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.AlterTableDropConstraint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetConstraintName (p0);
		}

		[Register ("setConstraintName", "(Ljava/lang/String;)V", "GetSetConstraintName_Ljava_lang_String_Handler")]
		public virtual unsafe void SetConstraintName (string? p0)
		{
			// The new string local reference belongs to this method and is deleted in the finally
			// even if setConstraintName throws.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setConstraintName.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
