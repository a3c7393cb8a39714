/*
 * A managed peer that forwards each LOB storage operation to the Java class
 * org/h2/store/LobStorageFrontend through JNI. Calls from .NET pack their arguments into a stack
 * array of JniArgumentValue and invoke the Java method by its JNI signature, then wrap the
 * returned Java reference as a managed object. Calls from Java take the reverse path: a registered
 * static n_ callback finds the managed peer for the Java `this` and calls the matching virtual
 * member, so a managed subclass override is what Java reaches. Every path resolves its Java class
 * and method IDs through the shared static _members table.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Store {
	/// <summary>
	/// DoNotGenerateAcw=true marks this as a wrapper over an existing Java class, so no Java-side
	/// callable wrapper is produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("org/h2/store/LobStorageFrontend", DoNotGenerateAcw=true)]
	public class LobStorageFrontend : global::Java.Lang.Object, global::Org.H2.Store.ILobStorageInterface {
		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared _members table rather than looked
		/// up again on each use.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor used by the runtime to wrap a Java object that already exists;
		/// transfer says whether this peer now owns that JNI reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for JNI activation")]
		protected LobStorageFrontend (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java instance bound to the given data handler; a null handler is sent to
		/// Java as a null reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Explicit constructor should not pollute the default constructor slot.")]
		[Register (".ctor", "(Lorg/h2/store/DataHandler;)V", "")]
		public unsafe LobStorageFrontend (global::Org.H2.Store.IDataHandler p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When Java constructs the object first and activates this peer, Handle is already
			// set, and building a second Java instance would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One slot, matching the single DataHandler parameter in the JNI signature
				// "(Lorg/h2/store/DataHandler;)V".
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// StartCreateInstance allocates the Java object for GetType(), so a managed
				// subclass gets an instance of its own Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/h2/store/DataHandler;)V", GetType (), __args);
				// The peer takes ownership of the returned local reference, which is turned into
				// the handle this object keeps.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The Java constructor runs only after SetHandle, so any callback it makes into
				// managed code can already find this peer.
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/h2/store/DataHandler;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the JNI call has returned, so its handle cannot be
				// released while Java still uses it.
				GC.KeepAlive (p0);
			}
		}
		/// <summary>
		/// Delegate built once and cached, then handed to JNI when the Java method isReadOnly is
		/// bound to managed code.
		/// </summary>
		static Delegate cb_isReadOnly;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on IsReadOnly refers to this method by name, which is why it
		/// looks unused and warning 0169 is turned off around it.
		/// </summary>
		static Delegate GetIsReadOnlyHandler ()
		{
			if (cb_isReadOnly == null)
				cb_isReadOnly = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsReadOnly);
			return cb_isReadOnly;
		}

		/// <summary>
		/// Entry point for Java calls to isReadOnly: it looks up the managed peer without taking
		/// ownership of the JNI-owned `this` reference and returns the virtual property.
		/// </summary>
		static bool n_IsReadOnly (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Store.LobStorageFrontend __this = global::Java.Lang.Object.GetObject<global::Org.H2.Store.LobStorageFrontend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsReadOnly;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual, so a managed subclass can override it, and Java callers reach that override
		/// through n_IsReadOnly.
		/// </summary>
		public virtual unsafe bool IsReadOnly {
			[Register ("isReadOnly", "()Z", "GetIsReadOnlyHandler")]
			get {
				const string __id = "isReadOnly.()Z";
				// Takes no arguments, so null is passed in place of an argument array.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Cached callback delegate for copyLob; the handler getter below fills it in on first use.
		/// </summary>
		static Delegate cb_copyLob_Lorg_h2_value_ValueLobDb_IJ;
#pragma warning disable 0169
		static Delegate GetCopyLob_Lorg_h2_value_ValueLobDb_IJHandler ()
		{
			if (cb_copyLob_Lorg_h2_value_ValueLobDb_IJ == null)
				cb_copyLob_Lorg_h2_value_ValueLobDb_IJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIJ_L) n_CopyLob_Lorg_h2_value_ValueLobDb_IJ);
			return cb_copyLob_Lorg_h2_value_ValueLobDb_IJ;
		}

		/// <summary>
		/// Java-to-managed path for copyLob: it wraps the Java arguments, calls the virtual
		/// CopyLob, and returns its result as a new local JNI reference for Java.
		/// </summary>
		static IntPtr n_CopyLob_Lorg_h2_value_ValueLobDb_IJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, long p2)
		{
			global::Org.H2.Store.LobStorageFrontend __this = global::Java.Lang.Object.GetObject<global::Org.H2.Store.LobStorageFrontend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java reference gives a null p0, which is passed on to CopyLob unchanged.
			global::Org.H2.Value.ValueLobDb? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueLobDb> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CopyLob (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// p0 is the LOB value, and p1 (int) and p2 (long) are passed through as the Java int and
		/// long arguments of copyLob.
		/// </summary>
		[Register ("copyLob", "(Lorg/h2/value/ValueLobDb;IJ)Lorg/h2/value/ValueLobDb;", "GetCopyLob_Lorg_h2_value_ValueLobDb_IJHandler")]
		public virtual unsafe global::Org.H2.Value.ValueLobDb CopyLob (global::Org.H2.Value.ValueLobDb? p0, int p1, long p2)
		{
			const string __id = "copyLob.(Lorg/h2/value/ValueLobDb;IJ)Lorg/h2/value/ValueLobDb;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The null-forgiving operator assumes Java never returns null here; the wrapper
				// takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueLobDb> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_createBlob_Ljava_io_InputStream_J;
#pragma warning disable 0169
		static Delegate GetCreateBlob_Ljava_io_InputStream_JHandler ()
		{
			if (cb_createBlob_Ljava_io_InputStream_J == null)
				cb_createBlob_Ljava_io_InputStream_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_L) n_CreateBlob_Ljava_io_InputStream_J);
			return cb_createBlob_Ljava_io_InputStream_J;
		}

		/// <summary>
		/// Java-to-managed path for createBlob; the Java InputStream is wrapped as a .NET Stream
		/// before the virtual CreateBlob is called.
		/// </summary>
		static IntPtr n_CreateBlob_Ljava_io_InputStream_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Org.H2.Store.LobStorageFrontend __this = global::Java.Lang.Object.GetObject<global::Org.H2.Store.LobStorageFrontend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Stream reads from the Java stream without owning its reference, since that
			// reference belongs to the JNI caller.
			global::System.IO.Stream? p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateBlob (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike CopyLob, the result is nullable, because a null Java return is passed straight
		/// through.
		/// </summary>
		[Register ("createBlob", "(Ljava/io/InputStream;J)Lorg/h2/value/Value;", "GetCreateBlob_Ljava_io_InputStream_JHandler")]
		public virtual unsafe global::Org.H2.Value.Value? CreateBlob (global::System.IO.Stream? p0, long p1)
		{
			const string __id = "createBlob.(Ljava/io/InputStream;J)Lorg/h2/value/Value;";
			// Adapts the .NET Stream to a Java InputStream and creates a local reference that this
			// method must release itself.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the adapter's local reference; without this, repeated calls would use
				// up the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for createClob, filled in on first request like the other
		/// handler fields.
		/// </summary>
		static Delegate cb_createClob_Ljava_io_Reader_J;
#pragma warning disable 0169
		static Delegate GetCreateClob_Ljava_io_Reader_JHandler ()
		{
			if (cb_createClob_Ljava_io_Reader_J == null)
				cb_createClob_Ljava_io_Reader_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_L) n_CreateClob_Ljava_io_Reader_J);
			return cb_createClob_Ljava_io_Reader_J;
		}

		static IntPtr n_CreateClob_Ljava_io_Reader_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Org.H2.Store.LobStorageFrontend __this = global::Java.Lang.Object.GetObject<global::Org.H2.Store.LobStorageFrontend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Reader is already a Java object, so it is wrapped directly without any stream
			// adapter.
			global::Java.IO.Reader? p0 = global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateClob (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java Reader is passed by its existing handle; p1 is forwarded as the Java long
		/// argument.
		/// </summary>
		[Register ("createClob", "(Ljava/io/Reader;J)Lorg/h2/value/Value;", "GetCreateClob_Ljava_io_Reader_JHandler")]
		public virtual unsafe global::Org.H2.Value.Value? CreateClob (global::Java.IO.Reader? p0, long p1)
		{
			const string __id = "createClob.(Ljava/io/Reader;J)Lorg/h2/value/Value;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for getInputStream, which takes a byte array that the Java side
		/// may fill in.
		/// </summary>
		static Delegate cb_getInputStream_Lorg_h2_value_ValueLobDb_arrayBJ;
#pragma warning disable 0169
		static Delegate GetGetInputStream_Lorg_h2_value_ValueLobDb_arrayBJHandler ()
		{
			if (cb_getInputStream_Lorg_h2_value_ValueLobDb_arrayBJ == null)
				cb_getInputStream_Lorg_h2_value_ValueLobDb_arrayBJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLJ_L) n_GetInputStream_Lorg_h2_value_ValueLobDb_arrayBJ);
			return cb_getInputStream_Lorg_h2_value_ValueLobDb_arrayBJ;
		}

		/// <summary>
		/// Java-to-managed path for getInputStream; the byte array is copied both ways so writes
		/// made by the managed override reach the Java array.
		/// </summary>
		static IntPtr n_GetInputStream_Lorg_h2_value_ValueLobDb_arrayBJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
		{
			global::Org.H2.Store.LobStorageFrontend __this = global::Java.Lang.Object.GetObject<global::Org.H2.Store.LobStorageFrontend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Value.ValueLobDb? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueLobDb> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Makes a managed copy of the Java byte array; a null Java array gives null.
			byte[]? p1 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.GetInputStream (p0, p1, p2));
			// Writes the managed array back after the call; a Java caller would not see changes to
			// the copy otherwise.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// p1 is copied into a new Java array for the call and copied back afterwards, so Java
		/// writes into it show up in the caller's byte[].
		/// </summary>
		[Register ("getInputStream", "(Lorg/h2/value/ValueLobDb;[BJ)Ljava/io/InputStream;", "GetGetInputStream_Lorg_h2_value_ValueLobDb_arrayBJHandler")]
		public virtual unsafe global::System.IO.Stream? GetInputStream (global::Org.H2.Value.ValueLobDb? p0, byte[]? p1, long p2)
		{
			const string __id = "getInputStream.(Lorg/h2/value/ValueLobDb;[BJ)Ljava/io/InputStream;";
			// Allocates a Java array with the contents of p1; when p1 is null nothing is copied
			// back and no reference is deleted.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Java InputStream is wrapped as a .NET Stream that takes ownership of the
				// returned local reference.
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The copy-back runs in finally, so the caller's array is updated even if the Java
				// call throws.
				if (p1 != null) {
					// Copies Java's changes into p1 before the local array reference is deleted;
					// the order matters because the handle is invalid after deletion.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached callback delegate for init, created the first time its handler is requested.
		/// </summary>
		static Delegate cb_init;
#pragma warning disable 0169
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Init);
			return cb_init;
		}

		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Store.LobStorageFrontend __this = global::Java.Lang.Object.GetObject<global::Org.H2.Store.LobStorageFrontend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Init ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Tells the Java object to run init; it takes no arguments and returns nothing.
		/// </summary>
		[Register ("init", "()V", "GetInitHandler")]
		public virtual unsafe void Init ()
		{
			const string __id = "init.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached callback delegate for removeAllForTable, the only callback here with a plain int
		/// argument.
		/// </summary>
		static Delegate cb_removeAllForTable_I;
#pragma warning disable 0169
		static Delegate GetRemoveAllForTable_IHandler ()
		{
			if (cb_removeAllForTable_I == null)
				cb_removeAllForTable_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_RemoveAllForTable_I);
			return cb_removeAllForTable_I;
		}

		/// <summary>
		/// Java-to-managed path for removeAllForTable; the int table id needs no conversion.
		/// </summary>
		static void n_RemoveAllForTable_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Store.LobStorageFrontend __this = global::Java.Lang.Object.GetObject<global::Org.H2.Store.LobStorageFrontend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveAllForTable (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// p0 is passed unchanged as the Java int table id; negative ids such as the constants
		/// below are passed through the same way.
		/// </summary>
		[Register ("removeAllForTable", "(I)V", "GetRemoveAllForTable_IHandler")]
		public virtual unsafe void RemoveAllForTable (int p0)
		{
			const string __id = "removeAllForTable.(I)V";
			// No try/finally is needed here, because a primitive argument holds no managed object
			// that must stay reachable.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached callback delegate for removeLob.
		/// </summary>
		static Delegate cb_removeLob_Lorg_h2_value_ValueLobDb_;
#pragma warning disable 0169
		static Delegate GetRemoveLob_Lorg_h2_value_ValueLobDb_Handler ()
		{
			if (cb_removeLob_Lorg_h2_value_ValueLobDb_ == null)
				cb_removeLob_Lorg_h2_value_ValueLobDb_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveLob_Lorg_h2_value_ValueLobDb_);
			return cb_removeLob_Lorg_h2_value_ValueLobDb_;
		}

		static void n_RemoveLob_Lorg_h2_value_ValueLobDb_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Store.LobStorageFrontend __this = global::Java.Lang.Object.GetObject<global::Org.H2.Store.LobStorageFrontend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Value.ValueLobDb? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueLobDb> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveLob (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the LOB value to Java's removeLob; a null value becomes a null Java reference.
		/// </summary>
		[Register ("removeLob", "(Lorg/h2/value/ValueLobDb;)V", "GetRemoveLob_Lorg_h2_value_ValueLobDb_Handler")]
		public virtual unsafe void RemoveLob (global::Org.H2.Value.ValueLobDb? p0)
		{
			const string __id = "removeLob.(Lorg/h2/value/ValueLobDb;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for setTable, which takes a LOB value and an int.
		/// </summary>
		static Delegate cb_setTable_Lorg_h2_value_ValueLobDb_I;
#pragma warning disable 0169
		static Delegate GetSetTable_Lorg_h2_value_ValueLobDb_IHandler ()
		{
			if (cb_setTable_Lorg_h2_value_ValueLobDb_I == null)
				cb_setTable_Lorg_h2_value_ValueLobDb_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_SetTable_Lorg_h2_value_ValueLobDb_I);
			return cb_setTable_Lorg_h2_value_ValueLobDb_I;
		}

		static void n_SetTable_Lorg_h2_value_ValueLobDb_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.H2.Store.LobStorageFrontend __this = global::Java.Lang.Object.GetObject<global::Org.H2.Store.LobStorageFrontend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Value.ValueLobDb? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueLobDb> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetTable (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// p0 is the LOB value, sent as a null reference when null, and p1 is the Java int
		/// argument.
		/// </summary>
		[Register ("setTable", "(Lorg/h2/value/ValueLobDb;I)V", "GetSetTable_Lorg_h2_value_ValueLobDb_IHandler")]
		public virtual unsafe void SetTable (global::Org.H2.Value.ValueLobDb? p0, int p1)
		{
			const string __id = "setTable.(Lorg/h2/value/ValueLobDb;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Shared table of the Java class handle and cached method IDs, used by every call in this
		/// class; the type argument maps the Java class to this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/store/LobStorageFrontend", typeof (LobStorageFrontend));

		/// <summary>
		/// Mirrors the Java constant TABLE_ID_SESSION_VARIABLE as a compile-time value, so reading
		/// it needs no JNI call.
		/// </summary>
		[global::Android.Runtime.Register ("TABLE_ID_SESSION_VARIABLE")]
		public const int TableIdSessionVariable = -1;

		/// <summary>
		/// Mirrors the Java constant TABLE_RESULT as a compile-time value.
		/// </summary>
		[global::Android.Runtime.Register ("TABLE_RESULT")]
		public const int TableResult = -3;

		/// <summary>
		/// Mirrors the Java constant TABLE_TEMP; the three table constants use the distinct
		/// negative values -1, -2 and -3.
		/// </summary>
		[global::Android.Runtime.Register ("TABLE_TEMP")]
		public const int TableTemp = -2;
	}
}
