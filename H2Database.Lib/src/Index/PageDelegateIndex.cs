/*
 * Exposes the Java class org/h2/index/PageDelegateIndex to .NET by forwarding each member across
 * JNI. A call from managed code packs its arguments into a stack buffer of JniArgumentValue, with
 * a null object sent as a zero handle. It then looks up the Java method through the shared static
 * _members table by a "name.descriptor" key and converts the result back. Calls the other way come
 * in through the static n_ methods. Java reaches these through delegates that the Get...Handler
 * methods build on first request and keep in cb_ fields. Each n_ method wraps the raw handles and
 * calls the matching virtual member, so a managed subclass override answers.
 */
using Android.Runtime;
using System;
using System.ComponentModel;
using System.Diagnostics;
using Java.Interop;
using Org.H2.Engine;
using Org.H2.Result;
using Org.H2.Table;

namespace Org.H2.Index
{

    /// <summary>
    /// <para><c> PageDelegateIndex</c> represents an index that delegates to a <c> PageDataIndex</c>.</para>
    /// </summary>
    [Register("org/h2/index/PageDelegateIndex", DoNotGenerateAcw = true)]
    public class PageDelegateIndex : PageIndex
    {
        /// <summary>
        /// <para>Get diskspace usage.</para>
        /// </summary>
        /// <returns>
        /// <para>actual diskspace occupied by database file, can be smaller than actual size of the file </para>
        /// </returns>
        /// <exception cref="global::Java.Lang.Exception">Thrown when the method raised some unexpected exception</exception>
        /// <java-name>
        /// getDiskSpaceUsed
        /// </java-name>
        public override unsafe global::System.Int64 DiskSpaceUsed
        {
            // The Register attribute pairs the Java getter name and its JNI descriptor "()J" (no
            // parameters, returns a Java long) with GetGetDiskSpaceUsedHandler, which supplies the
            // callback Java uses when a managed subclass overrides this property.
            [Register("getDiskSpaceUsed", "()J", "GetGetDiskSpaceUsedHandler")]
            get
            {
                // The key joins the Java method name and its descriptor with a dot; _members
                // resolves it to the Java method on this object's class, so name and descriptor
                // must both match the Java side exactly.
                const global::System.String __id = "getDiskSpaceUsed.()J";

                    // A null argument pointer is how a parameterless Java method is called.
                    // InvokeVirtual uses a virtual call when this object is exactly
                    // PageDelegateIndex. For a managed subclass it calls the Java implementation
                    // non-virtually, so an override that calls base reaches Java instead of
                    // looping back into itself.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt64Method(__id, this, null);
                    return __rm;
            }
        }

