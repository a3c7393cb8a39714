/*
 * Gives Java RightOwner objects a concrete managed type, because the abstract RightOwner cannot be
 * instantiated to wrap them. Each abstract member is implemented by calling the Java method of the
 * same name on the wrapped object through an abstract invocation. That call always dispatches to
 * whatever class the Java object really is. A separate _members table is keyed to the same Java
 * class but to the invoker's managed type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Engine
{
    [global::Android.Runtime.Register("org/h2/engine/RightOwner", DoNotGenerateAcw=true)]
    internal class RightOwnerInvoker : RightOwner
    {
        public override unsafe string CreateSQL {
            [Register ("getCreateSQL", "()Ljava/lang/String;", "GetGetCreateSQLHandler")]
            get  {
                const string __id = "getCreateSQL.()Ljava/lang/String;";
                // An abstract invocation skips the virtual/non-virtual choice and always calls the
                // Java object's own implementation.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // The Java string is copied into a managed string and its local reference is
                // released. The ! only asserts non-null, so a null Java string still comes back as
                // null.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        public override unsafe string DropSQL {
            [Register ("getDropSQL", "()Ljava/lang/String;", "GetGetDropSQLHandler")]
            get  {
                const string __id = "getDropSQL.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='RightOwner']/method[@name='checkRename' and count(parameter)=0]"
        [Register ("checkRename", "()V", "GetCheckRenameHandler")]
        public override unsafe void CheckRename ()
        {
            const string __id = "checkRename.()V";
            // The method takes no arguments, so null stands in for the argument array.
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='RightOwner']/method[@name='removeChildrenAndResources' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
        [Register ("removeChildrenAndResources", "(Lorg/h2/engine/Session;)V", "GetRemoveChildrenAndResources_Lorg_h2_engine_Session_Handler")]
        public override unsafe void RemoveChildrenAndResources (global::Org.H2.Engine.Session? p0)
        {
            const string __id = "removeChildrenAndResources.(Lorg/h2/engine/Session;)V";
            try {
                var __args = stackalloc JniArgumentValue [1];
                // A null Session is passed as a Java null; otherwise its handle is sent.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Keeps the Session alive until Java has finished using its handle.
                GC.KeepAlive (p0);
            }
        }

        public override unsafe int Type {
            [Register ("getType", "()I", "GetGetTypeHandler")]
            get  {
                const string __id = "getType.()I";
                // getType returns a Java int, which is read directly without any wrapping.
                return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='RightOwner']/method[@name='getCreateSQLForCopy' and count(parameter)=2 and parameter[1][@type='org.h2.table.Table'] and parameter[2][@type='java.lang.String']]"
        [Register ("getCreateSQLForCopy", "(Lorg/h2/table/Table;Ljava/lang/String;)Ljava/lang/String;", "GetGetCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_Handler")]
        public override unsafe string GetCreateSQLForCopy (global::Org.H2.Table.Table? p0, string? p1)
        {
            const string __id = "getCreateSQLForCopy.(Lorg/h2/table/Table;Ljava/lang/String;)Ljava/lang/String;";
            // p1 becomes a local string reference, which the finally block deletes on success or
            // failure.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (native_p1);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // The returned Java string is copied into a managed string and then released.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                JNIEnv.DeleteLocalRef (native_p1);
                GC.KeepAlive (p0);
            }
        }
        /// <summary>
        /// Keyed to the same Java class as RightOwner but to the invoker type, so calls made
        /// through this wrapper resolve against RightOwnerInvoker.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/engine/RightOwner", typeof (RightOwnerInvoker));

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // Reports the invoker as the managed type for dispatch decisions made on this wrapper.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The invoker's only constructor, so an invoker is always created around an existing Java
        /// handle.
        /// </summary>
        public RightOwnerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }
    }
}
