/*
 * Adds the getValue binding to the same Wildcard peer. A cached callback lets Java reach a managed
 * GetValue override, and the override calls the Java getValue with the session handle and wraps
 * the Value it returns.
 */
using System;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Org.H2.Expression {
	public partial class Wildcard {
		static global::System.Delegate? cb_getValue_Lorg_h2_engine_Session_;
		/// <summary>
		/// Builds the callback delegate once and caches it; this getter is named in the Register
		/// attribute on GetValue.
		/// </summary>
		static global::System.Delegate GetGetValue_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_getValue_Lorg_h2_engine_Session_ == null)
				cb_getValue_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetValue_Lorg_h2_engine_Session_);
			return cb_getValue_Lorg_h2_engine_Session_;
		}

		static IntPtr n_GetValue_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Wildcard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Value from the managed GetValue goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetValue (p0!));
		}

		[Register ("getValue", "(Lorg/h2/engine/Session;)Lorg/h2/value/Value;", "GetGetValue_Lorg_h2_engine_Session_Handler")]
		public override unsafe global::Org.H2.Value.Value GetValue (global::Org.H2.Engine.Session? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The id is written inline here, but it must still match the Register signature
				// above.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getValue.(Lorg/h2/engine/Session;)Lorg/h2/value/Value;", this, __args);
				// GetObject wraps the returned Java Value and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the session wrapper alive until Java has finished with its handle.
				GC.KeepAlive (p0);
			}
		}
	}
}
