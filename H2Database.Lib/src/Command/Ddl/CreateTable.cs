/*
 * Exposes the Java class org.h2.command.ddl.CreateTable to .NET through JNI, so managed code can
 * build up a CREATE TABLE command object. It offers a constructor taking a session and a schema, a
 * getType query, and setters for the table name, columns, constraint commands, source query,
 * comment, table engine and flags. Each managed call looks up its Java method by name and JNI
 * signature in the shared _members table, packs the arguments into a stack array and invokes the
 * method virtually on the Java object. In the other direction, each Java method has a static n_
 * callback, reached through a cached delegate named in its Register attribute, which finds the
 * managed wrapper and calls the managed virtual member, so a managed override runs when Java calls
 * the method.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;
using ABI = Android.Runtime;
using JE = Java.Interop.JniEnvironment;
namespace Org.H2.Command.Ddl {
	/// <summary>
	/// <para>This class represents the statement CREATE TABLE </para>
	/// </summary>
	/// <c>org.h2.command.ddl.CreateTable</c>
	/// <formalDoc lang="en">This class represents the statement CREATE TABLE</formalDoc>
	[global::Android.Runtime.Register ("org/h2/command/ddl/CreateTable", DoNotGenerateAcw=true)]
	public class CreateTable : global::Org.H2.Command.Ddl.SchemaCommand {
		/// <summary>
		/// Shared lookup table for this class, keyed by its JNI class name. Every constructor and
		/// method below resolves its Java member here by name plus JNI signature, so those strings
		/// must match the Java declarations exactly or the lookup fails when the call is made.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/command/ddl/CreateTable", typeof (CreateTable));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same table; the new modifier hides the
		/// parent command's class handle, so code in this type gets the CreateTable class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type registered in _members, which is CreateTable itself; it pairs with
			// ThresholdClass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one handed back from Java; transfer
		/// says whether this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected CreateTable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Lorg/h2/engine/Session;Lorg/h2/schema/Schema;)V", "")]
		public unsafe CreateTable (global::Org.H2.Engine.Session p0, global::Org.H2.Schema.Schema p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set at this point, for example when the Java object already
			// exists and this wrapper was made for it; nothing more is created then.
			if (Handle != IntPtr.Zero)
				return;

			// The try/finally exists only for the KeepAlive calls below, which must run even if
			// object creation throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null session or schema is passed as a null JNI reference; whether that is
				// accepted is up to the Java constructor.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Allocates the Java object for the runtime type from GetType(), so a managed
				// subclass gets its own Java peer class; the signature string selects the
				// constructor taking a Session and a Schema and returning void (V).
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/h2/engine/Session;Lorg/h2/schema/Schema;)V", GetType (), __args);
				// The handle is bound before FinishCreateInstance so that, if the Java constructor
				// calls an overridden method, the n_ callbacks can find this wrapper from the Java
				// object. TransferLocalRef means the wrapper takes over the local reference
				// returned above.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes creation on the object allocated above, passing the same two arguments.
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/h2/engine/Session;Lorg/h2/schema/Schema;)V", this, __args);
			} finally {
				// Keeps the argument wrappers from being collected and finalized while their raw
				// handles are still in use by the JNI calls above.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getType callback; it stays null until the
		/// runtime first asks for it.
		/// </summary>
		static Delegate cb_getType;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on Type, so the runtime asks for it by
		/// that name when binding the Java method to managed code. The delegate is built on the
		/// first request and reused afterwards.
		/// </summary>
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Entry point Java uses for getType on an object with a managed wrapper. It looks up the
		/// wrapper without taking ownership of the caller's reference, then reads the virtual Type
		/// property, so a managed override supplies the int returned to Java.
		/// </summary>
		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.CreateTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Type;
		}
#pragma warning restore 0169

		public override unsafe int Type {
			[global::Android.Runtime.Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				// The id joins name and JNI signature: "getType.()I" means no parameters and an
				// int return, which matches the Int32 invocation used below.
				const string __id = "getType.()I";
				// Passes null for the argument pointer because getType takes no arguments; the
				// Java int is returned unchanged.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Cached callback delegate for addColumn, created lazily by the handler below.
		/// </summary>
		static Delegate cb_addColumn_Lorg_h2_table_Column_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on AddColumn; it follows the same build-once
		/// pattern as the getType handler.
		/// </summary>
		static Delegate GetAddColumn_Lorg_h2_table_Column_Handler ()
		{
			if (cb_addColumn_Lorg_h2_table_Column_ == null)
				cb_addColumn_Lorg_h2_table_Column_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddColumn_Lorg_h2_table_Column_);
			return cb_addColumn_Lorg_h2_table_Column_;
		}

		/// <summary>
		/// Java calls this when addColumn runs on an object with a managed wrapper. Both the target
		/// and the column are looked up with DoNotTransfer, because the references belong to the
		/// Java caller and must not be released by the wrappers.
		/// </summary>
		static void n_AddColumn_Lorg_h2_table_Column_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.CreateTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.Column> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddColumn (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("addColumn", "(Lorg/h2/table/Column;)V", "GetAddColumn_Lorg_h2_table_Column_Handler")]
		public virtual unsafe void AddColumn (global::Org.H2.Table.Column? p0)
		{
			// "(Lorg/h2/table/Column;)V" reads as one parameter of Java type org.h2.table.Column
			// and a void return.
			const string __id = "addColumn.(Lorg/h2/table/Column;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null column becomes a null JNI reference; otherwise the Java method receives a
				// reference to the same Java object that p0 wraps.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the column wrapper alive until the call returns, so its handle stays valid
				// for the whole invocation.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for addConstraintCommand, created on first use.
		/// </summary>
		static Delegate cb_addConstraintCommand_Lorg_h2_command_ddl_DefineCommand_;
#pragma warning disable 0169
		static Delegate GetAddConstraintCommand_Lorg_h2_command_ddl_DefineCommand_Handler ()
		{
			if (cb_addConstraintCommand_Lorg_h2_command_ddl_DefineCommand_ == null)
				cb_addConstraintCommand_Lorg_h2_command_ddl_DefineCommand_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddConstraintCommand_Lorg_h2_command_ddl_DefineCommand_);
			return cb_addConstraintCommand_Lorg_h2_command_ddl_DefineCommand_;
		}

		/// <summary>
		/// Java-to-managed path for addConstraintCommand: it resolves the wrapper and a
		/// DefineCommand wrapper for the argument, then calls the managed virtual method.
		/// </summary>
		static void n_AddConstraintCommand_Lorg_h2_command_ddl_DefineCommand_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.CreateTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.DefineCommand> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddConstraintCommand (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("addConstraintCommand", "(Lorg/h2/command/ddl/DefineCommand;)V", "GetAddConstraintCommand_Lorg_h2_command_ddl_DefineCommand_Handler")]
		public virtual unsafe void AddConstraintCommand (global::Org.H2.Command.Ddl.DefineCommand? p0)
		{
			// Id for the method taking one org.h2.command.ddl.DefineCommand and returning void.
			const string __id = "addConstraintCommand.(Lorg/h2/command/ddl/DefineCommand;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As with AddColumn, null becomes a null reference and any other value is passed
				// as the Java object the wrapper holds.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the command wrapper alive until the Java call has finished with its
				// handle.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_setComment_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetComment_Ljava_lang_String_Handler ()
		{
			if (cb_setComment_Ljava_lang_String_ == null)
				cb_setComment_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetComment_Ljava_lang_String_);
			return cb_setComment_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for setComment; GetString turns the incoming Java string into a managed string
		/// before the managed method sees it.
		/// </summary>
		static void n_SetComment_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.CreateTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetComment (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setComment", "(Ljava/lang/String;)V", "GetSetComment_Ljava_lang_String_Handler")]
		public virtual unsafe void SetComment (string? p0)
		{
			const string __id = "setComment.(Ljava/lang/String;)V";
			// NewString creates a Java string as a local reference, which is created before the
			// try block so the finally block can always delete it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleting the local reference here, even when the Java call throws, stops
				// repeated calls from piling up local references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setGlobalTemporary_Z;
#pragma warning disable 0169
		static Delegate GetSetGlobalTemporary_ZHandler ()
		{
			if (cb_setGlobalTemporary_Z == null)
				cb_setGlobalTemporary_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetGlobalTemporary_Z);
			return cb_setGlobalTemporary_Z;
		}

		/// <summary>
		/// Callback for setGlobalTemporary; the JNI boolean arrives already converted to a managed
		/// bool, so only the target wrapper has to be looked up.
		/// </summary>
		static void n_SetGlobalTemporary_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.CreateTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetGlobalTemporary (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setGlobalTemporary", "(Z)V", "GetSetGlobalTemporary_ZHandler")]
		public virtual unsafe void SetGlobalTemporary (bool p0)
		{
			const string __id = "setGlobalTemporary.(Z)V";
			// A bool holds no reference, so no try/finally or KeepAlive is needed; the value goes
			// straight into the JNI argument.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setHidden_Z;
#pragma warning disable 0169
		static Delegate GetSetHidden_ZHandler ()
		{
			if (cb_setHidden_Z == null)
				cb_setHidden_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetHidden_Z);
			return cb_setHidden_Z;
		}

		/// <summary>
		/// Callback for setHidden; it resolves the wrapper and forwards the flag to the virtual
		/// SetHidden.
		/// </summary>
		static void n_SetHidden_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.CreateTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetHidden (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setHidden", "(Z)V", "GetSetHidden_ZHandler")]
		public virtual unsafe void SetHidden (bool p0)
		{
			// "setHidden.(Z)V" means one parameter of JNI type Z, a Java boolean, and a void
			// return.
			const string __id = "setHidden.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setIfNotExists_Z;
#pragma warning disable 0169
		static Delegate GetSetIfNotExists_ZHandler ()
		{
			if (cb_setIfNotExists_Z == null)
				cb_setIfNotExists_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIfNotExists_Z);
			return cb_setIfNotExists_Z;
		}

		/// <summary>
		/// Callback for setIfNotExists; it forwards the flag to the managed virtual method so an
		/// override can intercept it.
		/// </summary>
		static void n_SetIfNotExists_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.CreateTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetIfNotExists (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setIfNotExists", "(Z)V", "GetSetIfNotExists_ZHandler")]
		public virtual unsafe void SetIfNotExists (bool p0)
		{
			// Same single-boolean pattern as SetHidden, aimed at Java setIfNotExists.
			const string __id = "setIfNotExists.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setOnCommitDrop;
#pragma warning disable 0169
		static Delegate GetSetOnCommitDropHandler ()
		{
			if (cb_setOnCommitDrop == null)
				cb_setOnCommitDrop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetOnCommitDrop);
			return cb_setOnCommitDrop;
		}

		/// <summary>
		/// Callback for setOnCommitDrop, which has no arguments, so only the target wrapper is
		/// looked up.
		/// </summary>
		static void n_SetOnCommitDrop (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.CreateTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOnCommitDrop ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setOnCommitDrop", "()V", "GetSetOnCommitDropHandler")]
		public virtual unsafe void SetOnCommitDrop ()
		{
			const string __id = "setOnCommitDrop.()V";
			// Takes no arguments, so a null argument pointer is passed; the signature "()V"
			// records that.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_setOnCommitTruncate;
#pragma warning disable 0169
		static Delegate GetSetOnCommitTruncateHandler ()
		{
			if (cb_setOnCommitTruncate == null)
				cb_setOnCommitTruncate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetOnCommitTruncate);
			return cb_setOnCommitTruncate;
		}

		/// <summary>
		/// Callback for setOnCommitTruncate; like setOnCommitDrop it carries no arguments.
		/// </summary>
		static void n_SetOnCommitTruncate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.CreateTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOnCommitTruncate ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setOnCommitTruncate", "()V", "GetSetOnCommitTruncateHandler")]
		public virtual unsafe void SetOnCommitTruncate ()
		{
			const string __id = "setOnCommitTruncate.()V";
			// Calls Java setOnCommitTruncate with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_setPersistData_Z;
#pragma warning disable 0169
		static Delegate GetSetPersistData_ZHandler ()
		{
			if (cb_setPersistData_Z == null)
				cb_setPersistData_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPersistData_Z);
			return cb_setPersistData_Z;
		}

		/// <summary>
		/// Callback for setPersistData; it forwards the boolean flag to the managed virtual method.
		/// </summary>
		static void n_SetPersistData_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.CreateTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPersistData (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setPersistData", "(Z)V", "GetSetPersistData_ZHandler")]
		public virtual unsafe void SetPersistData (bool p0)
		{
			// Single-boolean call to Java setPersistData, with no references to release.
			const string __id = "setPersistData.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setPersistIndexes_Z;
#pragma warning disable 0169
		static Delegate GetSetPersistIndexes_ZHandler ()
		{
			if (cb_setPersistIndexes_Z == null)
				cb_setPersistIndexes_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPersistIndexes_Z);
			return cb_setPersistIndexes_Z;
		}

		/// <summary>
		/// Callback for setPersistIndexes; it resolves the wrapper and forwards the flag.
		/// </summary>
		static void n_SetPersistIndexes_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.CreateTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPersistIndexes (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setPersistIndexes", "(Z)V", "GetSetPersistIndexes_ZHandler")]
		public virtual unsafe void SetPersistIndexes (bool p0)
		{
			// Single-boolean call to Java setPersistIndexes.
			const string __id = "setPersistIndexes.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setQuery_Lorg_h2_command_dml_Query_;
#pragma warning disable 0169
		static Delegate GetSetQuery_Lorg_h2_command_dml_Query_Handler ()
		{
			if (cb_setQuery_Lorg_h2_command_dml_Query_ == null)
				cb_setQuery_Lorg_h2_command_dml_Query_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetQuery_Lorg_h2_command_dml_Query_);
			return cb_setQuery_Lorg_h2_command_dml_Query_;
		}

		/// <summary>
		/// Callback for setQuery; the argument is resolved as a Query wrapper without taking
		/// ownership of the caller's reference.
		/// </summary>
		static void n_SetQuery_Lorg_h2_command_dml_Query_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.CreateTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Dml.Query> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetQuery (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setQuery", "(Lorg/h2/command/dml/Query;)V", "GetSetQuery_Lorg_h2_command_dml_Query_Handler")]
		public virtual unsafe void SetQuery (global::Org.H2.Command.Dml.Query? p0)
		{
			// "(Lorg/h2/command/dml/Query;)V" is one parameter of Java type
			// org.h2.command.dml.Query and a void return.
			const string __id = "setQuery.(Lorg/h2/command/dml/Query;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null query becomes a null JNI reference; otherwise the handle of the wrapped
				// Java query is passed.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the query wrapper alive until the Java call has returned.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_setSortedInsertMode_Z;
#pragma warning disable 0169
		static Delegate GetSetSortedInsertMode_ZHandler ()
		{
			if (cb_setSortedInsertMode_Z == null)
				cb_setSortedInsertMode_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSortedInsertMode_Z);
			return cb_setSortedInsertMode_Z;
		}

		/// <summary>
		/// Callback for setSortedInsertMode; it forwards the flag to the managed virtual method.
		/// </summary>
		static void n_SetSortedInsertMode_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.CreateTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSortedInsertMode (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setSortedInsertMode", "(Z)V", "GetSetSortedInsertMode_ZHandler")]
		public virtual unsafe void SetSortedInsertMode (bool p0)
		{
			// Single-boolean call to Java setSortedInsertMode.
			const string __id = "setSortedInsertMode.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setTableEngine_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTableEngine_Ljava_lang_String_Handler ()
		{
			if (cb_setTableEngine_Ljava_lang_String_ == null)
				cb_setTableEngine_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTableEngine_Ljava_lang_String_);
			return cb_setTableEngine_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for setTableEngine; the Java string is converted to a managed string before
		/// dispatch.
		/// </summary>
		static void n_SetTableEngine_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.CreateTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTableEngine (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setTableEngine", "(Ljava/lang/String;)V", "GetSetTableEngine_Ljava_lang_String_Handler")]
		public virtual unsafe void SetTableEngine (string? p0)
		{
			const string __id = "setTableEngine.(Ljava/lang/String;)V";
			// Creates a Java string local reference, released in the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the temporary string reference whether or not the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setTableEngineParams_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetSetTableEngineParams_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setTableEngineParams_Ljava_util_ArrayList_ == null)
				cb_setTableEngineParams_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTableEngineParams_Ljava_util_ArrayList_);
			return cb_setTableEngineParams_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Callback for setTableEngineParams; the incoming reference is wrapped as a
		/// JavaList&lt;string&gt; view without taking ownership, so the managed method sees the
		/// Java list through that wrapper.
		/// </summary>
		static void n_SetTableEngineParams_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.CreateTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTableEngineParams (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setTableEngineParams", "(Ljava/util/ArrayList;)V", "GetSetTableEngineParams_Ljava_util_ArrayList_Handler")]
		public virtual unsafe void SetTableEngineParams (global::System.Collections.Generic.IList<string?>? p0)
		{
			// The Java parameter type is java.util.ArrayList rather than a list interface, so the
			// lookup uses that exact type in the signature.
			const string __id = "setTableEngineParams.(Ljava/util/ArrayList;)V";
			// Turns the managed list into a Java list held as a local reference; it is created
			// before the try block so the finally block can delete it.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the temporary list reference first, and then keeps the managed list
				// alive until this point.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_setTableName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTableName_Ljava_lang_String_Handler ()
		{
			if (cb_setTableName_Ljava_lang_String_ == null)
				cb_setTableName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTableName_Ljava_lang_String_);
			return cb_setTableName_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for setTableName; it converts the Java string and calls the virtual
		/// SetTableName.
		/// </summary>
		static void n_SetTableName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.CreateTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTableName (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setTableName", "(Ljava/lang/String;)V", "GetSetTableName_Ljava_lang_String_Handler")]
		public virtual unsafe void SetTableName (string? p0)
		{
			const string __id = "setTableName.(Ljava/lang/String;)V";
			// Creates a Java string for the table name as a local reference, which the finally
			// block below deletes even if the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setTemporary_Z;
#pragma warning disable 0169
		static Delegate GetSetTemporary_ZHandler ()
		{
			if (cb_setTemporary_Z == null)
				cb_setTemporary_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetTemporary_Z);
			return cb_setTemporary_Z;
		}

		/// <summary>
		/// Callback for setTemporary; it forwards the flag to the managed virtual method.
		/// </summary>
		static void n_SetTemporary_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.CreateTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTemporary (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setTemporary", "(Z)V", "GetSetTemporary_ZHandler")]
		public virtual unsafe void SetTemporary (bool p0)
		{
			// Single-boolean call to Java setTemporary; like the other flag setters, it allocates
			// no references and needs no cleanup.
			const string __id = "setTemporary.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
