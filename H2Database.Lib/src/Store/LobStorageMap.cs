/*
 * Wraps the Java class org.h2.store.LobStorageMap so managed code can build it over a Database and
 * call its large-object operations through JNI. Each Java method has three linked parts: a public
 * virtual member that packs its arguments and invokes the Java method, a static n_ callback that
 * Java calls when a managed subclass overrides that member, and a Get…Handler method that lazily
 * creates and caches the delegate for that callback. All parts share the static _members table,
 * which resolves JNI method IDs by signature string. Arguments and results cross the boundary as
 * JNI handles; each member releases the local references it creates itself.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Store {
	[global::Android.Runtime.Register ("org/h2/store/LobStorageMap", DoNotGenerateAcw=true)]
	public class LobStorageMap : global::Java.Lang.Object, global::Org.H2.Store.ILobStorageInterface {
		/// <summary>
		/// Cached callback delegate for isReadOnly. It is null until GetIsReadOnlyHandler first
		/// runs, and the same delegate is reused afterwards.
		/// </summary>
		static Delegate? cb_isReadOnly;
		internal static new nint class_ref {
			get {
				// Gives the JNI handle of the Java class, looked up by the class name passed to
				// _members.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeGen", "CECIL0008", Justification = "https://github.com/xamarin/java.interop/issues/231")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base Java.Lang.Object the shared per-class member table, so its lookups
			// use this class's JNI type.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeGen", "CECIL0008", Justification = "https://github.com/xamarin/java.interop/issues/231")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			// Returns the JNI class handle, which the base class uses together with ThresholdType
			// when it decides how to dispatch calls on this object.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeGen", "CECIL0008", Justification = "https://github.com/xamarin/java.interop/issues/231")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Returns the managed type bound to the Java class. Invoke calls compare an instance's
			// runtime type with it to choose between virtual and non-virtual Java dispatch, so a
			// managed override that calls base does not loop back into itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists. The transfer value says whether this wrapper
		/// takes ownership of the handle or leaves it with the caller.
		/// </summary>
		protected LobStorageMap (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table per class, keyed by the JNI class name. Every member below finds its Java
		/// method through it by name and signature.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("org/h2/store/LobStorageMap", typeof (LobStorageMap));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.store']/class[@name='LobStorageMap']/constructor[@name='LobStorageMap' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Database']]"
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		/// <summary>
		/// <para>NOTE: The original documentation for this JNI method is unavailable.</para>
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lorg/h2/engine/Database;)V", "")]
		public unsafe LobStorageMap (global::Org.H2.Engine.Database? p0)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object already backs this instance, for example when
			// Java created it and is activating its managed peer. Running the constructor again
			// would create a second Java object.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				// The single JNI argument lives on the stack for the duration of this call only. A
				// null Database is passed to Java as a zero handle, which is Java null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Creating the instance takes two steps. StartCreateInstance allocates the Java
				// object and returns a local reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/h2/engine/Database;)V", ((object) this).GetType (), __args);
				// SetHandle has to run before FinishCreateInstance so that this wrapper is bound
				// to the new object. TransferLocalRef lets the wrapper take over the local
				// reference instead of leaking it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/h2/engine/Database;)V", this, __args);
			} finally {
				// Keeps the Database wrapper alive until the Java call returns, so its handle
				// stays valid even if the managed object is otherwise unreachable.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate GetIsReadOnlyHandler ()
		{
			// Creates the callback delegate on first request. Keeping it in a static field stops
			// it from being collected while Java still holds the native pointer.
			if (cb_isReadOnly == null)
				cb_isReadOnly = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsReadOnly);
			return cb_isReadOnly;
		}

		static bool n_IsReadOnly (nint jnienv, nint native__this)
		{
			// Java calls this when a managed subclass overrides IsReadOnly. DoNotTransfer is used
			// because the JNI caller owns native__this, and the getter is virtual, so an override
			// runs.
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Store.LobStorageMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsReadOnly;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.store']/class[@name='LobStorageMap']/method[@name='isReadOnly' and count(parameter)=0]"
		public virtual unsafe bool IsReadOnly {
			[global::Android.Runtime.Register ("isReadOnly", "()Z", "GetIsReadOnlyHandler")]
			get {
				const string __id = "isReadOnly.()Z";
				try {
					// Passes null as the argument list because isReadOnly takes no parameters, and
					// returns the Java boolean unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for copyLob, created on first use by the handler method below.
		/// </summary>
		static Delegate? cb_copyLob_Lorg_h2_value_ValueLobDb_IJ;
		static Delegate GetCopyLob_Lorg_h2_value_ValueLobDb_IJHandler ()
		{
			if (cb_copyLob_Lorg_h2_value_ValueLobDb_IJ == null)
				cb_copyLob_Lorg_h2_value_ValueLobDb_IJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIJ_L) n_CopyLob_Lorg_h2_value_ValueLobDb_IJ);
			return cb_copyLob_Lorg_h2_value_ValueLobDb_IJ;
		}

		static nint n_CopyLob_Lorg_h2_value_ValueLobDb_IJ (nint jnienv, nint native__this, nint native_p0, int p1, long p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Store.LobStorageMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming ValueLobDb handle stays owned by Java. A zero handle becomes a null
			// argument.
			global::Org.H2.Value.ValueLobDb? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueLobDb> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result into a new local reference that is returned to Java. A
			// null result becomes a zero handle.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CopyLob (p0, p1, p2));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.store']/class[@name='LobStorageMap']/method[@name='copyLob' and count(parameter)=3 and parameter[1][@type='org.h2.value.ValueLobDb'] and parameter[2][@type='int'] and parameter[3][@type='long']]"
		[global::Android.Runtime.Register ("copyLob", "(Lorg/h2/value/ValueLobDb;IJ)Lorg/h2/value/ValueLobDb;", "GetCopyLob_Lorg_h2_value_ValueLobDb_IJHandler")]
		public virtual unsafe global::Org.H2.Value.ValueLobDb? CopyLob (global::Org.H2.Value.ValueLobDb? p0, int p1, long p2)
		{
			const string __id = "copyLob.(Lorg/h2/value/ValueLobDb;IJ)Lorg/h2/value/ValueLobDb;";
			try {
				// Three argument slots, in Java signature order: the object handle, the int, then
				// the long.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef gives the returned local reference to the wrapper. If Java
				// returns null, the handle is zero and the result is null.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueLobDb> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for createBlob.
		/// </summary>
		static Delegate? cb_createBlob_Ljava_io_InputStream_J;
		static Delegate GetCreateBlob_Ljava_io_InputStream_JHandler ()
		{
			if (cb_createBlob_Ljava_io_InputStream_J == null)
				cb_createBlob_Ljava_io_InputStream_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_L) n_CreateBlob_Ljava_io_InputStream_J);
			return cb_createBlob_Ljava_io_InputStream_J;
		}

		static nint n_CreateBlob_Ljava_io_InputStream_J (nint jnienv, nint native__this, nint native_p0, long p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Store.LobStorageMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java InputStream handle is wrapped as a managed Stream, so an override reads the
			// Java stream through the Stream API.
			global::System.IO.Stream? p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CreateBlob (p0, p1));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.store']/class[@name='LobStorageMap']/method[@name='createBlob' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("createBlob", "(Ljava/io/InputStream;J)Lorg/h2/value/Value;", "GetCreateBlob_Ljava_io_InputStream_JHandler")]
		public virtual unsafe global::Org.H2.Value.Value? CreateBlob (global::System.IO.Stream? p0, long p1)
		{
			const string __id = "createBlob.(Ljava/io/InputStream;J)Lorg/h2/value/Value;";
			// A managed Stream is not a Java object, so it is first adapted into a Java
			// InputStream local reference. This code creates that reference, so it must release it
			// in the finally block.
			var native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Java method returns a Value, not a ValueLobDb. The wrapper takes ownership
				// of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the adapter reference made above after the Java call has finished,
				// whether the call succeeded or threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for createClob.
		/// </summary>
		static Delegate? cb_createClob_Ljava_io_Reader_J;
		static Delegate GetCreateClob_Ljava_io_Reader_JHandler ()
		{
			if (cb_createClob_Ljava_io_Reader_J == null)
				cb_createClob_Ljava_io_Reader_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_L) n_CreateClob_Ljava_io_Reader_J);
			return cb_createClob_Ljava_io_Reader_J;
		}

		static nint n_CreateClob_Ljava_io_Reader_J (nint jnienv, nint native__this, nint native_p0, long p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Store.LobStorageMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Reader is already a Java object, so its handle is wrapped directly, with no
			// adapter as in the Blob case.
			global::Java.IO.Reader? p0 = global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CreateClob (p0, p1));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.store']/class[@name='LobStorageMap']/method[@name='createClob' and count(parameter)=2 and parameter[1][@type='java.io.Reader'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("createClob", "(Ljava/io/Reader;J)Lorg/h2/value/Value;", "GetCreateClob_Ljava_io_Reader_JHandler")]
		public virtual unsafe global::Org.H2.Value.Value? CreateClob (global::Java.IO.Reader? p0, long p1)
		{
			const string __id = "createClob.(Ljava/io/Reader;J)Lorg/h2/value/Value;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Unlike CreateBlob, the Reader's own handle is passed, so nothing has to be
				// deleted afterwards.
				__args [0] = new JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for getInputStream.
		/// </summary>
		static Delegate? cb_getInputStream_Lorg_h2_value_ValueLobDb_arrayBJ;
		static Delegate GetGetInputStream_Lorg_h2_value_ValueLobDb_arrayBJHandler ()
		{
			if (cb_getInputStream_Lorg_h2_value_ValueLobDb_arrayBJ == null)
				cb_getInputStream_Lorg_h2_value_ValueLobDb_arrayBJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLJ_L) n_GetInputStream_Lorg_h2_value_ValueLobDb_arrayBJ);
			return cb_getInputStream_Lorg_h2_value_ValueLobDb_arrayBJ;
		}

		static nint n_GetInputStream_Lorg_h2_value_ValueLobDb_arrayBJ (nint jnienv, nint native__this, nint native_p0, nint native_p1, long p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Store.LobStorageMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Value.ValueLobDb? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueLobDb> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Copies the incoming Java byte array into a new managed array so an override can read
			// it.
			byte[]? p1 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The returned managed Stream is adapted into a Java InputStream local reference for
			// the Java caller.
			nint __ret = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.GetInputStream (p0, p1, p2));
			// Copies any bytes the override wrote into the managed array back into the caller's
			// Java array, so the caller sees those changes. A null array is skipped.
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.store']/class[@name='LobStorageMap']/method[@name='getInputStream' and count(parameter)=3 and parameter[1][@type='org.h2.value.ValueLobDb'] and parameter[2][@type='byte[]'] and parameter[3][@type='long']]"
		[global::Android.Runtime.Register ("getInputStream", "(Lorg/h2/value/ValueLobDb;[BJ)Ljava/io/InputStream;", "GetGetInputStream_Lorg_h2_value_ValueLobDb_arrayBJHandler")]
		public virtual unsafe global::System.IO.Stream? GetInputStream (global::Org.H2.Value.ValueLobDb? p0, byte[]? p1, long p2)
		{
			const string __id = "getInputStream.(Lorg/h2/value/ValueLobDb;[BJ)Ljava/io/InputStream;";
			// Copies the managed buffer into a new Java array. A write made by Java lands only in
			// this copy until the finally block copies it back.
			var native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Java InputStream that is returned is wrapped as a managed Stream, and the
				// wrapper owns the local reference.
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The copy-back and delete run only when a buffer was passed. With a null buffer
				// no Java array was allocated, so there is nothing to copy or free.
				if (p1 != null) {
					// Copies the Java array back into p1. For example, if Java filled the first 4
					// bytes of an 8-byte buffer, those 4 bytes show up in p1 after the call
					// returns.
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				global::System.GC.KeepAlive (p0);
				// Keeps both the ValueLobDb wrapper and the managed buffer alive until the
				// copy-back has finished.
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached callback delegate for init.
		/// </summary>
		static Delegate? cb_init;
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Init);
			return cb_init;
		}

		static void n_Init (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Store.LobStorageMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the virtual Init, so an override of Init runs when Java calls init.
			__this.Init ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.store']/class[@name='LobStorageMap']/method[@name='init' and count(parameter)=0]"
		[global::Android.Runtime.Register ("init", "()V", "GetInitHandler")]
		public virtual unsafe void Init ()
		{
			const string __id = "init.()V";
			try {
				// Calls the Java init method with no arguments and no result.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for removeAllForTable.
		/// </summary>
		static Delegate? cb_removeAllForTable_I;
		static Delegate GetRemoveAllForTable_IHandler ()
		{
			if (cb_removeAllForTable_I == null)
				cb_removeAllForTable_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_RemoveAllForTable_I);
			return cb_removeAllForTable_I;
		}

		static void n_RemoveAllForTable_I (nint jnienv, nint native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Store.LobStorageMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int arrives as a plain JNI value, so no handle conversion is needed.
			__this.RemoveAllForTable (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.store']/class[@name='LobStorageMap']/method[@name='removeAllForTable' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("removeAllForTable", "(I)V", "GetRemoveAllForTable_IHandler")]
		public virtual unsafe void RemoveAllForTable (int p0)
		{
			const string __id = "removeAllForTable.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int table argument is packed by value. No references are created, so the
				// finally block has nothing to release.
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for removeLob.
		/// </summary>
		static Delegate? cb_removeLob_Lorg_h2_value_ValueLobDb_;
		static Delegate GetRemoveLob_Lorg_h2_value_ValueLobDb_Handler ()
		{
			if (cb_removeLob_Lorg_h2_value_ValueLobDb_ == null)
				cb_removeLob_Lorg_h2_value_ValueLobDb_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveLob_Lorg_h2_value_ValueLobDb_);
			return cb_removeLob_Lorg_h2_value_ValueLobDb_;
		}

		static void n_RemoveLob_Lorg_h2_value_ValueLobDb_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Store.LobStorageMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero handle from Java becomes a null argument for the override.
			global::Org.H2.Value.ValueLobDb? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueLobDb> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveLob (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.store']/class[@name='LobStorageMap']/method[@name='removeLob' and count(parameter)=1 and parameter[1][@type='org.h2.value.ValueLobDb']]"
		[global::Android.Runtime.Register ("removeLob", "(Lorg/h2/value/ValueLobDb;)V", "GetRemoveLob_Lorg_h2_value_ValueLobDb_Handler")]
		public virtual unsafe void RemoveLob (global::Org.H2.Value.ValueLobDb? p0)
		{
			const string __id = "removeLob.(Lorg/h2/value/ValueLobDb;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null ValueLobDb is sent to Java as a zero handle, which is Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for setTable.
		/// </summary>
		static Delegate? cb_setTable_Lorg_h2_value_ValueLobDb_I;
		static Delegate GetSetTable_Lorg_h2_value_ValueLobDb_IHandler ()
		{
			if (cb_setTable_Lorg_h2_value_ValueLobDb_I == null)
				cb_setTable_Lorg_h2_value_ValueLobDb_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_SetTable_Lorg_h2_value_ValueLobDb_I);
			return cb_setTable_Lorg_h2_value_ValueLobDb_I;
		}

		static void n_SetTable_Lorg_h2_value_ValueLobDb_I (nint jnienv, nint native__this, nint native_p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Store.LobStorageMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the ValueLobDb handle without taking ownership. The int is passed through
			// unchanged.
			global::Org.H2.Value.ValueLobDb? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueLobDb> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetTable (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.store']/class[@name='LobStorageMap']/method[@name='setTable' and count(parameter)=2 and parameter[1][@type='org.h2.value.ValueLobDb'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setTable", "(Lorg/h2/value/ValueLobDb;I)V", "GetSetTable_Lorg_h2_value_ValueLobDb_IHandler")]
		public virtual unsafe void SetTable (global::Org.H2.Value.ValueLobDb? p0, int p1)
		{
			const string __id = "setTable.(Lorg/h2/value/ValueLobDb;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Packs the object handle first and the int second, to match the signature
				// (Lorg/h2/value/ValueLobDb;I)V.
				__args [0] = new JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the ValueLobDb wrapper alive until Java has finished using its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
