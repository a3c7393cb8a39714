/*
 * Exposes the Java class org.h2.mvstore.db.MVSecondaryIndex to .NET through JNI, and the calls run
 * both ways. Managed callers use the constructor and the public members. Each of these packs its
 * arguments into JNI values, calls the Java method of the same name and signature on the object's
 * Java instance, and converts the result back. Java reaches managed overrides through the static
 * n_ callbacks; their delegates are built lazily by the Get...Handler methods named in each
 * Register attribute and are cached in the cb_ fields. All class and method lookups go through the
 * shared _members table, and temporary Java strings, lists and arrays are released in finally
 * blocks after each call.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Org.H2.Table;

namespace Org.H2.Mvstore.DB
{
    /// <summary>
    /// <para>Description copied from extended interface: <c> MVIndex</c></para>
    /// </summary>
    [global::Android.Runtime.Register("org/h2/mvstore/db/MVSecondaryIndex", DoNotGenerateAcw = true)]
    public partial class MVSecondaryIndex : global::Org.H2.Index.BaseIndex, global::Org.H2.Mvstore.DB.IMVIndex
    {
        /// <summary>
        /// Member table for this Java class, keyed by its JNI class name. The class handle, the
        /// constructor and every instance-method call below are resolved through it, so this string
        /// must name the same Java class as the Register attribute on the type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("org/h2/mvstore/db/MVSecondaryIndex", typeof(MVSecondaryIndex));

        /// <summary>
        /// Callback delegate cache, one field per Java method that managed code can override. Each
        /// field stays null until its Get...Handler is first asked for it, then holds that delegate
        /// for every later request.
        /// </summary>
        static Delegate? cb_getDiskSpaceUsed;
        static Delegate? cb_getRowCountApproximation;
        static Delegate? cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
        static Delegate? cb_addBufferedRows_Ljava_util_List_;
        static Delegate? cb_addRowsToBuffer_Ljava_util_List_Ljava_lang_String_;
        static Delegate? cb_canGetFirstOrLast;
        static Delegate? cb_checkRename;
        static Delegate? cb_close_Lorg_h2_engine_Session_;
        static Delegate? cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_;
        static Delegate? cb_findFirstOrLast_Lorg_h2_engine_Session_Z;
        static Delegate? cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_;
        static Delegate? cb_getRowCount_Lorg_h2_engine_Session_;
        static Delegate? cb_needRebuild;
        static Delegate? cb_remove_Lorg_h2_engine_Session_;
        static Delegate? cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
        static Delegate? cb_truncate_Lorg_h2_engine_Session_;

        /// <summary>
        /// Raw JNI handle of the Java class, read from the member table. It hides the base class's
        /// member of the same name, so code written against this type gets this class's handle
        /// rather than the parent's.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the base runtime this class's member table, so members it resolves are looked up
        /// against MVSecondaryIndex rather than the parent class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Reports this layer's Java class handle here, and its managed type below, to the base
        /// runtime; the pair marks which class in the hierarchy this wrapper speaks for.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists. transfer tells whether
        /// this wrapper takes over the JNI reference or leaves it with the caller, and no Java
        /// constructor runs on this path.
        /// </summary>
        protected MVSecondaryIndex(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Builds the delegate on first request and reuses it afterwards. The Register attribute on
        /// DiskSpaceUsed names this method, which is how Java finds n_GetDiskSpaceUsed. The marshal
        /// type takes the JNI environment and the this pointer and returns a long.
        /// </summary>
        static Delegate GetGetDiskSpaceUsedHandler()
        {
            if (cb_getDiskSpaceUsed == null)
                cb_getDiskSpaceUsed = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_J) n_GetDiskSpaceUsed);
            return cb_getDiskSpaceUsed;
        }

        /// <summary>
        /// Entry point from Java. It finds the managed object for the Java this pointer without
        /// taking ownership of that reference, then reads the property, so a managed subclass
        /// override supplies the value. The ! assumes a wrapper exists for the pointer.
        /// </summary>
        static long n_GetDiskSpaceUsed(IntPtr jnienv, IntPtr native__this)
        {
            MVSecondaryIndex __this = global::Java.Lang.Object.GetObject<MVSecondaryIndex>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.DiskSpaceUsed;
        }

        /// <summary>
        /// Same lazy pattern as the disk-space handler: the delegate takes only the environment and
        /// this pointer and returns a long.
        /// </summary>
        static Delegate GetGetRowCountApproximationHandler()
        {
            if (cb_getRowCountApproximation == null)
                cb_getRowCountApproximation = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_J) n_GetRowCountApproximation);
            return cb_getRowCountApproximation;
        }

        /// <summary>
        /// Looks up the managed wrapper and returns its RowCountApproximation to Java as a long.
        /// </summary>
        static long n_GetRowCountApproximation(IntPtr jnienv, IntPtr native__this)
        {
            MVSecondaryIndex __this = global::Java.Lang.Object.GetObject<MVSecondaryIndex>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.RowCountApproximation;
        }

        /// <summary>
        /// The marshal type takes two object references besides the environment and this pointer
        /// and returns nothing, matching add(Session, Row).
        /// </summary>
        static Delegate GetAdd_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler()
        {
            if (cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_ == null)
                cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V) n_Add_Lorg_h2_engine_Session_Lorg_h2_result_Row_);
            return cb_add_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
        }

        /// <summary>
        /// Each Java reference is wrapped with DoNotTransfer, because the references belong to the
        /// Java caller for the length of the call. A null reference becomes a null managed
        /// argument.
        /// </summary>
        static void n_Add_Lorg_h2_engine_Session_Lorg_h2_result_Row_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            MVSecondaryIndex __this = global::Java.Lang.Object.GetObject<MVSecondaryIndex>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Org.H2.Result.Row? p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.Row>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.Add(p0, p1);
        }

        /// <summary>
        /// Delegate for addBufferedRows, whose single parameter is a java.util.List passed as one
        /// object reference.
        /// </summary>
        static Delegate GetAddBufferedRows_Ljava_util_List_Handler()
        {
            if (cb_addBufferedRows_Ljava_util_List_ == null)
                cb_addBufferedRows_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_AddBufferedRows_Ljava_util_List_);
            return cb_addBufferedRows_Ljava_util_List_;
        }

        /// <summary>
        /// The incoming Java list is wrapped as a managed list of strings, the element type the
        /// managed AddBufferedRows declares, before the call is forwarded.
        /// </summary>
        static void n_AddBufferedRows_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            MVSecondaryIndex __this = global::Java.Lang.Object.GetObject<MVSecondaryIndex>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::System.Collections.Generic.IList<string?>? p0 = global::Android.Runtime.JavaList<string?>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddBufferedRows(p0);
        }

        /// <summary>
        /// Delegate for addRowsToBuffer: two object references, a list and a string, and no result.
        /// </summary>
        static Delegate GetAddRowsToBuffer_Ljava_util_List_Ljava_lang_String_Handler()
        {
            if (cb_addRowsToBuffer_Ljava_util_List_Ljava_lang_String_ == null)
                cb_addRowsToBuffer_Ljava_util_List_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V) n_AddRowsToBuffer_Ljava_util_List_Ljava_lang_String_);
            return cb_addRowsToBuffer_Ljava_util_List_Ljava_lang_String_;
        }

        /// <summary>
        /// Wraps the Java list as a managed list of rows and converts the Java string to a .NET
        /// string, neither taking ownership of its reference, then forwards both to
        /// AddRowsToBuffer.
        /// </summary>
        static void n_AddRowsToBuffer_Ljava_util_List_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            MVSecondaryIndex __this = global::Java.Lang.Object.GetObject<MVSecondaryIndex>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::System.Collections.Generic.IList<global::Org.H2.Result.Row?>? p0 = global::Android.Runtime.JavaList<global::Org.H2.Result.Row?>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            string? p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.AddRowsToBuffer(p0, p1);
        }

        /// <summary>
        /// The marshal type returns a JNI boolean and takes no arguments besides the environment
        /// and this pointer.
        /// </summary>
        static Delegate GetCanGetFirstOrLastHandler()
        {
            if (cb_canGetFirstOrLast == null)
                cb_canGetFirstOrLast = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z) n_CanGetFirstOrLast);
            return cb_canGetFirstOrLast;
        }

        /// <summary>
        /// Returns the managed result of CanGetFirstOrLast to Java unchanged.
        /// </summary>
        static bool n_CanGetFirstOrLast(IntPtr jnienv, IntPtr native__this)
        {
            MVSecondaryIndex __this = global::Java.Lang.Object.GetObject<MVSecondaryIndex>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.CanGetFirstOrLast();
        }

        /// <summary>
        /// Delegate for checkRename, which has no parameters and no result.
        /// </summary>
        static Delegate GetCheckRenameHandler()
        {
            if (cb_checkRename == null)
                cb_checkRename = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V) n_CheckRename);
            return cb_checkRename;
        }

        /// <summary>
        /// Forwards the Java call to the managed CheckRename on the wrapper found for the Java
        /// object.
        /// </summary>
        static void n_CheckRename(IntPtr jnienv, IntPtr native__this)
        {
            MVSecondaryIndex __this = global::Java.Lang.Object.GetObject<MVSecondaryIndex>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.CheckRename();
        }

        /// <summary>
        /// Delegate for close, which takes one object reference, the session.
        /// </summary>
        static Delegate GetClose_Lorg_h2_engine_Session_Handler()
        {
            if (cb_close_Lorg_h2_engine_Session_ == null)
                cb_close_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_Close_Lorg_h2_engine_Session_);
            return cb_close_Lorg_h2_engine_Session_;
        }

        /// <summary>
        /// The session is wrapped without taking ownership, then passed to the managed Close.
        /// </summary>
        static void n_Close_Lorg_h2_engine_Session_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            MVSecondaryIndex __this = global::Java.Lang.Object.GetObject<MVSecondaryIndex>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Close(p0);
        }

        /// <summary>
        /// Marshal type for find: three object arguments, with an object result returned to Java as
        /// a JNI handle.
        /// </summary>
        static Delegate GetFind_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_Handler()
        {
            if (cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ == null)
                cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLL_L) n_Find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_);
            return cb_find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_;
        }

        /// <summary>
        /// Both search-row bounds are wrapped as ISearchRow. The cursor that comes back becomes a
        /// new local reference for Java, and a null cursor becomes a zero handle, which Java sees
        /// as null.
        /// </summary>
        static IntPtr n_Find_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            MVSecondaryIndex __this = global::Java.Lang.Object.GetObject<MVSecondaryIndex>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Org.H2.Result.ISearchRow? p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow>(native_p1, JniHandleOwnership.DoNotTransfer);
            global::Org.H2.Result.ISearchRow? p2 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ISearchRow>(native_p2, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.Find(p0, p1, p2));
            return __ret;
        }

        /// <summary>
        /// The marshal type for findFirstOrLast takes a session reference and a JNI boolean and
        /// returns an object reference.
        /// </summary>
        static Delegate GetFindFirstOrLast_Lorg_h2_engine_Session_ZHandler()
        {
            if (cb_findFirstOrLast_Lorg_h2_engine_Session_Z == null)
                cb_findFirstOrLast_Lorg_h2_engine_Session_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_L) n_FindFirstOrLast_Lorg_h2_engine_Session_Z);
            return cb_findFirstOrLast_Lorg_h2_engine_Session_Z;
        }

        /// <summary>
        /// The Java boolean arrives as a plain bool and is passed through as is; the returned
        /// cursor is converted to a local handle for Java.
        /// </summary>
        static IntPtr n_FindFirstOrLast_Lorg_h2_engine_Session_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            MVSecondaryIndex __this = global::Java.Lang.Object.GetObject<MVSecondaryIndex>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session>(native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.FindFirstOrLast(p0, p1));
            return __ret;
        }

        /// <summary>
        /// Marshal type for getCost: four object references (session, int array, filter and sort
        /// order) and a double result.
        /// </summary>
        static Delegate GetGetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_Handler()
        {
            if (cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_ == null)
                cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLLL_D) n_GetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_);
            return cb_getCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_;
        }

        /// <summary>
        /// The Java int array is copied into a new managed array before the managed GetCost runs,
        /// so the override works on its own copy.
        /// </summary>
        static double n_GetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
        {
            MVSecondaryIndex __this = global::Java.Lang.Object.GetObject<MVSecondaryIndex>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session>(native_p0, JniHandleOwnership.DoNotTransfer);
            int[]? p1 = (int[]?) JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(int));
            global::Org.H2.Table.TableFilter? p2 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableFilter>(native_p2, JniHandleOwnership.DoNotTransfer);
            global::Org.H2.Result.SortOrder? p3 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.SortOrder>(native_p3, JniHandleOwnership.DoNotTransfer);
            double __ret = __this.GetCost(p0, p1, p2, p3);
            // Copies the managed array back so Java sees any element the override changed. For
            // example, if the override sets p1[0] to 2, element 0 of the Java array reads 2 once
            // getCost returns. This is skipped when Java passed null, since there is then no array
            // to write to.
            if (p1 != null)
                JNIEnv.CopyArray(p1, native_p1);
            return __ret;
        }

        /// <summary>
        /// Delegate for getRowCount: one session reference in, a long out.
        /// </summary>
        static Delegate GetGetRowCount_Lorg_h2_engine_Session_Handler()
        {
            if (cb_getRowCount_Lorg_h2_engine_Session_ == null)
                cb_getRowCount_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_J) n_GetRowCount_Lorg_h2_engine_Session_);
            return cb_getRowCount_Lorg_h2_engine_Session_;
        }

        /// <summary>
        /// Forwards to the managed GetRowCount and returns its count to Java as a long.
        /// </summary>
        static long n_GetRowCount_Lorg_h2_engine_Session_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            MVSecondaryIndex __this = global::Java.Lang.Object.GetObject<MVSecondaryIndex>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.GetRowCount(p0);
        }

        /// <summary>
        /// Delegate for needRebuild, which takes no arguments and returns a JNI boolean.
        /// </summary>
        static Delegate GetNeedRebuildHandler()
        {
            if (cb_needRebuild == null)
                cb_needRebuild = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z) n_NeedRebuild);
            return cb_needRebuild;
        }

        /// <summary>
        /// Returns the managed NeedRebuild result to Java.
        /// </summary>
        static bool n_NeedRebuild(IntPtr jnienv, IntPtr native__this)
        {
            MVSecondaryIndex __this = global::Java.Lang.Object.GetObject<MVSecondaryIndex>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.NeedRebuild();
        }

        /// <summary>
        /// Delegate for the one-argument remove, which takes a session only.
        /// </summary>
        static Delegate GetRemove_Lorg_h2_engine_Session_Handler()
        {
            if (cb_remove_Lorg_h2_engine_Session_ == null)
                cb_remove_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_Remove_Lorg_h2_engine_Session_);
            return cb_remove_Lorg_h2_engine_Session_;
        }

        /// <summary>
        /// Forwards remove(Session) to the managed one-argument Remove overload.
        /// </summary>
        static void n_Remove_Lorg_h2_engine_Session_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            MVSecondaryIndex __this = global::Java.Lang.Object.GetObject<MVSecondaryIndex>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Remove(p0);
        }

        /// <summary>
        /// The two-argument remove gets its own handler and cache field, because its JNI signature
        /// differs from remove(Session).
        /// </summary>
        static Delegate GetRemove_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler()
        {
            if (cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_ == null)
                cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V) n_Remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_);
            return cb_remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
        }

        /// <summary>
        /// Wraps both the session and the row, then calls the two-argument managed Remove.
        /// </summary>
        static void n_Remove_Lorg_h2_engine_Session_Lorg_h2_result_Row_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            MVSecondaryIndex __this = global::Java.Lang.Object.GetObject<MVSecondaryIndex>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Org.H2.Result.Row? p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.Row>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.Remove(p0, p1);
        }

        /// <summary>
        /// Delegate for truncate, which takes one session reference.
        /// </summary>
        static Delegate GetTruncate_Lorg_h2_engine_Session_Handler()
        {
            if (cb_truncate_Lorg_h2_engine_Session_ == null)
                cb_truncate_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_Truncate_Lorg_h2_engine_Session_);
            return cb_truncate_Lorg_h2_engine_Session_;
        }

        /// <summary>
        /// Forwards truncate from Java to the managed Truncate.
        /// </summary>
        static void n_Truncate_Lorg_h2_engine_Session_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            MVSecondaryIndex __this = global::Java.Lang.Object.GetObject<MVSecondaryIndex>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Truncate(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVSecondaryIndex']/constructor[@name='MVSecondaryIndex' and count(parameter)=6 and parameter[1][@type='org.h2.engine.Database'] and parameter[2][@type='org.h2.mvstore.db.MVTable'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='org.h2.table.IndexColumn[]'] and parameter[6][@type='org.h2.index.IndexType']]"
        [Register(".ctor", "(Lorg/h2/engine/Database;Lorg/h2/mvstore/db/MVTable;ILjava/lang/String;[Lorg/h2/table/IndexColumn;Lorg/h2/index/IndexType;)V", "")]
        public unsafe MVSecondaryIndex(global::Org.H2.Engine.Database? p0, global::Org.H2.Mvstore.DB.MVTable? p1, int p2, string? p3, global::Org.H2.Table.IndexColumn[]? p4, global::Org.H2.Index.IndexType? p5) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already attached, for instance when Java
            // created the object and the runtime built this wrapper. No second Java instance is
            // made in that case.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // The string and the array become Java local references before the try block, so the
            // finally block can release them whatever happens during construction.
            IntPtr native_p3 = JNIEnv.NewString(p3);
            IntPtr native_p4 = JNIEnv.NewArray(p4);
            try {
                // Six argument slots on the stack, in the order of the Java constructor's
                // parameters. A null managed object is passed as a zero handle, which Java
                // receives as null.
                JniArgumentValue* __args = stackalloc JniArgumentValue [6];
                __args [0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // The int is passed by value, with no reference to create or release.
                __args [2] = new JniArgumentValue(p2);
                __args [3] = new JniArgumentValue(native_p3);
                __args [4] = new JniArgumentValue(native_p4);
                __args [5] = new JniArgumentValue(p5 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
                // Allocates the Java object for this.GetType(), so a managed subclass gets its own
                // matching Java class, and returns a reference to the new object.
                var __r = _members.InstanceMethods.StartCreateInstance("(Lorg/h2/engine/Database;Lorg/h2/mvstore/db/MVTable;ILjava/lang/String;[Lorg/h2/table/IndexColumn;Lorg/h2/index/IndexType;)V", this.GetType (), __args);
                // The handle is attached before FinishCreateInstance runs the Java constructor, so
                // the managed object is already registered while that constructor runs.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lorg/h2/engine/Database;Lorg/h2/mvstore/db/MVTable;ILjava/lang/String;[Lorg/h2/table/IndexColumn;Lorg/h2/index/IndexType;)V", this, __args);
            } finally {
                // Releases the local references whether construction succeeded or threw. The array
                // is first copied back into p4, so any element the Java constructor replaced shows
                // up in the caller's array.
                JNIEnv.DeleteLocalRef(native_p3);
                if (p4 != null) {
                    JNIEnv.CopyArray(native_p4, p4);
                    JNIEnv.DeleteLocalRef(native_p4);
                }
                // Keeps the managed argument wrappers reachable until the JNI calls that used
                // their handles have returned, so the collector cannot reclaim them in the middle
                // of a call.
                global::System.GC.KeepAlive(p0);
                global::System.GC.KeepAlive(p1);
                global::System.GC.KeepAlive(p4);
                global::System.GC.KeepAlive(p5);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVSecondaryIndex']/method[@name='getDiskSpaceUsed' and count(parameter)=0]"
        public override unsafe long DiskSpaceUsed
        {
            // Register ties the Java getter to GetGetDiskSpaceUsedHandler, which is how Java
            // reaches a managed override of this property.
            [Register("getDiskSpaceUsed", "()J", "GetGetDiskSpaceUsedHandler")]
            get
            {
                // Lookup key for the member table: the Java method name, a dot, then the JNI
                // signature. Here ()J means no parameters and a long result.
                const string __id = "getDiskSpaceUsed.()J";
                JniArgumentValue* __args = stackalloc JniArgumentValue [0];
                // The method takes no arguments, so null is passed in place of an argument block.
                var __rm = _members.InstanceMethods.InvokeVirtualInt64Method(__id, this, null);
                return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVSecondaryIndex']/method[@name='getRowCountApproximation' and count(parameter)=0]"
        public override unsafe long RowCountApproximation
        {
            [Register("getRowCountApproximation", "()J", "GetGetRowCountApproximationHandler")]
            get
            {
                // Same key form; getRowCountApproximation also takes nothing and returns a long.
                const string __id = "getRowCountApproximation.()J";
                JniArgumentValue* __args = stackalloc JniArgumentValue [0];
                var __rm = _members.InstanceMethods.InvokeVirtualInt64Method(__id, this, null);
                return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVSecondaryIndex']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='org.h2.result.Row']]"
        [Register("add", "(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", "GetAdd_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler")]
        public override unsafe void Add(global::Org.H2.Engine.Session? p0, global::Org.H2.Result.Row? p1)
        {
            // Key for add: it takes a Session and a Row and returns void.
            const string __id = "add.(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // Each wrapper is passed as its JNI handle, or as zero for null, which Java
                // receives as null.
                __args [0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            } finally {
                // Keeps the session and row wrappers reachable until the Java call has returned.
                global::System.GC.KeepAlive(p0);
                global::System.GC.KeepAlive(p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVSecondaryIndex']/method[@name='addBufferedRows' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
        [Register("addBufferedRows", "(Ljava/util/List;)V", "GetAddBufferedRows_Ljava_util_List_Handler")]
        public virtual unsafe void AddBufferedRows(global::System.Collections.Generic.IList<string?>? p0)
        {
            const string __id = "addBufferedRows.(Ljava/util/List;)V";
            // Converts the managed list into a Java list reference. The finally block releases it,
            // including when the call throws.
            IntPtr native_p0 = global::Android.Runtime.JavaList<string?>.ToLocalJniHandle (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue(native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_p0);
                global::System.GC.KeepAlive(p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVSecondaryIndex']/method[@name='addRowsToBuffer' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.lang.String']]"
        [Register("addRowsToBuffer", "(Ljava/util/List;Ljava/lang/String;)V", "GetAddRowsToBuffer_Ljava_util_List_Ljava_lang_String_Handler")]
        public virtual unsafe void AddRowsToBuffer(global::System.Collections.Generic.IList<global::Org.H2.Result.Row?>? p0, string? p1)
        {
            const string __id = "addRowsToBuffer.(Ljava/util/List;Ljava/lang/String;)V";
            // Both the list and the string become local references that the finally block deletes
            // after the call.
            IntPtr native_p0 = global::Android.Runtime.JavaList<global::Org.H2.Result.Row?>.ToLocalJniHandle (p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue(native_p0);
                __args [1] = new JniArgumentValue(native_p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
                // Only p0 needs keeping alive; the string was copied into a Java string, which was
                // already released above.
                global::System.GC.KeepAlive(p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVSecondaryIndex']/method[@name='canGetFirstOrLast' and count(parameter)=0]"
        [Register("canGetFirstOrLast", "()Z", "GetCanGetFirstOrLastHandler")]
        public override unsafe bool CanGetFirstOrLast()
        {
            // Key for canGetFirstOrLast: no parameters, boolean result.
            const string __id = "canGetFirstOrLast.()Z";
            JniArgumentValue* __args = stackalloc JniArgumentValue [0];
            // Returns the Java boolean directly as a bool.
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVSecondaryIndex']/method[@name='checkRename' and count(parameter)=0]"
        [Register("checkRename", "()V", "GetCheckRenameHandler")]
        public override unsafe void CheckRename()
        {
            // Key for checkRename: no parameters and no result, so only a void call is made.
            const string __id = "checkRename.()V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [0];
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVSecondaryIndex']/method[@name='close' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
        [Register("close", "(Lorg/h2/engine/Session;)V", "GetClose_Lorg_h2_engine_Session_Handler")]
        public override unsafe void Close(global::Org.H2.Engine.Session? p0)
        {
            // Key for close: one Session parameter, void result.
            const string __id = "close.(Lorg/h2/engine/Session;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            } finally {
                global::System.GC.KeepAlive(p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVSecondaryIndex']/method[@name='find' and count(parameter)=3 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='org.h2.result.SearchRow'] and parameter[3][@type='org.h2.result.SearchRow']]"
        [Register("find", "(Lorg/h2/engine/Session;Lorg/h2/result/SearchRow;Lorg/h2/result/SearchRow;)Lorg/h2/index/Cursor;", "GetFind_Lorg_h2_engine_Session_Lorg_h2_result_SearchRow_Lorg_h2_result_SearchRow_Handler")]
        public override unsafe global::Org.H2.Index.ICursor? Find(global::Org.H2.Engine.Session? p0, global::Org.H2.Result.ISearchRow? p1, global::Org.H2.Result.ISearchRow? p2)
        {
            // Key for find: a session and two search rows, returning a Cursor object.
            const string __id = "find.(Lorg/h2/engine/Session;Lorg/h2/result/SearchRow;Lorg/h2/result/SearchRow;)Lorg/h2/index/Cursor;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                __args [2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                // The object result arrives as a local reference. TransferLocalRef hands it to the
                // cursor wrapper, which then owns and frees it, and a null Java result gives null.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Org.H2.Index.ICursor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive(p0);
                global::System.GC.KeepAlive(p1);
                global::System.GC.KeepAlive(p2);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVSecondaryIndex']/method[@name='findFirstOrLast' and count(parameter)=2 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='boolean']]"
        [Register("findFirstOrLast", "(Lorg/h2/engine/Session;Z)Lorg/h2/index/Cursor;", "GetFindFirstOrLast_Lorg_h2_engine_Session_ZHandler")]
        public override unsafe global::Org.H2.Index.ICursor? FindFirstOrLast(global::Org.H2.Engine.Session? p0, bool p1)
        {
            // Key for findFirstOrLast: a session and a boolean, returning a Cursor.
            const string __id = "findFirstOrLast.(Lorg/h2/engine/Session;Z)Lorg/h2/index/Cursor;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // The boolean is stored directly in the argument slot, with no handle conversion.
                __args [1] = new JniArgumentValue(p1);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Org.H2.Index.ICursor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive(p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVSecondaryIndex']/method[@name='getCost' and count(parameter)=4 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='int[]'] and parameter[3][@type='org.h2.table.TableFilter'] and parameter[4][@type='org.h2.result.SortOrder']]"
        [Register("getCost", "(Lorg/h2/engine/Session;[ILorg/h2/table/TableFilter;Lorg/h2/result/SortOrder;)D", "GetGetCost_Lorg_h2_engine_Session_arrayILorg_h2_table_TableFilter_Lorg_h2_result_SortOrder_Handler")]
        public override unsafe double GetCost(global::Org.H2.Engine.Session? p0, int[]? p1, global::Org.H2.Table.TableFilter? p2, global::Org.H2.Result.SortOrder? p3)
        {
            const string __id = "getCost.(Lorg/h2/engine/Session;[ILorg/h2/table/TableFilter;Lorg/h2/result/SortOrder;)D";
            // Copies the int array into a new Java array before the call; a null array becomes a
            // zero handle.
            IntPtr native_p1 = JNIEnv.NewArray(p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue(native_p1);
                __args [2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                __args [3] = new JniArgumentValue(p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod(__id, this, __args);
                return __rm;
            } finally {
                // The copy-back runs even when getCost throws, so changes Java made to the array
                // still reach p1. For example, passing {0, 0} while Java sets element 1 to 4
                // leaves p1 as {0, 4}.
                if (p1 != null) {
                    JNIEnv.CopyArray(native_p1, p1);
                    JNIEnv.DeleteLocalRef(native_p1);
                }
                global::System.GC.KeepAlive(p0);
                global::System.GC.KeepAlive(p1);
                global::System.GC.KeepAlive(p2);
                global::System.GC.KeepAlive(p3);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVSecondaryIndex']/method[@name='getRowCount' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
        [Register("getRowCount", "(Lorg/h2/engine/Session;)J", "GetGetRowCount_Lorg_h2_engine_Session_Handler")]
        public override unsafe long GetRowCount(global::Org.H2.Engine.Session? p0)
        {
            // Key for getRowCount: one Session parameter, long result.
            const string __id = "getRowCount.(Lorg/h2/engine/Session;)J";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // The count comes back as a Java long and is returned unchanged.
                var __rm = _members.InstanceMethods.InvokeVirtualInt64Method(__id, this, __args);
                return __rm;
            } finally {
                global::System.GC.KeepAlive(p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVSecondaryIndex']/method[@name='needRebuild' and count(parameter)=0]"
        [Register("needRebuild", "()Z", "GetNeedRebuildHandler")]
        public override unsafe bool NeedRebuild()
        {
            // Key for needRebuild: no parameters, boolean result.
            const string __id = "needRebuild.()Z";
            JniArgumentValue* __args = stackalloc JniArgumentValue [0];
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVSecondaryIndex']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
        [Register("remove", "(Lorg/h2/engine/Session;)V", "GetRemove_Lorg_h2_engine_Session_Handler")]
        public override unsafe void Remove(global::Org.H2.Engine.Session? p0)
        {
            // Key for the one-argument remove; its signature is what separates it from the
            // overload below in the member table.
            const string __id = "remove.(Lorg/h2/engine/Session;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            } finally {
                global::System.GC.KeepAlive(p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVSecondaryIndex']/method[@name='remove' and count(parameter)=2 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='org.h2.result.Row']]"
        [Register("remove", "(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", "GetRemove_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler")]
        public override unsafe void Remove(global::Org.H2.Engine.Session? p0, global::Org.H2.Result.Row? p1)
        {
            // This signature differs from the one-argument remove only by the Row parameter, which
            // is what tells the two Java overloads apart.
            const string __id = "remove.(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            } finally {
                global::System.GC.KeepAlive(p0);
                global::System.GC.KeepAlive(p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVSecondaryIndex']/method[@name='truncate' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
        [Register("truncate", "(Lorg/h2/engine/Session;)V", "GetTruncate_Lorg_h2_engine_Session_Handler")]
        public override unsafe void Truncate(global::Org.H2.Engine.Session? p0)
        {
            // Key for truncate: one Session parameter, void result.
            const string __id = "truncate.(Lorg/h2/engine/Session;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            } finally {
                // Keeps the session wrapper reachable until truncate has returned.
                global::System.GC.KeepAlive(p0);
            }
        }
    }
}
