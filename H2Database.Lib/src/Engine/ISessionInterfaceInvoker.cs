/*
 * Lets managed code call a Java object that implements org.h2.engine.SessionInterface, and lets
 * Java call into a managed implementation of the same interface, both through JNI. The constructor
 * first checks the handle, then keeps a global reference to the object's own runtime class. Each
 * outgoing member looks up its Java method ID on that class on first use, caches it per instance,
 * and calls it on Handle. Incoming calls go through the static n_ methods, reached through
 * delegates that the Get...Handler methods build once and cache. Dispose releases the class
 * reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Engine {

	[global::Android.Runtime.Register ("org/h2/engine/SessionInterface", DoNotGenerateAcw=true)]
	internal class ISessionInterfaceInvoker : global::Java.Lang.Object, global::Org.H2.Engine.ISessionInterface {

		/// <summary>
		/// Peer data for the Java interface type, shared by all instances; it supplies both the
		/// interface's class handle and the managed peer type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/engine/SessionInterface", typeof (ISessionInterfaceInvoker));

		/// <summary>
		/// This is the class of the interface itself, not of any instance. Only Validate uses it,
		/// to check that an incoming handle really implements the interface.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, set once in the
		/// constructor. Every GetMethodID lookup below uses it, so method IDs resolve against the
		/// actual implementing class. It is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Unlike the interface-wide handle above, this returns the per-instance concrete class
			// held in class_ref.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a raw JNI handle as the interface. transfer decides whether the resulting wrapper
		/// takes over the caller's reference or leaves it with the caller.
		/// </summary>
		public static global::Org.H2.Engine.ISessionInterface GetObject (IntPtr handle, JniHandleOwnership transfer) => 
			global::Java.Lang.Object.GetObject<global::Org.H2.Engine.ISessionInterface> (handle, transfer);

		/// <summary>
		/// Runs inside the base-constructor argument list, so a handle whose object does not
		/// implement the interface fails with InvalidCastException before any wrapper state exists.
		/// The message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.h2.engine.SessionInterface"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before the base object releases its own handle.
		/// Setting the field to zero makes a second Dispose call skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Handle is only usable after the base constructor has run, and that only happens once
		/// Validate has passed.
		/// </summary>
		public ISessionInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, valid only until the current native frame
			// returns. It is promoted to a global reference so it outlives this call, and the
			// local one is freed straight away so it does not use up a slot in the local reference
			// table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls to getAutoCommit. It is null until the handler
		/// getter first runs.
		/// </summary>
		static Delegate cb_getAutoCommit;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapper delegate around n_GetAutoCommit on the first call and returns the
		/// same instance on later calls. The cast picks the native signature: two pointers in,
		/// boolean out.
		/// </summary>
		static Delegate GetGetAutoCommitHandler ()
		{
			if (cb_getAutoCommit == null)
				cb_getAutoCommit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetAutoCommit);
			return cb_getAutoCommit;
		}

		/// <summary>
		/// Resolves the managed peer for the Java this pointer with DoNotTransfer, because the
		/// reference belongs to the calling JNI frame, then forwards to the managed property.
		/// </summary>
		static bool n_GetAutoCommit (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.ISessionInterface __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.ISessionInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AutoCommit;
		}
#pragma warning restore 0169

		static Delegate cb_setAutoCommit_Z;
#pragma warning disable 0169
		static Delegate GetSetAutoCommit_ZHandler ()
		{
			if (cb_setAutoCommit_Z == null)
				cb_setAutoCommit_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAutoCommit_Z);
			return cb_setAutoCommit_Z;
		}

		static void n_SetAutoCommit_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.H2.Engine.ISessionInterface __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.ISessionInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AutoCommit = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs are cached per instance, because they come from this instance's class_ref.
		/// Zero means "not looked up yet".
		/// </summary>
		IntPtr id_getAutoCommit;
		IntPtr id_setAutoCommit_Z;
		public unsafe bool AutoCommit {
			get {
				// getAutoCommit takes no arguments and returns boolean, as its ()Z signature says.
				if (id_getAutoCommit == IntPtr.Zero)
					id_getAutoCommit = JNIEnv.GetMethodID (class_ref, "getAutoCommit", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_getAutoCommit);
			}
			set {
				if (id_setAutoCommit_Z == IntPtr.Zero)
					id_setAutoCommit_Z = JNIEnv.GetMethodID (class_ref, "setAutoCommit", "(Z)V");
				// A one-slot argument array on the stack. It lives only for this call, so nothing
				// needs to be freed afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setAutoCommit_Z, __args);
			}
		}

		static Delegate cb_getClusterServers;
#pragma warning disable 0169
		static Delegate GetGetClusterServersHandler ()
		{
			if (cb_getClusterServers == null)
				cb_getClusterServers = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetClusterServers);
			return cb_getClusterServers;
		}

		static IntPtr n_GetClusterServers (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.ISessionInterface __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.ISessionInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list into a Java list and hands Java a local reference to it as
			// the return value.
			return JavaList<string>.ToLocalJniHandle (__this.ClusterServers);
		}
#pragma warning restore 0169

		IntPtr id_getClusterServers;
		public unsafe global::System.Collections.Generic.IList<string> ClusterServers {
			get {
				if (id_getClusterServers == IntPtr.Zero)
					id_getClusterServers = JNIEnv.GetMethodID (class_ref, "getClusterServers", "()Ljava/util/ArrayList;");
				// The Java method is declared to return an ArrayList. TransferLocalRef makes the
				// JavaList wrapper take over the returned local reference, so it is not deleted
				// here.
				return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getClusterServers), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDataHandler;
#pragma warning disable 0169
		static Delegate GetGetDataHandlerHandler ()
		{
			if (cb_getDataHandler == null)
				cb_getDataHandler = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDataHandler);
			return cb_getDataHandler;
		}

		static IntPtr n_GetDataHandler (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.ISessionInterface __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.ISessionInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a local reference to the Java object behind the managed DataHandler. The
			// Java caller receives it as the return value.
			return JNIEnv.ToLocalJniHandle (__this.DataHandler);
		}
#pragma warning restore 0169

		IntPtr id_getDataHandler;
		public unsafe global::Org.H2.Store.IDataHandler DataHandler {
			get {
				if (id_getDataHandler == IntPtr.Zero)
					id_getDataHandler = JNIEnv.GetMethodID (class_ref, "getDataHandler", "()Lorg/h2/store/DataHandler;");
				// The wrapper takes over the local reference returned by the call, so it is not
				// deleted here.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Store.IDataHandler> (JNIEnv.CallObjectMethod (Handle, id_getDataHandler), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_hasPendingTransaction;
#pragma warning disable 0169
		static Delegate GetHasPendingTransactionHandler ()
		{
			if (cb_hasPendingTransaction == null)
				cb_hasPendingTransaction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasPendingTransaction);
			return cb_hasPendingTransaction;
		}

		static bool n_HasPendingTransaction (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.ISessionInterface __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.ISessionInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasPendingTransaction;
		}
#pragma warning restore 0169

		IntPtr id_hasPendingTransaction;
		public unsafe bool HasPendingTransaction {
			get {
				if (id_hasPendingTransaction == IntPtr.Zero)
					id_hasPendingTransaction = JNIEnv.GetMethodID (class_ref, "hasPendingTransaction", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_hasPendingTransaction);
			}
		}

		static Delegate cb_isClosed;
#pragma warning disable 0169
		static Delegate GetIsClosedHandler ()
		{
			if (cb_isClosed == null)
				cb_isClosed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsClosed);
			return cb_isClosed;
		}

		static bool n_IsClosed (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.ISessionInterface __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.ISessionInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsClosed;
		}
#pragma warning restore 0169

		IntPtr id_isClosed;
		public unsafe bool IsClosed {
			get {
				if (id_isClosed == IntPtr.Zero)
					id_isClosed = JNIEnv.GetMethodID (class_ref, "isClosed", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isClosed);
			}
		}

		static Delegate cb_getPowerOffCount;
#pragma warning disable 0169
		static Delegate GetGetPowerOffCountHandler ()
		{
			if (cb_getPowerOffCount == null)
				cb_getPowerOffCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPowerOffCount);
			return cb_getPowerOffCount;
		}

		/// <summary>
		/// The int crosses JNI unchanged, as a Java int is 32 bits, the same as a C# int.
		/// </summary>
		static int n_GetPowerOffCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.ISessionInterface __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.ISessionInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PowerOffCount;
		}
#pragma warning restore 0169

		static Delegate cb_setPowerOffCount_I;
#pragma warning disable 0169
		static Delegate GetSetPowerOffCount_IHandler ()
		{
			if (cb_setPowerOffCount_I == null)
				cb_setPowerOffCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPowerOffCount_I);
			return cb_setPowerOffCount_I;
		}

		static void n_SetPowerOffCount_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Engine.ISessionInterface __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.ISessionInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PowerOffCount = p0;
		}
#pragma warning restore 0169

		IntPtr id_getPowerOffCount;
		IntPtr id_setPowerOffCount_I;
		public unsafe int PowerOffCount {
			get {
				if (id_getPowerOffCount == IntPtr.Zero)
					id_getPowerOffCount = JNIEnv.GetMethodID (class_ref, "getPowerOffCount", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getPowerOffCount);
			}
			// setPowerOffCount has signature (I)V: one int argument, no result.
			set {
				if (id_setPowerOffCount_I == IntPtr.Zero)
					id_setPowerOffCount_I = JNIEnv.GetMethodID (class_ref, "setPowerOffCount", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setPowerOffCount_I, __args);
			}
		}

		static Delegate cb_getTrace;
#pragma warning disable 0169
		static Delegate GetGetTraceHandler ()
		{
			if (cb_getTrace == null)
				cb_getTrace = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTrace);
			return cb_getTrace;
		}

		static IntPtr n_GetTrace (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.ISessionInterface __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.ISessionInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Trace);
		}
#pragma warning restore 0169

		IntPtr id_getTrace;
		public unsafe global::Org.H2.Message.Trace Trace {
			get {
				if (id_getTrace == IntPtr.Zero)
					id_getTrace = JNIEnv.GetMethodID (class_ref, "getTrace", "()Lorg/h2/message/Trace;");
				// The returned Trace object is wrapped as the managed Trace class rather than as
				// an interface, and it owns the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Message.Trace> (JNIEnv.CallObjectMethod (Handle, id_getTrace), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addTemporaryLob_Lorg_h2_value_Value_;
#pragma warning disable 0169
		static Delegate GetAddTemporaryLob_Lorg_h2_value_Value_Handler ()
		{
			if (cb_addTemporaryLob_Lorg_h2_value_Value_ == null)
				cb_addTemporaryLob_Lorg_h2_value_Value_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddTemporaryLob_Lorg_h2_value_Value_);
			return cb_addTemporaryLob_Lorg_h2_value_Value_;
		}

		static void n_AddTemporaryLob_Lorg_h2_value_Value_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Engine.ISessionInterface __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.ISessionInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument handle belongs to the caller's frame, so it is resolved with
			// DoNotTransfer and left for JNI to release when the callback returns.
			global::Org.H2.Value.Value p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddTemporaryLob (p0);
		}
#pragma warning restore 0169

		IntPtr id_addTemporaryLob_Lorg_h2_value_Value_;
		public unsafe void AddTemporaryLob (global::Org.H2.Value.Value p0)
		{
			if (id_addTemporaryLob_Lorg_h2_value_Value_ == IntPtr.Zero)
				id_addTemporaryLob_Lorg_h2_value_Value_ = JNIEnv.GetMethodID (class_ref, "addTemporaryLob", "(Lorg/h2/value/Value;)V");
			JValue* __args = stackalloc JValue [1];
			// A null argument is passed to Java as a zero handle, which JNI treats as Java null.
			// Otherwise the wrapper's existing handle is passed without making a new reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_addTemporaryLob_Lorg_h2_value_Value_, __args);
		}

		static Delegate cb_afterWriting;
#pragma warning disable 0169
		static Delegate GetAfterWritingHandler ()
		{
			if (cb_afterWriting == null)
				cb_afterWriting = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AfterWriting);
			return cb_afterWriting;
		}

		static void n_AfterWriting (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.ISessionInterface __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.ISessionInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AfterWriting ();
		}
#pragma warning restore 0169

		IntPtr id_afterWriting;
		public unsafe void AfterWriting ()
		{
			if (id_afterWriting == IntPtr.Zero)
				id_afterWriting = JNIEnv.GetMethodID (class_ref, "afterWriting", "()V");
			JNIEnv.CallVoidMethod (Handle, id_afterWriting);
		}

		static Delegate cb_cancel;
#pragma warning disable 0169
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Cancel);
			return cb_cancel;
		}

		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.ISessionInterface __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.ISessionInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cancel ();
		}
#pragma warning restore 0169

		IntPtr id_cancel;
		public unsafe void Cancel ()
		{
			if (id_cancel == IntPtr.Zero)
				id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
			JNIEnv.CallVoidMethod (Handle, id_cancel);
		}

		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Engine.ISessionInterface __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.ISessionInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		IntPtr id_close;
		public unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			JNIEnv.CallVoidMethod (Handle, id_close);
		}

		static Delegate cb_isReconnectNeeded_Z;
#pragma warning disable 0169
		static Delegate GetIsReconnectNeeded_ZHandler ()
		{
			if (cb_isReconnectNeeded_Z == null)
				cb_isReconnectNeeded_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_Z) n_IsReconnectNeeded_Z);
			return cb_isReconnectNeeded_Z;
		}

		/// <summary>
		/// The Java boolean argument arrives already converted to a C# bool and is forwarded
		/// unchanged.
		/// </summary>
		static bool n_IsReconnectNeeded_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.H2.Engine.ISessionInterface __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.ISessionInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReconnectNeeded (p0);
		}
#pragma warning restore 0169

		IntPtr id_isReconnectNeeded_Z;
		public unsafe bool IsReconnectNeeded (bool p0)
		{
			if (id_isReconnectNeeded_Z == IntPtr.Zero)
				id_isReconnectNeeded_Z = JNIEnv.GetMethodID (class_ref, "isReconnectNeeded", "(Z)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The single boolean argument is packed the same way as in the setters, and the
			// boolean result is returned directly.
			return JNIEnv.CallBooleanMethod (Handle, id_isReconnectNeeded_Z, __args);
		}

		static Delegate cb_prepareCommand_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetPrepareCommand_Ljava_lang_String_IHandler ()
		{
			if (cb_prepareCommand_Ljava_lang_String_I == null)
				cb_prepareCommand_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_PrepareCommand_Ljava_lang_String_I);
			return cb_prepareCommand_Ljava_lang_String_I;
		}

		static IntPtr n_PrepareCommand_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.H2.Engine.ISessionInterface __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.ISessionInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string. The Java reference stays owned by the
			// caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The resulting command is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.PrepareCommand (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_prepareCommand_Ljava_lang_String_I;
		public unsafe global::Org.H2.Command.ICommandInterface PrepareCommand (string p0, int p1)
		{
			if (id_prepareCommand_Ljava_lang_String_I == IntPtr.Zero)
				id_prepareCommand_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "prepareCommand", "(Ljava/lang/String;I)Lorg/h2/command/CommandInterface;");
			// Creates a Java string local reference from p0. It must stay valid until the call
			// below has returned.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			// The command result is wrapped, and takes over the returned local reference, before
			// the argument string is released.
			global::Org.H2.Command.ICommandInterface __ret = global::Java.Lang.Object.GetObject<global::Org.H2.Command.ICommandInterface> (JNIEnv.CallObjectMethod (Handle, id_prepareCommand_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
			// Frees the argument string's local reference. If the Java side kept the string, it
			// holds its own reference through its object graph.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_reconnect_Z;
#pragma warning disable 0169
		static Delegate GetReconnect_ZHandler ()
		{
			if (cb_reconnect_Z == null)
				cb_reconnect_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_Reconnect_Z);
			return cb_reconnect_Z;
		}

		static IntPtr n_Reconnect_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.H2.Engine.ISessionInterface __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.ISessionInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Reconnect (p0));
		}
#pragma warning restore 0169

		IntPtr id_reconnect_Z;
		public unsafe global::Org.H2.Engine.ISessionInterface Reconnect (bool p0)
		{
			if (id_reconnect_Z == IntPtr.Zero)
				id_reconnect_Z = JNIEnv.GetMethodID (class_ref, "reconnect", "(Z)Lorg/h2/engine/SessionInterface;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The session returned by Java is wrapped through the interface GetObject and owns the
			// returned local reference. Its concrete class gets its own class_ref if a new invoker
			// is made for it.
			return global::Java.Lang.Object.GetObject<global::Org.H2.Engine.ISessionInterface> (JNIEnv.CallObjectMethod (Handle, id_reconnect_Z, __args), JniHandleOwnership.TransferLocalRef);
		}

	}

}
