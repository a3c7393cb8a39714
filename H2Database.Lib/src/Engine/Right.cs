/*
 * Exposes the Java class org.h2.engine.Right to managed code through JNI. Each property or method
 * looks up its Java member by name and signature in the shared _members table, then invokes it on
 * the Java object behind Handle. Calls also run the other way. Each overridable member names a
 * connector method that builds and caches a delegate in a static cb_ field. That delegate wraps an
 * n_ method, which turns the raw JNI pointers back into a managed Right and calls the managed
 * member, so a managed override is reached from Java. A constructor must finish binding Handle
 * before any other member is used, because every call passes this instance's Java reference.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
namespace Org.H2.Engine
{
	/// <summary>
	/// Ties this type to the Java class name; DoNotGenerateAcw=true means no Android callable
	/// wrapper is produced for it, since the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("org/h2/engine/Right", DoNotGenerateAcw=true)]
	public class Right : global::Org.H2.Engine.DbObjectBase {
		/// <summary>
		/// All is the union of the four single-bit rights: Select 1 | Delete 2 | Insert 4 | Update
		/// 8 = 15. It does not include AlterAnySchema.
		/// </summary>
		[Register ("ALL")]
		public const int All = 15;

		/// <summary>
		/// 16 is the next power of two above the four basic bits, so it is a separate flag outside
		/// All; a mask holding both All and this flag is 31.
		/// </summary>
		[Register ("ALTER_ANY_SCHEMA")]
		public const int AlterAnySchema = 16;

		[Register ("DELETE")]
		public const int Delete = 2;

		[Register ("INSERT")]
		public const int Insert = 4;

		/// <summary>
		/// Select, Delete, Insert and Update each occupy one distinct bit, so they combine without
		/// overlap, for example Select | Update = 9.
		/// </summary>
		[Register ("SELECT")]
		public const int Select = 1;

		[Register ("UPDATE")]
		public const int Update = 8;

		/// <summary>
		/// The cb_ fields are static, so all instances share them. Each stays null until its
		/// connector method is first asked for a delegate, and is then reused for every later
		/// request.
		/// </summary>
		static Delegate? cb_getCreateSQL;
		static Delegate? cb_getDropSQL;
		static Delegate? cb_getGrantedObject;
		static Delegate? cb_getGrantedRole;
		static Delegate? cb_getGrantee;
		static Delegate? cb_getRightMask;
		static Delegate? cb_setRightMask_I;
		static Delegate? cb_getRights;
		static Delegate? cb_getType;
		static Delegate? cb_checkRename;
		static Delegate? cb_getCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_;
		static Delegate? cb_removeChildrenAndResources_Lorg_h2_engine_Session_;

		/// <summary>
		/// Gives the JNI handle of the Java class itself, taken from the shared member table rather
		/// than from any instance.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Lets the base class route its own JNI calls through this class's member table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType this names this exact Java class and managed type, which the
		/// runtime uses to tell a plain Right from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether this wrapper takes
		/// ownership of javaReference or leaves it with the caller.
		/// </summary>
		protected Right (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.engine']/class[@name='Right']/constructor[@name='Right' and count(parameter)=5 and parameter[1][@type='org.h2.engine.Database'] and parameter[2][@type='int'] and parameter[3][@type='org.h2.engine.RightOwner'] and parameter[4][@type='int'] and parameter[5][@type='org.h2.engine.DbObject']]"
		[Register (".ctor", "(Lorg/h2/engine/Database;ILorg/h2/engine/RightOwner;ILorg/h2/engine/DbObject;)V", "")]
		public unsafe Right (global::Org.H2.Engine.Database? p0, int p1, global::Org.H2.Engine.RightOwner? p2, int p3, global::Org.H2.Engine.IDbObject? p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this instance, so building
			// a second one here would replace it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One stack slot per Java parameter, in the same order as the signature string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A null managed argument becomes a null JNI reference; otherwise the cast reaches
				// the underlying Java handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				// Passing this.GetType() lets the runtime pick the Java class for a managed
				// subclass instead of always using Right.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/h2/engine/Database;ILorg/h2/engine/RightOwner;ILorg/h2/engine/DbObject;)V", this.GetType (), __args);
				// The handle must be bound before FinishCreateInstance, which operates on this
				// instance. TransferLocalRef hands the local reference over to the wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same five arguments and signature used to start
				// it.
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/h2/engine/Database;ILorg/h2/engine/RightOwner;ILorg/h2/engine/DbObject;)V", this, __args);
			} finally {
				// Keeps the argument wrappers reachable until the JNI calls above have finished
				// with their raw handles. The int arguments need no such guard.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p4);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.engine']/class[@name='Right']/constructor[@name='Right' and count(parameter)=4 and parameter[1][@type='org.h2.engine.Database'] and parameter[2][@type='int'] and parameter[3][@type='org.h2.engine.RightOwner'] and parameter[4][@type='org.h2.engine.Role']]"
		[Register (".ctor", "(Lorg/h2/engine/Database;ILorg/h2/engine/RightOwner;Lorg/h2/engine/Role;)V", "")]
		public unsafe Right (global::Org.H2.Engine.Database? p0, int p1, global::Org.H2.Engine.RightOwner? p2, global::Org.H2.Engine.Role? p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same sequence as the five-argument constructor, but the Java constructor takes a
			// Role as its last argument in place of an int and a DbObject.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/h2/engine/Database;ILorg/h2/engine/RightOwner;Lorg/h2/engine/Role;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/h2/engine/Database;ILorg/h2/engine/RightOwner;Lorg/h2/engine/Role;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Named in the Register attribute of CreateSQL; the runtime calls it when binding the Java
		/// native method, and the delegate is created only on the first call.
		/// </summary>
		static Delegate GetGetCreateSQLHandler ()
		{
			if (cb_getCreateSQL == null)
				cb_getCreateSQL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCreateSQL);
			return cb_getCreateSQL;
		}

		/// <summary>
		/// Entry point from Java. DoNotTransfer is used because the Java caller still owns
		/// native__this, and the ! asserts the managed peer lookup succeeded.
		/// </summary>
		static IntPtr n_GetCreateSQL (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Right> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the managed property, so a subclass override runs, then returns the result to
			// Java as a new Java string reference.
			return JNIEnv.NewString (__this.CreateSQL);
		}

		public override unsafe string? CreateSQL {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Right']/method[@name='getCreateSQL' and count(parameter)=0]"
			[Register ("getCreateSQL", "()Ljava/lang/String;", "GetGetCreateSQLHandler")]
			get {
				const string __id = "getCreateSQL.()Ljava/lang/String;";
				// __id is the method name joined to its JNI signature. A null argument pointer
				// suits this parameterless getter.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the Java string to a managed string; TransferLocalRef releases the
				// returned local reference afterwards.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector for DropSQL, following the same cache-once pattern as GetGetCreateSQLHandler.
		/// </summary>
		static Delegate GetGetDropSQLHandler ()
		{
			if (cb_getDropSQL == null)
				cb_getDropSQL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDropSQL);
			return cb_getDropSQL;
		}

		static IntPtr n_GetDropSQL (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Right> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same marshalling as n_GetCreateSQL, applied to the DropSQL property.
			return JNIEnv.NewString (__this.DropSQL);
		}

		public override unsafe string? DropSQL {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Right']/method[@name='getDropSQL' and count(parameter)=0]"
			[Register ("getDropSQL", "()Ljava/lang/String;", "GetGetDropSQLHandler")]
			get {
				const string __id = "getDropSQL.()Ljava/lang/String;";
				// Invokes getDropSQL on the Java object and converts the string result exactly as
				// CreateSQL does.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetGrantedObjectHandler ()
		{
			if (cb_getGrantedObject == null)
				cb_getGrantedObject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGrantedObject);
			return cb_getGrantedObject;
		}

		static IntPtr n_GetGrantedObject (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Right> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a local reference to the Java peer of the managed result.
			return JNIEnv.ToLocalJniHandle (__this.GrantedObject);
		}

		public virtual unsafe global::Org.H2.Engine.IDbObject? GrantedObject {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Right']/method[@name='getGrantedObject' and count(parameter)=0]"
			[Register ("getGrantedObject", "()Lorg/h2/engine/DbObject;", "GetGetGrantedObjectHandler")]
			get {
				const string __id = "getGrantedObject.()Lorg/h2/engine/DbObject;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned reference as an IDbObject and takes ownership of the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Engine.IDbObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetGrantedRoleHandler ()
		{
			if (cb_getGrantedRole == null)
				cb_getGrantedRole = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGrantedRole);
			return cb_getGrantedRole;
		}

		static IntPtr n_GetGrantedRole (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Right> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same as n_GetGrantedObject, but the result is the Role property.
			return JNIEnv.ToLocalJniHandle (__this.GrantedRole);
		}

		public virtual unsafe global::Org.H2.Engine.Role? GrantedRole {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Right']/method[@name='getGrantedRole' and count(parameter)=0]"
			[Register ("getGrantedRole", "()Lorg/h2/engine/Role;", "GetGetGrantedRoleHandler")]
			get {
				const string __id = "getGrantedRole.()Lorg/h2/engine/Role;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result is wrapped as a Role rather than an interface; TransferLocalRef again
				// frees the local reference.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Role> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetGranteeHandler ()
		{
			if (cb_getGrantee == null)
				cb_getGrantee = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGrantee);
			return cb_getGrantee;
		}

		static IntPtr n_GetGrantee (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Right> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same marshalling as n_GetGrantedObject, applied to the Grantee property.
			return JNIEnv.ToLocalJniHandle (__this.Grantee);
		}

		public virtual unsafe global::Org.H2.Engine.IDbObject? Grantee {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Right']/method[@name='getGrantee' and count(parameter)=0]"
			[Register ("getGrantee", "()Lorg/h2/engine/DbObject;", "GetGetGranteeHandler")]
			get {
				const string __id = "getGrantee.()Lorg/h2/engine/DbObject;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned DbObject reference as IDbObject, with the same ownership
				// handling as GrantedObject.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Engine.IDbObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetRightMaskHandler ()
		{
			if (cb_getRightMask == null)
				cb_getRightMask = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRightMask);
			return cb_getRightMask;
		}

		/// <summary>
		/// Primitive results need no reference conversion; the int goes straight back to Java.
		/// </summary>
		static int n_GetRightMask (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Right> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RightMask;
		}

		static Delegate GetSetRightMask_IHandler ()
		{
			if (cb_setRightMask_I == null)
				cb_setRightMask_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRightMask_I);
			return cb_setRightMask_I;
		}

		/// <summary>
		/// Java passes the new mask as the third argument, and it is forwarded unchanged to the
		/// managed setter.
		/// </summary>
		static void n_SetRightMask_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Right> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RightMask = p0;
		}

		/// <summary>
		/// The mask travels as a plain int in both directions. A value built from the constants,
		/// such as Select | Insert = 5, reaches Java as 5.
		/// </summary>
		public virtual unsafe int RightMask {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Right']/method[@name='getRightMask' and count(parameter)=0]"
			[Register ("getRightMask", "()I", "GetGetRightMaskHandler")]
			get {
				const string __id = "getRightMask.()I";
				// Returns the Java int directly, so there is no local reference to release.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Right']/method[@name='setRightMask' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setRightMask", "(I)V", "GetSetRightMask_IHandler")]
			set {
				const string __id = "setRightMask.(I)V";
				// A single slot holding the new mask value.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate GetGetRightsHandler ()
		{
			if (cb_getRights == null)
				cb_getRights = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRights);
			return cb_getRights;
		}

		static IntPtr n_GetRights (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Right> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed Rights string to Java as a new Java string.
			return JNIEnv.NewString (__this.Rights);
		}

		public virtual unsafe string? Rights {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Right']/method[@name='getRights' and count(parameter)=0]"
			[Register ("getRights", "()Ljava/lang/String;", "GetGetRightsHandler")]
			get {
				const string __id = "getRights.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same string conversion and local-reference release as CreateSQL.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetType);
			return cb_getType;
		}

		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Right> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the managed Type property, so a managed override answers the Java call.
			return __this.Type;
		}

		public override unsafe int Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Right']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()I";
				// Overrides the base property by calling the Java getType, which returns a plain
				// int.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate GetCheckRenameHandler ()
		{
			if (cb_checkRename == null)
				cb_checkRename = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CheckRename);
			return cb_checkRename;
		}

		static void n_CheckRename (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Right> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the Java call to the managed CheckRename; there is no argument or result to
			// convert.
			__this.CheckRename ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Right']/method[@name='checkRename' and count(parameter)=0]"
		[Register ("checkRename", "()V", "GetCheckRenameHandler")]
		public override unsafe void CheckRename ()
		{
			const string __id = "checkRename.()V";
			// No arguments, so a null argument pointer is passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetGetCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_Handler ()
		{
			if (cb_getCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_ == null)
				cb_getCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_);
			return cb_getCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_;
		}

		static IntPtr n_GetCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Right> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both Java arguments are borrowed, hence DoNotTransfer. The ! asserts the Table
			// lookup succeeded, while the string may still come back null.
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.Table> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new Java string returned to the caller.
			return JNIEnv.NewString (__this.GetCreateSQLForCopy (p0, p1));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Right']/method[@name='getCreateSQLForCopy' and count(parameter)=2 and parameter[1][@type='org.h2.table.Table'] and parameter[2][@type='java.lang.String']]"
		[Register ("getCreateSQLForCopy", "(Lorg/h2/table/Table;Ljava/lang/String;)Ljava/lang/String;", "GetGetCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_Handler")]
		public override unsafe string GetCreateSQLForCopy (global::Org.H2.Table.Table? p0, string? p1)
		{
			const string __id = "getCreateSQLForCopy.(Lorg/h2/table/Table;Ljava/lang/String;)Ljava/lang/String;";
			// NewString creates a local reference that this method owns and must delete once the
			// call is done.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The ! matches the non-nullable return type declared by this override.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deleting the local reference in finally frees it even when the Java call throws.
				// KeepAlive keeps the Table wrapper alive until its handle is no longer in use.
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate GetRemoveChildrenAndResources_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_removeChildrenAndResources_Lorg_h2_engine_Session_ == null)
				cb_removeChildrenAndResources_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveChildrenAndResources_Lorg_h2_engine_Session_);
			return cb_removeChildrenAndResources_Lorg_h2_engine_Session_;
		}

		static void n_RemoveChildrenAndResources_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Right> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// No ! here, so a null Session from Java reaches the managed override as null.
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveChildrenAndResources (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Right']/method[@name='removeChildrenAndResources' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("removeChildrenAndResources", "(Lorg/h2/engine/Session;)V", "GetRemoveChildrenAndResources_Lorg_h2_engine_Session_Handler")]
		public override unsafe void RemoveChildrenAndResources (global::Org.H2.Engine.Session? p0)
		{
			const string __id = "removeChildrenAndResources.(Lorg/h2/engine/Session;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Session is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Session wrapper reachable until the Java call has used its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The single member table behind every lookup in this class. It pairs the Java class name
		/// with the managed type, and as a static readonly field it is initialized before any
		/// member above reads it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/engine/Right", typeof (Right));
	}
}
