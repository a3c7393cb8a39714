/*
 * Makes the Java class TransactionStore$TransactionMap usable from .NET as a managed peer. Each
 * member forwards one call to the Java method of the same name, covering lookups, movement between
 * neighbouring keys, iterators, writes that return a result, try variants that return a boolean,
 * and size queries. Key and value arguments cross as fresh local JNI references made with
 * ToLocalJniHandle and deleted in a finally block, and results are wrapped with TransferLocalRef
 * so the wrapper takes over the returned reference. Each public method also has a static n_
 * callback and a lazily cached connector delegate, so a managed subclass can override it and still
 * serve Java callers. Keys and values are typed as Java.Lang.Object, so the class's K and V
 * parameters are not enforced on the .NET side.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Content;

namespace Org.H2.Mvstore.DB {
	public partial class TransactionStore {
		// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='TransactionMap']"
		[global::Android.Runtime.Register ("org/h2/mvstore/db/TransactionStore$TransactionMap", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"K","V"})]
		public partial class TransactionMap : global::Java.Lang.Object {
			// Caches the TransactionMap class lookup and every method ID, keyed by strings such as
			// "get.(Ljava/lang/Object;)Ljava/lang/Object;". The two get overloads differ only in
			// that key.
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/mvstore/db/TransactionStore$TransactionMap", typeof (TransactionMap));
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
				// Managed type bound to the Java class.
				get { return _members.ManagedPeerType; }
			}

			internal static new IntPtr class_ref {
				get {
					// Raw JNI handle of the TransactionMap class. The new modifier hides the
					// inherited member.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			// Wraps a TransactionMap reference that already exists, such as the one that
			// Transaction.OpenMap returns.
			protected TransactionMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Delegate for the isClosed callback.
			static Delegate? cb_isClosed;
#pragma warning disable 0169
			// _JniMarshal_PP_Z means env, this, and a boolean result.
			static Delegate GetIsClosedHandler ()
			{
				if (cb_isClosed == null)
					cb_isClosed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsClosed);
				return cb_isClosed;
			}

			static bool n_IsClosed (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Returns the managed property, so an IsClosed override answers Java callers. The
				// bool is sent as a Java boolean.
				return __this.IsClosed;
			}
#pragma warning restore 0169

			// Read-only property backed by isClosed. Each read asks Java again rather than caching
			// the answer.
			public virtual unsafe bool IsClosed {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='TransactionMap']/method[@name='isClosed' and count(parameter)=0]"
				[Register ("isClosed", "()Z", "GetIsClosedHandler")]
				get {
					const string __id = "isClosed.()Z";
					// Returns Java's boolean as a C# bool.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			// Delegate for the getKeyType callback.
			static Delegate? cb_getKeyType;
#pragma warning disable 0169
			static Delegate GetGetKeyTypeHandler ()
			{
				if (cb_getKeyType == null)
					cb_getKeyType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKeyType);
				return cb_getKeyType;
			}

			static IntPtr n_GetKeyType (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// ToLocalJniHandle gives Java a new local reference to the override's IDataType,
				// or zero if it returns null.
				return JNIEnv.ToLocalJniHandle (__this.KeyType);
			}
#pragma warning restore 0169

			public virtual unsafe global::Org.H2.Mvstore.Type.IDataType? KeyType {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='TransactionMap']/method[@name='getKeyType' and count(parameter)=0]"
				[Register ("getKeyType", "()Lorg/h2/mvstore/type/DataType;", "GetGetKeyTypeHandler")]
				get {
					const string __id = "getKeyType.()Lorg/h2/mvstore/type/DataType;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject<IDataType> returns a wrapper that implements the interface for
					// whatever Java class the key type object belongs to.
					return global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Type.IDataType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Delegate for the getTransaction callback.
			static Delegate? cb_getTransaction;
#pragma warning disable 0169
			static Delegate GetGetTransactionHandler ()
			{
				if (cb_getTransaction == null)
					cb_getTransaction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTransaction);
				return cb_getTransaction;
			}

			static IntPtr n_GetTransaction (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Returns the override's Transaction to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.Transaction);
			}
#pragma warning restore 0169

			public virtual unsafe global::Org.H2.Mvstore.DB.TransactionStore.Transaction? Transaction {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='TransactionMap']/method[@name='getTransaction' and count(parameter)=0]"
				[Register ("getTransaction", "()Lorg/h2/mvstore/db/TransactionStore$Transaction;", "GetGetTransactionHandler")]
				get {
					const string __id = "getTransaction.()Lorg/h2/mvstore/db/TransactionStore$Transaction;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Returns a Transaction peer for the Java object. TransferLocalRef lets that
					// peer take over the local reference.
					return global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.Transaction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Delegate for the clear callback.
			static Delegate? cb_clear;
#pragma warning disable 0169
			static Delegate GetClearHandler ()
			{
				if (cb_clear == null)
					cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
				return cb_clear;
			}

			static void n_Clear (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Calls the virtual Clear, so an override runs for Java callers.
				__this.Clear ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='TransactionMap']/method[@name='clear' and count(parameter)=0]"
			[Register ("clear", "()V", "GetClearHandler")]
			public virtual unsafe void Clear ()
			{
				const string __id = "clear.()V";
				// Takes no arguments and returns nothing. Any Java exception comes out here.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

			// Delegate for the containsKey callback.
			static Delegate? cb_containsKey_Ljava_lang_Object_;
#pragma warning disable 0169
			// _JniMarshal_PPL_Z means env, this, one object reference, and a boolean result.
			static Delegate GetContainsKey_Ljava_lang_Object_Handler ()
			{
				if (cb_containsKey_Ljava_lang_Object_ == null)
					cb_containsKey_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ContainsKey_Ljava_lang_Object_);
				return cb_containsKey_Ljava_lang_Object_;
			}

			static bool n_ContainsKey_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The key is borrowed from Java, and the override's bool is returned directly.
				return __this.ContainsKey (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='TransactionMap']/method[@name='containsKey' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("containsKey", "(Ljava/lang/Object;)Z", "GetContainsKey_Ljava_lang_Object_Handler")]
			public virtual unsafe bool ContainsKey (global::Java.Lang.Object? p0)
			{
				const string __id = "containsKey.(Ljava/lang/Object;)Z";
				// Unlike the raw-handle style used for interface arguments, this makes a new local
				// reference for p0, or zero for null. The finally block deletes it, so each call
				// leaves the local reference table as it found it.
				var native_p0 = JNIEnv.ToLocalJniHandle (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Returns Java's boolean result unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p0);
				}
			}

			// Delegate for the entryIterator callback.
			static Delegate? cb_entryIterator_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetEntryIterator_Ljava_lang_Object_Handler ()
			{
				if (cb_entryIterator_Ljava_lang_Object_ == null)
					cb_entryIterator_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_EntryIterator_Ljava_lang_Object_);
				return cb_entryIterator_Ljava_lang_Object_;
			}

			static IntPtr n_EntryIterator_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Returns the override's iterator to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.EntryIterator (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='TransactionMap']/method[@name='entryIterator' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("entryIterator", "(Ljava/lang/Object;)Ljava/util/Iterator;", "GetEntryIterator_Ljava_lang_Object_Handler")]
			public virtual unsafe global::Java.Util.IIterator? EntryIterator (global::Java.Lang.Object? p0)
			{
				const string __id = "entryIterator.(Ljava/lang/Object;)Ljava/util/Iterator;";
				// The starting object p0 gets its own local reference, which is released in
				// finally.
				var native_p0 = JNIEnv.ToLocalJniHandle (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps the Java Iterator as IIterator. Each HasNext or Next call on it goes
					// back to Java.
					return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p0);
				}
			}

			// Delegate for the firstKey callback.
			static Delegate? cb_firstKey;
#pragma warning disable 0169
			static Delegate GetFirstKeyHandler ()
			{
				if (cb_firstKey == null)
					cb_firstKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_FirstKey);
				return cb_firstKey;
			}

			static IntPtr n_FirstKey (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// A null from the override becomes a zero handle, which Java sees as null.
				return JNIEnv.ToLocalJniHandle (__this.FirstKey ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='TransactionMap']/method[@name='firstKey' and count(parameter)=0]"
			[Register ("firstKey", "()Ljava/lang/Object;", "GetFirstKeyHandler")]
			public virtual unsafe global::Java.Lang.Object? FirstKey ()
			{
				const string __id = "firstKey.()Ljava/lang/Object;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// A Java null arrives as a zero handle, and GetObject turns it into null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Delegate for the one-argument get callback. The two-argument get has its own
			// delegate further down.
			static Delegate? cb_get_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetGet_Ljava_lang_Object_Handler ()
			{
				if (cb_get_Ljava_lang_Object_ == null)
					cb_get_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Get_Ljava_lang_Object_);
				return cb_get_Ljava_lang_Object_;
			}

			// Entry point for Java calls to get(Object) on a managed subclass.
			static IntPtr n_Get_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The override's result goes back as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.Get (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='TransactionMap']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("get", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetGet_Ljava_lang_Object_Handler")]
			public virtual unsafe global::Java.Lang.Object? Get (global::Java.Lang.Object? p0)
			{
				const string __id = "get.(Ljava/lang/Object;)Ljava/lang/Object;";
				// The key's local reference is deleted in finally even if get throws.
				var native_p0 = JNIEnv.ToLocalJniHandle (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps Java's return value, or returns null when Java returns null.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p0);
				}
			}

			// Delegate for get(Object, long). The method key "(Ljava/lang/Object;J)" keeps this
			// overload apart from the one-argument get.
			static Delegate? cb_get_Ljava_lang_Object_J;
#pragma warning disable 0169
			// _JniMarshal_PPLJ_L means env, this, an object reference, a long, and a reference
			// result.
			static Delegate GetGet_Ljava_lang_Object_JHandler ()
			{
				if (cb_get_Ljava_lang_Object_J == null)
					cb_get_Ljava_lang_Object_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_L) n_Get_Ljava_lang_Object_J);
				return cb_get_Ljava_lang_Object_J;
			}

			static IntPtr n_Get_Ljava_lang_Object_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				// p1 arrives as a long and is passed straight to the override.
				return JNIEnv.ToLocalJniHandle (__this.Get (p0, p1));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='TransactionMap']/method[@name='get' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='long']]"
			[Register ("get", "(Ljava/lang/Object;J)Ljava/lang/Object;", "GetGet_Ljava_lang_Object_JHandler")]
			public virtual unsafe global::Java.Lang.Object? Get (global::Java.Lang.Object? p0, long p1)
			{
				const string __id = "get.(Ljava/lang/Object;J)Ljava/lang/Object;";
				// Only the object argument needs a local reference. The long goes in by value.
				var native_p0 = JNIEnv.ToLocalJniHandle (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					// p1 occupies the second JNI slot as a 64-bit value.
					__args [1] = new JniArgumentValue (p1);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p0);
				}
			}

			// Delegate for the getInstance callback.
			static Delegate? cb_getInstance_Lorg_h2_mvstore_db_TransactionStore_Transaction_J;
#pragma warning disable 0169
			static Delegate GetGetInstance_Lorg_h2_mvstore_db_TransactionStore_Transaction_JHandler ()
			{
				if (cb_getInstance_Lorg_h2_mvstore_db_TransactionStore_Transaction_J == null)
					cb_getInstance_Lorg_h2_mvstore_db_TransactionStore_Transaction_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_L) n_GetInstance_Lorg_h2_mvstore_db_TransactionStore_Transaction_J);
				return cb_getInstance_Lorg_h2_mvstore_db_TransactionStore_Transaction_J;
			}

			static IntPtr n_GetInstance_Lorg_h2_mvstore_db_TransactionStore_Transaction_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Org.H2.Mvstore.DB.TransactionStore.Transaction? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.Transaction> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Wraps the Transaction argument and returns the override's map as a new local
				// reference.
				return JNIEnv.ToLocalJniHandle (__this.GetInstance (p0, p1));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='TransactionMap']/method[@name='getInstance' and count(parameter)=2 and parameter[1][@type='org.h2.mvstore.db.TransactionStore.Transaction'] and parameter[2][@type='long']]"
			[Register ("getInstance", "(Lorg/h2/mvstore/db/TransactionStore$Transaction;J)Lorg/h2/mvstore/db/TransactionStore$TransactionMap;", "GetGetInstance_Lorg_h2_mvstore_db_TransactionStore_Transaction_JHandler")]
			public virtual unsafe global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap? GetInstance (global::Org.H2.Mvstore.DB.TransactionStore.Transaction? p0, long p1)
			{
				const string __id = "getInstance.(Lorg/h2/mvstore/db/TransactionStore$Transaction;J)Lorg/h2/mvstore/db/TransactionStore$TransactionMap;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// Transaction is a class rather than an interface, so its Handle is read
					// without a cast. The raw handle stays valid because of the KeepAlive in
					// finally.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
					__args [1] = new JniArgumentValue (p1);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Returns a TransactionMap peer for whatever Java returns. A Java null gives
					// null.
					return global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (p0);
				}
			}

			// Delegate for the getLatest callback.
			static Delegate? cb_getLatest_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetGetLatest_Ljava_lang_Object_Handler ()
			{
				if (cb_getLatest_Ljava_lang_Object_ == null)
					cb_getLatest_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetLatest_Ljava_lang_Object_);
				return cb_getLatest_Ljava_lang_Object_;
			}

			static IntPtr n_GetLatest_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Returns the override's result to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.GetLatest (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='TransactionMap']/method[@name='getLatest' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("getLatest", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetGetLatest_Ljava_lang_Object_Handler")]
			public virtual unsafe global::Java.Lang.Object? GetLatest (global::Java.Lang.Object? p0)
			{
				const string __id = "getLatest.(Ljava/lang/Object;)Ljava/lang/Object;";
				// Gives the key its own local reference, which is released in finally.
				var native_p0 = JNIEnv.ToLocalJniHandle (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps Java's result with TransferLocalRef. This is the same return path as
					// Get.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p0);
				}
			}

			// Delegate for the higherKey callback.
			static Delegate? cb_higherKey_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetHigherKey_Ljava_lang_Object_Handler ()
			{
				if (cb_higherKey_Ljava_lang_Object_ == null)
					cb_higherKey_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_HigherKey_Ljava_lang_Object_);
				return cb_higherKey_Ljava_lang_Object_;
			}

			static IntPtr n_HigherKey_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The argument is borrowed from Java, and the result is returned as a new local
				// reference.
				return JNIEnv.ToLocalJniHandle (__this.HigherKey (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='TransactionMap']/method[@name='higherKey' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("higherKey", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetHigherKey_Ljava_lang_Object_Handler")]
			public virtual unsafe global::Java.Lang.Object? HigherKey (global::Java.Lang.Object? p0)
			{
				const string __id = "higherKey.(Ljava/lang/Object;)Ljava/lang/Object;";
				// Creates a local reference for p0 and deletes it in finally, as the other
				// key-taking methods do.
				var native_p0 = JNIEnv.ToLocalJniHandle (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// When Java returns null, for example because nothing satisfies the query, the
					// result is null here.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p0);
				}
			}

			// Delegate for the isSameTransaction callback.
			static Delegate? cb_isSameTransaction_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetIsSameTransaction_Ljava_lang_Object_Handler ()
			{
				if (cb_isSameTransaction_Ljava_lang_Object_ == null)
					cb_isSameTransaction_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsSameTransaction_Ljava_lang_Object_);
				return cb_isSameTransaction_Ljava_lang_Object_;
			}

			static bool n_IsSameTransaction_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Returns the override's bool directly to Java.
				return __this.IsSameTransaction (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='TransactionMap']/method[@name='isSameTransaction' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("isSameTransaction", "(Ljava/lang/Object;)Z", "GetIsSameTransaction_Ljava_lang_Object_Handler")]
			public virtual unsafe bool IsSameTransaction (global::Java.Lang.Object? p0)
			{
				const string __id = "isSameTransaction.(Ljava/lang/Object;)Z";
				// The argument's local reference lives only for this call.
				var native_p0 = JNIEnv.ToLocalJniHandle (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Passes Java's boolean through unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p0);
				}
			}

			// Delegate for keyIterator(Object).
			static Delegate? cb_keyIterator_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetKeyIterator_Ljava_lang_Object_Handler ()
			{
				if (cb_keyIterator_Ljava_lang_Object_ == null)
					cb_keyIterator_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_KeyIterator_Ljava_lang_Object_);
				return cb_keyIterator_Ljava_lang_Object_;
			}

			static IntPtr n_KeyIterator_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Returns the override's iterator as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.KeyIterator (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='TransactionMap']/method[@name='keyIterator' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("keyIterator", "(Ljava/lang/Object;)Ljava/util/Iterator;", "GetKeyIterator_Ljava_lang_Object_Handler")]
			public virtual unsafe global::Java.Util.IIterator? KeyIterator (global::Java.Lang.Object? p0)
			{
				const string __id = "keyIterator.(Ljava/lang/Object;)Ljava/util/Iterator;";
				// p0 gets its own local reference, which is released in finally.
				var native_p0 = JNIEnv.ToLocalJniHandle (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps the returned Java Iterator as IIterator.
					return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p0);
				}
			}

			// Delegate for keyIterator(Object, boolean). It is a separate Java method from the
			// one-argument keyIterator, with its own callback.
			static Delegate? cb_keyIterator_Ljava_lang_Object_Z;
#pragma warning disable 0169
			// _JniMarshal_PPLZ_L means env, this, a reference, a boolean, and a reference result.
			static Delegate GetKeyIterator_Ljava_lang_Object_ZHandler ()
			{
				if (cb_keyIterator_Ljava_lang_Object_Z == null)
					cb_keyIterator_Ljava_lang_Object_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_KeyIterator_Ljava_lang_Object_Z);
				return cb_keyIterator_Ljava_lang_Object_Z;
			}

			static IntPtr n_KeyIterator_Ljava_lang_Object_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The boolean p1 passes straight through to the override.
				return JNIEnv.ToLocalJniHandle (__this.KeyIterator (p0, p1));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='TransactionMap']/method[@name='keyIterator' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='boolean']]"
			[Register ("keyIterator", "(Ljava/lang/Object;Z)Ljava/util/Iterator;", "GetKeyIterator_Ljava_lang_Object_ZHandler")]
			public virtual unsafe global::Java.Util.IIterator? KeyIterator (global::Java.Lang.Object? p0, bool p1)
			{
				const string __id = "keyIterator.(Ljava/lang/Object;Z)Ljava/util/Iterator;";
				var native_p0 = JNIEnv.ToLocalJniHandle (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					// p1 goes as a Java boolean, which is the Z in the method key.
					__args [1] = new JniArgumentValue (p1);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p0);
				}
			}

			// Delegate for the lastKey callback.
			static Delegate? cb_lastKey;
#pragma warning disable 0169
			static Delegate GetLastKeyHandler ()
			{
				if (cb_lastKey == null)
					cb_lastKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_LastKey);
				return cb_lastKey;
			}

			static IntPtr n_LastKey (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Returns the override's key as a new local reference, or zero for null.
				return JNIEnv.ToLocalJniHandle (__this.LastKey ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='TransactionMap']/method[@name='lastKey' and count(parameter)=0]"
			[Register ("lastKey", "()Ljava/lang/Object;", "GetLastKeyHandler")]
			public virtual unsafe global::Java.Lang.Object? LastKey ()
			{
				const string __id = "lastKey.()Ljava/lang/Object;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// A Java null comes back as null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Delegate for the lowerKey callback.
			static Delegate? cb_lowerKey_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetLowerKey_Ljava_lang_Object_Handler ()
			{
				if (cb_lowerKey_Ljava_lang_Object_ == null)
					cb_lowerKey_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_LowerKey_Ljava_lang_Object_);
				return cb_lowerKey_Ljava_lang_Object_;
			}

			static IntPtr n_LowerKey_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Borrows the argument and returns a new local reference for the result.
				return JNIEnv.ToLocalJniHandle (__this.LowerKey (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='TransactionMap']/method[@name='lowerKey' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("lowerKey", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetLowerKey_Ljava_lang_Object_Handler")]
			public virtual unsafe global::Java.Lang.Object? LowerKey (global::Java.Lang.Object? p0)
			{
				const string __id = "lowerKey.(Ljava/lang/Object;)Ljava/lang/Object;";
				// p0's local reference is deleted in finally.
				var native_p0 = JNIEnv.ToLocalJniHandle (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps Java's result, which may be null.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p0);
				}
			}

			// Delegate for the put callback.
			static Delegate? cb_put_Ljava_lang_Object_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetPut_Ljava_lang_Object_Ljava_lang_Object_Handler ()
			{
				// _JniMarshal_PPLL_L means env, this, two references, and a reference result.
				if (cb_put_Ljava_lang_Object_Ljava_lang_Object_ == null)
					cb_put_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Put_Ljava_lang_Object_Ljava_lang_Object_);
				return cb_put_Ljava_lang_Object_Ljava_lang_Object_;
			}

			static IntPtr n_Put_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
				// Both arguments are borrowed from Java. The override's return value goes back as
				// a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.Put (p0, p1));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='TransactionMap']/method[@name='put' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object']]"
			[Register ("put", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", "GetPut_Ljava_lang_Object_Ljava_lang_Object_Handler")]
			public virtual unsafe global::Java.Lang.Object? Put (global::Java.Lang.Object? p0, global::Java.Lang.Object? p1)
			{
				const string __id = "put.(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;";
				// Each argument gets its own local reference, and a null becomes a zero handle.
				var native_p0 = JNIEnv.ToLocalJniHandle (p0);
				var native_p1 = JNIEnv.ToLocalJniHandle (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps whatever object Java's put returns, or returns null.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Both local references are deleted in finally, so neither leaks when put
					// throws.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
					GC.KeepAlive (p0);
					GC.KeepAlive (p1);
				}
			}

			// Delegate for the putCommitted callback.
			static Delegate? cb_putCommitted_Ljava_lang_Object_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetPutCommitted_Ljava_lang_Object_Ljava_lang_Object_Handler ()
			{
				if (cb_putCommitted_Ljava_lang_Object_Ljava_lang_Object_ == null)
					cb_putCommitted_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_PutCommitted_Ljava_lang_Object_Ljava_lang_Object_);
				return cb_putCommitted_Ljava_lang_Object_Ljava_lang_Object_;
			}

			static IntPtr n_PutCommitted_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
				// Has the same argument and result handling as the put callback, but calls
				// PutCommitted.
				return JNIEnv.ToLocalJniHandle (__this.PutCommitted (p0, p1));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='TransactionMap']/method[@name='putCommitted' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object']]"
			[Register ("putCommitted", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", "GetPutCommitted_Ljava_lang_Object_Ljava_lang_Object_Handler")]
			public virtual unsafe global::Java.Lang.Object? PutCommitted (global::Java.Lang.Object? p0, global::Java.Lang.Object? p1)
			{
				const string __id = "putCommitted.(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;";
				// Has the same two-reference setup as Put. Both references are released in
				// finally.
				var native_p0 = JNIEnv.ToLocalJniHandle (p0);
				var native_p1 = JNIEnv.ToLocalJniHandle (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps Java's return value with TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
					GC.KeepAlive (p0);
					GC.KeepAlive (p1);
				}
			}

			// Delegate for relativeKey(Object, long).
			static Delegate? cb_relativeKey_Ljava_lang_Object_J;
#pragma warning disable 0169
			static Delegate GetRelativeKey_Ljava_lang_Object_JHandler ()
			{
				if (cb_relativeKey_Ljava_lang_Object_J == null)
					cb_relativeKey_Ljava_lang_Object_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_L) n_RelativeKey_Ljava_lang_Object_J);
				return cb_relativeKey_Ljava_lang_Object_J;
			}

			static IntPtr n_RelativeKey_Ljava_lang_Object_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Passes the long p1 unchanged and borrows p0.
				return JNIEnv.ToLocalJniHandle (__this.RelativeKey (p0, p1));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='TransactionMap']/method[@name='relativeKey' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='long']]"
			[Register ("relativeKey", "(Ljava/lang/Object;J)Ljava/lang/Object;", "GetRelativeKey_Ljava_lang_Object_JHandler")]
			public virtual unsafe global::Java.Lang.Object? RelativeKey (global::Java.Lang.Object? p0, long p1)
			{
				const string __id = "relativeKey.(Ljava/lang/Object;J)Ljava/lang/Object;";
				// Only the object argument needs a local reference. p1 is passed by value.
				var native_p0 = JNIEnv.ToLocalJniHandle (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps the Java result, which is null when Java returns null.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p0);
				}
			}

			// Delegate for the remove callback.
			static Delegate? cb_remove_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetRemove_Ljava_lang_Object_Handler ()
			{
				if (cb_remove_Ljava_lang_Object_ == null)
					cb_remove_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Remove_Ljava_lang_Object_);
				return cb_remove_Ljava_lang_Object_;
			}

			static IntPtr n_Remove_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Returns the override's result to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.Remove (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='TransactionMap']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("remove", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetRemove_Ljava_lang_Object_Handler")]
			public virtual unsafe global::Java.Lang.Object? Remove (global::Java.Lang.Object? p0)
			{
				const string __id = "remove.(Ljava/lang/Object;)Ljava/lang/Object;";
				// The key's local reference is released in finally even if remove throws.
				var native_p0 = JNIEnv.ToLocalJniHandle (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps the object that Java's remove returns.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p0);
				}
			}

			// Delegate for TransactionMap.setSavepoint(long). It is kept apart from Transaction's
			// setSavepoint, which has no arguments and returns a long.
			static Delegate? cb_setSavepoint_J;
#pragma warning disable 0169
			static Delegate GetSetSavepoint_JHandler ()
			{
				if (cb_setSavepoint_J == null)
					cb_setSavepoint_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetSavepoint_J);
				return cb_setSavepoint_J;
			}

			static void n_SetSavepoint_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Passes the long to the virtual method. There is no result to return.
				__this.SetSavepoint (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='TransactionMap']/method[@name='setSavepoint' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setSavepoint", "(J)V", "GetSetSavepoint_JHandler")]
			public virtual unsafe void SetSavepoint (long p0)
			{
				const string __id = "setSavepoint.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// p0 is passed as a Java long.
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

			// Delegate for the sizeAsLong callback.
			static Delegate? cb_sizeAsLong;
#pragma warning disable 0169
			static Delegate GetSizeAsLongHandler ()
			{
				// _JniMarshal_PP_J means env, this, and a long result.
				if (cb_sizeAsLong == null)
					cb_sizeAsLong = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_SizeAsLong);
				return cb_sizeAsLong;
			}

			static long n_SizeAsLong (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Returns the override's long unchanged.
				return __this.SizeAsLong ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='TransactionMap']/method[@name='sizeAsLong' and count(parameter)=0]"
			[Register ("sizeAsLong", "()J", "GetSizeAsLongHandler")]
			public virtual unsafe long SizeAsLong ()
			{
				const string __id = "sizeAsLong.()J";
				// Returns the Java long without narrowing, so counts above int.MaxValue survive.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}

			// Delegate for the sizeAsLongMax callback, which has the same shape as sizeAsLong.
			static Delegate? cb_sizeAsLongMax;
#pragma warning disable 0169
			static Delegate GetSizeAsLongMaxHandler ()
			{
				if (cb_sizeAsLongMax == null)
					cb_sizeAsLongMax = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_SizeAsLongMax);
				return cb_sizeAsLongMax;
			}

			static long n_SizeAsLongMax (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Returns the override's long to Java.
				return __this.SizeAsLongMax ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='TransactionMap']/method[@name='sizeAsLongMax' and count(parameter)=0]"
			[Register ("sizeAsLongMax", "()J", "GetSizeAsLongMaxHandler")]
			public virtual unsafe long SizeAsLongMax ()
			{
				const string __id = "sizeAsLongMax.()J";
				// Returns Java's long unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}

			// Delegate for the tryPut callback.
			static Delegate? cb_tryPut_Ljava_lang_Object_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetTryPut_Ljava_lang_Object_Ljava_lang_Object_Handler ()
			{
				// _JniMarshal_PPLL_Z means env, this, two references, and a boolean result.
				if (cb_tryPut_Ljava_lang_Object_Ljava_lang_Object_ == null)
					cb_tryPut_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_TryPut_Ljava_lang_Object_Ljava_lang_Object_);
				return cb_tryPut_Ljava_lang_Object_Ljava_lang_Object_;
			}

			static bool n_TryPut_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
				// Returns the override's bool to Java.
				return __this.TryPut (p0, p1);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='TransactionMap']/method[@name='tryPut' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object']]"
			[Register ("tryPut", "(Ljava/lang/Object;Ljava/lang/Object;)Z", "GetTryPut_Ljava_lang_Object_Ljava_lang_Object_Handler")]
			public virtual unsafe bool TryPut (global::Java.Lang.Object? p0, global::Java.Lang.Object? p1)
			{
				const string __id = "tryPut.(Ljava/lang/Object;Ljava/lang/Object;)Z";
				// Creates one local reference per argument, and a null becomes a zero handle.
				var native_p0 = JNIEnv.ToLocalJniHandle (p0);
				var native_p1 = JNIEnv.ToLocalJniHandle (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					// The boolean result comes straight from Java.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
					GC.KeepAlive (p0);
					GC.KeepAlive (p1);
				}
			}

			// Delegate for the tryRemove callback.
			static Delegate? cb_tryRemove_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetTryRemove_Ljava_lang_Object_Handler ()
			{
				if (cb_tryRemove_Ljava_lang_Object_ == null)
					cb_tryRemove_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_TryRemove_Ljava_lang_Object_);
				return cb_tryRemove_Ljava_lang_Object_;
			}

			static bool n_TryRemove_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Returns the override's bool unchanged.
				return __this.TryRemove (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='TransactionMap']/method[@name='tryRemove' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("tryRemove", "(Ljava/lang/Object;)Z", "GetTryRemove_Ljava_lang_Object_Handler")]
			public virtual unsafe bool TryRemove (global::Java.Lang.Object? p0)
			{
				const string __id = "tryRemove.(Ljava/lang/Object;)Z";
				// The key's local reference is released in finally.
				var native_p0 = JNIEnv.ToLocalJniHandle (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Passes Java's boolean through.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p0);
				}
			}

			// Delegate for the trySet callback, which has three parameters.
			static Delegate? cb_trySet_Ljava_lang_Object_Ljava_lang_Object_Z;
#pragma warning disable 0169
			static Delegate GetTrySet_Ljava_lang_Object_Ljava_lang_Object_ZHandler ()
			{
				// _JniMarshal_PPLLZ_Z means env, this, two references, a boolean argument, and a
				// boolean result.
				if (cb_trySet_Ljava_lang_Object_Ljava_lang_Object_Z == null)
					cb_trySet_Ljava_lang_Object_Ljava_lang_Object_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_Z) n_TrySet_Ljava_lang_Object_Ljava_lang_Object_Z);
				return cb_trySet_Ljava_lang_Object_Ljava_lang_Object_Z;
			}

			static bool n_TrySet_Ljava_lang_Object_Ljava_lang_Object_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
				// The two objects are borrowed, and the boolean p2 passes unchanged.
				return __this.TrySet (p0, p1, p2);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='TransactionMap']/method[@name='trySet' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='boolean']]"
			[Register ("trySet", "(Ljava/lang/Object;Ljava/lang/Object;Z)Z", "GetTrySet_Ljava_lang_Object_Ljava_lang_Object_ZHandler")]
			public virtual unsafe bool TrySet (global::Java.Lang.Object? p0, global::Java.Lang.Object? p1, bool p2)
			{
				const string __id = "trySet.(Ljava/lang/Object;Ljava/lang/Object;Z)Z";
				// Both object arguments get local references, which are released together in
				// finally.
				var native_p0 = JNIEnv.ToLocalJniHandle (p0);
				var native_p1 = JNIEnv.ToLocalJniHandle (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					// p2 fills the third JNI slot as a Java boolean.
					__args [2] = new JniArgumentValue (p2);
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
					GC.KeepAlive (p0);
					GC.KeepAlive (p1);
				}
			}

			// Delegate for the wrapIterator callback.
			static Delegate? cb_wrapIterator_Ljava_util_Iterator_Z;
#pragma warning disable 0169
			static Delegate GetWrapIterator_Ljava_util_Iterator_ZHandler ()
			{
				if (cb_wrapIterator_Ljava_util_Iterator_Z == null)
					cb_wrapIterator_Ljava_util_Iterator_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_WrapIterator_Ljava_util_Iterator_Z);
				return cb_wrapIterator_Ljava_util_Iterator_Z;
			}

			static IntPtr n_WrapIterator_Ljava_util_Iterator_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
			{
				global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.TransactionMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The Java Iterator argument arrives as an IIterator wrapper, and the boolean is
				// passed as it is.
				global::Java.Util.IIterator? p0 = global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Returns the override's iterator as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.WrapIterator (p0, p1));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='TransactionMap']/method[@name='wrapIterator' and count(parameter)=2 and parameter[1][@type='java.util.Iterator&lt;KE&gt;'] and parameter[2][@type='boolean']]"
			[Register ("wrapIterator", "(Ljava/util/Iterator;Z)Ljava/util/Iterator;", "GetWrapIterator_Ljava_util_Iterator_ZHandler")]
			public virtual unsafe global::Java.Util.IIterator? WrapIterator (global::Java.Util.IIterator? p0, bool p1)
			{
				const string __id = "wrapIterator.(Ljava/util/Iterator;Z)Ljava/util/Iterator;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// IIterator is an interface, so it is cast to Java.Lang.Object to get its
					// Handle. Unlike the key methods, no separate local reference is made here.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (p1);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps the Java Iterator that comes back as IIterator.
					return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (p0);
				}
			}

		}
	}
}
