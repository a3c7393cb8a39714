/*
 * Exposes the Java class org/h2/index/HashIndex to managed code through JNI and lets Java calls
 * reach managed overrides of its members. Each Java method is bound by four cooperating pieces: a
 * static delegate cache, a handler getter named in the member's Register attribute, a static n_
 * callback that turns raw JNI handles into managed peers before calling the virtual member, and
 * the public override that packs arguments and invokes the Java method through the shared _members
 * table. Every call path reads the static _members, and each cache field is filled on the first
 * handler request. The constructor must finish creating the Java instance before any other member
 * is called.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.H2.Index
{
    /// <summary>
    /// <para>An index based on an in-memory hash map.<br></para>
    /// </summary>
    /// <java-name>
    /// org/h2/index/HashIndex
    /// </java-name>
    [global::Android.Runtime.Register("org/h2/index/HashIndex", DoNotGenerateAcw = true)]
    public class HashIndex : global::Org.H2.Index.BaseIndex
    {
        /// <summary>
        /// Shared, per-class lookup table for the Java type and its method IDs; every property and
        /// method below resolves its Java target through it by the signature string in its __id
        /// constant.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("org/h2/index/HashIndex", typeof(HashIndex));

        /// <summary>
        /// Handle of the Java class reference held by _members; "new" hides the base class's
        /// class_ref, so code inside this type resolves the HashIndex class and not the base class.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns the same static table for every instance, so calls made through the base type's
        /// member table still reach HashIndex method IDs.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Java class handle the runtime compares against when deciding how to dispatch on this
        /// peer; it matches class_ref.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Managed type registered in _members; when an instance's runtime type differs from this,
        /// the object is a managed subclass, and the Invoke* calls dispatch non-virtually so a base
        /// call from an override reaches the Java method instead of looping back into the override.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object rather than creating one; transfer says whether this peer
        /// takes over the given reference. GetObject&lt;HashIndex&gt; in the n_ callbacks below
        /// relies on this path.
        /// </summary>
        protected HashIndex(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.index']/class[@name='HashIndex']/constructor[@name='HashIndex' and count(parameter)=5 and parameter[1][@type='org.h2.table.RegularTable'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='org.h2.table.IndexColumn[]'] and parameter[5][@type='org.h2.index.IndexType']]"
        [global::Android.Runtime.Register(".ctor", "(Lorg/h2/table/RegularTable;ILjava/lang/String;[Lorg/h2/table/IndexColumn;Lorg/h2/index/IndexType;)V", "")]
        public unsafe HashIndex(global::Org.H2.Table.RegularTable p0, int p1, string p2, global::Org.H2.Table.IndexColumn[] p3, global::Org.H2.Index.IndexType p4) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java instance is already bound to this peer, so building
            // another Java object here would leave two objects for one peer.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            // The string becomes a JNI local reference that must be released in the finally block
            // whether or not construction succeeds.
            IntPtr native_p2 = JNIEnv.NewString(p2);
            // The managed array is copied into a new Java array of IndexColumn references; the
            // Java constructor receives that array and not the managed one.
            IntPtr native_p3 = JNIEnv.NewArray<global::Org.H2.Table.IndexColumn>(p3);
            try
            {
                // Five slots match the five parameters in the constructor signature, in order;
                // stackalloc keeps them off the heap for the length of the call.
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                // A null managed argument is sent as a null Java reference (IntPtr.Zero) and is
                // not rejected here; the same pattern holds for every object argument in this
                // class.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(p1);
                __args[2] = new JniArgumentValue(native_p2);
                __args[3] = new JniArgumentValue(native_p3);
                __args[4] = new JniArgumentValue((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p4).Handle);
                // Passing this.GetType() lets a managed subclass be created as its own registered
                // Java type with the same constructor signature, rather than as plain HashIndex.
                var __r = _members.InstanceMethods.StartCreateInstance("(Lorg/h2/table/RegularTable;ILjava/lang/String;[Lorg/h2/table/IndexColumn;Lorg/h2/index/IndexType;)V", this.GetType(), __args);
                // The peer takes ownership of the returned local reference before
                // FinishCreateInstance runs, so this object already carries its Java handle when
                // construction completes.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes construction with the same signature and arguments; it must come after
                // SetHandle and use the identical signature string, or the method lookup fails.
                _members.InstanceMethods.FinishCreateInstance("(Lorg/h2/table/RegularTable;ILjava/lang/String;[Lorg/h2/table/IndexColumn;Lorg/h2/index/IndexType;)V", this, __args);
            }
            finally
            {
                // Released in finally, so the local reference does not leak when the Java
                // constructor throws.
                JNIEnv.DeleteLocalRef(native_p2);
                // native_p3 was only built from a non-null array, so both the copy-back and the
                // release are skipped when p3 is null.
                if (p3 != null)
                {
                    // Copies the Java array's elements back into p3, so any element the Java
                    // constructor replaced is visible to the managed caller afterward.
                    JNIEnv.CopyArray(native_p3, p3);
                    JNIEnv.DeleteLocalRef(native_p3);
                }
                // Keeps the managed wrappers reachable until the JNI call has returned, so their
                // handles stay valid for the whole call; p2 needs none because it was copied into
                // a Java string.
                GC.KeepAlive(p0);
                GC.KeepAlive(p3);
                GC.KeepAlive(p4);
            }
        }

        /// <summary>
        /// Delegate cache for getDiskSpaceUsed; it stays null until the runtime first asks for the
        /// handler.
        /// </summary>
        static Delegate cb_getDiskSpaceUsed;

        /// <summary>
        /// Named in the Register attribute of DiskSpaceUsed; the runtime calls it to obtain the
        /// native entry point when Java must call into a managed override. Later calls return the
        /// cached delegate.
        /// </summary>
        static Delegate GetGetDiskSpaceUsedHandler()
        {
            if (cb_getDiskSpaceUsed == null)
                cb_getDiskSpaceUsed = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_J(n_GetDiskSpaceUsed));
            return cb_getDiskSpaceUsed;
        }

        /// <summary>
        /// Entry point for Java calls; it resolves the Java "this" to its managed peer and reads
        /// the virtual property, so a subclass override answers instead of the binding.
        /// </summary>
        static long n_GetDiskSpaceUsed(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<HashIndex>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DiskSpaceUsed;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='HashIndex']/method[@name='getDiskSpaceUsed' and count(parameter)=0]"
        public unsafe override long DiskSpaceUsed
        {
            // The getter, not the property, carries Register because the Java member is the method
            // getDiskSpaceUsed with signature ()J, which returns a long.
            [Register("getDiskSpaceUsed", "()J", "GetGetDiskSpaceUsedHandler")]
            get
            {
                // Key used to look up the Java method in _members: the method name, a dot, then
                // the JNI signature; a typo here surfaces only at call time.
                const string __id = "getDiskSpaceUsed.()J";
                try {
                    // No arguments are sent, so null replaces an argument buffer; the Java long
                    // maps directly to the C# long.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt64Method(__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Cache for the getRowCountApproximation callback, filled the same way as
        /// cb_getDiskSpaceUsed.
        /// </summary>
        static Delegate cb_getRowCountApproximation;

        static Delegate GetGetRowCountApproximationHandler()
        {
            if (cb_getRowCountApproximation == null)
                cb_getRowCountApproximation = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_J(n_GetRowCountApproximation));
            return cb_getRowCountApproximation;
        }

        /// <summary>
        /// Java-side entry that forwards to the managed RowCountApproximation property on the
        /// resolved peer.
        /// </summary>
        static long n_GetRowCountApproximation(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<HashIndex>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.RowCountApproximation;
        }

        /// <summary>
        /// <para>Get the approximate row count for this table.<br></para>
        /// </summary>
        /// <returns>
        /// <para>the number of entries in the hash map</para>
        /// </returns>
        /// <java-name>
        /// getRowCountApproximation
        /// </java-name>
        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='HashIndex']/method[@name='getRowCountApproximation' and count(parameter)=0]"
        public unsafe override long RowCountApproximation
        {
            [Register("getRowCountApproximation", "()J", "GetGetRowCountApproximationHandler")]
            get
            {
                // Same name-and-signature key pattern; ()J matches the long returned.
                const string __id = "getRowCountApproximation.()J";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualInt64Method(__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Cache field name encodes the Java argument types, keeping it distinct from other add
        /// overloads that differ only in parameters.
        /// </summary>
        static Delegate cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_;

        static Delegate GetAdd_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler()
        {
            if (cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_ == null)
                cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_Add_Lorg_h2_engine_Session_Lorg_h2_result_Row_));
            return cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
        }

        /// <summary>
        /// DoNotTransfer is used for every incoming handle because JNI owns those local references
        /// for the length of the callback; the peers must not free them.
        /// </summary>
        static void n_Add_Lorg_h2_engine_Session_Lorg_h2_result_Row_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<HashIndex>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Each argument is turned into its managed wrapper before dispatch; a null Java
            // reference is expected to arrive as a null managed argument.
            var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session>(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.Row>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.Add(p0, p1);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='HashIndex']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='org.h2.result.Row']]"
        [Register("add", "(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", "GetAdd_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler")]
        public unsafe override void Add(global::Org.H2.Engine.Session p0, global::Org.H2.Result.Row p1)
        {
            // Signature (Session, Row) returning void; it must match the Register attribute above
            // for lookup to succeed.
            const string __id = "add.(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V";
            try
            {
                // Two slots, one per parameter, in declaration order.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                // Dispatches through the virtual or non-virtual path according to the
                // ThresholdType rule, so a managed subclass calling base.Add reaches the Java
                // implementation.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Holds both arguments alive until the void call returns, since only their raw
                // handles were passed.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Cache for canGetFirstOrLast; the delegate type ends in Z because the Java method returns
        /// boolean.
        /// </summary>
        static Delegate cb_canGetFirstOrLast;

        static Delegate GetCanGetFirstOrLastHandler()
        {
            if (cb_canGetFirstOrLast == null)
                cb_canGetFirstOrLast = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_CanGetFirstOrLast));
            return cb_canGetFirstOrLast;
        }

        /// <summary>
        /// Returns the managed answer to Java; the bool is marshaled back as a JNI boolean.
        /// </summary>
        static bool n_CanGetFirstOrLast(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<HashIndex>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CanGetFirstOrLast();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='HashIndex']/method[@name='canGetFirstOrLast' and count(parameter)=0]"
        [Register("canGetFirstOrLast", "()Z", "GetCanGetFirstOrLastHandler")]
        public unsafe override bool CanGetFirstOrLast()
        {
            // ()Z: no parameters, boolean result.
            const string __id = "canGetFirstOrLast.()Z";
            try
            {
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
                return __rm;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cache for checkRename; no arguments and no result.
        /// </summary>
        static Delegate cb_checkRename;

        static Delegate GetCheckRenameHandler()
        {
            if (cb_checkRename == null)
                cb_checkRename = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_CheckRename));
            return cb_checkRename;
        }

        /// <summary>
        /// Forwards the Java call to the managed CheckRename; an exception thrown there is expected
        /// to propagate back through the native wrapper.
        /// </summary>
        static void n_CheckRename(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<HashIndex>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CheckRename();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='HashIndex']/method[@name='checkRename' and count(parameter)=0]"
        [Register("checkRename", "()V", "GetCheckRenameHandler")]
        public unsafe override void CheckRename()
        {
            // ()V signature; nothing to marshal, so the call passes null in place of an argument
            // buffer.
            const string __id = "checkRename.()V";
            try
            {
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cache for close(Session); the delegate type takes one object argument and returns void.
        /// </summary>
        static Delegate cb_close_Lorg_h2_engine_Session_;

        static Delegate GetClose_Lorg_h2_engine_Session_Handler()
        {
            if (cb_close_Lorg_h2_engine_Session_ == null)
                cb_close_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_Close_Lorg_h2_engine_Session_));
            return cb_close_Lorg_h2_engine_Session_;
        }

        /// <summary>
        /// Resolves both the peer and the session, then calls the managed Close.
        /// </summary>
        static void n_Close_Lorg_h2_engine_Session_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<HashIndex>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Close(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='HashIndex']/method[@name='close' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
        [Register("close", "(Lorg/h2/engine/Session;)V", "GetClose_Lorg_h2_engine_Session_Handler")]
        public unsafe override void Close(global::Org.H2.Engine.Session p0)
        {
            const string __id = "close.(Lorg/h2/engine/Session;)V";
            try
            {
                // One slot for the session handle.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the session wrapper alive for the whole call.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Cache for find with two SearchRow bounds; the long name keeps it distinct from other
        /// find overloads.
        /// </summary>
        static Delegate cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_;

        static Delegate GetFind_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_Handler()
        {
            if (cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ == null)
                cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLL_L(n_Find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_));
            return cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_;
        }

        /// <summary>
        /// Returns a cursor to Java: the managed ICursor is turned into a fresh local reference
        /// that JNI releases when control returns to Java.
        /// </summary>
        static IntPtr n_Find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            var __this = global::Java.Lang.Object.GetObject<HashIndex>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session>(native_p0, JniHandleOwnership.DoNotTransfer);
            // SearchRow is a Java interface, so each bound is wrapped as ISearchRow rather than as
            // a class.
            var p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow>(native_p1, JniHandleOwnership.DoNotTransfer);
            var p2 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow>(native_p2, JniHandleOwnership.DoNotTransfer);
            // Both bounds are passed as received, including null ones; what a null bound means is
            // left to the implementation.
            global::Org.H2.Index.ICursor __ret = __this.Find(p0, p1, p2);
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='HashIndex']/method[@name='find' and count(parameter)=3 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='org.h2.result.SearchRow'] and parameter[3][@type='org.h2.result.SearchRow']]"
        [Register("find", "(Lorg/h2/engine/Session;Lorg/h2/result/SearchRow;Lorg/h2/result/SearchRow;)Lorg/h2/index/Cursor;", "GetFind_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_Handler")]
        public unsafe override global::Org.H2.Index.ICursor Find(global::Org.H2.Engine.Session p0, global::Org.H2.Result.ISearchRow p1, global::Org.H2.Result.ISearchRow p2)
        {
            // Signature (Session, SearchRow, SearchRow) returning org/h2/index/Cursor.
            const string __id = "find.(Lorg/h2/engine/Session;Lorg/h2/result/SearchRow;Lorg/h2/result/SearchRow;)Lorg/h2/index/Cursor;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                __args[2] = new JniArgumentValue((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p2).Handle);
                // The result comes back as a JNI object reference that still needs wrapping.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // TransferLocalRef makes the returned wrapper own the local reference, so it is
                // not released here; a null reference yields a null cursor.
                return global::Java.Lang.Object.GetObject<global::Org.H2.Index.ICursor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
                GC.KeepAlive(p2);
            }
        }

        /// <summary>
        /// Cache for findFirstOrLast; the trailing Z in the name is the boolean parameter.
        /// </summary>
        static Delegate cb_findFirstOrLast_Lorg_h2_engine_Session_Z;

        static Delegate GetFindFirstOrLast_Lorg_h2_engine_Session_ZHandler()
        {
            if (cb_findFirstOrLast_Lorg_h2_engine_Session_Z == null)
                cb_findFirstOrLast_Lorg_h2_engine_Session_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLZ_L(n_FindFirstOrLast_Lorg_h2_engine_Session_Z));
            return cb_findFirstOrLast_Lorg_h2_engine_Session_Z;
        }

        /// <summary>
        /// The boolean arrives already as a C# bool and needs no conversion, unlike the session
        /// handle.
        /// </summary>
        static IntPtr n_FindFirstOrLast_Lorg_h2_engine_Session_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            var __this = global::Java.Lang.Object.GetObject<HashIndex>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Org.H2.Index.ICursor __ret = __this.FindFirstOrLast(p0, p1);
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='HashIndex']/method[@name='findFirstOrLast' and count(parameter)=2 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='boolean']]"
        [Register("findFirstOrLast", "(Lorg/h2/engine/Session;Z)Lorg/h2/index/Cursor;", "GetFindFirstOrLast_Lorg_h2_engine_Session_ZHandler")]
        public unsafe override global::Org.H2.Index.ICursor FindFirstOrLast(global::Org.H2.Engine.Session p0, bool p1)
        {
            const string __id = "findFirstOrLast.(Lorg/h2/engine/Session;Z)Lorg/h2/index/Cursor;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // Primitive argument, passed by value; only p0 needs KeepAlive below.
                __args[1] = new JniArgumentValue(p1);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // The cursor wrapper takes ownership of the returned local reference, as in Find.
                return global::Java.Lang.Object.GetObject<global::Org.H2.Index.ICursor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Cache for getCost; arrayI in the name stands for the int[] parameter.
        /// </summary>
        static Delegate cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_;

        static Delegate GetGetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_Handler()
        {
            if (cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_ == null)
                cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLLL_D(n_GetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_));
            return cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_;
        }

        /// <summary>
        /// Java-side entry for getCost; it wraps the arguments, calls the managed GetCost, then
        /// writes the int array back before returning the double.
        /// </summary>
        static double n_GetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
        {
            var __this = global::Java.Lang.Object.GetObject<HashIndex>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Makes a managed copy of the Java int array; a null Java array gives a null p1.
            int[]? p1 = (int[]?)JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(int));
            var p2 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableFilter>(native_p2, JniHandleOwnership.DoNotTransfer);
            var p3 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.SortOrder>(native_p3, JniHandleOwnership.DoNotTransfer);
            // The managed override may change p1's elements, but those changes reach the Java
            // caller only through the copy-back below.
            double __ret = __this.GetCost(p0, p1, p2, p3);
            // Copies the managed elements into the Java array so the Java caller sees the values
            // the override wrote; skipped when there was no array.
            if (p1 != null)
                JNIEnv.CopyArray(p1, native_p1);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='HashIndex']/method[@name='getCost' and count(parameter)=4 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='int[]'] and parameter[3][@type='org.h2.table.TableFilter'] and parameter[4][@type='org.h2.result.SortOrder']]"
        [Register("getCost", "(Lorg/h2/engine/Session;[ILorg/h2/table/TableFilter;Lorg/h2/result/SortOrder;)D", "GetGetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_Handler")]
        public unsafe override double GetCost(global::Org.H2.Engine.Session p0, int[]? p1, global::Org.H2.Table.TableFilter p2, global::Org.H2.Result.SortOrder p3)
        {
            const string __id = "getCost.(Lorg/h2/engine/Session;[ILorg/h2/table/TableFilter;Lorg/h2/result/SortOrder;)D";
            // Builds a Java int array from p1 before the try, so the finally block can copy
            // results back from it and release it.
            IntPtr native_p1 = JNIEnv.NewArray(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(native_p1);
                __args[2] = new JniArgumentValue((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p2).Handle);
                __args[3] = new JniArgumentValue((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p3).Handle);
                // Returns the Java double unchanged; the copy-back in finally runs before the
                // caller gets this value.
                var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod(__id, this, __args);
                return __rm;
            }
            finally
            {
                // native_p1 exists only for a non-null p1, so both steps are skipped for null.
                if (p1 != null)
                {
                    // Copies the Java array back into p1 so elements set by the Java getCost reach
                    // the caller, then releases the local reference.
                    JNIEnv.CopyArray(native_p1, p1);
                    JNIEnv.DeleteLocalRef(native_p1);
                }
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
                GC.KeepAlive(p2);
                GC.KeepAlive(p3);
            }
        }

        /// <summary>
        /// Cache for getRowCount(Session), which returns a long.
        /// </summary>
        static Delegate cb_getRowCount_Lorg_h2_engine_Session_;

        static Delegate GetGetRowCount_Lorg_h2_engine_Session_Handler()
        {
            if (cb_getRowCount_Lorg_h2_engine_Session_ == null)
                cb_getRowCount_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_J(n_GetRowCount_Lorg_h2_engine_Session_));
            return cb_getRowCount_Lorg_h2_engine_Session_;
        }

        /// <summary>
        /// Forwards to the managed GetRowCount and returns its long straight to Java.
        /// </summary>
        static long n_GetRowCount_Lorg_h2_engine_Session_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<HashIndex>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.GetRowCount(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='HashIndex']/method[@name='getRowCount' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
        [Register("getRowCount", "(Lorg/h2/engine/Session;)J", "GetGetRowCount_Lorg_h2_engine_Session_Handler")]
        public unsafe override long GetRowCount(global::Org.H2.Engine.Session p0)
        {
            const string __id = "getRowCount.(Lorg/h2/engine/Session;)J";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // Java long result, returned without conversion.
                var __rm = _members.InstanceMethods.InvokeVirtualInt64Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Cache for needRebuild; boolean result, no arguments.
        /// </summary>
        static Delegate cb_needRebuild;

        static Delegate GetNeedRebuildHandler()
        {
            if (cb_needRebuild == null)
                cb_needRebuild = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_NeedRebuild));
            return cb_needRebuild;
        }

        /// <summary>
        /// Returns the managed override's answer to Java.
        /// </summary>
        static bool n_NeedRebuild(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<HashIndex>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.NeedRebuild();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='HashIndex']/method[@name='needRebuild' and count(parameter)=0]"
        [Register("needRebuild", "()Z", "GetNeedRebuildHandler")]
        public unsafe override bool NeedRebuild()
        {
            const string __id = "needRebuild.()Z";
            try
            {
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
                return __rm;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cache for the one-argument remove(Session); the two remove overloads each have their own
        /// cache, handler and callback because their JNI signatures differ.
        /// </summary>
        static Delegate cb_remove_Lorg_h2_engine_Session_;

        static Delegate GetRemove_Lorg_h2_engine_Session_Handler()
        {
            if (cb_remove_Lorg_h2_engine_Session_ == null)
                cb_remove_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_Remove_Lorg_h2_engine_Session_));
            return cb_remove_Lorg_h2_engine_Session_;
        }

        /// <summary>
        /// Calls the managed Remove(Session) overload, chosen by argument count.
        /// </summary>
        static void n_Remove_Lorg_h2_engine_Session_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<HashIndex>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Remove(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='HashIndex']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
        [Register("remove", "(Lorg/h2/engine/Session;)V", "GetRemove_Lorg_h2_engine_Session_Handler")]
        public unsafe override void Remove(global::Org.H2.Engine.Session p0)
        {
            const string __id = "remove.(Lorg/h2/engine/Session;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Cache for remove(Session, Row), kept separate from the one-argument overload's cache.
        /// </summary>
        static Delegate cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_;

        static Delegate GetRemove_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler()
        {
            if (cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_ == null)
                cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_Remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_));
            return cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
        }

        /// <summary>
        /// Wraps the session and row, then calls the two-argument Remove overload.
        /// </summary>
        static void n_Remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<HashIndex>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session>(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.Row>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.Remove(p0, p1);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='HashIndex']/method[@name='remove' and count(parameter)=2 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='org.h2.result.Row']]"
        [Register("remove", "(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", "GetRemove_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler")]
        public unsafe override void Remove(global::Org.H2.Engine.Session p0, global::Org.H2.Result.Row p1)
        {
            // The signature string decides which Java remove overload is invoked; it differs from
            // the one-argument form only in the added Row parameter.
            const string __id = "remove.(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Cache for truncate(Session).
        /// </summary>
        static Delegate cb_truncate_Lorg_h2_engine_Session_;

        static Delegate GetTruncate_Lorg_h2_engine_Session_Handler()
        {
            if (cb_truncate_Lorg_h2_engine_Session_ == null)
                cb_truncate_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_Truncate_Lorg_h2_engine_Session_));
            return cb_truncate_Lorg_h2_engine_Session_;
        }

        /// <summary>
        /// Forwards the Java call to the managed Truncate with the wrapped session.
        /// </summary>
        static void n_Truncate_Lorg_h2_engine_Session_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<HashIndex>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Truncate(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.index']/class[@name='HashIndex']/method[@name='truncate' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
        [Register("truncate", "(Lorg/h2/engine/Session;)V", "GetTruncate_Lorg_h2_engine_Session_Handler")]
        public unsafe override void Truncate(global::Org.H2.Engine.Session p0)
        {
            const string __id = "truncate.(Lorg/h2/engine/Session;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // Void call with the single session argument; the session wrapper is kept alive in
                // finally until the call returns.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

    }
}
