/*
 * Exposes the Java class org.h2.mvstore.FileStore to C# through JNI, so managed code can read and
 * write its protected fields and call its methods, and Java code can call back into managed
 * subclasses. Every field and method access goes through the static _members table, which finds
 * the Java member by a name-plus-JNI-signature string and runs it on the Java object this wrapper
 * holds. Each virtual member has a lazily cached delegate, returned by a Get...Handler method,
 * that points at a static n_ callback. The Register attribute names that handler, so a Java call
 * on a managed subclass lands in the callback, which finds the managed peer and calls the virtual
 * C# member, letting overrides run. Strings, arrays and objects are turned into JNI references
 * before a call into Java.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Java.Nio;
using Java.Nio.Channels;

namespace Org.H2.Mvstore
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.mvstore']/class[@name='FileStore']"
	[global::Android.Runtime.Register("org/h2/mvstore/FileStore", DoNotGenerateAcw=true)]
	public unsafe class FileStore : global::Java.Lang.Object
	{
		/// <summary>
		/// Returns the raw JNI handle of the Java class that _members was built for, so it is the
		/// same class object for every instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// PeerReference is resolved from the class name given to _members, so this works
				// before any instance exists.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The interop layer reads this to reach the field and method tables; the attributes only
		/// hide it from the debugger and IntelliSense.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared static table rather than a per-instance one, because field and
			// method IDs belong to the class, not to an object.
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper was
		/// declared for; the interop layer compares them with the real runtime type of an instance
		/// when choosing how to dispatch a call.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Same handle as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is the typeof(FileStore) passed to _members, not the runtime type of
			// a subclass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// this wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected FileStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The string is the JNI class name and must match the Java class exactly; a wrong name
		/// makes every lookup below fail at run time rather than at compile time.
		/// </summary>
		static readonly JniPeerMembers _members =              new XAPeerMembers ("org/h2/mvstore/FileStore", typeof (FileStore));
		// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.mvstore']/class[@name='FileStore']/field[@name='fileLock']"
		[Register ("fileLock")]
		protected global::Java.Nio.Channels.FileLock FileLock {
			get {
				// The ID string is the field name, a dot, then the JNI type descriptor; the
				// descriptor must match the Java field type for the lookup to find it.
				const string __id = "fileLock.Ljava/nio/channels/FileLock;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetObjectValue hands back a local reference; TransferLocalRef gives it to the
				// returned wrapper, which then owns it, so no separate delete is needed here.
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Channels.FileLock> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "fileLock.Ljava/nio/channels/FileLock;";
				// A local reference is created only to pass the value across JNI; SetValue stores
				// it in the field, where Java keeps its own reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleted in finally so the local reference is released even if SetValue
					// throws; local reference slots in a JNI frame are limited and leaked ones
					// pile up in long loops.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.mvstore']/class[@name='FileStore']/field[@name='fileSize']"
		[Register ("fileSize")]
		protected long FileSize {
			get {
				// J is the JNI descriptor for long; primitive fields are read and written by
				// value, so no references need to be created or freed.
				const string __id = "fileSize.J";
				return _members.InstanceFields.GetInt64Value (__id, this);
			}
			set {
				const string __id = "fileSize.J";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.mvstore']/class[@name='FileStore']/field[@name='freeSpace']"
		[Register ("freeSpace")]
		protected global::Org.H2.Mvstore.FreeSpaceBitSet FreeSpace {
			get {
				// Same lookup-and-wrap pattern as FileLock, but the descriptor names the H2 class,
				// with slashes instead of dots.
				const string __id = "freeSpace.Lorg/h2/mvstore/FreeSpaceBitSet;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.FreeSpaceBitSet> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "freeSpace.Lorg/h2/mvstore/FreeSpaceBitSet;";
				// Same local-reference handling as the FileLock setter: create, store, then delete
				// in finally.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.mvstore']/class[@name='FileStore']/field[@name='readOnly']"
		[Register ("readOnly")]
		protected bool ReadOnly {
			get {
				// Z is the JNI descriptor for boolean.
				const string __id = "readOnly.Z";
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "readOnly.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// The empty signature "()V" means the Java no-argument constructor is the one run.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe FileStore () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java object is already attached to this wrapper, no second one is created;
			// otherwise the base constructor, given IntPtr.Zero, leaves Handle empty and creation
			// goes on below.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// The runtime type, not typeof(FileStore), is passed so that a managed subclass is
			// created as its own Java class rather than as a plain FileStore.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// SetHandle takes over the local reference from StartCreateInstance; the handle must
			// be set before FinishCreateInstance so the Java constructor runs on this object.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the instance begun above; the three steps must stay in
			// this order.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cache for the callback delegate; stays null until the handler method is first asked for
		/// it, and is then reused for the life of the process.
		/// </summary>
		static Delegate cb_getDefaultRetentionTime;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on DefaultRetentionTime; the
		/// runtime calls it when wiring Java native methods to managed code.
		/// </summary>
		static Delegate GetGetDefaultRetentionTimeHandler ()
		{
			// Not locked, so two threads racing here may each build a delegate; either one works,
			// since both wrap the same static method.
			if (cb_getDefaultRetentionTime == null)
				cb_getDefaultRetentionTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDefaultRetentionTime);
			return cb_getDefaultRetentionTime;
		}

		/// <summary>
		/// Java enters here when getDefaultRetentionTime runs on a Java object whose managed peer
		/// is a subclass of this type.
		/// </summary>
		static int n_GetDefaultRetentionTime (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference to this belongs to the Java caller's frame;
			// taking ownership would free it while Java still uses it.
			global::Org.H2.Mvstore.FileStore __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.FileStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property, so a managed override answers the Java caller.
			return __this.DefaultRetentionTime;
		}
#pragma warning restore 0169

		public virtual unsafe int DefaultRetentionTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore']/class[@name='FileStore']/method[@name='getDefaultRetentionTime' and count(parameter)=0]"
			[Register ("getDefaultRetentionTime", "()I", "GetGetDefaultRetentionTimeHandler")]
			get {
				const string __id = "getDefaultRetentionTime.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Same lazy delegate cache as the other cb_ fields, here for a method that returns an
		/// object.
		/// </summary>
		static Delegate cb_getEncryptedFile;
#pragma warning disable 0169
		static Delegate GetGetEncryptedFileHandler ()
		{
			if (cb_getEncryptedFile == null)
				cb_getEncryptedFile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEncryptedFile);
			return cb_getEncryptedFile;
		}

		static IntPtr n_GetEncryptedFile (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Mvstore.FileStore __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.FileStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java expects a JNI reference, so the managed wrapper is turned into a new local
			// reference that the Java side then owns.
			return JNIEnv.ToLocalJniHandle (__this.EncryptedFile);
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Nio.Channels.FileChannel EncryptedFile {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore']/class[@name='FileStore']/method[@name='getEncryptedFile' and count(parameter)=0]"
			[Register ("getEncryptedFile", "()Ljava/nio/channels/FileChannel;", "GetGetEncryptedFileHandler")]
			get {
				const string __id = "getEncryptedFile.()Ljava/nio/channels/FileChannel;";
				// The returned JniObjectReference is a local reference that the next line takes
				// over.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// If the Java method returned null, the handle is zero and the property yields
				// null.
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Channels.FileChannel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getFile;
#pragma warning disable 0169
		static Delegate GetGetFileHandler ()
		{
			if (cb_getFile == null)
				cb_getFile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFile);
			return cb_getFile;
		}

		static IntPtr n_GetFile (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Mvstore.FileStore __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.FileStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same return conversion as n_GetEncryptedFile.
			return JNIEnv.ToLocalJniHandle (__this.File);
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Nio.Channels.FileChannel File {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore']/class[@name='FileStore']/method[@name='getFile' and count(parameter)=0]"
			[Register ("getFile", "()Ljava/nio/channels/FileChannel;", "GetGetFileHandler")]
			get {
				const string __id = "getFile.()Ljava/nio/channels/FileChannel;";
				// Same call-and-wrap steps as EncryptedFile, only the method name differs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Channels.FileChannel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getFileName;
#pragma warning disable 0169
		static Delegate GetGetFileNameHandler ()
		{
			if (cb_getFileName == null)
				cb_getFileName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFileName);
			return cb_getFileName;
		}

		static IntPtr n_GetFileName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Mvstore.FileStore __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.FileStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A managed string has no JNI handle, so a new Java string is made for the caller to
			// receive.
			return JNIEnv.NewString (__this.FileName);
		}
#pragma warning restore 0169

		public virtual unsafe string FileName {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore']/class[@name='FileStore']/method[@name='getFileName' and count(parameter)=0]"
			[Register ("getFileName", "()Ljava/lang/String;", "GetGetFileNameHandler")]
			get {
				const string __id = "getFileName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed one and, with TransferLocalRef,
				// frees the local reference afterwards.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getFillRate;
#pragma warning disable 0169
		static Delegate GetGetFillRateHandler ()
		{
			if (cb_getFillRate == null)
				cb_getFillRate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFillRate);
			return cb_getFillRate;
		}

		static int n_GetFillRate (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Mvstore.FileStore __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.FileStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Ints cross JNI by value, so the result is returned without conversion.
			return __this.FillRate;
		}
#pragma warning restore 0169

		public virtual unsafe int FillRate {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore']/class[@name='FileStore']/method[@name='getFillRate' and count(parameter)=0]"
			[Register ("getFillRate", "()I", "GetGetFillRateHandler")]
			get {
				const string __id = "getFillRate.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_isReadOnly;
#pragma warning disable 0169
		static Delegate GetIsReadOnlyHandler ()
		{
			if (cb_isReadOnly == null)
				cb_isReadOnly = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReadOnly);
			return cb_isReadOnly;
		}

		static bool n_IsReadOnly (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Mvstore.FileStore __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.FileStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Booleans also cross by value; the delegate type Func<IntPtr, IntPtr, bool> must
			// match the "()Z" signature.
			return __this.IsReadOnly;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsReadOnly {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore']/class[@name='FileStore']/method[@name='isReadOnly' and count(parameter)=0]"
			[Register ("isReadOnly", "()Z", "GetIsReadOnlyHandler")]
			get {
				const string __id = "isReadOnly.()Z";
				// Boolean form of the same zero-argument virtual call.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate cb_getReadBytes;
#pragma warning disable 0169
		static Delegate GetGetReadBytesHandler ()
		{
			if (cb_getReadBytes == null)
				cb_getReadBytes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetReadBytes);
			return cb_getReadBytes;
		}

		static long n_GetReadBytes (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Mvstore.FileStore __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.FileStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returned as long to match the J in "()J"; the delegate's return type must agree or
			// the callback breaks.
			return __this.ReadBytes;
		}
#pragma warning restore 0169

		public virtual unsafe long ReadBytes {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore']/class[@name='FileStore']/method[@name='getReadBytes' and count(parameter)=0]"
			[Register ("getReadBytes", "()J", "GetGetReadBytesHandler")]
			get {
				const string __id = "getReadBytes.()J";
				// The 64-bit invoke variant is needed here; an Int32 one would not match the
				// method signature and the lookup would fail.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		static Delegate cb_getReadCount;
#pragma warning disable 0169
		static Delegate GetGetReadCountHandler ()
		{
			if (cb_getReadCount == null)
				cb_getReadCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetReadCount);
			return cb_getReadCount;
		}

		static long n_GetReadCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Mvstore.FileStore __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.FileStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same pass-through as n_GetReadBytes.
			return __this.ReadCount;
		}
#pragma warning restore 0169

		public virtual unsafe long ReadCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore']/class[@name='FileStore']/method[@name='getReadCount' and count(parameter)=0]"
			[Register ("getReadCount", "()J", "GetGetReadCountHandler")]
			get {
				const string __id = "getReadCount.()J";
				// Zero-argument call; the ID string is what tells it apart from getReadBytes.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		static Delegate cb_getWriteBytes;
#pragma warning disable 0169
		static Delegate GetGetWriteBytesHandler ()
		{
			if (cb_getWriteBytes == null)
				cb_getWriteBytes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetWriteBytes);
			return cb_getWriteBytes;
		}

		static long n_GetWriteBytes (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Mvstore.FileStore __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.FileStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same pass-through as n_GetReadBytes, for the write side.
			return __this.WriteBytes;
		}
#pragma warning restore 0169

		public virtual unsafe long WriteBytes {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore']/class[@name='FileStore']/method[@name='getWriteBytes' and count(parameter)=0]"
			[Register ("getWriteBytes", "()J", "GetGetWriteBytesHandler")]
			get {
				const string __id = "getWriteBytes.()J";
				// Same 64-bit call form as ReadBytes.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		static Delegate cb_getWriteCount;
#pragma warning disable 0169
		static Delegate GetGetWriteCountHandler ()
		{
			if (cb_getWriteCount == null)
				cb_getWriteCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetWriteCount);
			return cb_getWriteCount;
		}

		static long n_GetWriteCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Mvstore.FileStore __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.FileStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same pass-through as n_GetReadCount.
			return __this.WriteCount;
		}
#pragma warning restore 0169

		public virtual unsafe long WriteCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore']/class[@name='FileStore']/method[@name='getWriteCount' and count(parameter)=0]"
			[Register ("getWriteCount", "()J", "GetGetWriteCountHandler")]
			get {
				const string __id = "getWriteCount.()J";
				// Same 64-bit call form as ReadCount.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		static Delegate cb_allocate_I;
#pragma warning disable 0169
		static Delegate GetAllocate_IHandler ()
		{
			if (cb_allocate_I == null)
				cb_allocate_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, long>) n_Allocate_I);
			return cb_allocate_I;
		}

		static long n_Allocate_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Mvstore.FileStore __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.FileStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int argument arrives by value from Java and is forwarded unchanged to the
			// virtual method.
			return __this.Allocate (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore']/class[@name='FileStore']/method[@name='allocate' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("allocate", "(I)J", "GetAllocate_IHandler")]
		public virtual unsafe long Allocate (int p0)
		{
			const string __id = "allocate.(I)J";
			// The argument array lives on the stack and is valid only until this method returns,
			// which is long enough because the Java call is synchronous.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Returns the Java method's long result unchanged.
			return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
		}

		static Delegate cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Mvstore.FileStore __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.FileStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// No arguments and no result, so only the peer lookup and the virtual call remain.
			__this.Clear ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore']/class[@name='FileStore']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			const string __id = "clear.()V";
			// The null argument pointer matches the empty "()V" signature.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Mvstore.FileStore __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.FileStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same shape as n_Clear.
			__this.Close ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore']/class[@name='FileStore']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			const string __id = "close.()V";
			// Same zero-argument void call as Clear.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_free_JI;
#pragma warning disable 0169
		static Delegate GetFree_JIHandler ()
		{
			if (cb_free_JI == null)
				cb_free_JI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, int>) n_Free_JI);
			return cb_free_JI;
		}

		static void n_Free_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::Org.H2.Mvstore.FileStore __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.FileStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The long and int arrive by value and keep their order, long first, as in "(JI)V".
			__this.Free (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore']/class[@name='FileStore']/method[@name='free' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("free", "(JI)V", "GetFree_JIHandler")]
		public virtual unsafe void Free (long p0, int p1)
		{
			const string __id = "free.(JI)V";
			// Slot order must follow the JNI signature: index 0 holds the long, index 1 the int;
			// swapping them would pass the values to the wrong parameters.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_markUsed_JI;
#pragma warning disable 0169
		static Delegate GetMarkUsed_JIHandler ()
		{
			if (cb_markUsed_JI == null)
				cb_markUsed_JI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, int>) n_MarkUsed_JI);
			return cb_markUsed_JI;
		}

		static void n_MarkUsed_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::Org.H2.Mvstore.FileStore __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.FileStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same argument handling as n_Free_JI.
			__this.MarkUsed (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore']/class[@name='FileStore']/method[@name='markUsed' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("markUsed", "(JI)V", "GetMarkUsed_JIHandler")]
		public virtual unsafe void MarkUsed (long p0, int p1)
		{
			const string __id = "markUsed.(JI)V";
			// Same two-slot layout as Free: long first, then int.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_open_Ljava_lang_String_ZarrayC;
#pragma warning disable 0169
		static Delegate GetOpen_Ljava_lang_String_ZarrayCHandler ()
		{
			if (cb_open_Ljava_lang_String_ZarrayC == null)
				cb_open_Ljava_lang_String_ZarrayC = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_Open_Ljava_lang_String_ZarrayC);
			return cb_open_Ljava_lang_String_ZarrayC;
		}

		static void n_Open_Ljava_lang_String_ZarrayC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2)
		{
			global::Org.H2.Mvstore.FileStore __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.FileStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer for both arguments because their references belong to the Java caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java char array into a new managed array, so the override works
			// on a copy, not on Java's memory.
			char[] p2 = (char[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (char));
			// The override gets the copied string and array; a change it makes to p2 does not
			// reach Java until the copy-back below.
			__this.Open (p0, p1, p2);
			// After the override runs, its edits to the array are copied back into the caller's
			// Java array; when Java passed null there is no array to copy into.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore']/class[@name='FileStore']/method[@name='open' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='char[]']]"
		[Register ("open", "(Ljava/lang/String;Z[C)V", "GetOpen_Ljava_lang_String_ZarrayCHandler")]
		public virtual unsafe void Open (string p0, bool p1, char[] p2)
		{
			const string __id = "open.(Ljava/lang/String;Z[C)V";
			// The string and the array are both copied into new Java objects before the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// NewArray copies p2's contents, so Java sees a separate array, not the managed one.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Java works on native_p2, so changes it makes to the char array land only there
				// until the finally block.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The string reference is freed in finally so it is released even if the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
				if (p2 != null) {
					// Copies the Java array back into p2, so edits made by the Java method show up
					// in the caller's array, even when the call threw; for example, if Java wrote
					// zeros into both slots of a two-char array, p2 would hold two '\0' chars on
					// return.
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				// Keeps p2 reachable until all copying above is done.
				GC.KeepAlive (p2);
			}
		}

		static Delegate cb_readFully_JI;
#pragma warning disable 0169
		static Delegate GetReadFully_JIHandler ()
		{
			if (cb_readFully_JI == null)
				cb_readFully_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, IntPtr>) n_ReadFully_JI);
			return cb_readFully_JI;
		}

		static IntPtr n_ReadFully_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::Org.H2.Mvstore.FileStore __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.FileStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ByteBuffer returned by the override is turned into a new local reference for the
			// Java caller.
			return JNIEnv.ToLocalJniHandle (__this.ReadFully (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore']/class[@name='FileStore']/method[@name='readFully' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("readFully", "(JI)Ljava/nio/ByteBuffer;", "GetReadFully_JIHandler")]
		public virtual unsafe global::Java.Nio.ByteBuffer ReadFully (long p0, int p1)
		{
			const string __id = "readFully.(JI)Ljava/nio/ByteBuffer;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// The result is a local reference, taken over by the wrapper below.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// If the Java method returned null, a zero handle gives a null ByteBuffer here.
			return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_size;
#pragma warning disable 0169
		static Delegate GetSizeHandler ()
		{
			if (cb_size == null)
				cb_size = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_Size);
			return cb_size;
		}

		static long n_Size (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Mvstore.FileStore __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.FileStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Long result passed back by value.
			return __this.Size ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore']/class[@name='FileStore']/method[@name='size' and count(parameter)=0]"
		[Register ("size", "()J", "GetSizeHandler")]
		public virtual unsafe long Size ()
		{
			const string __id = "size.()J";
			// Same 64-bit zero-argument call form as ReadBytes.
			return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
		}

		static Delegate cb_sync;
#pragma warning disable 0169
		static Delegate GetSyncHandler ()
		{
			if (cb_sync == null)
				cb_sync = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Sync);
			return cb_sync;
		}

		static void n_Sync (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Mvstore.FileStore __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.FileStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same void forwarding as n_Clear.
			__this.Sync ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore']/class[@name='FileStore']/method[@name='sync' and count(parameter)=0]"
		[Register ("sync", "()V", "GetSyncHandler")]
		public virtual unsafe void Sync ()
		{
			const string __id = "sync.()V";
			// Zero-argument void call, same form as Clear.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_truncate_J;
#pragma warning disable 0169
		static Delegate GetTruncate_JHandler ()
		{
			if (cb_truncate_J == null)
				cb_truncate_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_Truncate_J);
			return cb_truncate_J;
		}

		static void n_Truncate_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Org.H2.Mvstore.FileStore __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.FileStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The long argument is forwarded by value.
			__this.Truncate (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore']/class[@name='FileStore']/method[@name='truncate' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("truncate", "(J)V", "GetTruncate_JHandler")]
		public virtual unsafe void Truncate (long p0)
		{
			const string __id = "truncate.(J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// One slot, holding the long from the "(J)V" signature.
			__args [0] = new JniArgumentValue (p0);
			// No result to convert, so nothing follows the call.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_writeFully_JLjava_nio_ByteBuffer_;
#pragma warning disable 0169
		static Delegate GetWriteFully_JLjava_nio_ByteBuffer_Handler ()
		{
			if (cb_writeFully_JLjava_nio_ByteBuffer_ == null)
				cb_writeFully_JLjava_nio_ByteBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_WriteFully_JLjava_nio_ByteBuffer_);
			return cb_writeFully_JLjava_nio_ByteBuffer_;
		}

		static void n_WriteFully_JLjava_nio_ByteBuffer_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::Org.H2.Mvstore.FileStore __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.FileStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The buffer is wrapped without taking ownership because the Java caller still holds
			// that reference.
			global::Java.Nio.ByteBuffer p1 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.WriteFully (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore']/class[@name='FileStore']/method[@name='writeFully' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[Register ("writeFully", "(JLjava/nio/ByteBuffer;)V", "GetWriteFully_JLjava_nio_ByteBuffer_Handler")]
		public virtual unsafe void WriteFully (long p0, global::Java.Nio.ByteBuffer p1)
		{
			// Unlike Open, no new local reference is made for the buffer, so nothing needs
			// deleting afterwards.
			const string __id = "writeFully.(JLjava/nio/ByteBuffer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// The wrapper's own handle is passed directly, or zero when p1 is null, which
				// arrives in Java as a null argument.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the ByteBuffer wrapper alive until the Java call returns; if it were
				// collected during the call, its handle could be released while Java is still
				// using it.
				GC.KeepAlive (p1);
			}
		}

	}
}
