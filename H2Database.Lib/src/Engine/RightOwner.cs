/*
 * Binds the abstract Java class org/h2/engine/RightOwner to a managed peer that forwards the grant
 * and lookup calls for objects and roles over JNI. Outgoing calls turn their arguments into JNI
 * handles, invoke the Java method named by its name-and-signature key through the shared _members
 * table, and wrap any reference that comes back. Calls from Java into managed overrides arrive
 * through the static n_ callbacks. The runtime finds each callback through the handler name in a
 * Register attribute, and the callback's delegate is created on first request and kept in a cb_
 * field. The same _members table supplies the class handle and managed type that the runtime uses
 * when choosing between virtual and non-virtual dispatch.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Engine
{
    [global::Android.Runtime.Register("org/h2/engine/RightOwner", DoNotGenerateAcw=true)]
    public abstract class RightOwner : Org.H2.Engine.DbObjectBase
    {
        // Metadata.xml XPath class reference: path="/api/package[@name='org.h2.engine']/class[@name='RightOwner']"
        static Delegate? cb_getRightForObject_Lorg_h2_engine_DbObject_;
        /// <summary>
        /// Cached callback delegates, one per overridable Java method. Each stays null until its
        /// Get...Handler method is first called, and is reused after that.
        /// </summary>
        static Delegate? cb_getRightForRole_Lorg_h2_engine_Role_;
        static Delegate? cb_grantRight_Lorg_h2_engine_DbObject_Lorg_h2_engine_Right_;
        static Delegate? cb_grantRole_Lorg_h2_engine_Role_Lorg_h2_engine_Right_;
        static Delegate? cb_isRoleGranted_Lorg_h2_engine_Role_;

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='RightOwner']/method[@name='getRightForObject' and count(parameter)=1 and parameter[1][@type='org.h2.engine.DbObject']]"
        [Register ("getRightForObject", "(Lorg/h2/engine/DbObject;)Lorg/h2/engine/Right;", "GetGetRightForObject_Lorg_h2_engine_DbObject_Handler")]
        public virtual unsafe global::Org.H2.Engine.Right? GetRightForObject (global::Org.H2.Engine.IDbObject? p0)
        {
            // The key joins the Java method name to its JNI signature, so _members resolves
            // exactly this overload: one DbObject argument and a Right result.
            const string __id = "getRightForObject.(Lorg/h2/engine/DbObject;)Lorg/h2/engine/Right;";
            try {
                var __args = stackalloc JniArgumentValue [1];
                // A null p0 is sent to Java as a null reference (IntPtr.Zero). Otherwise the
                // handle of the Java object behind p0 is sent; an IDbObject that is not a
                // Java.Lang.Object makes this cast throw InvalidCastException.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // _members picks a virtual or a non-virtual call from this object's runtime type.
                // A managed override that calls base therefore reaches RightOwner's Java method
                // instead of looping back into itself.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // TransferLocalRef gives the local reference in __rm to the returned wrapper,
                // which then owns its release. A null Java result gives null.
                return global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Right> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps p0 reachable until the Java call has returned, so collection of p0 cannot
                // invalidate the handle still held in __args.
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='RightOwner']/method[@name='getRightForRole' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Role']]"
        [Register ("getRightForRole", "(Lorg/h2/engine/Role;)Lorg/h2/engine/Right;", "GetGetRightForRole_Lorg_h2_engine_Role_Handler")]
        public virtual unsafe global::Org.H2.Engine.Right? GetRightForRole (global::Org.H2.Engine.Role? p0)
        {
            // Same marshalling as GetRightForObject, but the signature key selects the overload
            // that takes a Role.
            const string __id = "getRightForRole.(Lorg/h2/engine/Role;)Lorg/h2/engine/Right;";
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Right> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the Role argument alive for the whole JNI call, for the same reason as
                // above.
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='RightOwner']/method[@name='grantRight' and count(parameter)=2 and parameter[1][@type='org.h2.engine.DbObject'] and parameter[2][@type='org.h2.engine.Right']]"
        [Register ("grantRight", "(Lorg/h2/engine/DbObject;Lorg/h2/engine/Right;)V", "GetGrantRight_Lorg_h2_engine_DbObject_Lorg_h2_engine_Right_Handler")]
        public virtual unsafe void GrantRight (global::Org.H2.Engine.IDbObject? p0, global::Org.H2.Engine.Right? p1)
        {
            // The trailing V in the signature marks a void Java method, so the void invoker is
            // used and there is no result to wrap.
            const string __id = "grantRight.(Lorg/h2/engine/DbObject;Lorg/h2/engine/Right;)V";
            try {
                var __args = stackalloc JniArgumentValue [2];
                // Each argument is mapped independently, so either one may be null and is then
                // passed as a Java null.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Both arguments are kept alive, because each handle sits in __args until the call
                // finishes.
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='RightOwner']/method[@name='grantRole' and count(parameter)=2 and parameter[1][@type='org.h2.engine.Role'] and parameter[2][@type='org.h2.engine.Right']]"
        [Register ("grantRole", "(Lorg/h2/engine/Role;Lorg/h2/engine/Right;)V", "GetGrantRole_Lorg_h2_engine_Role_Lorg_h2_engine_Right_Handler")]
        public virtual unsafe void GrantRole (global::Org.H2.Engine.Role? p0, global::Org.H2.Engine.Right? p1)
        {
            // Same two-argument pattern as GrantRight, with a Role in place of a DbObject.
            const string __id = "grantRole.(Lorg/h2/engine/Role;Lorg/h2/engine/Right;)V";
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='RightOwner']/method[@name='isRoleGranted' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Role']]"
        [Register ("isRoleGranted", "(Lorg/h2/engine/Role;)Z", "GetIsRoleGranted_Lorg_h2_engine_Role_Handler")]
        public virtual unsafe bool IsRoleGranted (global::Org.H2.Engine.Role? p0)
        {
            // Z is a Java boolean result; it comes back as a bool value, so there is no reference
            // to release.
            const string __id = "isRoleGranted.(Lorg/h2/engine/Role;)Z";
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        /// <summary>Creates a new RightOwner with the given parent database.</summary>
        /// <java-name>
        /// RightOwner
        /// </java-name>
        [Register (".ctor", "(Lorg/h2/engine/Database;ILjava/lang/String;I)V", "")]
        protected unsafe RightOwner (global::Org.H2.Engine.Database? p0, int p1, string? p2, int p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When the base constructor has already attached a Java object to this peer,
            // construction stops here, so one peer is never bound to two Java objects.
            if (Handle != IntPtr.Zero)
                return;

            // The string becomes a JNI local reference before the try block, so the finally block
            // can always delete it.
            IntPtr native_p2 = JNIEnv.NewString (p2);

            try {
                var __args = stackalloc JniArgumentValue [4];
                // The four slots must match the (Database, int, String, int) order in the
                // constructor signature string used below.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (native_p2);
                __args [3] = new JniArgumentValue (p3);
                // Passing GetType() lets a managed subclass get an instance of its own Java
                // counterpart rather than a plain RightOwner.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/h2/engine/Database;ILjava/lang/String;I)V", GetType (), __args);
                // The peer is bound to the new Java object before FinishCreateInstance runs. Any
                // callback into managed code during the Java constructor therefore finds this
                // instance.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lorg/h2/engine/Database;ILjava/lang/String;I)V", this, __args);
            } finally {
                // Java has the string by now, so the temporary local reference is released on both
                // the normal and the exception path.
                JNIEnv.DeleteLocalRef (native_p2);
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Named in the Register attribute on GetRightForObject and looked up by that name when
        /// Java needs the native callback. The delegate is created the first time and returned from
        /// the cache after that.
        /// </summary>
        static Delegate? GetGetRightForObject_Lorg_h2_engine_DbObject_Handler ()
        {
            if (cb_getRightForObject_Lorg_h2_engine_DbObject_ == null)
                cb_getRightForObject_Lorg_h2_engine_DbObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetRightForObject_Lorg_h2_engine_DbObject_);
            return cb_getRightForObject_Lorg_h2_engine_DbObject_;
        }

        /// <summary>
        /// Runs when Java calls getRightForObject on an object backed by a managed peer. It
        /// resolves the wrappers for this and p0, calls the managed method (which may be an
        /// override), and returns the result to Java.
        /// </summary>
        static IntPtr n_GetRightForObject_Lorg_h2_engine_DbObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // DoNotTransfer, because these references belong to the Java caller's frame. The !
            // only silences nullability analysis, so a null p0 still arrives as null.
            global::Org.H2.Engine.RightOwner __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.RightOwner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Org.H2.Engine.IDbObject? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.IDbObject> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            // ToLocalJniHandle creates a new local reference that Java owns once this method
            // returns.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetRightForObject (p0));
            return __ret;
        }

        /// <summary>
        /// Cached handler for the getRightForRole callback, built in the same way as the DbObject
        /// variant.
        /// </summary>
        static Delegate? GetGetRightForRole_Lorg_h2_engine_Role_Handler ()
        {
            if (cb_getRightForRole_Lorg_h2_engine_Role_ == null)
                cb_getRightForRole_Lorg_h2_engine_Role_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetRightForRole_Lorg_h2_engine_Role_);
            return cb_getRightForRole_Lorg_h2_engine_Role_;
        }

        /// <summary>
        /// Java-to-managed entry for getRightForRole; the Role argument is wrapped without taking
        /// ownership.
        /// </summary>
        static IntPtr n_GetRightForRole_Lorg_h2_engine_Role_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Org.H2.Engine.RightOwner __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.RightOwner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Org.H2.Engine.Role? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Role> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetRightForRole (p0));
            return __ret;
        }

        /// <summary>
        /// Handler for grantRight; the PPLL_V delegate shape means two reference arguments and no
        /// return value.
        /// </summary>
        static Delegate? GetGrantRight_Lorg_h2_engine_DbObject_Lorg_h2_engine_Right_Handler ()
        {
            if (cb_grantRight_Lorg_h2_engine_DbObject_Lorg_h2_engine_Right_ == null)
                cb_grantRight_Lorg_h2_engine_DbObject_Lorg_h2_engine_Right_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GrantRight_Lorg_h2_engine_DbObject_Lorg_h2_engine_Right_);
            return cb_grantRight_Lorg_h2_engine_DbObject_Lorg_h2_engine_Right_;
        }

        /// <summary>
        /// Forwards a Java grantRight call to the managed GrantRight, which may be overridden.
        /// Nothing is returned to Java.
        /// </summary>
        static void n_GrantRight_Lorg_h2_engine_DbObject_Lorg_h2_engine_Right_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Org.H2.Engine.RightOwner __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.RightOwner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Org.H2.Engine.IDbObject? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.IDbObject> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            global::Org.H2.Engine.Right? p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Right> (native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.GrantRight (p0, p1);
        }

        /// <summary>
        /// Handler for grantRole, with the same two-reference, void shape as grantRight.
        /// </summary>
        static Delegate? GetGrantRole_Lorg_h2_engine_Role_Lorg_h2_engine_Right_Handler ()
        {
            if (cb_grantRole_Lorg_h2_engine_Role_Lorg_h2_engine_Right_ == null)
                cb_grantRole_Lorg_h2_engine_Role_Lorg_h2_engine_Right_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GrantRole_Lorg_h2_engine_Role_Lorg_h2_engine_Right_);
            return cb_grantRole_Lorg_h2_engine_Role_Lorg_h2_engine_Right_;
        }

        /// <summary>
        /// Java-to-managed entry for grantRole; both references stay owned by the Java caller.
        /// </summary>
        static void n_GrantRole_Lorg_h2_engine_Role_Lorg_h2_engine_Right_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Org.H2.Engine.RightOwner __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.RightOwner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Org.H2.Engine.Role? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Role> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            global::Org.H2.Engine.Right? p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Right> (native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.GrantRole (p0, p1);
        }

        /// <summary>
        /// Handler for isRoleGranted; the PPL_Z shape takes one reference and returns a boolean.
        /// </summary>
        static Delegate? GetIsRoleGranted_Lorg_h2_engine_Role_Handler ()
        {
            if (cb_isRoleGranted_Lorg_h2_engine_Role_ == null)
                cb_isRoleGranted_Lorg_h2_engine_Role_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsRoleGranted_Lorg_h2_engine_Role_);
            return cb_isRoleGranted_Lorg_h2_engine_Role_;
        }

        /// <summary>
        /// Forwards isRoleGranted to the managed method and returns its bool directly, with no
        /// reference to create.
        /// </summary>
        static bool n_IsRoleGranted_Lorg_h2_engine_Role_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Org.H2.Engine.RightOwner __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.RightOwner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Org.H2.Engine.Role? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Role> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            bool __ret = __this.IsRoleGranted (p0);
            return __ret;
        }

        /// <summary>
        /// One table per class, keyed by the Java class name and shared by every instance. It
        /// caches resolved method IDs, so each id string is looked up over JNI only once.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/engine/RightOwner", typeof (RightOwner));

        /// <summary>
        /// Raw handle of the Java class org/h2/engine/RightOwner, taken from the member table.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Tells the base Object which member table belongs to this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Java class handle the runtime compares against when it decides whether a call must be
        /// made non-virtually.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed type paired with ThresholdClass; a runtime type other than this one counts as a
        /// subclass for dispatch.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object. transfer says whether this peer takes over the reference
        /// or leaves it with the caller.
        /// </summary>
        protected RightOwner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
