/*
 * Makes the Java class TransactionStore$Transaction usable from .NET as a managed peer. Its
 * properties and methods each forward one call to the Java member with the matching name,
 * converting strings, longs and peer objects to JNI values on the way in and wrapping results on
 * the way out. Each forwarded member has a static n_ counterpart and a lazily cached connector
 * delegate, so a managed subclass can override it and still be called from Java. The Status*
 * constants hold the Java int field values locally, so Status can be compared against them without
 * another JNI call. Apart from the Java object's handle, this class keeps no state, and every
 * result comes from the Java side.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Android.OS;
using Android.Content;

namespace Org.H2.Mvstore.DB {
	public partial class TransactionStore {
		// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='Transaction']"
		[global::Android.Runtime.Register ("org/h2/mvstore/db/TransactionStore$Transaction", DoNotGenerateAcw=true)]
		public partial class Transaction : global::Java.Lang.Object {
			/// <summary>
			/// Caches the Transaction class lookup and the method IDs keyed by strings such as
			/// "getId.()I".
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/mvstore/db/TransactionStore$Transaction", typeof (Transaction));
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:Mark members as static",
				Justification = "Methods and fields on Java interfaces may not be made static.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:Mark members as static",
				Justification = "Methods and fields on Java interfaces may not be made static.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Handle of the Java class. The runtime uses it to tell calls on the exact peer
				// type from calls on a managed subclass.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:Mark members as static",
				Justification = "Methods and fields on Java interfaces may not be made static.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Managed type bound to the Java class. Any other runtime type is a managed
				// subclass.
				get { return _members.ManagedPeerType; }
			}

			internal static new IntPtr class_ref {
				get {
					// Raw JNI handle of the Transaction class. The new modifier hides the
					// inherited member of the same name.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Wraps a Transaction reference that already exists. Only this protected constructor
			/// is declared, so other managed code gets instances from Java calls such as
			/// TransactionStore.Begin.
			/// </summary>
			protected Transaction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='Transaction']/field[@name='STATUS_CLOSED']"
			[Register ("STATUS_CLOSED")]
			public const int StatusClosed = (int) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='Transaction']/field[@name='STATUS_COMMITTING']"
			[Register ("STATUS_COMMITTING")]
			public const int StatusCommitting = (int) 3;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='Transaction']/field[@name='STATUS_OPEN']"
			[Register ("STATUS_OPEN")]
			public const int StatusOpen = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='Transaction']/field[@name='STATUS_PREPARED']"
			[Register ("STATUS_PREPARED")]
			public const int StatusPrepared = (int) 2;
			/// <summary>
			/// Delegate for the getId callback. It stays null until the connector below first runs.
			/// </summary>
			static Delegate? cb_getId;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in the Register attribute on the Id getter. _JniMarshal_PP_I means
			/// env, this, and an int result.
			/// </summary>
			static Delegate GetGetIdHandler ()
			{
				if (cb_getId == null)
					cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetId);
				return cb_getId;
			}

			/// <summary>
			/// Returns the managed property value, so an Id getter overridden in a subclass also
			/// answers Java callers.
			/// </summary>
			static int n_GetId (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.Transaction __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.Transaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.Id;
			}
#pragma warning restore 0169

			/// <summary>
			/// The Register attribute sits on the getter because Java has only the getId method. No
			/// setter is declared, so managed code can only read the ID.
			/// </summary>
			public virtual unsafe int Id {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='Transaction']/method[@name='getId' and count(parameter)=0]"
				[Register ("getId", "()I", "GetGetIdHandler")]
				get {
					const string __id = "getId.()I";
					// Passes null as the argument block because getId takes no parameters. The
					// Java int is returned unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// Delegate for the getName callback.
			/// </summary>
			static Delegate? cb_getName;
#pragma warning disable 0169
			static Delegate GetGetNameHandler ()
			{
				// _JniMarshal_PP_L means env, this, and an object reference result, here a Java
				// string.
				if (cb_getName == null)
					cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
				return cb_getName;
			}

			static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.Transaction __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.Transaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// NewString gives Java a new local string reference, which the JVM owns once this
				// callback returns.
				return JNIEnv.NewString (__this.Name);
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate for the setName callback. It is separate from getName because Java has two
			/// methods behind the one Name property.
			/// </summary>
			static Delegate? cb_setName_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetName_Ljava_lang_String_Handler ()
			{
				if (cb_setName_Ljava_lang_String_ == null)
					cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetName_Ljava_lang_String_);
				return cb_setName_Ljava_lang_String_;
			}

			static void n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.Transaction __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.Transaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Uses DoNotTransfer because the string reference belongs to the Java caller and
				// must not be freed here.
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// Assigns through the virtual property, so a setter overridden in a subclass
				// receives the value.
				__this.Name = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// One managed property backed by two Java methods. The get and the set each carry
			/// their own Register attribute.
			/// </summary>
			public virtual unsafe string? Name {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='Transaction']/method[@name='getName' and count(parameter)=0]"
				[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
				get {
					const string __id = "getName.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString turns the result into a .NET string and frees the local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='Transaction']/method[@name='setName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")]
				set {
					const string __id = "setName.(Ljava/lang/String;)V";
					// The Java string is created before the argument block and deleted in finally
					// even when setName throws, so a failing call does not leak the local
					// reference.
					var native_value = JNIEnv.NewString (value);
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					try {
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Delegate for the getStatus callback.
			/// </summary>
			static Delegate? cb_getStatus;
#pragma warning disable 0169
			static Delegate GetGetStatusHandler ()
			{
				if (cb_getStatus == null)
					cb_getStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStatus);
				return cb_getStatus;
			}

			static int n_GetStatus (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.Transaction __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.Transaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Returns the managed Status, so an override supplies the int that Java sees.
				return __this.Status;
			}
#pragma warning restore 0169

			/// <summary>
			/// Compare the value with the Status* constants above. Their values are Closed 0, Open
			/// 1, Prepared 2 and Committing 3, so the numbers do not follow the order in which the
			/// constants are declared.
			/// </summary>
			public virtual unsafe int Status {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='Transaction']/method[@name='getStatus' and count(parameter)=0]"
				[Register ("getStatus", "()I", "GetGetStatusHandler")]
				get {
					const string __id = "getStatus.()I";
					// Each read makes a fresh Java call, so two reads can differ if the Java
					// object changes in between.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// Delegate for the commit callback.
			/// </summary>
			static Delegate? cb_commit;
#pragma warning disable 0169
			/// <summary>
			/// _JniMarshal_PP_V means env, this, no arguments, and no result.
			/// </summary>
			static Delegate GetCommitHandler ()
			{
				if (cb_commit == null)
					cb_commit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Commit);
				return cb_commit;
			}

			static void n_Commit (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.Transaction __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.Transaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Runs the virtual Commit, so an override replaces or extends the Java behaviour
				// for Java callers.
				__this.Commit ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='Transaction']/method[@name='commit' and count(parameter)=0]"
			[Register ("commit", "()V", "GetCommitHandler")]
			public virtual unsafe void Commit ()
			{
				const string __id = "commit.()V";
				// Java exceptions thrown by commit come out of this call as managed exceptions.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

			/// <summary>
			/// Delegate for the getChanges callback, which takes a Java long (J).
			/// </summary>
			static Delegate? cb_getChanges_J;
#pragma warning disable 0169
			static Delegate GetGetChanges_JHandler ()
			{
				// _JniMarshal_PPJ_L means env, this, a long, and an object reference result.
				if (cb_getChanges_J == null)
					cb_getChanges_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_GetChanges_J);
				return cb_getChanges_J;
			}

			static IntPtr n_GetChanges_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.Transaction __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.Transaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// ToLocalJniHandle returns the override's iterator to Java as a new local
				// reference, or zero if the override returns null.
				return JNIEnv.ToLocalJniHandle (__this.GetChanges (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='Transaction']/method[@name='getChanges' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("getChanges", "(J)Ljava/util/Iterator;", "GetGetChanges_JHandler")]
			public virtual unsafe global::Java.Util.IIterator? GetChanges (long p0)
			{
				const string __id = "getChanges.(J)Ljava/util/Iterator;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// p0 is passed as a 64-bit Java long with no conversion.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetObject<IIterator> returns a wrapper that implements the interface for the
				// returned Java object. Each HasNext or Next call on it crosses to Java again.
				return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate for the openMap(String) callback. It is one of three openMap overloads,
			/// each with its own cached delegate.
			/// </summary>
			static Delegate? cb_openMap_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOpenMap_Ljava_lang_String_Handler ()
			{
				if (cb_openMap_Ljava_lang_String_ == null)
					cb_openMap_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OpenMap_Ljava_lang_String_);
				return cb_openMap_Ljava_lang_String_;
			}

			static IntPtr n_OpenMap_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.Transaction __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.Transaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The map name is read without taking ownership because the Java caller owns the
				// string reference.
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.OpenMap (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='Transaction']/method[@name='openMap' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("openMap", "(Ljava/lang/String;)Lorg/h2/mvstore/db/TransactionStore$TransactionMap;", "GetOpenMap_Ljava_lang_String_Handler")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"K","V"})]
			public virtual unsafe global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap? OpenMap (string? p0)
			{
				const string __id = "openMap.(Ljava/lang/String;)Lorg/h2/mvstore/db/TransactionStore$TransactionMap;";
				// p0 becomes a Java string first. The finally block deletes it whether or not
				// openMap succeeds.
				var native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// TransferLocalRef hands the returned local reference to the TransactionMap
					// wrapper. A Java null gives null.
					return global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Delegate for the three-argument openMap, which takes a name plus two DataType
			/// objects.
			/// </summary>
			static Delegate? cb_openMap_Ljava_lang_String_Lorg_h2_mvstore_type_DataType_Lorg_h2_mvstore_type_DataType_;
#pragma warning disable 0169
			/// <summary>
			/// _JniMarshal_PPLLL_L means env, this, three references (a string and two DataType
			/// objects), and a reference result.
			/// </summary>
			static Delegate GetOpenMap_Ljava_lang_String_Lorg_h2_mvstore_type_DataType_Lorg_h2_mvstore_type_DataType_Handler ()
			{
				if (cb_openMap_Ljava_lang_String_Lorg_h2_mvstore_type_DataType_Lorg_h2_mvstore_type_DataType_ == null)
					cb_openMap_Ljava_lang_String_Lorg_h2_mvstore_type_DataType_Lorg_h2_mvstore_type_DataType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_OpenMap_Ljava_lang_String_Lorg_h2_mvstore_type_DataType_Lorg_h2_mvstore_type_DataType_);
				return cb_openMap_Ljava_lang_String_Lorg_h2_mvstore_type_DataType_Lorg_h2_mvstore_type_DataType_;
			}

			static IntPtr n_OpenMap_Ljava_lang_String_Lorg_h2_mvstore_type_DataType_Lorg_h2_mvstore_type_DataType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.Transaction __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.Transaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// Each IDataType argument can be a Java object or a managed implementation.
				// GetObject returns whichever peer matches the handle.
				global::Org.H2.Mvstore.Type.IDataType? p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Type.IDataType> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Org.H2.Mvstore.Type.IDataType? p2 = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Type.IDataType> (native_p2, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.OpenMap (p0, p1, p2));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='Transaction']/method[@name='openMap' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.h2.mvstore.type.DataType'] and parameter[3][@type='org.h2.mvstore.type.DataType']]"
			[Register ("openMap", "(Ljava/lang/String;Lorg/h2/mvstore/type/DataType;Lorg/h2/mvstore/type/DataType;)Lorg/h2/mvstore/db/TransactionStore$TransactionMap;", "GetOpenMap_Ljava_lang_String_Lorg_h2_mvstore_type_DataType_Lorg_h2_mvstore_type_DataType_Handler")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"K","V"})]
			public virtual unsafe global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap? OpenMap (string? p0, global::Org.H2.Mvstore.Type.IDataType? p1, global::Org.H2.Mvstore.Type.IDataType? p2)
			{
				const string __id = "openMap.(Ljava/lang/String;Lorg/h2/mvstore/type/DataType;Lorg/h2/mvstore/type/DataType;)Lorg/h2/mvstore/db/TransactionStore$TransactionMap;";
				var native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					// IDataType is an interface, so each argument is cast to Java.Lang.Object to
					// read its Handle. An implementation that does not derive from
					// Java.Lang.Object would make this cast throw InvalidCastException.
					__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The name's local reference is the only one created here, so it is the only
					// one deleted. The two DataType handles are borrowed and only kept alive.
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p1);
					GC.KeepAlive (p2);
				}
			}

			/// <summary>
			/// Delegate for openMap(MVMap), the overload that takes an existing map instead of a
			/// name.
			/// </summary>
			static Delegate? cb_openMap_Lorg_h2_mvstore_MVMap_;
#pragma warning disable 0169
			static Delegate GetOpenMap_Lorg_h2_mvstore_MVMap_Handler ()
			{
				if (cb_openMap_Lorg_h2_mvstore_MVMap_ == null)
					cb_openMap_Lorg_h2_mvstore_MVMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OpenMap_Lorg_h2_mvstore_MVMap_);
				return cb_openMap_Lorg_h2_mvstore_MVMap_;
			}

			static IntPtr n_OpenMap_Lorg_h2_mvstore_MVMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.Transaction __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.Transaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The MVMap reference is borrowed from the Java caller.
				global::Org.H2.Mvstore.MVMap? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.MVMap> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.OpenMap (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='Transaction']/method[@name='openMap' and count(parameter)=1 and parameter[1][@type='org.h2.mvstore.MVMap']]"
			[Register ("openMap", "(Lorg/h2/mvstore/MVMap;)Lorg/h2/mvstore/db/TransactionStore$TransactionMap;", "GetOpenMap_Lorg_h2_mvstore_MVMap_Handler")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"K","V"})]
			public virtual unsafe global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap? OpenMap (global::Org.H2.Mvstore.MVMap? p0)
			{
				const string __id = "openMap.(Lorg/h2/mvstore/MVMap;)Lorg/h2/mvstore/db/TransactionStore$TransactionMap;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// MVMap is cast to Java.Lang.Object to reach its Handle. A null map is sent as
					// a zero handle.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Delegate for the prepare callback.
			/// </summary>
			static Delegate? cb_prepare;
#pragma warning disable 0169
			static Delegate GetPrepareHandler ()
			{
				if (cb_prepare == null)
					cb_prepare = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Prepare);
				return cb_prepare;
			}

			static void n_Prepare (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.Transaction __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.Transaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Calls the virtual Prepare, so a subclass override runs for Java callers.
				__this.Prepare ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='Transaction']/method[@name='prepare' and count(parameter)=0]"
			[Register ("prepare", "()V", "GetPrepareHandler")]
			public virtual unsafe void Prepare ()
			{
				const string __id = "prepare.()V";
				// Takes no arguments and returns nothing. Any Java exception comes out here.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

			/// <summary>
			/// Delegate for the removeMap callback.
			/// </summary>
			static Delegate? cb_removeMap_Lorg_h2_mvstore_db_TransactionStore_TransactionMap_;
#pragma warning disable 0169
			static Delegate GetRemoveMap_Lorg_h2_mvstore_db_TransactionStore_TransactionMap_Handler ()
			{
				if (cb_removeMap_Lorg_h2_mvstore_db_TransactionStore_TransactionMap_ == null)
					cb_removeMap_Lorg_h2_mvstore_db_TransactionStore_TransactionMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveMap_Lorg_h2_mvstore_db_TransactionStore_TransactionMap_);
				return cb_removeMap_Lorg_h2_mvstore_db_TransactionStore_TransactionMap_;
			}

			static void n_RemoveMap_Lorg_h2_mvstore_db_TransactionStore_TransactionMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.Transaction __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.Transaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the Java TransactionMap argument without taking ownership.
				global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.RemoveMap (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='Transaction']/method[@name='removeMap' and count(parameter)=1 and parameter[1][@type='org.h2.mvstore.db.TransactionStore.TransactionMap']]"
			[Register ("removeMap", "(Lorg/h2/mvstore/db/TransactionStore$TransactionMap;)V", "GetRemoveMap_Lorg_h2_mvstore_db_TransactionStore_TransactionMap_Handler")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"K","V"})]
			public virtual unsafe void RemoveMap (global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap? p0)
			{
				const string __id = "removeMap.(Lorg/h2/mvstore/db/TransactionStore$TransactionMap;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The map's raw handle is passed as is. The KeepAlive in finally keeps p0
					// alive until Java returns.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Delegate for the rollback callback.
			/// </summary>
			static Delegate? cb_rollback;
#pragma warning disable 0169
			static Delegate GetRollbackHandler ()
			{
				if (cb_rollback == null)
					cb_rollback = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Rollback);
				return cb_rollback;
			}

			static void n_Rollback (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.Transaction __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.Transaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Calls the virtual Rollback, so an override answers Java callers.
				__this.Rollback ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='Transaction']/method[@name='rollback' and count(parameter)=0]"
			[Register ("rollback", "()V", "GetRollbackHandler")]
			public virtual unsafe void Rollback ()
			{
				const string __id = "rollback.()V";
				// Takes no arguments and returns nothing.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

			/// <summary>
			/// Delegate for rollbackToSavepoint, which takes one Java long.
			/// </summary>
			static Delegate? cb_rollbackToSavepoint_J;
#pragma warning disable 0169
			static Delegate GetRollbackToSavepoint_JHandler ()
			{
				if (cb_rollbackToSavepoint_J == null)
					cb_rollbackToSavepoint_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_RollbackToSavepoint_J);
				return cb_rollbackToSavepoint_J;
			}

			static void n_RollbackToSavepoint_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.Transaction __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.Transaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// p0 arrives as a plain long and needs no conversion.
				__this.RollbackToSavepoint (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='Transaction']/method[@name='rollbackToSavepoint' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("rollbackToSavepoint", "(J)V", "GetRollbackToSavepoint_JHandler")]
			public virtual unsafe void RollbackToSavepoint (long p0)
			{
				const string __id = "rollbackToSavepoint.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// p0 is a 64-bit value, the same width that SetSavepoint returns.
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

			/// <summary>
			/// Delegate for setSavepoint, whose native shape _JniMarshal_PP_J returns a long.
			/// </summary>
			static Delegate? cb_setSavepoint;
#pragma warning disable 0169
			static Delegate GetSetSavepointHandler ()
			{
				if (cb_setSavepoint == null)
					cb_setSavepoint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_SetSavepoint);
				return cb_setSavepoint;
			}

			static long n_SetSavepoint (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.Transaction __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.Transaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Returns the override's long to Java unchanged.
				return __this.SetSavepoint ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='Transaction']/method[@name='setSavepoint' and count(parameter)=0]"
			[Register ("setSavepoint", "()J", "GetSetSavepointHandler")]
			public virtual unsafe long SetSavepoint ()
			{
				const string __id = "setSavepoint.()J";
				// InvokeVirtualInt64Method returns the Java long as a C# long with no narrowing.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}

		}
	}
}
