/*
 * Binds org/h2/engine/UndoLogRecord, exposing its file position, row and table as virtual
 * read-only properties plus two short type codes. Each property has an outgoing path that calls
 * the Java getter through _members. It also has an incoming path, made of a cached delegate, its
 * connector method and an n_ callback, that lets Java reach an override in a managed subclass.
 * Object results are wrapped with TransferLocalRef, so each local reference is released once the
 * wrapper holds it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Engine
{
    [Register("org/h2/engine/UndoLogRecord", DoNotGenerateAcw = true)]
    public partial class UndoLogRecord : Java.Lang.Object
    {
        /// <summary>
        /// Plain C# constants copied into callers at compile time, so reading them never touches
        /// the Java class.
        /// </summary>
        [Register("DELETE")]
        public const short Delete = (short) 1;

        [Register("INSERT")]
        public const short Insert = (short) 0;

        internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        static readonly JniPeerMembers _members = new XAPeerMembers("org/h2/engine/UndoLogRecord", typeof(UndoLogRecord));

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        protected UndoLogRecord(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached so the connector hands out one delegate however many times it is asked.
        /// </summary>
        static Delegate? cb_getFilePos;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute of FilePos. The runtime finds it by that name
        /// when Java calls getFilePos on a managed subclass.
        /// </summary>
        static Delegate GetGetFilePosHandler()
        {
            if (cb_getFilePos is null)
                cb_getFilePos = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long>)n_GetFilePos);
            return cb_getFilePos;
        }

        /// <summary>
        /// Returns the primitive long directly, so unlike the object callbacks it creates no JNI
        /// handle.
        /// </summary>
        static long n_GetFilePos(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.UndoLogRecord>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.FilePos;
        }
#pragma warning restore 0169

        public virtual unsafe long FilePos
        {
            [Register("getFilePos", "()J", "GetGetFilePosHandler")]
            get
            {
                const string __id = "getFilePos.()J";
                // The J signature maps to the Int64 invoke, which returns the value with no
                // reference to release.
                return _members.InstanceMethods.InvokeVirtualInt64Method(__id, this, null);
            }
        }

        /// <summary>
        /// Same lazy caching as cb_getFilePos, for the row getter.
        /// </summary>
        static Delegate? cb_getRow;
#pragma warning disable 0169
        static Delegate GetGetRowHandler()
        {
            if (cb_getRow is null)
                cb_getRow = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetRow);
            return cb_getRow;
        }

        /// <summary>
        /// Resolves the wrapper without owning the incoming reference, then returns Row to Java as
        /// a fresh local handle.
        /// </summary>
        static IntPtr n_GetRow(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.UndoLogRecord>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.Row);
        }
#pragma warning restore 0169

        public virtual unsafe global::Org.H2.Result.Row? Row
        {
            [Register("getRow", "()Lorg/h2/result/Row;", "GetGetRowHandler")]
            get
            {
                const string __id = "getRow.()Lorg/h2/result/Row;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // GetObject takes over the local reference from the call and wraps it as a Row, or
                // yields null when Java returns null.
                return global::Java.Lang.Object.GetObject<global::Org.H2.Result.Row>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same lazy caching as the other callbacks, for the table getter.
        /// </summary>
        static Delegate? cb_getTable;
#pragma warning disable 0169
        static Delegate GetGetTableHandler()
        {
            if (cb_getTable is null)
                cb_getTable = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetTable);
            return cb_getTable;
        }

        /// <summary>
        /// Same callback shape as n_GetRow, returning the table as a new local handle.
        /// </summary>
        static IntPtr n_GetTable(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.UndoLogRecord>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.Table);
        }
#pragma warning restore 0169

        public virtual unsafe global::Org.H2.Table.Table? Table
        {
            [Register("getTable", "()Lorg/h2/table/Table;", "GetGetTableHandler")]
            get
            {
                const string __id = "getTable.()Lorg/h2/table/Table;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Wraps the returned reference as a Table and releases the local reference, or
                // yields null when Java returns null.
                return global::Java.Lang.Object.GetObject<global::Org.H2.Table.Table>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

    }
}
