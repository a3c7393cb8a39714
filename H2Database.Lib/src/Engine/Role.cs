/*
 * Binds the concrete Java class org/h2/engine/Role, a RightOwner subclass, and makes its SQL text,
 * type, rename check and resource removal overridable from managed code. Each overridable member
 * comes in a pair. The public override calls the Java method through Role's own _members table. A
 * static n_ callback, reached through the handler named in its Register attribute and cached in a
 * cb_ field, lets Java call a managed override instead. Text results are copied into managed
 * strings on the way out, and new Java strings are created on the way back to Java. The public
 * constructor creates a new Java Role; the protected one only wraps an existing handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Engine
{
    [global::Android.Runtime.Register("org/h2/engine/Role", DoNotGenerateAcw=true)]
    public class Role : Org.H2.Engine.RightOwner
    {
        // Metadata.xml XPath class reference: path="/api/package[@name='org.h2.engine']/class[@name='Role']"
        static Delegate? cb_getCreateSQL;
        /// <summary>
        /// Cached callback delegates for the Java methods Role makes overridable, including the
        /// boolean overload of getCreateSQL. Each is filled on first request.
        /// </summary>
        static Delegate? cb_getDropSQL;
        static Delegate? cb_getType;
        static Delegate? cb_checkRename;
        static Delegate? cb_getCreateSQL_Z;
        static Delegate? cb_getCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_;
        static Delegate? cb_removeChildrenAndResources_Lorg_h2_engine_Session_;
        #pragma warning disable 0169
        /// <summary>
        /// Not called directly in C#. The runtime finds it through the handler name on the
        /// CreateSQL getter's Register attribute.
        /// </summary>
        static Delegate GetGetCreateSQLHandler ()
        {
            if (cb_getCreateSQL == null)
                cb_getCreateSQL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCreateSQL);
            return cb_getCreateSQL;
        }

        /// <summary>
        /// Runs when Java calls getCreateSQL on a Role backed by a managed peer. It reads the
        /// managed CreateSQL, which may be overridden.
        /// </summary>
        static IntPtr n_GetCreateSQL (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.H2.Engine.Role __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Role> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // NewString creates a Java string that belongs to the caller once this returns.
            return JNIEnv.NewString (__this.CreateSQL);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Calls the Java getter. For a managed subclass that overrides CreateSQL and calls base,
        /// _members makes a non-virtual call that reaches Role's Java code rather than the override
        /// again.
        /// </summary>
        public override unsafe string CreateSQL {
            [Register ("getCreateSQL", "()Ljava/lang/String;", "GetGetCreateSQLHandler")]
            get  {
                const string __id = "getCreateSQL.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Copies the Java string into a managed string and releases the local reference.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// Handler for getDropSQL, created once and then cached.
        /// </summary>
        static Delegate GetGetDropSQLHandler ()
        {
            if (cb_getDropSQL == null)
                cb_getDropSQL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDropSQL);
            return cb_getDropSQL;
        }

        /// <summary>
        /// Java-to-managed entry for getDropSQL; the same round trip as for getCreateSQL.
        /// </summary>
        static IntPtr n_GetDropSQL (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.H2.Engine.Role __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Role> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.DropSQL);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Reads the Java drop statement through Role's member table.
        /// </summary>
        public override unsafe string DropSQL {
            [Register ("getDropSQL", "()Ljava/lang/String;", "GetGetDropSQLHandler")]
            get  {
                const string __id = "getDropSQL.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// Handler for getType; the PP_I shape has no arguments and returns an int.
        /// </summary>
        static Delegate GetGetTypeHandler ()
        {
            if (cb_getType == null)
                cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetType);
            return cb_getType;
        }

        /// <summary>
        /// The int crosses JNI as a plain value, so no reference is created or released.
        /// </summary>
        static int n_GetType (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.H2.Engine.Role __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Role> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Type;
        }
        #pragma warning restore 0169

        public override unsafe int Type {
            [Register ("getType", "()I", "GetGetTypeHandler")]
            get  {
                const string __id = "getType.()I";
                // Uses Role's table, so the getType id resolves against Role's Java methods rather
                // than RightOwner's.
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// Handler for checkRename, with no arguments and no result.
        /// </summary>
        static Delegate GetCheckRenameHandler ()
        {
            if (cb_checkRename == null)
                cb_checkRename = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CheckRename);
            return cb_checkRename;
        }

        /// <summary>
        /// Lets Java call a managed CheckRename override. Any exception the override throws is left
        /// to the callback wrapper built around this delegate.
        /// </summary>
        static void n_CheckRename (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.H2.Engine.Role __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Role> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.CheckRename ();
        }
        #pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Role']/method[@name='checkRename' and count(parameter)=0]"
        [Register ("checkRename", "()V", "GetCheckRenameHandler")]
        public override unsafe void CheckRename ()
        {
            const string __id = "checkRename.()V";
            // No arguments, so null is passed instead of an argument array.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        #pragma warning disable 0169
        /// <summary>
        /// Handler for the boolean overload of getCreateSQL. It has its own cache field, separate
        /// from the parameterless one.
        /// </summary>
        static Delegate GetGetCreateSQL_ZHandler ()
        {
            if (cb_getCreateSQL_Z == null)
                cb_getCreateSQL_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_GetCreateSQL_Z);
            return cb_getCreateSQL_Z;
        }

        /// <summary>
        /// The jboolean argument arrives already converted to a bool.
        /// </summary>
        static IntPtr n_GetCreateSQL_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Org.H2.Engine.Role __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Role> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.GetCreateSQL (p0));
        }
        #pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Role']/method[@name='getCreateSQL' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("getCreateSQL", "(Z)Ljava/lang/String;", "GetGetCreateSQL_ZHandler")]
        public virtual unsafe string GetCreateSQL (bool p0)
        {
            // (Z) in the key selects the Java overload that takes a boolean, which is distinct
            // from the parameterless getter behind CreateSQL.
            const string __id = "getCreateSQL.(Z)Ljava/lang/String;";
            var __args = stackalloc JniArgumentValue [1];
            // The bool goes straight into the argument slot. No reference is created, so there is
            // no try/finally here.
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        #pragma warning disable 0169
        /// <summary>
        /// Handler for getCreateSQLForCopy; the PPLL_L shape takes two references and returns one.
        /// </summary>
        static Delegate GetGetCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_Handler ()
        {
            if (cb_getCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_ == null)
                cb_getCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_);
            return cb_getCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed entry for getCreateSQLForCopy. It wraps the table, copies the name
        /// string, and returns the managed result as a new Java string.
        /// </summary>
        static IntPtr n_GetCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Org.H2.Engine.Role __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Role> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Org.H2.Table.Table? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.Table> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            // native_p1 belongs to the Java caller, so it is read with DoNotTransfer and is not
            // deleted here.
            string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.GetCreateSQLForCopy (p0, p1));
        }
        #pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Role']/method[@name='getCreateSQLForCopy' and count(parameter)=2 and parameter[1][@type='org.h2.table.Table'] and parameter[2][@type='java.lang.String']]"
        [Register ("getCreateSQLForCopy", "(Lorg/h2/table/Table;Ljava/lang/String;)Ljava/lang/String;", "GetGetCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_Handler")]
        public override unsafe string GetCreateSQLForCopy (global::Org.H2.Table.Table? p0, string? p1)
        {
            const string __id = "getCreateSQLForCopy.(Lorg/h2/table/Table;Ljava/lang/String;)Ljava/lang/String;";
            // The managed string becomes a local reference, which the finally block always
            // deletes.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (native_p1);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                JNIEnv.DeleteLocalRef (native_p1);
                // Keeps the Table wrapper alive until Java has returned.
                GC.KeepAlive (p0);
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// Handler for removeChildrenAndResources, taking one reference and returning nothing.
        /// </summary>
        static Delegate GetRemoveChildrenAndResources_Lorg_h2_engine_Session_Handler ()
        {
            if (cb_removeChildrenAndResources_Lorg_h2_engine_Session_ == null)
                cb_removeChildrenAndResources_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveChildrenAndResources_Lorg_h2_engine_Session_);
            return cb_removeChildrenAndResources_Lorg_h2_engine_Session_;
        }

        /// <summary>
        /// Forwards a Java removeChildrenAndResources call to the managed method, wrapping the
        /// Session without taking ownership.
        /// </summary>
        static void n_RemoveChildrenAndResources_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Org.H2.Engine.Role __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Role> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveChildrenAndResources (p0);
        }
        #pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Role']/method[@name='removeChildrenAndResources' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
        [Register ("removeChildrenAndResources", "(Lorg/h2/engine/Session;)V", "GetRemoveChildrenAndResources_Lorg_h2_engine_Session_Handler")]
        public override unsafe void RemoveChildrenAndResources (global::Org.H2.Engine.Session? p0)
        {
            const string __id = "removeChildrenAndResources.(Lorg/h2/engine/Session;)V";
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Virtual invocation through Role's table, with the same override-safe dispatch as
                // the other members.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (p0);
            }
        }
        /// <summary>
        /// Keyed to org/h2/engine/Role, so every id string in this class resolves against Role's
        /// Java methods.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/engine/Role", typeof (Role));

        /// <summary>
        /// The new modifier hides RightOwner.class_ref, so Role.class_ref gives the Role class
        /// handle rather than the base class's.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Role's class handle, used for Role's dispatch decisions in place of RightOwner's.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java Role without creating one.
        /// </summary>
        protected Role (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>Creates a new Role.</summary>
        /// <java-name>
        /// Role
        /// </java-name>
        [Register (".ctor", "(Lorg/h2/engine/Database;ILjava/lang/String;Z)V", "")]
        public unsafe Role (global::Org.H2.Engine.Database? p0, int p1, string? p2, bool p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Stops when the base constructor has already attached a Java object, so no second
            // Java Role is created.
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_p2 = JNIEnv.NewString (p2);

            try {
                var __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (native_p2);
                // The last argument is a Java boolean here, where RightOwner's constructor takes
                // an int. The slots must match the signature string exactly.
                __args [3] = new JniArgumentValue (p3);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/h2/engine/Database;ILjava/lang/String;Z)V", GetType (), __args);
                // Binds the peer before the Java constructor finishes, so callbacks made during
                // construction resolve to this instance.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lorg/h2/engine/Database;ILjava/lang/String;Z)V", this, __args);
            } finally {
                // Releases the name string's local reference whether or not construction
                // succeeded.
                JNIEnv.DeleteLocalRef (native_p2);
                GC.KeepAlive (p0);
            }
        }
    }
}