        internal static IntPtr class_ref
        {
            get
            {
                // Returns the JNI handle of the Java class that _members was built for; it is the
                // same value ThresholdClass reports.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// <para>Get estimated number of rows.</para>
        /// </summary>
        /// <returns>
        /// <para>estimated number of rows, always greater or equal to actual value </para>
        /// </returns>
        /// <exception cref="global::Java.Lang.Exception">Thrown when the method raised some unexpected exception</exception>
        /// <java-name>
        /// getRowCountApproximation
        /// </java-name>
        public override unsafe global::System.Int64 RowCountApproximation
        {
            // Same pattern as DiskSpaceUsed: the "()J" descriptor makes the value a 64-bit long,
            // and GetGetRowCountApproximationHandler supplies the reverse callback.
            [Register("getRowCountApproximation", "()J", "GetGetRowCountApproximationHandler")]
            get
            {
                // The key must match the name and descriptor in the Register attribute above for
                // the lookup to find the Java method.
                const global::System.String __id = "getRowCountApproximation.()J";

                    // No arguments, so the argument pointer is null; the returned long is passed
                    // back unchanged.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt64Method(__id, this, null);
                    return __rm;
            }
        }

        /// <summary>
        /// Used to wrap a Java object that already exists: the handle and its ownership flag go
        /// straight to the base class and no Java constructor runs.
        /// </summary>
        protected PageDelegateIndex(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// <para>Creates new instance of base index</para>
        /// </summary>
        /// <java-name>
        /// &lt;init&gt;
        /// </java-name>
        /// <formal>
        /// (Lorg/h2/table/RegularTable;ILjava/lang/String;Lorg/h2/index/IndexType;Lorg/h2/index/PageDataIndex;ZLorg/h2/engine/Session;)V
        /// </formal>
        [Register(".ctor", "(Lorg/h2/table/RegularTable;ILjava/lang/String;Lorg/h2/index/IndexType;Lorg/h2/index/PageDataIndex;ZLorg/h2/engine/Session;)V", "")]
        public unsafe PageDelegateIndex(global::Org.H2.Table.RegularTable p0, int p1, global::System.String p2, global::Org.H2.Index.IndexType p3, global::Org.H2.Index.PageDataIndex p4, bool p5, global::Org.H2.Engine.Session p6) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call received IntPtr.Zero, so Handle is normally still zero here. A nonzero
            // value means a Java object is already attached to this wrapper, so the constructor
            // returns rather than create and link a second one.
            if (Handle != IntPtr.Zero)
                return;

            // The .NET string is copied into a new Java string held by a local reference. The
            // finally block deletes it whether construction succeeds or throws, so repeated
            // construction does not pile up local references.
            IntPtr native_p2 = JNIEnv.NewString(p2);
            try
            {
                // Seven slots, one per Java parameter in descriptor order: table, int, string,
                // index type, PageDataIndex, boolean and session. Each null object argument
                // becomes a zero handle, which Java receives as null.
                JniArgumentValue* __args = stackalloc JniArgumentValue[7];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args[1] = new JniArgumentValue(p1);
                __args[2] = new JniArgumentValue(native_p2);
                __args[3] = new JniArgumentValue((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
                __args[4] = new JniArgumentValue((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
                __args[5] = new JniArgumentValue(p5);
                __args[6] = new JniArgumentValue((p6 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p6).Handle);
                // Creation is split into two calls around SetHandle so the new Java object is
                // linked to this wrapper before construction is finished. GetType() is passed so
                // that a managed subclass gets the right Java peer. Both calls must use the same
                // descriptor and arguments.
                var __r = _members.InstanceMethods.StartCreateInstance("(Lorg/h2/table/RegularTable;ILjava/lang/String;Lorg/h2/index/IndexType;Lorg/h2/index/PageDataIndex;ZLorg/h2/engine/Session;)V", GetType(), __args);
                // TransferLocalRef hands the local reference returned by StartCreateInstance to
                // this wrapper, which then owns it; no separate DeleteLocalRef is needed for it.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lorg/h2/table/RegularTable;ILjava/lang/String;Lorg/h2/index/IndexType;Lorg/h2/index/PageDataIndex;ZLorg/h2/engine/Session;)V", this, __args);
            }
            finally
            {
                // Only the string's local reference is created here, so only it is deleted; the
                // other handles belong to their own wrappers.
                JNIEnv.DeleteLocalRef(native_p2);
                // GC.KeepAlive keeps each managed wrapper reachable until the JNI call has
                // finished with its handle; without it a collection during the call could release
                // the Java reference still in use.
                GC.KeepAlive(p0);
                GC.KeepAlive(p3);
                GC.KeepAlive(p4);
                GC.KeepAlive(p6);
            }
        }

        /// <summary>
        /// Cached delegate handed to the JNI runtime; it stays null until
        /// GetGetDiskSpaceUsedHandler first runs and is reused afterwards.
        /// </summary>
        static Delegate cb_getDiskSpaceUsed;
        /// <summary>
        /// Entry point for calls from Java. The this handle is wrapped with DoNotTransfer because
        /// the reference belongs to the JNI caller. The virtual property is then read, so a managed
        /// override supplies the value.
        /// </summary>
        static long n_GetDiskSpaceUsed(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Org.H2.Index.PageDelegateIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var __rm = __this.DiskSpaceUsed;
            return __rm;
        }

        /// <summary>
        /// Named in the Register attribute on the getter. The _JniMarshal_PP_J cast fixes the
        /// delegate's shape: the JNI environment and this pointers in, a long out.
        /// </summary>
        static Delegate GetGetDiskSpaceUsedHandler()
        {
            if (cb_getDiskSpaceUsed == null)
                cb_getDiskSpaceUsed = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_J) n_GetDiskSpaceUsed);
            return cb_getDiskSpaceUsed;
        }

        /// <summary>
        /// Cached callback for RowCountApproximation, filled on first request by
        /// GetGetRowCountApproximationHandler.
        /// </summary>
        static Delegate cb_getRowCountApproximation;
        /// <summary>
        /// Java calls this when the property is overridden in managed code; it reads the virtual
        /// property and returns its long unchanged.
        /// </summary>
        static long n_GetRowCountApproximation(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Org.H2.Index.PageDelegateIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var __rm = __this.RowCountApproximation;
            return __rm;
        }

        /// <summary>
        /// Builds the delegate over n_GetRowCountApproximation only when the cache is empty, then
        /// returns the cached one.
        /// </summary>
        static Delegate GetGetRowCountApproximationHandler()
        {
            if (cb_getRowCountApproximation == null)
                cb_getRowCountApproximation = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_J) n_GetRowCountApproximation);
            return cb_getRowCountApproximation;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            // Gives base-class code this class's member table, so lookups made on behalf of this
            // instance use the PageDelegateIndex Java class.
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            // Reports the Java class this wrapper was declared for, read from _members like
            // class_ref.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            // Reports the managed type that _members was registered with, for comparison with an
            // instance's actual type.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// <para>Additional actions when row is added to data table.</para>
        /// </summary>
        /// <java-name>
        /// add
        /// </java-name>
        [Register("add", "(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", "GetAdd_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler")]
        public override unsafe void Add(global::Org.H2.Engine.Session p0, global::Org.H2.Result.Row p1)
        {
            // The descriptor distinguishes this from other Java methods named add, so it must
            // match the Java signature exactly.
            const global::System.String __id = "add.(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V";
            try
            {
                // Two slots: session first, then row, in descriptor order; either may go to Java
                // as a zero handle when null.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // A void call; nothing comes back, and any effect happens on the Java side.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Both wrappers are kept alive until the call returns, because only their raw
                // handles were placed in the buffer.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Cached callback for Add; null until
        /// GetAdd_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler first runs.
        /// </summary>
        static Delegate cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
        /// <summary>
        /// Handles for this, session and row are wrapped without taking ownership. The session
        /// result is asserted non-null with !, while the row is left as GetObject returned it, so a
        /// Java null arrives as null.
        /// </summary>
        static void n_Add_Lorg_h2_engine_Session_Lorg_h2_result_Row_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<Org.H2.Index.PageDelegateIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            var p1 = global::Java.Lang.Object.GetObject<Org.H2.Result.Row>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.Add(p0, p1);
        }

        /// <summary>
        /// _JniMarshal_PPLL_V: environment and this pointers, then two object references, with no
        /// return value.
        /// </summary>
        static Delegate GetAdd_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler()
        {
            if (cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_ == null)
                cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V) n_Add_Lorg_h2_engine_Session_Lorg_h2_result_Row_);
            return cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
        }

        /// <summary>
        /// Cached callback for CanGetFirstOrLast, set on the first handler request.
        /// </summary>
        static Delegate cb_canGetFirstOrLast;
        /// <summary>
        /// Java calls this for a managed override; the C# bool result becomes the Java boolean
        /// return.
        /// </summary>
        static bool n_CanGetFirstOrLast(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Org.H2.Index.PageDelegateIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var __rm = __this.CanGetFirstOrLast();
            return __rm;
        }

        /// <summary>
        /// _JniMarshal_PP_Z: only the environment and this pointers in, a boolean out.
        /// </summary>
        static Delegate GetCanGetFirstOrLastHandler()
        {
            if (cb_canGetFirstOrLast == null)
                cb_canGetFirstOrLast = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z) n_CanGetFirstOrLast);
            return cb_canGetFirstOrLast;
        }

