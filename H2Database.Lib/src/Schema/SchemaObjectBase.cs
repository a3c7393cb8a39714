/*
 * Wraps a Java schema object so managed code can read whether it is hidden and which schema owns
 * it. Each read goes through the shared _members table, which calls the Java getter by name and
 * signature. When a managed subclass overrides IsHidden or Schema, Java's calls reach that
 * override through the cached handler delegates and the static n_ methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Schema {
	// The base of the objects that belong to a schema (tables, indexes, sequences, constants, triggers).
	[global::Android.Runtime.Register ("org/h2/schema/SchemaObjectBase", DoNotGenerateAcw=true)]
	public class SchemaObjectBase : global::Org.H2.Engine.DbObjectBase, global::Org.H2.Schema.ISchemaObject {
		/// <summary>
		/// Binds this wrapper to the Java class org/h2/schema/SchemaObjectBase; every Java method
		/// call below is looked up through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/schema/SchemaObjectBase", typeof (SchemaObjectBase));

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
		protected SchemaObjectBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built on first request by GetIsHiddenHandler and reused afterwards, so the runtime
		/// registers one delegate for the Java isHidden method.
		/// </summary>
		static Delegate? cb_isHidden;
#pragma warning disable 0169
		static Delegate GetIsHiddenHandler ()
		{
			if (cb_isHidden == null)
				cb_isHidden = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsHidden);
			return cb_isHidden;
		}

		static bool n_IsHidden (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the JNI reference owned by the calling frame, so the wrapper
			// found or made here must not release it.
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Schema.SchemaObjectBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsHidden;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsHidden {
			[Register ("isHidden", "()Z", "GetIsHiddenHandler")]
			get {
				// Java name plus JNI signature; it must match the Java method exactly, or the
				// lookup fails when the getter runs.
				const string __id = "isHidden.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate? cb_getSchema;
#pragma warning disable 0169
		static Delegate GetGetSchemaHandler ()
		{
			if (cb_getSchema == null)
				cb_getSchema = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSchema);
			return cb_getSchema;
		}

		static IntPtr n_GetSchema (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Schema.SchemaObjectBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java expects a JNI reference back, so the managed Schema is turned into a fresh
			// local handle that Java then owns.
			return JNIEnv.ToLocalJniHandle (__this.Schema);
		}
#pragma warning restore 0169

		public virtual unsafe global::Org.H2.Schema.Schema Schema {
			[Register ("getSchema", "()Lorg/h2/schema/Schema;", "GetGetSchemaHandler")]
			get {
				const string __id = "getSchema.()Lorg/h2/schema/Schema;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference from the call to the returned
				// wrapper, which releases it, so no reference is left behind on each read.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Schema.Schema> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
