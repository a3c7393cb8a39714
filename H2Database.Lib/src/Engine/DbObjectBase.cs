/*
 * Wraps the Java base class of database objects. Each Java method appears twice. One copy is a C#
 * member that calls Java through the peer table. The other is a static callback, paired with a
 * lazily created delegate, that lets Java reach a C# override. On that callback path the runtime
 * routes the Java call to the callback, which finds the C# peer without owning its reference,
 * calls the virtual C# member, and turns the result back into a JNI value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Engine {
	// The base of every database object (users, roles, rights, settings, schemas and their objects):
	// its id, name, comment and the SQL that creates and drops it. Subclasses override the members
	// that Java declares abstract.
	[global::Android.Runtime.Register ("org/h2/engine/DbObjectBase", DoNotGenerateAcw=true)]
	public class DbObjectBase : global::Java.Lang.Object, global::Org.H2.Engine.IDbObject {
		/// <summary>
		/// The peer table for org/h2/engine/DbObjectBase caches the JNI class and the method ids
		/// that the members of this file invoke.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/engine/DbObjectBase", typeof (DbObjectBase));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These thresholds let the peer table compare the runtime type of an instance with
		/// DbObjectBase. For a C# subclass, calls go to the Java method non-virtually, so an
		/// override that calls the base member does not loop back into itself.
		/// </summary>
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
		/// The runtime calls this to wrap a Java object that already exists; transfer says whether the
		/// wrapper takes over the reference.
		/// </summary>
		protected DbObjectBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Stays null until the runtime first asks for the getChildren handler; the delegate is
		/// then built once and reused.
		/// </summary>
		static Delegate? cb_getChildren;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Children names this method, and the runtime finds it by that
		/// name when a C# subclass is registered with Java. That is also why the unused-member
		/// warning is off around it.
		/// </summary>
		static Delegate GetGetChildrenHandler ()
		{
			if (cb_getChildren == null)
				cb_getChildren = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChildren);
			return cb_getChildren;
		}

		/// <summary>
		/// Java calls this when getChildren runs on an object that has a C# peer. DoNotTransfer
		/// leaves the reference to JNI, because it belongs to the calling frame.
		/// </summary>
		static IntPtr n_GetChildren (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.DbObjectBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed list the override returns into a new local JNI reference, which
			// is what Java receives as the result.
			return global::Android.Runtime.JavaList<global::Org.H2.Engine.IDbObject>.ToLocalJniHandle (__this.Children);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java signature returns an ArrayList, and each element is seen in C# through the
		/// IDbObject interface.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Org.H2.Engine.IDbObject> Children {
			[Register ("getChildren", "()Ljava/util/ArrayList;", "GetGetChildrenHandler")]
			get {
				const string __id = "getChildren.()Ljava/util/ArrayList;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the list wrapper, so no
				// separate release of that reference is needed here.
				return global::Android.Runtime.JavaList<global::Org.H2.Engine.IDbObject>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getComment;
#pragma warning disable 0169
		static Delegate GetGetCommentHandler ()
		{
			if (cb_getComment == null)
				cb_getComment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetComment);
			return cb_getComment;
		}

		static IntPtr n_GetComment (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.DbObjectBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Creates a new Java string from the C# comment and returns it as a local reference to
			// the Java caller.
			return JNIEnv.NewString (__this.Comment);
		}
#pragma warning restore 0169

		static Delegate? cb_setComment_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetComment_Ljava_lang_String_Handler ()
		{
			if (cb_setComment_Ljava_lang_String_ == null)
				cb_setComment_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetComment_Ljava_lang_String_);
			return cb_setComment_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this when setComment runs on an object with a C# peer. The Java string is
		/// read without taking over its reference, and the result is assigned through the virtual
		/// property.
		/// </summary>
		static void n_SetComment_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.DbObjectBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string is copied into a C# string, and its reference stays owned by the
			// calling JNI frame.
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Comment = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and the setter are registered with separate Java names and handlers, so a
		/// subclass can override either direction.
		/// </summary>
		public virtual unsafe string Comment {
			[Register ("getComment", "()Ljava/lang/String;", "GetGetCommentHandler")]
			get {
				const string __id = "getComment.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned string's local reference is released once it has been read into the
				// C# string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setComment", "(Ljava/lang/String;)V", "GetSetComment_Ljava_lang_String_Handler")]
			set {
				const string __id = "setComment.(Ljava/lang/String;)V";
				// The value is turned into a new Java string before the call. The finally block
				// deletes that local reference even when the Java method throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getCreateSQL;
#pragma warning disable 0169
		static Delegate GetGetCreateSQLHandler ()
		{
			if (cb_getCreateSQL == null)
				cb_getCreateSQL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCreateSQL);
			return cb_getCreateSQL;
		}

		static IntPtr n_GetCreateSQL (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.DbObjectBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CreateSQL);
		}
#pragma warning restore 0169

		/// <summary>
		/// CreateSQL has only a getter, so there is no Java setter to register for it.
		/// </summary>
		public virtual unsafe string CreateSQL {
			[Register ("getCreateSQL", "()Ljava/lang/String;", "GetGetCreateSQLHandler")]
			get {
				const string __id = "getCreateSQL.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getDatabase;
#pragma warning disable 0169
		static Delegate GetGetDatabaseHandler ()
		{
			if (cb_getDatabase == null)
				cb_getDatabase = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDatabase);
			return cb_getDatabase;
		}

		static IntPtr n_GetDatabase (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.DbObjectBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the Database wrapper's handle as a new local reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.Database);
		}
#pragma warning restore 0169

		/// <summary>
		/// The result is the C# wrapper of the Java Database object that the Java getter returns.
		/// </summary>
		public virtual unsafe global::Org.H2.Engine.Database Database {
			[Register ("getDatabase", "()Lorg/h2/engine/Database;", "GetGetDatabaseHandler")]
			get {
				const string __id = "getDatabase.()Lorg/h2/engine/Database;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getDropSQL;
#pragma warning disable 0169
		static Delegate GetGetDropSQLHandler ()
		{
			if (cb_getDropSQL == null)
				cb_getDropSQL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDropSQL);
			return cb_getDropSQL;
		}

		static IntPtr n_GetDropSQL (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.DbObjectBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.DropSQL);
		}
#pragma warning restore 0169

		public virtual unsafe string DropSQL {
			[Register ("getDropSQL", "()Ljava/lang/String;", "GetGetDropSQLHandler")]
			get {
				const string __id = "getDropSQL.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetId);
			return cb_getId;
		}

		static int n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.DbObjectBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Id;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the int id through a virtual Java call with no arguments.
		/// </summary>
		public virtual unsafe int Id {
			[Register ("getId", "()I", "GetGetIdHandler")]
			get {
				const string __id = "getId.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.DbObjectBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		public virtual unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getSQL;
#pragma warning disable 0169
		static Delegate GetGetSQLHandler ()
		{
			if (cb_getSQL == null)
				cb_getSQL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSQL);
			return cb_getSQL;
		}

		static IntPtr n_GetSQL (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.DbObjectBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SQL);
		}
#pragma warning restore 0169

		public virtual unsafe string SQL {
			[Register ("getSQL", "()Ljava/lang/String;", "GetGetSQLHandler")]
			get {
				const string __id = "getSQL.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_isTemporary;
#pragma warning disable 0169
		static Delegate GetIsTemporaryHandler ()
		{
			if (cb_isTemporary == null)
				cb_isTemporary = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsTemporary);
			return cb_isTemporary;
		}

		/// <summary>
		/// Forwards a Java isTemporary call to the virtual C# property, so a subclass override
		/// supplies the answer.
		/// </summary>
		static bool n_IsTemporary (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.DbObjectBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Temporary;
		}
#pragma warning restore 0169

		static Delegate? cb_setTemporary_Z;
#pragma warning disable 0169
		static Delegate GetSetTemporary_ZHandler ()
		{
			if (cb_setTemporary_Z == null)
				cb_setTemporary_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetTemporary_Z);
			return cb_setTemporary_Z;
		}

		/// <summary>
		/// The JNI boolean arrives already as a C# bool and is passed straight to the property
		/// setter.
		/// </summary>
		static void n_SetTemporary_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.DbObjectBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Temporary = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java names follow the bean convention for booleans, isTemporary and setTemporary,
		/// and both map to one C# property.
		/// </summary>
		public virtual unsafe bool Temporary {
			[Register ("isTemporary", "()Z", "GetIsTemporaryHandler")]
			get {
				const string __id = "isTemporary.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setTemporary", "(Z)V", "GetSetTemporary_ZHandler")]
			set {
				const string __id = "setTemporary.(Z)V";
				// The bool goes to Java in a single stack-allocated argument slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetType);
			return cb_getType;
		}

		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.DbObjectBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Type;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the int type code that the Java object reports.
		/// </summary>
		public virtual unsafe int Type {
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_checkRename;
#pragma warning disable 0169
		static Delegate GetCheckRenameHandler ()
		{
			if (cb_checkRename == null)
				cb_checkRename = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CheckRename);
			return cb_checkRename;
		}

		static void n_CheckRename (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.DbObjectBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CheckRename ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes no arguments and returns nothing, so it only invokes the Java checkRename on this
		/// object; any exception the Java side raises reaches the C# caller.
		/// </summary>
		[Register ("checkRename", "()V", "GetCheckRenameHandler")]
		public virtual unsafe void CheckRename ()
		{
			const string __id = "checkRename.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_getCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_Handler ()
		{
			if (cb_getCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_ == null)
				cb_getCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_);
			return cb_getCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_;
		}

		/// <summary>
		/// The table argument becomes a C# wrapper and the string becomes a C# string, both without
		/// taking over their references. The string the override returns goes back to Java as a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.DbObjectBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.Table> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetCreateSQLForCopy (p0, p1));
		}
#pragma warning restore 0169

		[Register ("getCreateSQLForCopy", "(Lorg/h2/table/Table;Ljava/lang/String;)Ljava/lang/String;", "GetGetCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_Handler")]
		public virtual unsafe string GetCreateSQLForCopy (global::Org.H2.Table.Table p0, string p1)
		{
			const string __id = "getCreateSQLForCopy.(Lorg/h2/table/Table;Ljava/lang/String;)Ljava/lang/String;";
			// The string argument is converted before the try block. A failure during conversion
			// therefore leaves nothing to delete.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null table is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the temporary Java string, and KeepAlive holds the table wrapper alive
				// until the Java call is done so that its handle stays valid.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_removeChildrenAndResources_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetRemoveChildrenAndResources_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_removeChildrenAndResources_Lorg_h2_engine_Session_ == null)
				cb_removeChildrenAndResources_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveChildrenAndResources_Lorg_h2_engine_Session_);
			return cb_removeChildrenAndResources_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Wraps the session argument without owning it and forwards it to the virtual method, so a
		/// subclass override handles the removal.
		/// </summary>
		static void n_RemoveChildrenAndResources_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.DbObjectBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveChildrenAndResources (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The session handle is passed as is, or as a null reference for null. The wrapper is kept
		/// alive until the call returns.
		/// </summary>
		[Register ("removeChildrenAndResources", "(Lorg/h2/engine/Session;)V", "GetRemoveChildrenAndResources_Lorg_h2_engine_Session_Handler")]
		public virtual unsafe void RemoveChildrenAndResources (global::Org.H2.Engine.Session p0)
		{
			const string __id = "removeChildrenAndResources.(Lorg/h2/engine/Session;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_rename_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRename_Ljava_lang_String_Handler ()
		{
			if (cb_rename_Ljava_lang_String_ == null)
				cb_rename_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Rename_Ljava_lang_String_);
			return cb_rename_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument to a C# string and calls the virtual Rename, so a C#
		/// override sees the new name.
		/// </summary>
		static void n_Rename_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.DbObjectBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Rename (p0);
		}
#pragma warning restore 0169

		[Register ("rename", "(Ljava/lang/String;)V", "GetRename_Ljava_lang_String_Handler")]
		public virtual unsafe void Rename (string p0)
		{
			const string __id = "rename.(Ljava/lang/String;)V";
			// The new name is passed to Java as a temporary string, which the finally block
			// deletes even if rename throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