        /// <summary>
        /// <para>Can the minimum/maximum be calculated using the regular index?
        /// This method returns false if the cursor-based method should be used
        /// instead.</para>
        /// </summary>
        /// <returns>
        /// <para><c> true</c> if it can</para>
        /// </returns>
        /// <java-name>
        /// canGetFirstOrLast
        /// </java-name>
        [Register("canGetFirstOrLast", "()Z", "GetCanGetFirstOrLastHandler")]
        public override unsafe bool CanGetFirstOrLast()
        {
            // "()Z" means no parameters and a Java boolean result.
            const global::System.String __id = "canGetFirstOrLast.()Z";

                // No arguments, so the pointer is null; the boolean is returned as it comes from
                // Java.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
                return __rm;
        }

        /// <summary>
        /// Cached callback for CheckRename, filled by GetCheckRenameHandler.
        /// </summary>
        static Delegate cb_checkRename;
        /// <summary>
        /// Forwards a Java call to the virtual CheckRename so a managed override runs; nothing is
        /// returned.
        /// </summary>
        static void n_CheckRename(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Org.H2.Index.PageDelegateIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.CheckRename();
        }

        /// <summary>
        /// _JniMarshal_PP_V: only the environment and this pointers, with no return value.
        /// </summary>
        static Delegate GetCheckRenameHandler()
        {
            if (cb_checkRename == null)
                cb_checkRename = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V) n_CheckRename);
            return cb_checkRename;
        }

        /// <summary>
        /// <para>Check for rename.</para>
        /// </summary>
        /// <java-name>
        /// checkRename
        /// </java-name>
        [Register("checkRename", "()V", "GetCheckRenameHandler")]
        public override unsafe void CheckRename()
        {
            const global::System.String __id = "checkRename.()V";

                // A parameterless void call; an exception raised by the Java method is what
                // reaches the caller.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Cached callback for Close(Session).
        /// </summary>
        static Delegate cb_close_Lorg_h2_engine_Session_;
        /// <summary>
        /// The session is wrapped without ! here, so a null Java argument reaches the managed Close
        /// as null.
        /// </summary>
        static void n_Close_Lorg_h2_engine_Session_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Org.H2.Index.PageDelegateIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Close(p0);
        }

        static Delegate GetClose_Lorg_h2_engine_Session_Handler()
        {
            // _JniMarshal_PPL_V: environment and this pointers plus one object reference, no
            // return value.
            if (cb_close_Lorg_h2_engine_Session_ == null)
                cb_close_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_Close_Lorg_h2_engine_Session_);
            return cb_close_Lorg_h2_engine_Session_;
        }

        /// <summary>
        /// <para>Close this index.</para>
        /// </summary>
        /// <java-name>
        /// close
        /// </java-name>
        [Register("close", "(Lorg/h2/engine/Session;)V", "GetClose_Lorg_h2_engine_Session_Handler")]
        public override unsafe void Close(global::Org.H2.Engine.Session p0)
        {
            const global::System.String __id = "close.(Lorg/h2/engine/Session;)V";
            try
            {
                // One slot for the session, sent as a zero handle when null.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Cached callback for Find with two search rows.
        /// </summary>
        static Delegate cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_;
        /// <summary>
        /// Receives three object handles besides this: a session and two search rows. Either row
        /// may be null and is passed on as null.
        /// </summary>
        static IntPtr n_Find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            var __this = global::Java.Lang.Object.GetObject<Org.H2.Index.PageDelegateIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            var p1 = global::Java.Lang.Object.GetObject<Org.H2.Result.ISearchRow> (native_p1, JniHandleOwnership.DoNotTransfer);
            var p2 = global::Java.Lang.Object.GetObject<Org.H2.Result.ISearchRow> (native_p2, JniHandleOwnership.DoNotTransfer);
            var __rm = __this.Find(p0, p1, p2);
            // The managed cursor is returned to Java as a new local reference, which the Java
            // caller then receives as the method result.
            return JNIEnv.ToLocalJniHandle(__rm);
        }

        static Delegate GetFind_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_Handler()
        {
            // _JniMarshal_PPLLL_L: environment and this pointers, three object references, and an
            // object reference out.
            if (cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ == null)
                cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLL_L) n_Find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_);
            return cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_;
        }

        /// <summary>
        /// <para>Find the cursor.</para>
        /// </summary>
        /// <java-name>
        /// find
        /// </java-name>
        [Register("find", "(Lorg/h2/engine/Session;Lorg/h2/result/SearchRow;Lorg/h2/result/SearchRow;)Lorg/h2/index/Cursor;", "GetFind_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_Handler")]
        public override unsafe global::Org.H2.Index.ICursor? Find(global::Org.H2.Engine.Session p0, global::Org.H2.Result.ISearchRow? p1, global::Org.H2.Result.ISearchRow? p2)
        {
            const global::System.String __id = "find.(Lorg/h2/engine/Session;Lorg/h2/result/SearchRow;Lorg/h2/result/SearchRow;)Lorg/h2/index/Cursor;";
            try
            {
                // Three slots in descriptor order: session, then the two search rows; the nullable
                // rows go to Java as zero handles when null.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                __args[2] = new JniArgumentValue((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // TransferLocalRef lets the returned wrapper take over the local reference from
                // the call. A zero handle yields null, which is why the result type is nullable.
                return global::Java.Lang.Object.GetObject<global::Org.H2.Index.ICursor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // All three wrappers stay reachable until the Java call has returned.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
                GC.KeepAlive(p2);
            }
        }

        /// <summary>
        /// Cached callback for FindFirstOrLast.
        /// </summary>
        static Delegate cb_findFirstOrLast_Lorg_h2_engine_Session_Z;
        /// <summary>
        /// The JNI boolean arrives already as a C# bool and is passed to the override unchanged
        /// alongside the wrapped session.
        /// </summary>
        static IntPtr n_FindFirstOrLast_Lorg_h2_engine_Session_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            var __this = global::Java.Lang.Object.GetObject<Org.H2.Index.PageDelegateIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            var __rm = __this.FindFirstOrLast(p0, p1);
            return JNIEnv.ToLocalJniHandle(__rm);
        }

        static Delegate GetFindFirstOrLast_Lorg_h2_engine_Session_ZHandler()
        {
            // _JniMarshal_PPLZ_L: environment and this pointers, an object reference and a boolean
            // in, an object reference out.
            if (cb_findFirstOrLast_Lorg_h2_engine_Session_Z == null)
                cb_findFirstOrLast_Lorg_h2_engine_Session_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_L) n_FindFirstOrLast_Lorg_h2_engine_Session_Z);
            return cb_findFirstOrLast_Lorg_h2_engine_Session_Z;
        }

        /// <summary>
        /// <para>Find the first (or last) value. Only called if canGetFirstOrLast returns
        /// true.</para>
        /// </summary>
        /// <returns>
        /// <para>the cursor</para>
        /// </returns>
        /// <java-name>
        /// findFirstOrLast
        /// </java-name>
        [Register("findFirstOrLast", "(Lorg/h2/engine/Session;Z)Lorg/h2/index/Cursor;", "GetFindFirstOrLast_Lorg_h2_engine_Session_ZHandler")]
        public override unsafe global::Org.H2.Index.ICursor FindFirstOrLast(global::Org.H2.Engine.Session p0, bool p1)
        {
            const global::System.String __id = "findFirstOrLast.(Lorg/h2/engine/Session;Z)Lorg/h2/index/Cursor;";
            try
            {
                // Two slots: the session handle and the boolean flag, both passed through as
                // given.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args[1] = new JniArgumentValue(p1);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // Ownership of the returned local reference moves into the cursor wrapper; the !
                // asserts a non-null result to the compiler only and adds no runtime check.
                return global::Java.Lang.Object.GetObject<global::Org.H2.Index.ICursor>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Cached callback for GetCost.
        /// </summary>
        static Delegate cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_;
        static double n_GetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
        {
            var __this = global::Java.Lang.Object.GetObject<Org.H2.Index.PageDelegateIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            // Java's int array is copied into a new managed int[]. A null Java array gives null,
            // and the copy-back below is then skipped.
            var p1 = (int[]?) JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(int));
            var p2 = global::Java.Lang.Object.GetObject<Org.H2.Table.TableFilter> (native_p2, JniHandleOwnership.DoNotTransfer)!;
            var p3 = global::Java.Lang.Object.GetObject<Org.H2.Result.SortOrder>(native_p3, JniHandleOwnership.DoNotTransfer);
            // The override may change p1. Only after it returns are the elements written back, so
            // Java sees its final contents.
            var __rm = __this.GetCost(p0, p1, p2, p3);
            if (p1 != null)
                JNIEnv.CopyArray(p1, native_p1);
            return __rm;
        }

        static Delegate GetGetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_Handler()
        {
            // _JniMarshal_PPLLLL_D: environment and this pointers, four object references (the int
            // array counts as one), and a double out.
            if (cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_ == null)
                cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLLL_D) n_GetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_);
            return cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_;
        }

        /// <java-name>
        /// getCost
        /// </java-name>
        [Register("getCost", "(Lorg/h2/engine/Session;[ILorg/h2/table/TableFilter;Lorg/h2/result/SortOrder;)D", "GetGetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_Handler")]
        public override unsafe double GetCost(global::Org.H2.Engine.Session p0, int[]? p1, global::Org.H2.Table.TableFilter p2, global::Org.H2.Result.SortOrder? p3)
        {
            const global::System.String __id = "getCost.(Lorg/h2/engine/Session;[ILorg/h2/table/TableFilter;Lorg/h2/result/SortOrder;)D";
            // Copies p1's elements into a new Java int array held by a local reference; the
            // finally block deletes that reference when p1 is non-null.
            IntPtr native_p1 = JNIEnv.NewArray(p1);
            try
            {
                // Four slots: session, the Java copy of p1, table filter and sort order; the
                // nullable sort order becomes a zero handle when null.
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args[1] = new JniArgumentValue(native_p1);
                __args[2] = new JniArgumentValue((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                __args[3] = new JniArgumentValue((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
                // The double cost is returned as computed on the Java side.
                var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod(__id, this, __args);
                return __rm;
            }
            finally
            {
                // The copy-back runs even when the call throws. For example, with p1 = {3, 4}, if
                // Java stores 9 at index 0, the caller's p1 becomes {9, 4}.
                if (p1 != null)
                {
                    JNIEnv.CopyArray(native_p1, p1);
                    // Deleted only after the copy-back, since CopyArray reads from this Java
                    // array.
                    JNIEnv.DeleteLocalRef(native_p1);
                }
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
                GC.KeepAlive(p2);
                GC.KeepAlive(p3);
            }
        }

        /// <summary>
        /// Cached callback for GetRowCount(Session).
        /// </summary>
        static Delegate cb_getRowCount_Lorg_h2_engine_Session_;
        /// <summary>
        /// The session is wrapped without !, so a null Java argument reaches the override as null;
        /// the long result goes back unchanged.
        /// </summary>
        static long n_GetRowCount_Lorg_h2_engine_Session_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Org.H2.Index.PageDelegateIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
            var __rm = __this.GetRowCount(p0);
            return __rm;
        }

        static Delegate GetGetRowCount_Lorg_h2_engine_Session_Handler()
        {
            // _JniMarshal_PPL_J: environment and this pointers plus one object reference, a long
            // out.
            if (cb_getRowCount_Lorg_h2_engine_Session_ == null)
                cb_getRowCount_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_J) n_GetRowCount_Lorg_h2_engine_Session_);
            return cb_getRowCount_Lorg_h2_engine_Session_;
        }

        /// <summary>
        /// <para>Get the row count of this index.</para>
        /// </summary>
        /// <returns>
        /// <para>number of rows in this index</para>
        /// </returns>
        /// <java-name>
        /// getRowCount
        /// </java-name>
        [Register("getRowCount", "(Lorg/h2/engine/Session;)J", "GetGetRowCount_Lorg_h2_engine_Session_Handler")]
        public override unsafe long GetRowCount(global::Org.H2.Engine.Session p0)
        {
            const global::System.String __id = "getRowCount.(Lorg/h2/engine/Session;)J";
            try
            {
                // One slot for the session, which becomes a zero handle when null.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // "(Lorg/h2/engine/Session;)J" returns a Java long, read here as a 64-bit value.
                var __rm = _members.InstanceMethods.InvokeVirtualInt64Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Cached callback for NeedRebuild.
        /// </summary>
        static Delegate cb_needRebuild;
        /// <summary>
        /// Forwards to the virtual NeedRebuild and returns its bool to Java.
        /// </summary>
        static bool n_NeedRebuild(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Org.H2.Index.PageDelegateIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var __rm = __this.NeedRebuild();
            return __rm;
        }

        static Delegate GetNeedRebuildHandler()
        {
            // Shares the PP_Z shape with CanGetFirstOrLast but wraps its own n_ method, so the two
            // caches are kept apart.
            if (cb_needRebuild == null)
                cb_needRebuild = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z) n_NeedRebuild);
            return cb_needRebuild;
        }

        /// <summary>
        /// <para>Whether this index needs to be rebuilt.</para>
        /// </summary>
        /// <returns>
        /// <para>whether it needs rebuild</para>
        /// </returns>
        /// <java-name>
        /// needRebuild
        /// </java-name>
        [Register("needRebuild", "()Z", "GetNeedRebuildHandler")]
        public override unsafe bool NeedRebuild()
        {
            const global::System.String __id = "needRebuild.()Z";

                // No arguments; the Java boolean is returned as is.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
                return __rm;
        }

        /// <summary>
        /// Cached callback for the one-argument remove; the two-argument overload has its own
        /// field, since both map to Java methods named remove.
        /// </summary>
        static Delegate cb_remove_Lorg_h2_engine_Session_;
        /// <summary>
        /// The session may arrive null and is passed on without an assertion.
        /// </summary>
        static void n_Remove_Lorg_h2_engine_Session_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Org.H2.Index.PageDelegateIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Remove(p0);
        }

        static Delegate GetRemove_Lorg_h2_engine_Session_Handler()
        {
            // _JniMarshal_PPL_V: one object reference besides the environment and this pointers.
            if (cb_remove_Lorg_h2_engine_Session_ == null)
                cb_remove_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_Remove_Lorg_h2_engine_Session_);
            return cb_remove_Lorg_h2_engine_Session_;
        }

        /// <summary>
        /// <para>Remove the index.</para>
        /// </summary>
        /// <java-name>
        /// remove
        /// </java-name>
        [Register("remove", "(Lorg/h2/engine/Session;)V", "GetRemove_Lorg_h2_engine_Session_Handler")]
        public override unsafe void Remove(global::Org.H2.Engine.Session p0)
        {
            // This key differs from the row overload's key only by its descriptor, which is what
            // selects the right Java remove.
            const global::System.String __id = "remove.(Lorg/h2/engine/Session;)V";
            try
            {
                // A single slot for the session.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Cached callback for the remove that also takes a row.
        /// </summary>
        static Delegate cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
        /// <summary>
        /// The session is asserted non-null with !, while the row is left as GetObject returned it.
        /// </summary>
        static void n_Remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<Org.H2.Index.PageDelegateIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            var p1 = global::Java.Lang.Object.GetObject<Org.H2.Result.Row>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.Remove(p0, p1);
        }

        static Delegate GetRemove_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler()
        {
            // Same PPLL_V shape as Add, but it wraps n_Remove, so each overload keeps a distinct
            // delegate.
            if (cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_ == null)
                cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V) n_Remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_);
            return cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
        }

        /// <summary>
        /// <para>Remove a row from the index.</para>
        /// </summary>
        /// <java-name>
        /// remove
        /// </java-name>
        [Register("remove", "(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", "GetRemove_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler")]
        public override unsafe void Remove(global::Org.H2.Engine.Session p0, global::Org.H2.Result.Row p1)
        {
            // The row parameter in the descriptor is what tells this remove apart from the
            // session-only one.
            const global::System.String __id = "remove.(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V";
            try
            {
                // Session first, then row; each becomes a zero handle when null.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Both wrappers stay reachable until the Java call returns.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Cached callback for Truncate.
        /// </summary>
        static Delegate cb_truncate_Lorg_h2_engine_Session_;
        /// <summary>
        /// Wraps the session without taking ownership and calls the virtual Truncate so a managed
        /// override runs.
        /// </summary>
        static void n_Truncate_Lorg_h2_engine_Session_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Org.H2.Index.PageDelegateIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Truncate(p0);
        }

        static Delegate GetTruncate_Lorg_h2_engine_Session_Handler()
        {
            // _JniMarshal_PPL_V, the same shape as Close and the one-argument Remove, each with
            // its own delegate.
            if (cb_truncate_Lorg_h2_engine_Session_ == null)
                cb_truncate_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_Truncate_Lorg_h2_engine_Session_);
            return cb_truncate_Lorg_h2_engine_Session_;
        }

        /// <summary>
        /// <para>Remove all rows from the index.</para>
        /// </summary>
        /// <java-name>
        /// truncate
        /// </java-name>
        [Register("truncate", "(Lorg/h2/engine/Session;)V", "GetTruncate_Lorg_h2_engine_Session_Handler")]
        public override unsafe void Truncate(global::Org.H2.Engine.Session p0)
        {
            const global::System.String __id = "truncate.(Lorg/h2/engine/Session;)V";
            try
            {
                // One slot for the session, sent as Java null when it is null.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Cached callback for WriteRowCount.
        /// </summary>
        static Delegate cb_writeRowCount;
        /// <summary>
        /// Forwards a parameterless Java call to the virtual WriteRowCount.
        /// </summary>
        static void n_WriteRowCount(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Org.H2.Index.PageDelegateIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.WriteRowCount();
        }

        static Delegate GetWriteRowCountHandler()
        {
            // _JniMarshal_PP_V: only the environment and this pointers, with no return value.
            if (cb_writeRowCount == null)
                cb_writeRowCount = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V) n_WriteRowCount);
            return cb_writeRowCount;
        }

        /// <summary>
        /// Shared by all instances. It ties the Java class name to this managed type, and every
        /// call above resolves Java members through it. class_ref, ThresholdClass, ThresholdType
        /// and JniPeerMembers read from it as well.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/index/PageDelegateIndex", typeof (PageDelegateIndex));

        /// <summary>
        /// <para>Write row count.</para>
        /// </summary>
        /// <exception cref="global::Java.Lang.Exception">Thrown when the method raised some unexpected exception</exception>
        /// <java-name>
        /// writeRowCount
        /// </java-name>
        [Register("writeRowCount", "()V", "GetWriteRowCountHandler")]
        public override unsafe void WriteRowCount()
        {
            const global::System.String __id = "writeRowCount.()V";

                // "()V" means no parameters and no result, so the argument pointer is null.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

    }
}
