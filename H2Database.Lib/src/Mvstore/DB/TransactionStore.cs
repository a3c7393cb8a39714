/*
 * Makes the Java class TransactionStore usable from .NET as a managed peer. It is also the outer
 * type of the nested ArrayType, Change, Transaction, TransactionMap and VersionedValueType peers,
 * each with its own cached class lookup. Two public constructors create the Java object around an
 * MVStore, one of them also taking an IDataType. The remaining members forward to the Java methods
 * of the same name. Begin returns a Transaction peer, and OpenTransactions wraps the Java List it
 * gets back as an IList.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Content;

namespace Org.H2.Mvstore.DB {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']"
	[global::Android.Runtime.Register ("org/h2/mvstore/db/TransactionStore", DoNotGenerateAcw=true)]
	public partial class TransactionStore : global::Java.Lang.Object {
		/// <summary>
		/// Caches the TransactionStore class lookup, the constructor IDs, and the method IDs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/mvstore/db/TransactionStore", typeof (TransactionStore));
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:Mark members as static",
			Justification = "Methods and fields on Java interfaces may not be made static.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Lets the base class use this type's lookups.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:Mark members as static",
			Justification = "Methods and fields on Java interfaces may not be made static.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Handle of the Java class. The runtime uses it to tell calls on the exact peer type
			// from calls on a managed subclass.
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
				// Raw JNI handle of the TransactionStore class. The new modifier hides the
				// inherited member.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps a TransactionStore reference that already exists.
		/// </summary>
		protected TransactionStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/constructor[@name='TransactionStore' and count(parameter)=1 and parameter[1][@type='org.h2.mvstore.MVStore']]"
		[Register (".ctor", "(Lorg/h2/mvstore/MVStore;)V", "")]
		public unsafe TransactionStore (global::Org.H2.Mvstore.MVStore? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java instance is already bound, Handle is non-zero and the constructor returns,
			// so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The MVStore's raw handle goes into the argument block, and a null store is sent
				// as a zero handle.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "(Lorg/h2/mvstore/MVStore;)V";
				// GetType() lets a managed subclass create an instance of its own Java type. The
				// "(Lorg/h2/mvstore/MVStore;)V" key selects the one-argument Java constructor.
				var __rm = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binds the handle before FinishCreateInstance. For a managed subclass, Java code
				// running during construction can already find this peer.
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps p0 alive until the Java constructor has received its handle.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/constructor[@name='TransactionStore' and count(parameter)=2 and parameter[1][@type='org.h2.mvstore.MVStore'] and parameter[2][@type='org.h2.mvstore.type.DataType']]"
		[Register (".ctor", "(Lorg/h2/mvstore/MVStore;Lorg/h2/mvstore/type/DataType;)V", "")]
		public unsafe TransactionStore (global::Org.H2.Mvstore.MVStore? p0, global::Org.H2.Mvstore.Type.IDataType? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops early if a Java instance is already bound, as the one-argument constructor
			// does.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// IDataType is an interface, so p1 is cast to Java.Lang.Object to reach its
				// Handle. An implementation that does not derive from Java.Lang.Object makes this
				// cast throw InvalidCastException.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				const string __id = "(Lorg/h2/mvstore/MVStore;Lorg/h2/mvstore/type/DataType;)V";
				// The two-argument constructor key selects the Java constructor that takes both an
				// MVStore and a DataType.
				var __rm = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Both arguments stay alive until the Java constructor has finished with their
				// handles.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate for the getOpenTransactions callback.
		/// </summary>
		static Delegate? cb_getOpenTransactions;
#pragma warning disable 0169
		static Delegate GetGetOpenTransactionsHandler ()
		{
			if (cb_getOpenTransactions == null)
				cb_getOpenTransactions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOpenTransactions);
			return cb_getOpenTransactions;
		}

		static IntPtr n_GetOpenTransactions (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Mvstore.DB.TransactionStore __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JavaList<Transaction>.ToLocalJniHandle turns the IList returned by the override into
			// a Java List handle for the caller.
			return global::Android.Runtime.JavaList<global::Org.H2.Mvstore.DB.TransactionStore.Transaction>.ToLocalJniHandle (__this.OpenTransactions);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only property backed by getOpenTransactions. Each read makes a new Java call.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Org.H2.Mvstore.DB.TransactionStore.Transaction?>? OpenTransactions {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/method[@name='getOpenTransactions' and count(parameter)=0]"
			[Register ("getOpenTransactions", "()Ljava/util/List;", "GetGetOpenTransactionsHandler")]
			get {
				const string __id = "getOpenTransactions.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// FromJniHandle wraps the returned Java List as a JavaList that implements IList,
				// with elements typed as Transaction. TransferLocalRef hands it the local
				// reference.
				return global::Android.Runtime.JavaList<global::Org.H2.Mvstore.DB.TransactionStore.Transaction>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for the begin callback.
		/// </summary>
		static Delegate? cb_begin;
#pragma warning disable 0169
		static Delegate GetBeginHandler ()
		{
			if (cb_begin == null)
				cb_begin = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Begin);
			return cb_begin;
		}

		static IntPtr n_Begin (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Mvstore.DB.TransactionStore __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The override's Transaction goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Begin ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/method[@name='begin' and count(parameter)=0]"
		[Register ("begin", "()Lorg/h2/mvstore/db/TransactionStore$Transaction;", "GetBeginHandler")]
		public virtual unsafe global::Org.H2.Mvstore.DB.TransactionStore.Transaction? Begin ()
		{
			const string __id = "begin.()Lorg/h2/mvstore/db/TransactionStore$Transaction;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Returns a Transaction peer for the Java object. A Java null gives null.
			return global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.Transaction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for the close callback.
		/// </summary>
		static Delegate? cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Mvstore.DB.TransactionStore __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual Close, so an override runs for Java callers.
			__this.Close ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			const string __id = "close.()V";
			// Takes no arguments and returns nothing. Any Java exception comes out here.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate for the init callback.
		/// </summary>
		static Delegate? cb_init;
#pragma warning disable 0169
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Init);
			return cb_init;
		}

		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Mvstore.DB.TransactionStore __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual Init, so a subclass override answers Java callers.
			__this.Init ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/method[@name='init' and count(parameter)=0]"
		[Register ("init", "()V", "GetInitHandler")]
		public virtual unsafe void Init ()
		{
			const string __id = "init.()V";
			// Takes no arguments and returns nothing.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate for logUndo, whose arguments are a Transaction and a long.
		/// </summary>
		static Delegate? cb_logUndo_Lorg_h2_mvstore_db_TransactionStore_Transaction_J;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLJ_V means env, this, a reference, a long, and no result.
		/// </summary>
		static Delegate GetLogUndo_Lorg_h2_mvstore_db_TransactionStore_Transaction_JHandler ()
		{
			if (cb_logUndo_Lorg_h2_mvstore_db_TransactionStore_Transaction_J == null)
				cb_logUndo_Lorg_h2_mvstore_db_TransactionStore_Transaction_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_V) n_LogUndo_Lorg_h2_mvstore_db_TransactionStore_Transaction_J);
			return cb_logUndo_Lorg_h2_mvstore_db_TransactionStore_Transaction_J;
		}

		static void n_LogUndo_Lorg_h2_mvstore_db_TransactionStore_Transaction_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Org.H2.Mvstore.DB.TransactionStore __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Transaction argument without taking ownership. The long p1 passes by
			// value.
			global::Org.H2.Mvstore.DB.TransactionStore.Transaction? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore.Transaction> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LogUndo (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/method[@name='logUndo' and count(parameter)=2 and parameter[1][@type='org.h2.mvstore.db.TransactionStore.Transaction'] and parameter[2][@type='long']]"
		[Register ("logUndo", "(Lorg/h2/mvstore/db/TransactionStore$Transaction;J)V", "GetLogUndo_Lorg_h2_mvstore_db_TransactionStore_Transaction_JHandler")]
		public virtual unsafe void LogUndo (global::Org.H2.Mvstore.DB.TransactionStore.Transaction? p0, long p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Transaction is a class, so its Handle is read directly. The KeepAlive in finally
				// keeps it valid.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				// p1 is passed as a 64-bit Java long.
				__args [1] = new JniArgumentValue (p1);
				const string __id = "logUndo.(Lorg/h2/mvstore/db/TransactionStore$Transaction;J)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for setMaxTransactionId, which takes one int.
		/// </summary>
		static Delegate? cb_setMaxTransactionId_I;
#pragma warning disable 0169
		static Delegate GetSetMaxTransactionId_IHandler ()
		{
			// _JniMarshal_PPI_V means env, this, an int, and no result.
			if (cb_setMaxTransactionId_I == null)
				cb_setMaxTransactionId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMaxTransactionId_I);
			return cb_setMaxTransactionId_I;
		}

		static void n_SetMaxTransactionId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Mvstore.DB.TransactionStore __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.DB.TransactionStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Passes the int straight to the virtual method.
			__this.SetMaxTransactionId (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/method[@name='setMaxTransactionId' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMaxTransactionId", "(I)V", "GetSetMaxTransactionId_IHandler")]
		public virtual unsafe void SetMaxTransactionId (int p0)
		{
			const string __id = "setMaxTransactionId.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// p0 goes to Java as a 32-bit int. This wrapper does not check its range.
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}
}
