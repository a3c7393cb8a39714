/*
 * Exposes the Java class org.h2.store.Data to .NET by forwarding each member through JNI. A
 * wrapper holds a Java object handle. Each call packs its arguments into a stack-allocated
 * JniArgumentValue array, looks up the Java method by name and JNI signature through the shared
 * _members table, and converts the result back. Overridable members also have a static n_ callback
 * and a lazily cached delegate, so when Java calls such a method on an object backed by a managed
 * subclass, the call lands in the managed override. Byte arrays cross the boundary as copies,
 * which the wrappers copy back after the call so the other side sees the changes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Store {
	/// <java-name>
	/// org/h2/store/Data
	/// </java-name>
	[global::Android.Runtime.Register ("org/h2/store/Data", DoNotGenerateAcw=true)]
	public class Data : global::Java.Lang.Object {

		/// <java-name>
		/// LENGTH_INT
		/// </java-name>
		[Register ("LENGTH_INT")]
		public const int LengthInt = (int) 4;

		/// <summary>
		/// One table serves every instance and static member. It resolves and caches Java method
		/// IDs keyed by the name-plus-signature strings passed to the Invoke calls below. Each
		/// string must match the Java method exactly, or the lookup fails when that call is first
		/// made.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/store/Data", typeof (Data));

		/// <summary>
		/// Raw JNI class handle for org/h2/store/Data, taken from the same peer type that _members
		/// wraps.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared table lets base Java.Lang.Object code reach this class's member
		/// lookups.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark Data as the declaring type for these bindings. The
		/// virtual invoke helpers compare an instance's runtime type against it, so a managed
		/// subclass calling base.Method reaches the Java implementation non-virtually instead of
		/// re-entering its own override.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer says whether this wrapper takes over the JNI
		/// reference or leaves it with the caller. Instances otherwise come from the static Create
		/// factories.
		/// </summary>
		protected Data (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Delegate for the getHandler callback. GetGetHandlerHandler builds it on first request
		/// and then reuses it; that method's name is the third argument of the Register attribute
		/// on the getter.
		/// </summary>
		static Delegate? cb_getHandler;
#pragma warning disable 0169
		static Delegate GetGetHandlerHandler ()
		{
			// No lock guards this check, so two threads may each build a delegate; both wrap the
			// same static method.
			if (cb_getHandler == null)
				cb_getHandler = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHandler);
			return cb_getHandler;
		}

		/// <summary>
		/// Runs when Java calls getHandler on an object backed by a managed subclass. It finds the
		/// managed peer for native__this without taking ownership of that reference, runs the
		/// Handler override, and returns a new local reference to the result for Java to use.
		/// </summary>
		static IntPtr n_GetHandler (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Org.H2.Store.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Handler);
		}
#pragma warning restore 0169

		/// <java-name>
		/// getHandler
		/// </java-name>
		public virtual unsafe global::Org.H2.Store.IDataHandler? Handler {
			// The signature says the Java getter takes no arguments and returns
			// org.h2.store.DataHandler.
			[global::Android.Runtime.Register ("getHandler", "()Lorg/h2/store/DataHandler;", "GetGetHandlerHandler")]
			get {
				const string __id = "getHandler.()Lorg/h2/store/DataHandler;";
				// The argument pointer is null because getHandler has no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// becomes responsible for releasing it.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Store.IDataHandler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_checkCapacity_I;
#pragma warning disable 0169
		static Delegate GetCheckCapacity_IHandler ()
		{
			if (cb_checkCapacity_I == null)
				cb_checkCapacity_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_CheckCapacity_I);
			return cb_checkCapacity_I;
		}

		/// <summary>
		/// p0 arrives as a plain Java int, so it goes to the override without conversion.
		/// </summary>
		static void n_CheckCapacity_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<global::Org.H2.Store.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CheckCapacity (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("checkCapacity", "(I)V", "GetCheckCapacity_IHandler")]
		public virtual unsafe void CheckCapacity (int p0)
		{
			const string __id = "checkCapacity.(I)V";

			// The argument block lives on the stack only for this call, so nothing has to be freed
			// afterward.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// The connector string is empty because static Java methods cannot be overridden, so no
		/// callback is registered.
		/// </summary>
		[global::Android.Runtime.Register ("copyString", "(Ljava/io/Reader;Ljava/io/OutputStream;)V", "")]
		public static unsafe void CopyString (global::Java.IO.Reader? p0, global::System.IO.Stream? p1)
		{
			// The .NET Stream is wrapped as a Java OutputStream through a new local reference.
			// That reference is deleted in finally even when the Java call throws.
			IntPtr native_p1 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The Reader is already a Java object, so its own handle is passed; a null Reader
				// becomes a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0)?.Handle ?? IntPtr.Zero);
				__args [1] = new JniArgumentValue (native_p1);
				_members.StaticMethods.InvokeVoidMethod ("copyString.(Ljava/io/Reader;Ljava/io/OutputStream;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// KeepAlive keeps both managed wrappers reachable until the Java call has
				// returned, so their handles stay valid while Java uses them.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		[global::Android.Runtime.Register ("create", "(Lorg/h2/store/DataHandler;[B)Lorg/h2/store/Data;", "")]
		public static unsafe global::Org.H2.Store.Data? Create (global::Org.H2.Store.IDataHandler? p0, byte[]? p1)
		{
			// NewArray makes a Java copy of p1. Java works on that copy, not on the managed array.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The interface is cast through object to Java.Lang.Object to get its handle, so a
				// handler that is not a Java.Lang.Object makes this cast throw.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) (object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Lorg/h2/store/DataHandler;[B)Lorg/h2/store/Data;", __args);
				// The new Java Data instance is wrapped with ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Store.Data> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The Java array's contents are copied back into p1 once, here. If the returned
				// Data keeps that Java array and writes to it later, p1 will not see those writes,
				// and writes to p1 after this point do not reach Java.
				if (p1 != null) {
					if (native_p1 != IntPtr.Zero) {
						JNIEnv.CopyArray (native_p1, p1);
						JNIEnv.DeleteLocalRef (native_p1);
					}
				}
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		[global::Android.Runtime.Register ("create", "(Lorg/h2/store/DataHandler;I)Lorg/h2/store/Data;", "")]
		public static unsafe global::Org.H2.Store.Data? Create (global::Org.H2.Store.IDataHandler? p0, int p1)
		{
			// Same as the byte-array overload but passes an int, so there is nothing to copy back
			// and only p0 needs KeepAlive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) (object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Lorg/h2/store/DataHandler;I)Lorg/h2/store/Data;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Store.Data> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The callback delegates from here on follow the same lazy create-and-reuse pattern as the
		/// one for getHandler.
		/// </summary>
		static Delegate? cb_fillAligned;
#pragma warning disable 0169
		static Delegate GetFillAlignedHandler ()
		{
			if (cb_fillAligned == null)
				cb_fillAligned = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_FillAligned);
			return cb_fillAligned;
		}

		static void n_FillAligned (IntPtr jnienv, IntPtr native__this)
		{
			// The peer is looked up without taking ownership, because Java still owns native__this
			// during the callback.
			global::Java.Lang.Object.GetObject<global::Org.H2.Store.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FillAligned ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("fillAligned", "()V", "GetFillAlignedHandler")]
		public virtual unsafe void FillAligned ()
		{
			const string __id = "fillAligned.()V";
			// No arguments and no result; whatever fillAligned changes stays inside the Java
			// object.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_getBytes;
#pragma warning disable 0169
		static Delegate GetGetBytesHandler ()
		{
			if (cb_getBytes == null)
				cb_getBytes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBytes);
			return cb_getBytes;
		}

		/// <summary>
		/// Java expects a Java byte array back, so the override's managed result is copied into a
		/// new Java array and returned as a local reference.
		/// </summary>
		static IntPtr n_GetBytes (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::Org.H2.Store.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetBytes ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getBytes", "()[B", "GetGetBytesHandler")]
		public virtual unsafe byte[]? GetBytes ()
		{
			const string __id = "getBytes.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray copies the Java array into a new managed byte[] and releases the local
			// reference. Editing the returned array does not change the Java-side array.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		[global::Android.Runtime.Register ("getStringLen", "(Ljava/lang/String;)I", "")]
		public static unsafe int GetStringLen (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.StaticMethods.InvokeInt32Method ("getStringLen.(Ljava/lang/String;)I", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_getValueLen_Lorg_h2_value_Value_;
#pragma warning disable 0169
		static Delegate GetGetValueLen_Lorg_h2_value_Value_Handler ()
		{
			if (cb_getValueLen_Lorg_h2_value_Value_ == null)
				cb_getValueLen_Lorg_h2_value_Value_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetValueLen_Lorg_h2_value_Value_);
			return cb_getValueLen_Lorg_h2_value_Value_;
		}

		/// <summary>
		/// Both this and the Value argument are looked up with DoNotTransfer, since Java keeps
		/// ownership of both references for the duration of the callback.
		/// </summary>
		static int n_GetValueLen_Lorg_h2_value_Value_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Store.Data __this = global::Java.Lang.Object.GetObject<global::Org.H2.Store.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Value.Value? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.GetValueLen (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getValueLen", "(Lorg/h2/value/Value;)I", "GetGetValueLen_Lorg_h2_value_Value_Handler")]
		public virtual unsafe int GetValueLen (global::Org.H2.Value.Value? p0)
		{
			// p0 is kept alive in finally so its Java object cannot be released while getValueLen
			// is still running.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getValueLen.(Lorg/h2/value/Value;)I", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("getValueLen", "(Lorg/h2/value/Value;Lorg/h2/store/DataHandler;)I", "")]
		public static unsafe int GetValueLen (global::Org.H2.Value.Value? p0, global::Org.H2.Store.IDataHandler? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) (object) p1).Handle);
				return _members.StaticMethods.InvokeInt32Method ("getValueLen.(Lorg/h2/value/Value;Lorg/h2/store/DataHandler;)I", __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		[global::Android.Runtime.Register ("getVarLongLen", "(J)I", "")]
		public static unsafe int GetVarLongLen (long p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeInt32Method ("getVarLongLen.(J)I", __args);
		}

		static Delegate? cb_length;
#pragma warning disable 0169
		static Delegate GetLengthHandler ()
		{
			if (cb_length == null)
				cb_length = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Length);
			return cb_length;
		}

		/// <summary>
		/// A managed override of Length is what Java receives when it calls length on a
		/// managed-backed instance.
		/// </summary>
		static int n_Length (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.H2.Store.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Length ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("length", "()I", "GetLengthHandler")]
		public virtual unsafe int Length ()
		{
			const string __id = "length.()I";
			// Invoked virtually with no arguments; a managed override is reached only through the
			// n_ callback, not from here.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		static Delegate? cb_read_arrayBII;
#pragma warning disable 0169
		static Delegate GetRead_arrayBIIHandler ()
		{
			if (cb_read_arrayBII == null)
				cb_read_arrayBII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_Read_arrayBII);
			return cb_read_arrayBII;
		}

		/// <summary>
		/// Java passes its own array. GetArray gives the override a managed copy, and after the
		/// override fills it the bytes are copied back into Java's array so the Java caller sees
		/// them. Without that copy the caller's array would stay unchanged.
		/// </summary>
		static void n_Read_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Org.H2.Store.Data __this = global::Java.Lang.Object.GetObject<global::Org.H2.Store.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Read (p0, p1, p2);
			// Skipped when Java passed null, since there is no Java array to copy into.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("read", "([BII)V", "GetRead_arrayBIIHandler")]
		public virtual unsafe void Read (byte[]? p0, int p1, int p2)
		{
			const string __id = "read.([BII)V";

			// Java reads into a temporary Java copy of p0, not into p0 itself.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The copy-back makes the bytes Java read visible in p0. The whole Java copy
				// overwrites p0, but since that copy started as a copy of p0, elements outside the
				// range Java touched keep their old values. With Read(buf, 2, 4) only the span
				// Java fills in changes.
				if (p0 != null) {
					if (native_p0 != IntPtr.Zero) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_readByte;
#pragma warning disable 0169
		static Delegate GetReadByteHandler ()
		{
			if (cb_readByte == null)
				cb_readByte = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_ReadByte);
			return cb_readByte;
		}

		static sbyte n_ReadByte (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.H2.Store.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ReadByte ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Java bytes are signed, so the result is an sbyte from -128 to 127. A stored byte with
		/// all bits set comes back as -1, and a caller that needs 0..255 must mask with 0xFF.
		/// </summary>
		[global::Android.Runtime.Register ("readByte", "()B", "GetReadByteHandler")]
		public virtual unsafe sbyte ReadByte ()
		{
			const string __id = "readByte.()B";
			return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
		}

		static Delegate? cb_readInt;
#pragma warning disable 0169
		static Delegate GetReadIntHandler ()
		{
			if (cb_readInt == null)
				cb_readInt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_ReadInt);
			return cb_readInt;
		}

		static int n_ReadInt (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.H2.Store.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ReadInt ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("readInt", "()I", "GetReadIntHandler")]
		public virtual unsafe int ReadInt ()
		{
			const string __id = "readInt.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		static Delegate? cb_readLong;
#pragma warning disable 0169
		static Delegate GetReadLongHandler ()
		{
			if (cb_readLong == null)
				cb_readLong = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_ReadLong);
			return cb_readLong;
		}

		static long n_ReadLong (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.H2.Store.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ReadLong ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("readLong", "()J", "GetReadLongHandler")]
		public virtual unsafe long ReadLong ()
		{
			const string __id = "readLong.()J";
			// The Int64 helper matches the J return type; the Java long arrives as a C# long with
			// no narrowing.
			return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
		}

		static Delegate? cb_readShortInt;
#pragma warning disable 0169
		static Delegate GetReadShortIntHandler ()
		{
			if (cb_readShortInt == null)
				cb_readShortInt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_S) n_ReadShortInt);
			return cb_readShortInt;
		}

		static short n_ReadShortInt (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.H2.Store.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ReadShortInt ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java method returns a short, so the result is a signed 16-bit value, while
		/// WriteShortInt accepts a full int.
		/// </summary>
		[global::Android.Runtime.Register ("readShortInt", "()S", "GetReadShortIntHandler")]
		public virtual unsafe short ReadShortInt ()
		{
			const string __id = "readShortInt.()S";
			return _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, null);
		}

		static Delegate? cb_readString;
#pragma warning disable 0169
		static Delegate GetReadStringHandler ()
		{
			if (cb_readString == null)
				cb_readString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadString);
			return cb_readString;
		}

		/// <summary>
		/// The override's managed string becomes a new Java string local reference that Java
		/// receives as the return value.
		/// </summary>
		static IntPtr n_ReadString (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Org.H2.Store.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ReadString ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("readString", "()Ljava/lang/String;", "GetReadStringHandler")]
		public virtual unsafe string? ReadString ()
		{
			const string __id = "readString.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetString converts the returned Java string and releases its local reference.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_readValue;
#pragma warning disable 0169
		static Delegate GetReadValueHandler ()
		{
			if (cb_readValue == null)
				cb_readValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadValue);
			return cb_readValue;
		}

		static IntPtr n_ReadValue (IntPtr jnienv, IntPtr native__this)
		{
			// ToLocalJniHandle gives Java a new local reference to the Value returned by the
			// override.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Org.H2.Store.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ReadValue ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("readValue", "()Lorg/h2/value/Value;", "GetReadValueHandler")]
		public virtual unsafe global::Org.H2.Value.Value? ReadValue ()
		{
			const string __id = "readValue.()Lorg/h2/value/Value;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The returned Value wrapper takes ownership of the local reference Java handed back.
			return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_readVarInt;
#pragma warning disable 0169
		static Delegate GetReadVarIntHandler ()
		{
			if (cb_readVarInt == null)
				cb_readVarInt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_ReadVarInt);
			return cb_readVarInt;
		}

		static int n_ReadVarInt (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.H2.Store.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ReadVarInt ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("readVarInt", "()I", "GetReadVarIntHandler")]
		public virtual unsafe int ReadVarInt ()
		{
			const string __id = "readVarInt.()I";
			// Only the decoded int crosses the boundary; the encoded form stays on the Java side.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		static Delegate? cb_readVarLong;
#pragma warning disable 0169
		static Delegate GetReadVarLongHandler ()
		{
			if (cb_readVarLong == null)
				cb_readVarLong = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_ReadVarLong);
			return cb_readVarLong;
		}

		static long n_ReadVarLong (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.H2.Store.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ReadVarLong ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("readVarLong", "()J", "GetReadVarLongHandler")]
		public virtual unsafe long ReadVarLong ()
		{
			const string __id = "readVarLong.()J";
			// Returns the decoded long exactly as Java produced it.
			return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
		}

		static Delegate? cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);
			return cb_reset;
		}

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			// Reset takes no input; the override decides what state it clears.
			global::Java.Lang.Object.GetObject<global::Org.H2.Store.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Reset ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("reset", "()V", "GetResetHandler")]
		public virtual unsafe void Reset ()
		{
			const string __id = "reset.()V";
			// No arguments, so no argument block is allocated.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_setInt_II;
#pragma warning disable 0169
		static Delegate GetSetInt_IIHandler ()
		{
			if (cb_setInt_II == null)
				cb_setInt_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetInt_II);
			return cb_setInt_II;
		}

		static void n_SetInt_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Java.Lang.Object.GetObject<global::Org.H2.Store.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetInt (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Both ints are passed in the order the (II)V signature lists them.
		/// </summary>
		[global::Android.Runtime.Register ("setInt", "(II)V", "GetSetInt_IIHandler")]
		public virtual unsafe void SetInt (int p0, int p1)
		{
			const string __id = "setInt.(II)V";

			// Two argument slots hold p0 and then p1, and that order must match the Java
			// parameters.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_setPos_I;
#pragma warning disable 0169
		static Delegate GetSetPos_IHandler ()
		{
			if (cb_setPos_I == null)
				cb_setPos_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPos_I);
			return cb_setPos_I;
		}

		static void n_SetPos_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// p0 reaches the override unchanged.
			global::Java.Lang.Object.GetObject<global::Org.H2.Store.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetPos (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setPos", "(I)V", "GetSetPos_IHandler")]
		public virtual unsafe void SetPos (int p0)
		{
			const string __id = "setPos.(I)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The int is passed to Java as is; any range check is left to the Java method.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_truncate_I;
#pragma warning disable 0169
		static Delegate GetTruncate_IHandler ()
		{
			if (cb_truncate_I == null)
				cb_truncate_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Truncate_I);
			return cb_truncate_I;
		}

		static void n_Truncate_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<global::Org.H2.Store.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Truncate (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("truncate", "(I)V", "GetTruncate_IHandler")]
		public virtual unsafe void Truncate (int p0)
		{
			const string __id = "truncate.(I)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// p0 goes to Java unchanged; Truncate returns nothing.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_write_arrayBII;
#pragma warning disable 0169
		static Delegate GetWrite_arrayBIIHandler ()
		{
			if (cb_write_arrayBII == null)
				cb_write_arrayBII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_Write_arrayBII);
			return cb_write_arrayBII;
		}

		/// <summary>
		/// Mirrors the read callback. The override gets a managed copy of Java's array, and that
		/// copy is written back afterward, so any change the override makes to it is visible to the
		/// Java caller.
		/// </summary>
		static void n_Write_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Org.H2.Store.Data __this = global::Java.Lang.Object.GetObject<global::Org.H2.Store.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Write (p0, p1, p2);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("write", "([BII)V", "GetWrite_arrayBIIHandler")]
		public virtual unsafe void Write (byte[]? p0, int p1, int p2)
		{
			const string __id = "write.([BII)V";

			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Java's copy is written back into p0 even though write only needs the array as
				// input, so any change Java makes to its copy during the call lands in p0.
				if (p0 != null) {
					if (native_p0 != IntPtr.Zero) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_writeByte_B;
#pragma warning disable 0169
		static Delegate GetWriteByte_BHandler ()
		{
			if (cb_writeByte_B == null)
				cb_writeByte_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_V) n_WriteByte_B);
			return cb_writeByte_B;
		}

		static void n_WriteByte_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Java.Lang.Object.GetObject<global::Org.H2.Store.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.WriteByte (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes an sbyte because Java bytes are signed. To write 200, cast it unchecked to sbyte,
		/// which gives -56 with the same bit pattern (200 - 256).
		/// </summary>
		[global::Android.Runtime.Register ("writeByte", "(B)V", "GetWriteByte_BHandler")]
		public virtual unsafe void WriteByte (sbyte p0)
		{
			const string __id = "writeByte.(B)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_writeInt_I;
#pragma warning disable 0169
		static Delegate GetWriteInt_IHandler ()
		{
			if (cb_writeInt_I == null)
				cb_writeInt_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_WriteInt_I);
			return cb_writeInt_I;
		}

		static void n_WriteInt_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<global::Org.H2.Store.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.WriteInt (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("writeInt", "(I)V", "GetWriteInt_IHandler")]
		public virtual unsafe void WriteInt (int p0)
		{
			const string __id = "writeInt.(I)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Passes the int as is.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_writeLong_J;
#pragma warning disable 0169
		static Delegate GetWriteLong_JHandler ()
		{
			if (cb_writeLong_J == null)
				cb_writeLong_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_WriteLong_J);
			return cb_writeLong_J;
		}

		static void n_WriteLong_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Java.Lang.Object.GetObject<global::Org.H2.Store.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.WriteLong (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("writeLong", "(J)V", "GetWriteLong_JHandler")]
		public virtual unsafe void WriteLong (long p0)
		{
			const string __id = "writeLong.(J)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The long is passed as a Java long with no conversion.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_writeShortInt_I;
#pragma warning disable 0169
		static Delegate GetWriteShortInt_IHandler ()
		{
			if (cb_writeShortInt_I == null)
				cb_writeShortInt_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_WriteShortInt_I);
			return cb_writeShortInt_I;
		}

		static void n_WriteShortInt_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<global::Org.H2.Store.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.WriteShortInt (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes an int, matching the (I)V signature, even though ReadShortInt returns a short.
		/// </summary>
		[global::Android.Runtime.Register ("writeShortInt", "(I)V", "GetWriteShortInt_IHandler")]
		public virtual unsafe void WriteShortInt (int p0)
		{
			const string __id = "writeShortInt.(I)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_writeString_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWriteString_Ljava_lang_String_Handler ()
		{
			if (cb_writeString_Ljava_lang_String_ == null)
				cb_writeString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteString_Ljava_lang_String_);
			return cb_writeString_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string argument is converted to a managed string without releasing Java's
		/// reference before the override runs.
		/// </summary>
		static void n_WriteString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Store.Data __this = global::Java.Lang.Object.GetObject<global::Org.H2.Store.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WriteString (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("writeString", "(Ljava/lang/String;)V", "GetWriteString_Ljava_lang_String_Handler")]
		public virtual unsafe void WriteString (string? p0)
		{
			const string __id = "writeString.(Ljava/lang/String;)V";

			// A new Java string is made for the call and deleted in finally, whether or not the
			// Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_writeValue_Lorg_h2_value_Value_;
#pragma warning disable 0169
		static Delegate GetWriteValue_Lorg_h2_value_Value_Handler ()
		{
			if (cb_writeValue_Lorg_h2_value_Value_ == null)
				cb_writeValue_Lorg_h2_value_Value_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteValue_Lorg_h2_value_Value_);
			return cb_writeValue_Lorg_h2_value_Value_;
		}

		static void n_WriteValue_Lorg_h2_value_Value_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Store.Data __this = global::Java.Lang.Object.GetObject<global::Org.H2.Store.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Value.Value? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WriteValue (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("writeValue", "(Lorg/h2/value/Value;)V", "GetWriteValue_Lorg_h2_value_Value_Handler")]
		public virtual unsafe void WriteValue (global::Org.H2.Value.Value? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Value is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeValue.(Lorg/h2/value/Value;)V", this, __args);
			} finally {
				// Keeps p0 alive until writeValue has returned, so its Java object is not released
				// during the call.
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_writeVarInt_I;
#pragma warning disable 0169
		static Delegate GetWriteVarInt_IHandler ()
		{
			if (cb_writeVarInt_I == null)
				cb_writeVarInt_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_WriteVarInt_I);
			return cb_writeVarInt_I;
		}

		static void n_WriteVarInt_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// The override receives the int exactly as Java passed it.
			global::Java.Lang.Object.GetObject<global::Org.H2.Store.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.WriteVarInt (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("writeVarInt", "(I)V", "GetWriteVarInt_IHandler")]
		public virtual unsafe void WriteVarInt (int p0)
		{
			const string __id = "writeVarInt.(I)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Only the plain int crosses the boundary; any encoding happens on the Java side.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_writeVarLong_J;
#pragma warning disable 0169
		static Delegate GetWriteVarLong_JHandler ()
		{
			if (cb_writeVarLong_J == null)
				cb_writeVarLong_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_WriteVarLong_J);
			return cb_writeVarLong_J;
		}

		static void n_WriteVarLong_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// The long parameter maps directly to the J slot Java supplies.
			global::Java.Lang.Object.GetObject<global::Org.H2.Store.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.WriteVarLong (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("writeVarLong", "(J)V", "GetWriteVarLong_JHandler")]
		public virtual unsafe void WriteVarLong (long p0)
		{
			const string __id = "writeVarLong.(J)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The long is passed unchanged, and writeVarLong returns nothing.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}
}
