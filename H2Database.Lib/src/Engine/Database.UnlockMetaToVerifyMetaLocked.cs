/*
 * Lets managed code and Java share three metadata operations of the Java class
 * org.h2.engine.Database through JNI: unlockMeta, updateMeta and verifyMetaLocked. Calls from C#
 * go through the public virtual wrappers, which pack their arguments as JNI handles and invoke the
 * Java method through _members. Calls from Java arrive at the static n_ callbacks, which turn the
 * raw handles back into managed peers and dispatch to the virtual wrappers, so a managed override
 * can run. The Get...Handler methods create those callback delegates on first request and cache
 * them.
 */
using System;
using Android.Runtime;

namespace Org.H2.Engine
{
	public partial class Database : global::Java.Lang.Object, global::Org.H2.Store.IDataHandler
	{
		/// <summary>
		/// Resolves the handles with DoNotTransfer, so the JNI references stay owned by the caller
		/// and are not released here.
		/// </summary>
		static void n_UnlockMeta_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Engine.Database __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.UnlockMeta (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/method[@name='unlockMeta' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("unlockMeta", "(Lorg/h2/engine/Session;)V", "GetUnlockMeta_Lorg_h2_engine_Session_Handler")]
		public virtual unsafe void UnlockMeta (global::Org.H2.Engine.Session p0)
		{
			// Pairs the Java method name with its JNI signature; _members uses this key to find
			// the Java method.
			const string __id = "unlockMeta.(Lorg/h2/engine/Session;)V";
			try {
				// One stack slot per Java parameter, freed when the method returns, with no heap
				// allocation per call.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null session goes to Java as a null reference (IntPtr.Zero); otherwise the
				// peer's JNI handle is passed.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Virtual dispatch, so a Java subclass override of unlockMeta is the one that
				// runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Stops the peer from being collected while Java still holds its raw handle;
				// inside finally so it applies even when the Java call throws.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Builds the delegate for updateMeta on its first request and returns the cached one after
		/// that.
		/// </summary>
		static Delegate GetUpdateMeta_Lorg_h2_engine_Session_Lorg_h2_engine_DbObject_Handler ()
		{
			if (cb_updateMeta_Lorg_h2_engine_Session_Lorg_h2_engine_DbObject_ == null)
				cb_updateMeta_Lorg_h2_engine_Session_Lorg_h2_engine_DbObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateMeta_Lorg_h2_engine_Session_Lorg_h2_engine_DbObject_);
			return cb_updateMeta_Lorg_h2_engine_Session_Lorg_h2_engine_DbObject_;
		}

		static void n_UpdateMeta_Lorg_h2_engine_Session_Lorg_h2_engine_DbObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Engine.Database __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The second handle is resolved as the IDbObject interface type, matching UpdateMeta's
			// parameter.
			global::Org.H2.Engine.IDbObject p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.IDbObject> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateMeta (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/method[@name='updateMeta' and count(parameter)=2 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='org.h2.engine.DbObject']]"
		[Register ("updateMeta", "(Lorg/h2/engine/Session;Lorg/h2/engine/DbObject;)V", "GetUpdateMeta_Lorg_h2_engine_Session_Lorg_h2_engine_DbObject_Handler")]
		public virtual unsafe void UpdateMeta (global::Org.H2.Engine.Session p0, global::Org.H2.Engine.IDbObject p1)
		{
			const string __id = "updateMeta.(Lorg/h2/engine/Session;Lorg/h2/engine/DbObject;)V";
			try {
				// Two slots, in the order of the JNI signature: Session first, then DbObject.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				// Both arguments must outlive the call, because each one's handle was passed to
				// Java.
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate GetVerifyMetaLocked_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_verifyMetaLocked_Lorg_h2_engine_Session_ == null)
				cb_verifyMetaLocked_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_VerifyMetaLocked_Lorg_h2_engine_Session_);
			return cb_verifyMetaLocked_Lorg_h2_engine_Session_;
		}

		static void n_VerifyMetaLocked_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Engine.Database __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.VerifyMetaLocked (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/method[@name='verifyMetaLocked' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("verifyMetaLocked", "(Lorg/h2/engine/Session;)V", "GetVerifyMetaLocked_Lorg_h2_engine_Session_Handler")]
		public virtual unsafe void VerifyMetaLocked (global::Org.H2.Engine.Session p0)
		{
			const string __id = "verifyMetaLocked.(Lorg/h2/engine/Session;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// As in UnlockMeta, the call dispatches virtually to the Java method.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Binds the Java class name to this managed type; every wrapper here resolves its method
		/// through this instance.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/h2/engine/Database", typeof (Database));
	}
}
