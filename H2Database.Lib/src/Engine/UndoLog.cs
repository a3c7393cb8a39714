/*
 * Binds the Java class org/h2/engine/UndoLog so .NET code can read its last record through Last.
 * It also lets Java call back into a managed subclass that overrides Last. Outgoing calls go
 * through _members, and incoming calls come back through the cached n_GetLast delegate.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Engine
{
    [Register("org/h2/engine/UndoLog", DoNotGenerateAcw = true)]
    public partial class UndoLog : Java.Lang.Object
    {
        internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        static readonly JniPeerMembers _members = new XAPeerMembers("org/h2/engine/UndoLog", typeof(UndoLog));

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        protected UndoLog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Holds the callback delegate after it is first created, so every later lookup gets the
        /// same delegate. It is filled lazily by GetGetLastHandler.
        /// </summary>
        static Delegate? cb_getLast;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on Last. The runtime finds it by that name when binding
        /// getLast to managed code, so nothing in this class calls it directly.
        /// </summary>
        static Delegate GetGetLastHandler()
        {
            if (cb_getLast is null)
                cb_getLast = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetLast);
            return cb_getLast;
        }

        static IntPtr n_GetLast(IntPtr jnienv, IntPtr native__this)
        {
            // Finds the managed wrapper for the Java object without taking ownership of the
            // reference Java passed in. It then calls the virtual Last, so an override runs.
            var __this = Java.Lang.Object.GetObject<Org.H2.Engine.UndoLog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // ToLocalJniHandle gives Java a new local reference to return as the method result.
            return JNIEnv.ToLocalJniHandle(__this.Last);
        }
#pragma warning restore 0169

        public virtual unsafe global::Org.H2.Engine.UndoLogRecord? Last
        {
            [Register("getLast", "()Lorg/h2/engine/UndoLogRecord;", "GetGetLastHandler")]
            get
            {
                const string __id = "getLast.()Lorg/h2/engine/UndoLogRecord;";
                // InvokeVirtualObjectMethod dispatches through Java's virtual lookup on this
                // object. GetObject then wraps the result, taking over its local reference, and
                // yields null when Java returns null.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Org.H2.Engine.UndoLogRecord>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

    }
}
