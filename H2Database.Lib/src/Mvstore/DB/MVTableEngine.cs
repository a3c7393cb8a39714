/*
 * Lets .NET code use the Java class org.h2.mvstore.db.MVTableEngine and its nested class
 * MVTableEngine$Store, and lets Java call back into managed subclasses. Each managed member
 * forwards through JNI to a Java method, found by a "name.descriptor" key in the class's shared
 * JniPeerMembers table. Results come back wrapped as managed peers, strings, lists, dictionaries
 * or streams. In the other direction, each overridable member has a lazily cached delegate
 * pointing at a static n_ entry point. That entry point finds the managed object behind the Java
 * `this` and calls the virtual member, so a managed override runs when Java calls the method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Mvstore.DB {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVTableEngine']"
	[global::Android.Runtime.Register ("org/h2/mvstore/db/MVTableEngine", DoNotGenerateAcw=true)]
	public class MVTableEngine : global::Java.Lang.Object, global::Org.H2.Api.ITableEngine {
		// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVTableEngine$Store']"
		[global::Android.Runtime.Register ("org/h2/mvstore/db/MVTableEngine$Store", DoNotGenerateAcw=true)]
		public class Store : global::Java.Lang.Object {
			/// <summary>
			/// One JniPeerMembers per bound Java class. It is keyed by the JNI class name, so every
			/// Store member resolves its method IDs against org/h2/mvstore/db/MVTableEngine$Store
			/// and caches them here after the first lookup.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/mvstore/db/MVTableEngine$Store", typeof (Store));

			/// <summary>
			/// Raw JNI class handle for the Java Store class, taken from the shared peer members.
			/// It is `new` because the base class exposes its own class_ref.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Hands the runtime this class's member table, so calls made through the base
			/// Java.Lang.Object resolve against the Store class and not the base class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The runtime compares the object's actual type with the threshold type to choose how
			/// a call is made. For a managed subclass it calls the Java method non-virtually, so
			/// Java's own body runs instead of bouncing back into the managed override and
			/// recursing.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type paired with the threshold class. An instance whose GetType() differs
			/// from it is treated as a managed subclass.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by the runtime to wrap a Java Store that already exists. `transfer` says
			/// whether this wrapper takes over the given reference or leaves it with the caller.
			/// </summary>
			protected Store (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVTableEngine$Store']/constructor[@name='MVTableEngine.Store' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Store () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero handle means the Java object already exists, for example when Java
				// created it and the runtime is building the managed side. Creating a second Java
				// instance would orphan the first, so construction stops here.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				// Allocates the Java object for GetType(). For a managed subclass this is the
				// subclass's Java counterpart rather than plain MVTableEngine$Store. "()V" selects
				// the no-argument, void-returning constructor.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// Binds this wrapper to the new Java object and takes ownership of the local
				// reference, which the runtime replaces with a longer-lived one.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the allocated object. It must follow SetHandle,
				// because the call needs this wrapper's handle.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// Cached delegate for Java-to-managed calls of getInDoubtTransactions. It stays null
			/// until the handler method below first runs, then is reused for every registration.
			/// </summary>
			static Delegate? cb_getInDoubtTransactions;
#pragma warning disable 0169
			/// <summary>
			/// Named as the connector in the Register attribute on InDoubtTransactions. The runtime
			/// calls it when registering a managed subclass's overrides and gets back a marshalling
			/// delegate around n_GetInDoubtTransactions.
			/// </summary>
			static Delegate GetGetInDoubtTransactionsHandler ()
			{
				if (cb_getInDoubtTransactions is null)
					cb_getInDoubtTransactions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInDoubtTransactions);
				return cb_getInDoubtTransactions;
			}

			/// <summary>
			/// Entry point Java calls with its JNI environment and `this` reference. DoNotTransfer
			/// leaves the reference with Java. The managed list is converted into a new local JNI
			/// handle, which Java receives as the return value.
			/// </summary>
			static IntPtr n_GetInDoubtTransactions (IntPtr jnienv, IntPtr native__this)
			{
				return global::Android.Runtime.JavaList<global::Org.H2.Store.IInDoubtTransaction>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVTableEngine.Store> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.InDoubtTransactions);
			}
#pragma warning restore 0169

			/// <summary>
			/// Virtual, so a managed subclass can override it. Calls from Java then reach that
			/// override through the handler above. The base body calls the Java getter, whose
			/// declared return type is ArrayList.
			/// </summary>
			public virtual unsafe global::System.Collections.Generic.IList<global::Org.H2.Store.IInDoubtTransaction> InDoubtTransactions {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVTableEngine$Store']/method[@name='getInDoubtTransactions' and count(parameter)=0]"
				[Register ("getInDoubtTransactions", "()Ljava/util/ArrayList;", "GetGetInDoubtTransactionsHandler")]
				get {
					// Lookup key made of the Java method name and its JNI descriptor.
					// "()Ljava/util/ArrayList;" means no parameters returning java.util.ArrayList.
					// Changing the descriptor makes the method lookup fail.
					const string __id = "getInDoubtTransactions.()Ljava/util/ArrayList;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// TransferLocalRef hands the returned local reference to the list wrapper,
						// which becomes responsible for releasing it. A null Java result gives a
						// null handle.
						return global::Android.Runtime.JavaList<global::Org.H2.Store.IInDoubtTransaction>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static Delegate? cb_getInputStream;
#pragma warning disable 0169
			static Delegate GetGetInputStreamHandler ()
			{
				if (cb_getInputStream is null)
					cb_getInputStream = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInputStream);
				return cb_getInputStream;
			}

			static IntPtr n_GetInputStream (IntPtr jnienv, IntPtr native__this)
			{
				// InputStreamAdapter presents a managed Stream to Java as a java.io.InputStream,
				// so a managed override of InputStream can be consumed by Java callers.
				return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVTableEngine.Store> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.InputStream);
			}
#pragma warning restore 0169

			/// <summary>
			/// Nullable because the Java getter may return null. InputStreamInvoker wraps a
			/// returned java.io.InputStream as a System.IO.Stream.
			/// </summary>
			public virtual unsafe global::System.IO.Stream? InputStream {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVTableEngine$Store']/method[@name='getInputStream' and count(parameter)=0]"
				[Register ("getInputStream", "()Ljava/io/InputStream;", "GetGetInputStreamHandler")]
				get {
					const string __id = "getInputStream.()Ljava/io/InputStream;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return global::Android.Runtime.InputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static Delegate? cb_getTables;
#pragma warning disable 0169
			static Delegate GetGetTablesHandler ()
			{
				if (cb_getTables is null)
					cb_getTables = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTables);
				return cb_getTables;
			}

			static IntPtr n_GetTables (IntPtr jnienv, IntPtr native__this)
			{
				// The managed dictionary goes back to Java as a java.util.Map handle with string
				// keys and MVTable values.
				return global::Android.Runtime.JavaDictionary<string, global::Org.H2.Mvstore.DB.MVTable>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVTableEngine.Store> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Tables);
			}
#pragma warning restore 0169

			/// <summary>
			/// The Java getter's descriptor declares java.util.HashMap. The managed side exposes it
			/// through IDictionary and JavaDictionary.
			/// </summary>
			public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Org.H2.Mvstore.DB.MVTable> Tables {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVTableEngine$Store']/method[@name='getTables' and count(parameter)=0]"
				[Register ("getTables", "()Ljava/util/HashMap;", "GetGetTablesHandler")]
				get {
					const string __id = "getTables.()Ljava/util/HashMap;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return global::Android.Runtime.JavaDictionary<string, global::Org.H2.Mvstore.DB.MVTable>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static Delegate? cb_getTransactionStore;
#pragma warning disable 0169
			static Delegate GetGetTransactionStoreHandler ()
			{
				if (cb_getTransactionStore is null)
					cb_getTransactionStore = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTransactionStore);
				return cb_getTransactionStore;
			}

			static IntPtr n_GetTransactionStore (IntPtr jnienv, IntPtr native__this)
			{
				// ToLocalJniHandle returns a new local reference to the Java object behind the
				// managed TransactionStore, which Java receives as the return value.
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVTableEngine.Store> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TransactionStore);
			}
#pragma warning restore 0169

			public virtual unsafe global::Org.H2.Mvstore.DB.TransactionStore TransactionStore {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVTableEngine$Store']/method[@name='getTransactionStore' and count(parameter)=0]"
				[Register ("getTransactionStore", "()Lorg/h2/mvstore/db/TransactionStore;", "GetGetTransactionStoreHandler")]
				get {
					const string __id = "getTransactionStore.()Lorg/h2/mvstore/db/TransactionStore;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// GetObject returns the existing managed peer for the Java object or
						// creates one. The `!` only silences the nullable warning: a null Java
						// result still comes back as null.
						return global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}

			static Delegate? cb_close_J;
#pragma warning disable 0169
			static Delegate GetClose_JHandler ()
			{
				if (cb_close_J is null)
					cb_close_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_Close_J);
				return cb_close_J;
			}

			/// <summary>
			/// p0 arrives as a JNI jlong, matching the "J" in the descriptor "(J)V", and passes
			/// straight through to the virtual Close.
			/// </summary>
			static void n_Close_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVTableEngine.Store> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Close (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVTableEngine$Store']/method[@name='close' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("close", "(J)V", "GetClose_JHandler")]
			public virtual unsafe void Close (long p0)
			{
				const string __id = "close.(J)V";
				try {
					// Argument block on the stack, which is why the method is `unsafe`. It lives
					// only for this call, which is all the JNI invocation needs.
					var __args = stackalloc JniArgumentValue [1];
					// A long fills the jlong slot of the argument union. If the descriptor is
					// changed to "(I)V", this argument must become an int to match.
					__args [0] = new JniArgumentValue (p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			static Delegate? cb_closeImmediately;
#pragma warning disable 0169
			static Delegate GetCloseImmediatelyHandler ()
			{
				if (cb_closeImmediately is null)
					cb_closeImmediately = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CloseImmediately);
				return cb_closeImmediately;
			}

			static void n_CloseImmediately (IntPtr jnienv, IntPtr native__this)
			{
				// No arguments and no result, so this entry point only finds the managed Store and
				// calls CloseImmediately on it.
				global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVTableEngine.Store> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CloseImmediately ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVTableEngine$Store']/method[@name='closeImmediately' and count(parameter)=0]"
			[Register ("closeImmediately", "()V", "GetCloseImmediatelyHandler")]
			public virtual unsafe void CloseImmediately ()
			{
				const string __id = "closeImmediately.()V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
				} finally {
				}
			}

			static Delegate? cb_compactFile_J;
#pragma warning disable 0169
			static Delegate GetCompactFile_JHandler ()
			{
				if (cb_compactFile_J is null)
					cb_compactFile_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_CompactFile_J);
				return cb_compactFile_J;
			}

			static void n_CompactFile_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				// Same shape as n_Close_J. The jlong p0 is forwarded unchanged to the virtual
				// CompactFile.
				global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVTableEngine.Store> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CompactFile (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVTableEngine$Store']/method[@name='compactFile' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("compactFile", "(J)V", "GetCompactFile_JHandler")]
			public virtual unsafe void CompactFile (long p0)
			{
				const string __id = "compactFile.(J)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			static Delegate? cb_flush;
#pragma warning disable 0169
			static Delegate GetFlushHandler ()
			{
				if (cb_flush is null)
					cb_flush = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Flush);
				return cb_flush;
			}

			static void n_Flush (IntPtr jnienv, IntPtr native__this)
			{
				global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVTableEngine.Store> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Flush ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVTableEngine$Store']/method[@name='flush' and count(parameter)=0]"
			[Register ("flush", "()V", "GetFlushHandler")]
			public virtual unsafe void Flush ()
			{
				const string __id = "flush.()V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
				} finally {
				}
			}

			static Delegate? cb_getStore;
#pragma warning disable 0169
			static Delegate GetGetStoreHandler ()
			{
				if (cb_getStore is null)
					cb_getStore = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStore);
				return cb_getStore;
			}

			static IntPtr n_GetStore (IntPtr jnienv, IntPtr native__this)
			{
				// The MVStore returned by a managed GetStore is handed back to Java as a new local
				// reference.
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVTableEngine.Store> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetStore ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVTableEngine$Store']/method[@name='getStore' and count(parameter)=0]"
			[Register ("getStore", "()Lorg/h2/mvstore/MVStore;", "GetGetStoreHandler")]
			public virtual unsafe global::Org.H2.Mvstore.MVStore GetStore ()
			{
				const string __id = "getStore.()Lorg/h2/mvstore/MVStore;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The descriptor's return type is org/h2/mvstore/MVStore, wrapped here as the
					// managed MVStore peer.
					return global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.MVStore> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			static Delegate? cb_initTransactions;
#pragma warning disable 0169
			static Delegate GetInitTransactionsHandler ()
			{
				if (cb_initTransactions is null)
					cb_initTransactions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InitTransactions);
				return cb_initTransactions;
			}

			static void n_InitTransactions (IntPtr jnienv, IntPtr native__this)
			{
				global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVTableEngine.Store> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.InitTransactions ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVTableEngine$Store']/method[@name='initTransactions' and count(parameter)=0]"
			[Register ("initTransactions", "()V", "GetInitTransactionsHandler")]
			public virtual unsafe void InitTransactions ()
			{
				const string __id = "initTransactions.()V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
				} finally {
				}
			}

			static Delegate? cb_nextTemporaryMapName;
#pragma warning disable 0169
			static Delegate GetNextTemporaryMapNameHandler ()
			{
				if (cb_nextTemporaryMapName is null)
					cb_nextTemporaryMapName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_NextTemporaryMapName);
				return cb_nextTemporaryMapName;
			}

			static IntPtr n_NextTemporaryMapName (IntPtr jnienv, IntPtr native__this)
			{
				// JNIEnv.NewString builds a java.lang.String from the managed result and returns
				// it as a local reference for Java to receive.
				return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVTableEngine.Store> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.NextTemporaryMapName ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVTableEngine$Store']/method[@name='nextTemporaryMapName' and count(parameter)=0]"
			[Register ("nextTemporaryMapName", "()Ljava/lang/String;", "GetNextTemporaryMapNameHandler")]
			public virtual unsafe string NextTemporaryMapName ()
			{
				const string __id = "nextTemporaryMapName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies the Java string's characters into a .NET string.
					// TransferLocalRef also releases the returned reference, so no separate
					// cleanup is needed.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			static Delegate? cb_prepareCommit_Lorg_h2_engine_Session_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetPrepareCommit_Lorg_h2_engine_Session_Ljava_lang_String_Handler ()
			{
				if (cb_prepareCommit_Lorg_h2_engine_Session_Ljava_lang_String_ is null)
					cb_prepareCommit_Lorg_h2_engine_Session_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PrepareCommit_Lorg_h2_engine_Session_Ljava_lang_String_);
				return cb_prepareCommit_Lorg_h2_engine_Session_Ljava_lang_String_;
			}

			static void n_PrepareCommit_Lorg_h2_engine_Session_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				// Every object argument is unwrapped with DoNotTransfer, because the references
				// belong to the Java caller and are released by JNI when the call returns.
				global::Org.H2.Mvstore.DB.MVTableEngine.Store __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVTableEngine.Store> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Converts the Java string argument into a managed string before calling the
				// virtual PrepareCommit.
				string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
				__this.PrepareCommit (p0, p1);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVTableEngine$Store']/method[@name='prepareCommit' and count(parameter)=2 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='java.lang.String']]"
			[Register ("prepareCommit", "(Lorg/h2/engine/Session;Ljava/lang/String;)V", "GetPrepareCommit_Lorg_h2_engine_Session_Ljava_lang_String_Handler")]
			public virtual unsafe void PrepareCommit (global::Org.H2.Engine.Session p0, string p1)
			{
				// The Java copy of p1 is created before the try so the finally can always delete
				// it. The JNIEnv.NewString call is taken to give a zero handle when p1 is null.
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				const string __id = "prepareCommit.(Lorg/h2/engine/Session;Ljava/lang/String;)V";
				try {
					var __args = stackalloc JniArgumentValue [2];
					// A null Session is passed as a zero handle, which Java sees as null.
					// Otherwise the argument is the peer's Java reference.
					__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (native_p1);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the local reference made for p1. Without this, repeated calls on
					// one thread would accumulate local references until the JNI local table
					// overflows.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					// Keeps the managed Session reachable until the Java call has finished, so the
					// garbage collector cannot finalize it and release its handle while Java is
					// still using it.
					global::System.GC.KeepAlive (p0);
				}
			}

			static Delegate? cb_removeTable_Lorg_h2_mvstore_db_MVTable_;
#pragma warning disable 0169
			static Delegate GetRemoveTable_Lorg_h2_mvstore_db_MVTable_Handler ()
			{
				if (cb_removeTable_Lorg_h2_mvstore_db_MVTable_ is null)
					cb_removeTable_Lorg_h2_mvstore_db_MVTable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveTable_Lorg_h2_mvstore_db_MVTable_);
				return cb_removeTable_Lorg_h2_mvstore_db_MVTable_;
			}

			static void n_RemoveTable_Lorg_h2_mvstore_db_MVTable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.H2.Mvstore.DB.MVTableEngine.Store __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVTableEngine.Store> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The MVTable argument is unwrapped into its managed peer, without taking
				// ownership, before dispatch to RemoveTable.
				global::Org.H2.Mvstore.DB.MVTable p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVTable> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.RemoveTable (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVTableEngine$Store']/method[@name='removeTable' and count(parameter)=1 and parameter[1][@type='org.h2.mvstore.db.MVTable']]"
			[Register ("removeTable", "(Lorg/h2/mvstore/db/MVTable;)V", "GetRemoveTable_Lorg_h2_mvstore_db_MVTable_Handler")]
			public virtual unsafe void RemoveTable (global::Org.H2.Mvstore.DB.MVTable p0)
			{
				const string __id = "removeTable.(Lorg/h2/mvstore/db/MVTable;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps p0 alive through the Java call, for the same reason as in
					// PrepareCommit.
					global::System.GC.KeepAlive (p0);
				}
			}

			static Delegate? cb_removeTemporaryMaps_Lorg_h2_util_BitField_;
#pragma warning disable 0169
			static Delegate GetRemoveTemporaryMaps_Lorg_h2_util_BitField_Handler ()
			{
				if (cb_removeTemporaryMaps_Lorg_h2_util_BitField_ is null)
					cb_removeTemporaryMaps_Lorg_h2_util_BitField_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveTemporaryMaps_Lorg_h2_util_BitField_);
				return cb_removeTemporaryMaps_Lorg_h2_util_BitField_;
			}

			static void n_RemoveTemporaryMaps_Lorg_h2_util_BitField_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.H2.Mvstore.DB.MVTableEngine.Store __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVTableEngine.Store> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The Java BitField argument is wrapped as the managed Org.H2.Util.BitField before
				// reaching RemoveTemporaryMaps.
				global::Org.H2.Util.BitField p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Util.BitField> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.RemoveTemporaryMaps (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVTableEngine$Store']/method[@name='removeTemporaryMaps' and count(parameter)=1 and parameter[1][@type='org.h2.util.BitField']]"
			[Register ("removeTemporaryMaps", "(Lorg/h2/util/BitField;)V", "GetRemoveTemporaryMaps_Lorg_h2_util_BitField_Handler")]
			public virtual unsafe void RemoveTemporaryMaps (global::Org.H2.Util.BitField p0)
			{
				const string __id = "removeTemporaryMaps.(Lorg/h2/util/BitField;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

			static Delegate? cb_setCacheSize_I;
#pragma warning disable 0169
			static Delegate GetSetCacheSize_IHandler ()
			{
				if (cb_setCacheSize_I is null)
					cb_setCacheSize_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCacheSize_I);
				return cb_setCacheSize_I;
			}

			/// <summary>
			/// p0 arrives as a JNI jint, matching "(I)V". An int maps directly, with no range
			/// conversion.
			/// </summary>
			static void n_SetCacheSize_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVTableEngine.Store> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetCacheSize (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVTableEngine$Store']/method[@name='setCacheSize' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setCacheSize", "(I)V", "GetSetCacheSize_IHandler")]
			public virtual unsafe void SetCacheSize (int p0)
			{
				const string __id = "setCacheSize.(I)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			static Delegate? cb_statisticsEnd;
#pragma warning disable 0169
			static Delegate GetStatisticsEndHandler ()
			{
				if (cb_statisticsEnd is null)
					cb_statisticsEnd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_StatisticsEnd);
				return cb_statisticsEnd;
			}

			static IntPtr n_StatisticsEnd (IntPtr jnienv, IntPtr native__this)
			{
				// The managed result goes back to Java as a Map of string keys to
				// java.lang.Integer values. Values stay boxed Java Integers rather than becoming
				// C# ints.
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Integer>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVTableEngine.Store> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.StatisticsEnd ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVTableEngine$Store']/method[@name='statisticsEnd' and count(parameter)=0]"
			[Register ("statisticsEnd", "()Ljava/util/Map;", "GetStatisticsEndHandler")]
			public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Integer> StatisticsEnd ()
			{
				const string __id = "statisticsEnd.()Ljava/util/Map;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The Java return type is java.util.Map, wrapped as a dictionary whose values
					// are Java.Lang.Integer peers.
					return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Integer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate? cb_statisticsStart;
#pragma warning disable 0169
			static Delegate GetStatisticsStartHandler ()
			{
				if (cb_statisticsStart is null)
					cb_statisticsStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StatisticsStart);
				return cb_statisticsStart;
			}

			static void n_StatisticsStart (IntPtr jnienv, IntPtr native__this)
			{
				// Forwards Java's statisticsStart call to the virtual StatisticsStart on the
				// managed Store.
				global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVTableEngine.Store> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.StatisticsStart ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVTableEngine$Store']/method[@name='statisticsStart' and count(parameter)=0]"
			[Register ("statisticsStart", "()V", "GetStatisticsStartHandler")]
			public virtual unsafe void StatisticsStart ()
			{
				const string __id = "statisticsStart.()V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
				} finally {
				}
			}

			static Delegate? cb_sync;
#pragma warning disable 0169
			static Delegate GetSyncHandler ()
			{
				if (cb_sync is null)
					cb_sync = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Sync);
				return cb_sync;
			}

			static void n_Sync (IntPtr jnienv, IntPtr native__this)
			{
				// Forwards Java's sync call to the virtual Sync on the managed Store.
				global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVTableEngine.Store> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Sync ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVTableEngine$Store']/method[@name='sync' and count(parameter)=0]"
			[Register ("sync", "()V", "GetSyncHandler")]
			public virtual unsafe void Sync ()
			{
				const string __id = "sync.()V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
				} finally {
				}
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVTableEngine']/method[@name='createTable' and count(parameter)=1 and parameter[1][@type='org.h2.command.ddl.CreateTableData']]"
		[Register ("createTable", "(Lorg/h2/command/ddl/CreateTableData;)Lorg/h2/table/TableBase;", "GetCreateTable_Lorg_h2_command_ddl_CreateTableData_Handler")]
		public virtual unsafe global::Org.H2.Table.Table CreateTable (global::Org.H2.Command.Ddl.CreateTableData p0)
		{
			// The Java descriptor declares org/h2/table/TableBase as the return type. The managed
			// signature returns Org.H2.Table.Table, and that is the type the result is wrapped as.
			const string __id = "createTable.(Lorg/h2/command/ddl/CreateTableData;)Lorg/h2/table/TableBase;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null CreateTableData becomes a zero handle, so Java receives null.
				__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned table reference and takes ownership of it, the same as the
				// Store getters.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Table.Table> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps p0 alive until the Java call returns, so its handle stays valid during the
				// call.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_createTable_Lorg_h2_command_ddl_CreateTableData_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on CreateTable. It gives the runtime the
		/// delegate Java uses to call a managed override of this ITableEngine member.
		/// </summary>
		static Delegate GetCreateTable_Lorg_h2_command_ddl_CreateTableData_Handler ()
		{
			if (cb_createTable_Lorg_h2_command_ddl_CreateTableData_ is null)
				cb_createTable_Lorg_h2_command_ddl_CreateTableData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateTable_Lorg_h2_command_ddl_CreateTableData_);
			return cb_createTable_Lorg_h2_command_ddl_CreateTableData_;
		}

		static IntPtr n_CreateTable_Lorg_h2_command_ddl_CreateTableData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Wraps both the engine and the CreateTableData without taking ownership, calls the
			// virtual CreateTable, and returns the resulting table to Java as a new local
			// reference.
			global::Org.H2.Mvstore.DB.MVTableEngine __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVTableEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Command.Ddl.CreateTableData p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.CreateTableData> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CreateTable (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVTableEngine']/method[@name='init' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Database']]"
		[Register ("init", "(Lorg/h2/engine/Database;)Lorg/h2/mvstore/db/MVTableEngine$Store;", "")]
		public static unsafe global::Org.H2.Mvstore.DB.MVTableEngine.Store Init (global::Org.H2.Engine.Database p0)
		{
			// The Register attribute has an empty connector, so Java can never call back into
			// managed code for this static member. It only calls the Java static init with a
			// Database and wraps the Store it returns.
			const string __id = "init.(Lorg/h2/engine/Database;)Lorg/h2/mvstore/db/MVTableEngine$Store;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Uses the static-method table, so no instance or threshold check applies. The
				// call goes directly to the Java class's static init.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.MVTableEngine.Store> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='MVTableEngine']/constructor[@name='MVTableEngine' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MVTableEngine () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the Store constructor. A wrapper the runtime created around an
			// existing Java engine must not allocate another one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Allocates the Java object for the runtime type, so a managed subclass of
			// MVTableEngine gets its matching Java class.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Member table for the outer Java class org/h2/mvstore/db/MVTableEngine. It is separate
		/// from Store's table, so outer and nested members never share method-ID lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/mvstore/db/MVTableEngine", typeof (MVTableEngine));

		/// <summary>
		/// JNI class handle for MVTableEngine itself, separate from the nested Store's class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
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
		/// Wraps an existing Java MVTableEngine reference. The runtime uses it when Java returns or
		/// passes an engine that has no managed peer yet.
		/// </summary>
		protected MVTableEngine (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
