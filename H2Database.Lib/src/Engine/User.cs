/*
 * Wraps the Java class org/h2/engine/User so managed code can create instances and call its
 * methods through JNI, and lets Java call back into managed overrides of them. Every outgoing call
 * packs its arguments into a stack-allocated JniArgumentValue array and dispatches through the
 * shared static _members table, keyed by a "name.signature" string. Each incoming path has three
 * parts: a lazily cached delegate field, a Get…Handler method named in a Register attribute, and a
 * static n_ method that finds the managed peer and forwards to the virtual member. Strings and
 * byte arrays are copied across the boundary, and the Java local references made for them are
 * released in finally blocks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Engine
{
    /// <summary>
    /// Register ties this managed type to the Java class name; DoNotGenerateAcw means no Java
    /// wrapper class is produced for it, so the existing Java class is used as is.
    /// </summary>
    [global::Android.Runtime.Register("org/h2/engine/User", DoNotGenerateAcw=true)]
    public class User : global::Org.H2.Engine.RightOwner
    {
        /// <summary>
        /// One per-type table of JNI class and member lookups; every property and method below
        /// resolves its Java member through it, so its type argument must remain this class.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("org/h2/engine/User", typeof (global::Org.H2.Engine.User));

        /// <summary>
        /// JNI class handle of org/h2/engine/User; `new` hides the RightOwner member of the same
        /// name, so code going through this type gets this class and not the base one.
        /// </summary>
        internal static new nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the base Java.Lang.Object plumbing this class's member table instead of
        /// RightOwner's.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report this class's JNI handle and managed type to the
        /// base wrapper code, which uses them when deciding how to dispatch calls for this type.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override nint ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps a Java object that already exists, as when a Java reference reaches managed code;
        /// transfer says whether this wrapper takes over the JNI reference or leaves it with the
        /// caller.
        /// </summary>
        protected User (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

		/// <summary>
		/// Creates a new Java User by running the Java constructor whose signature takes a
		/// Database, an int, a String and a boolean; the base gets a zero handle so the Java object
		/// is made here and not wrapped.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lorg/h2/engine/Database;ILjava/lang/String;Z)V", "")]
		public unsafe User (global::Org.H2.Engine.Database? p0, int p1, string? p2, bool p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The JNI signature reads (Database, int, String, boolean) returning void; it must
			// match the Java constructor exactly or the lookup fails.
			const string __id = "(Lorg/h2/engine/Database;ILjava/lang/String;Z)V";

			// A handle already set means the Java side made the object and is running this
			// constructor on its managed peer, so a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// New Java string local reference for p2, released in the finally block whether or not
			// construction succeeds.
			var native_p2 = JNIEnv.NewString (p2);
			try {
				var __args = stackalloc JniArgumentValue [4];
				// A null p0 is sent as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3);
				// Allocation and constructor run are split so the handle can be set on this
				// wrapper in between; a Java constructor that calls back into overridden methods
				// then finds the managed peer.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// TransferLocalRef makes this wrapper the owner of the returned local reference,
				// turning it into its own handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// JNI local references are not freed by the garbage collector; without this each
				// construction would leave one behind on the thread.
				JNIEnv.DeleteLocalRef (native_p2);
				// Keeps the p0 wrapper reachable until the call has returned, so the handle copied
				// into __args stays valid.
				GC.KeepAlive (p0);
			}
		}

        /// <summary>
        /// Cached delegate for the Java-to-managed isAdmin callback; built on first request and
        /// reused after that.
        /// </summary>
        static Delegate? cb_isAdmin;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on the Admin getter; supplies the delegate Java calls
        /// when isAdmin runs on an object whose managed type overrides it.
        /// </summary>
        static Delegate GetIsAdminHandler ()
        {
            if (cb_isAdmin == null)
                cb_isAdmin = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAdmin);
            return cb_isAdmin;
        }

        /// <summary>
        /// Entry point from Java: finds the managed peer of native__this without taking ownership
        /// of the reference Java lent it, then reads the virtual Admin property so a managed
        /// override runs.
        /// </summary>
        static bool n_IsAdmin (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Admin;
        }
#pragma warning restore 0169

        static Delegate? cb_setAdmin_Z;
#pragma warning disable 0169
        static Delegate GetSetAdmin_ZHandler ()
        {
            if (cb_setAdmin_Z == null)
                cb_setAdmin_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAdmin_Z);
            return cb_setAdmin_Z;
        }

        /// <summary>
        /// Same shape for setAdmin: the boolean from Java is assigned through the virtual setter.
        /// </summary>
        static void n_SetAdmin_Z (nint jnienv, nint native__this, bool p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Admin = p0;
        }
#pragma warning restore 0169

		/// <summary>
		/// Maps Java isAdmin and setAdmin onto one property; no managed field backs it, so each get
		/// and set is a JNI call on the Java object.
		/// </summary>
		public virtual unsafe bool Admin {
			[global::Android.Runtime.Register ("isAdmin", "()Z", "GetIsAdminHandler")]
			get {
				const string __id = "isAdmin.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setAdmin", "(Z)V", "GetSetAdmin_ZHandler")]
			set {
				const string __id = "setAdmin.(Z)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The single boolean argument is passed in __args; the call returns nothing.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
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

        /// <summary>
        /// Returns a new Java string local reference holding the managed CreateSQL value, handed
        /// back to Java as the method's result.
        /// </summary>
        static nint n_GetCreateSQL (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.CreateSQL);
        }
#pragma warning restore 0169

		/// <summary>
		/// Getter for Java getCreateSQL(); TransferLocalRef lets GetString free the returned local
		/// reference after copying it into a managed string, and a Java null comes back as null.
		/// </summary>
		public override unsafe string? CreateSQL {
			[global::Android.Runtime.Register ("getCreateSQL", "()Ljava/lang/String;", "GetGetCreateSQLHandler")]
			get {
				const string __id = "getCreateSQL.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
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

        /// <summary>
        /// Same return path as n_GetCreateSQL, but reading DropSQL.
        /// </summary>
        static nint n_GetDropSQL (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.DropSQL);
        }
#pragma warning restore 0169

		/// <summary>
		/// Goes through getDropSQL() the same way CreateSQL goes through getCreateSQL().
		/// </summary>
		public override unsafe string DropSQL {
			[global::Android.Runtime.Register ("getDropSQL", "()Ljava/lang/String;", "GetGetDropSQLHandler")]
			get {
				const string __id = "getDropSQL.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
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

        /// <summary>
        /// Returns the int from the managed Type override straight to Java.
        /// </summary>
        static int n_GetType (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Type;
        }
#pragma warning restore 0169

		/// <summary>
		/// The Java getType() result is returned unchanged; nothing here maps or checks the int.
		/// </summary>
		public override unsafe int Type {
			[global::Android.Runtime.Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

        static Delegate? cb_checkAdmin;
#pragma warning disable 0169
        static Delegate GetCheckAdminHandler ()
        {
            if (cb_checkAdmin == null)
                cb_checkAdmin = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CheckAdmin);
            return cb_checkAdmin;
        }

        /// <summary>
        /// Java-initiated calls to checkAdmin, checkOwnsNoSchemas, checkRename and checkSchemaAdmin
        /// all take this shape: peer lookup, then a call to the managed virtual method.
        /// </summary>
        static void n_CheckAdmin (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.CheckAdmin ();
        }
#pragma warning restore 0169

		/// <summary>
		/// Calls Java checkAdmin(); it takes no arguments and returns nothing, so __args is null.
		/// </summary>
		[global::Android.Runtime.Register ("checkAdmin", "()V", "GetCheckAdminHandler")]
		public virtual unsafe void CheckAdmin ()
		{
			const string __id = "checkAdmin.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

        static Delegate? cb_checkOwnsNoSchemas;
#pragma warning disable 0169
        static Delegate GetCheckOwnsNoSchemasHandler ()
        {
            if (cb_checkOwnsNoSchemas == null)
                cb_checkOwnsNoSchemas = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CheckOwnsNoSchemas);
            return cb_checkOwnsNoSchemas;
        }

        static void n_CheckOwnsNoSchemas (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.CheckOwnsNoSchemas ();
        }
#pragma warning restore 0169

		/// <summary>
		/// Calls Java checkOwnsNoSchemas() with no arguments and no result.
		/// </summary>
		[global::Android.Runtime.Register ("checkOwnsNoSchemas", "()V", "GetCheckOwnsNoSchemasHandler")]
		public virtual unsafe void CheckOwnsNoSchemas ()
		{
			const string __id = "checkOwnsNoSchemas.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

        static Delegate? cb_checkRename;
#pragma warning disable 0169
        static Delegate GetCheckRenameHandler ()
        {
            if (cb_checkRename == null)
                cb_checkRename = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CheckRename);
            return cb_checkRename;
        }

        static void n_CheckRename (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.CheckRename ();
        }
#pragma warning restore 0169

		/// <summary>
		/// Overrides the RightOwner member, so a call made through a RightOwner reference also
		/// reaches Java checkRename() on this object.
		/// </summary>
		[global::Android.Runtime.Register ("checkRename", "()V", "GetCheckRenameHandler")]
		public override unsafe void CheckRename ()
		{
			const string __id = "checkRename.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

        static Delegate? cb_checkRight_Lorg_h2_table_Table_I;
#pragma warning disable 0169
        static Delegate GetCheckRight_Lorg_h2_table_Table_IHandler ()
        {
            if (cb_checkRight_Lorg_h2_table_Table_I == null)
                cb_checkRight_Lorg_h2_table_Table_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_CheckRight_Lorg_h2_table_Table_I);
            return cb_checkRight_Lorg_h2_table_Table_I;
        }

        /// <summary>
        /// The Table reference from Java is borrowed and turned into its managed wrapper; p1 is
        /// forwarded unchanged.
        /// </summary>
        static void n_CheckRight_Lorg_h2_table_Table_I (nint jnienv, nint native__this, nint native_p0, int p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.Table> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.CheckRight (p0, p1);
        }
#pragma warning restore 0169

		/// <summary>
		/// Calls Java checkRight with a Table and an int; a null p0 is sent as Java null.
		/// </summary>
		[global::Android.Runtime.Register ("checkRight", "(Lorg/h2/table/Table;I)V", "GetCheckRight_Lorg_h2_table_Table_IHandler")]
		public virtual unsafe void CheckRight (global::Org.H2.Table.Table? p0, int p1)
		{
			const string __id = "checkRight.(Lorg/h2/table/Table;I)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds p0 alive until Java has returned, since only its raw handle sits in
				// __args.
				GC.KeepAlive (p0);
			}
		}

        static Delegate? cb_checkSchemaAdmin;
#pragma warning disable 0169
        static Delegate GetCheckSchemaAdminHandler ()
        {
            if (cb_checkSchemaAdmin == null)
                cb_checkSchemaAdmin = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CheckSchemaAdmin);
            return cb_checkSchemaAdmin;
        }

        static void n_CheckSchemaAdmin (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.CheckSchemaAdmin ();
        }
#pragma warning restore 0169

		/// <summary>
		/// Calls Java checkSchemaAdmin() with no arguments and no result.
		/// </summary>
		[global::Android.Runtime.Register ("checkSchemaAdmin", "()V", "GetCheckSchemaAdminHandler")]
		public virtual unsafe void CheckSchemaAdmin ()
		{
			const string __id = "checkSchemaAdmin.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

        static Delegate? cb_getCreateSQL_Z;
#pragma warning disable 0169
        static Delegate GetGetCreateSQL_ZHandler ()
        {
            if (cb_getCreateSQL_Z == null)
                cb_getCreateSQL_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_GetCreateSQL_Z);
            return cb_getCreateSQL_Z;
        }

        /// <summary>
        /// Forwards the boolean to the managed GetCreateSQL(bool) overload and returns its string
        /// as a new local reference.
        /// </summary>
        static nint n_GetCreateSQL_Z (nint jnienv, nint native__this, bool p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.GetCreateSQL (p0));
        }
#pragma warning restore 0169

		/// <summary>
		/// Reaches a separate Java method from the CreateSQL property: the __id includes the full
		/// signature, and (Z) selects getCreateSQL(boolean).
		/// </summary>
		[global::Android.Runtime.Register ("getCreateSQL", "(Z)Ljava/lang/String;", "GetGetCreateSQL_ZHandler")]
		public virtual unsafe string GetCreateSQL (bool p0)
		{
			const string __id = "getCreateSQL.(Z)Ljava/lang/String;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The returned local reference is freed by GetString after its contents are copied.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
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
        /// Both references arrive from Java borrowed (DoNotTransfer), so nothing here frees them;
        /// only the returned string is a new local reference.
        /// </summary>
        static nint n_GetCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.Table> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            // GetString copies the Java string into a managed one; the Java reference stays owned
            // by the caller.
            var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.GetCreateSQLForCopy (p0, p1));
        }
#pragma warning restore 0169

		/// <summary>
		/// p1 is copied into a new Java String and p0 sent by handle; the Java result is converted
		/// back to a managed string.
		/// </summary>
		[global::Android.Runtime.Register ("getCreateSQLForCopy", "(Lorg/h2/table/Table;Ljava/lang/String;)Ljava/lang/String;", "GetGetCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_Handler")]
		public override unsafe string GetCreateSQLForCopy (global::Org.H2.Table.Table? p0, string p1)
		{
			const string __id = "getCreateSQLForCopy.(Lorg/h2/table/Table;Ljava/lang/String;)Ljava/lang/String;";
			// Released in the finally block, so the local reference is freed even if the Java
			// method throws.
			var native_p1 = JNIEnv.NewString (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Example: a Java result string becomes a managed string here, and GetString
				// releases the local reference __rm holds.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

        static Delegate? cb_hasRight_Lorg_h2_table_Table_I;
#pragma warning disable 0169
        static Delegate GetHasRight_Lorg_h2_table_Table_IHandler ()
        {
            if (cb_hasRight_Lorg_h2_table_Table_I == null)
                cb_hasRight_Lorg_h2_table_Table_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_Z) n_HasRight_Lorg_h2_table_Table_I);
            return cb_hasRight_Lorg_h2_table_Table_I;
        }

        static bool n_HasRight_Lorg_h2_table_Table_I (nint jnienv, nint native__this, nint native_p0, int p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.Table> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            return __this.HasRight (p0, p1);
        }
#pragma warning restore 0169

		/// <summary>
		/// Returns Java hasRight's boolean directly; arguments are handled as in CheckRight.
		/// </summary>
		[global::Android.Runtime.Register ("hasRight", "(Lorg/h2/table/Table;I)Z", "GetHasRight_Lorg_h2_table_Table_IHandler")]
		public virtual unsafe bool HasRight (global::Org.H2.Table.Table? p0, int p1)
		{
			const string __id = "hasRight.(Lorg/h2/table/Table;I)Z";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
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
        /// Session reference from Java is borrowed; the managed override receives its wrapper.
        /// </summary>
        static void n_RemoveChildrenAndResources_Lorg_h2_engine_Session_ (nint jnienv, nint native__this, nint native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveChildrenAndResources (p0);
        }
#pragma warning restore 0169

		/// <summary>
		/// Overrides the RightOwner member; the Session handle, or Java null for a null p0, is the
		/// only argument.
		/// </summary>
		[global::Android.Runtime.Register ("removeChildrenAndResources", "(Lorg/h2/engine/Session;)V", "GetRemoveChildrenAndResources_Lorg_h2_engine_Session_Handler")]
		public override unsafe void RemoveChildrenAndResources (global::Org.H2.Engine.Session? p0)
		{
			const string __id = "removeChildrenAndResources.(Lorg/h2/engine/Session;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

        static Delegate? cb_setSaltAndHash_arrayBarrayB;
#pragma warning disable 0169
        static Delegate GetSetSaltAndHash_arrayBarrayBHandler ()
        {
            if (cb_setSaltAndHash_arrayBarrayB == null)
                cb_setSaltAndHash_arrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetSaltAndHash_arrayBarrayB);
            return cb_setSaltAndHash_arrayBarrayB;
        }

        /// <summary>
        /// Java arrays arrive as borrowed references; GetArray copies their contents into new
        /// managed arrays, so the override works on copies and not on the Java arrays.
        /// </summary>
        static void n_SetSaltAndHash_arrayBarrayB (nint jnienv, nint native__this, nint native_p0, nint native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var p1 = (byte[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.SetSaltAndHash (p0, p1);
            // Copies back any changes the override made, so the Java caller sees them; a null
            // array is skipped.
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_p1);
        }
#pragma warning restore 0169

		/// <summary>
		/// Byte arrays are copied, not shared: NewArray makes Java arrays with the same contents,
		/// and after the call their contents are copied back into p0 and p1. Example: a 16-byte
		/// managed p0 becomes a 16-byte Java array, and if Java changes its bytes the managed array
		/// holds the new ones on return.
		/// </summary>
		[global::Android.Runtime.Register ("setSaltAndHash", "([B[B)V", "GetSetSaltAndHash_arrayBarrayBHandler")]
		public virtual unsafe void SetSaltAndHash (byte[]? p0, byte[]? p1)
		{
			const string __id = "setSaltAndHash.([B[B)V";
			var native_p0 = JNIEnv.NewArray (p0);
			var native_p1 = JNIEnv.NewArray (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back and release happen only for non-null arguments; a null argument has
				// nothing to copy back into.
				if (p0 != null) {
					// Runs even when the Java method throws, so whatever bytes Java wrote before
					// failing still reach p0.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps both managed arrays reachable until copy-back has finished.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

        static Delegate? cb_setUserPasswordHash_arrayB;
#pragma warning disable 0169
        static Delegate GetSetUserPasswordHash_arrayBHandler ()
        {
            if (cb_setUserPasswordHash_arrayB == null)
                cb_setUserPasswordHash_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUserPasswordHash_arrayB);
            return cb_setUserPasswordHash_arrayB;
        }

        /// <summary>
        /// Single-array version of n_SetSaltAndHash: copy in, call the managed override, copy
        /// changes back to the Java array.
        /// </summary>
        static void n_SetUserPasswordHash_arrayB (nint jnienv, nint native__this, nint native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.SetUserPasswordHash (p0);
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
        }
#pragma warning restore 0169

		/// <summary>
		/// Same copy-in, call, copy-back pattern as SetSaltAndHash with one array; a null p0 skips
		/// the copy-back.
		/// </summary>
		[global::Android.Runtime.Register ("setUserPasswordHash", "([B)V", "GetSetUserPasswordHash_arrayBHandler")]
		public virtual unsafe void SetUserPasswordHash (byte[]? p0)
		{
			const string __id = "setUserPasswordHash.([B)V";
			var native_p0 = JNIEnv.NewArray (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copies the Java array's possibly changed bytes into p0, then frees its local
				// reference.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}
    }
}
