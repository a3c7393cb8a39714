/*
 * Binds Java methods of H2's org.h2.engine Database class to managed C#, with calls running in
 * both directions. Each public virtual method calls its Java method by JNI signature through
 * _members; string arguments become new local references that a finally block deletes, and other
 * objects are passed by handle. Results come back as wrappers that take over the returned local
 * reference. The static n_ methods handle the reverse path: Java calls them when a managed
 * subclass overrides the method, and they find the managed peer, convert the arguments and call
 * the override. Each Get...Handler builds its n_ delegate once and caches it in a static cb_
 * field, and each Register attribute names that getter.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using Org.H2.Message;
using Org.H2.Schema;
using Org.H2.Store.Fs;
using Org.H2.Table;
using Org.H2.Util;
using Java.Util.Concurrent;
using Org.H2.Result;
using Java.IO;
using Java.Util;

namespace Org.H2.Engine
{
	public partial class Database
	{
		/// <summary>
		/// Java enters here for createTempFile when a managed subclass overrides it; the managed
		/// string result becomes a new Java string handle returned to the JVM.
		/// </summary>
		static IntPtr n_CreateTempFile (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the calling JNI frame, so the
			// lookup returns the managed peer without taking over or deleting that reference.
			var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CreateTempFile ());
		}

		/// <summary>
		/// The second argument is the JNI signature, here no parameters and a java.lang.String
		/// result. The third names the handler getter the runtime uses to route Java calls into a
		/// managed override.
		/// </summary>
		[Register ("createTempFile", "()Ljava/lang/String;", "GetCreateTempFileHandler")]
		public virtual unsafe string CreateTempFile ()
		{
			const string __id = "createTempFile.()Ljava/lang/String;";
			// Null stands for the empty argument list; the call dispatches virtually, so an
			// override on the Java side runs.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef lets GetString release the returned local reference after reading
			// it, so repeated calls do not pile up local references.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The delegate is created only on the first request and then reused from the static field,
		/// which keeps it reachable for as long as Java may call through it. CreateDelegate wraps
		/// the method so a managed exception is passed back to Java instead of unwinding through
		/// native frames.
		/// </summary>
		static Delegate GetEqualsIdentifiers_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_equalsIdentifiers_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_equalsIdentifiers_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_Z (n_EqualsIdentifiers_Ljava_lang_String_Ljava_lang_String_));
			return cb_equalsIdentifiers_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both Java strings are read into managed strings before the override runs, and the bool
		/// result goes back to Java as a primitive with no handle to manage.
		/// </summary>
		static bool n_EqualsIdentifiers_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.EqualsIdentifiers (p0, p1);
		}

		/// <summary>
		/// Takes two java.lang.String values and returns a Java boolean (Z).
		/// </summary>
		[Register ("equalsIdentifiers", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetEqualsIdentifiers_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool EqualsIdentifiers (string p0, string p1)
		{
			const string __id = "equalsIdentifiers.(Ljava/lang/String;Ljava/lang/String;)Z";
			// Both local references are created before the try block, and the finally block
			// deletes them whether the Java call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// stackalloc puts the argument buffer on this method's stack. This is enough
				// because the call below is synchronous and reads the arguments before it returns.
				// The length of 2 matches the two parameters in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Uses the same lazy, cached creation as the other getters, here for the exceptionThrown
		/// callback, which returns nothing to Java.
		/// </summary>
		static Delegate GetExceptionThrown_Ljava_sql_SQLException_Ljava_lang_String_Handler ()
		{
			if (cb_exceptionThrown_Ljava_sql_SQLException_Ljava_lang_String_ == null)
				cb_exceptionThrown_Ljava_sql_SQLException_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_ExceptionThrown_Ljava_sql_SQLException_Ljava_lang_String_));
			return cb_exceptionThrown_Ljava_sql_SQLException_Ljava_lang_String_;
		}

		static void n_ExceptionThrown_Ljava_sql_SQLException_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The SQLException handle is resolved to a managed wrapper without taking ownership of
			// the caller's reference.
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Sql.SQLException> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ExceptionThrown (p0, p1);
		}

		[Register ("exceptionThrown", "(Ljava/sql/SQLException;Ljava/lang/String;)V", "GetExceptionThrown_Ljava_sql_SQLException_Ljava_lang_String_Handler")]
		public virtual unsafe void ExceptionThrown (global::Java.Sql.SQLException p0, string p1)
		{
			const string __id = "exceptionThrown.(Ljava/sql/SQLException;Ljava/lang/String;)V";
			// Only the string needs a new local reference, because the SQLException is already a
			// Java object and is passed by its own handle.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null exception is sent as IntPtr.Zero, so Java receives a null argument.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// KeepAlive holds the p0 wrapper reachable until the Java call has returned, so
				// the garbage collector cannot finalize it and release its handle while Java is
				// still using it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Provides the cached callback for findAggregate, which takes one String.
		/// </summary>
		static Delegate GetFindAggregate_Ljava_lang_String_Handler ()
		{
			if (cb_findAggregate_Ljava_lang_String_ == null)
				cb_findAggregate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_FindAggregate_Ljava_lang_String_));
			return cb_findAggregate_Ljava_lang_String_;
		}

		static IntPtr n_FindAggregate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives the JVM a new local reference to the Java object behind the
			// override's result.
			return JNIEnv.ToLocalJniHandle (__this.FindAggregate (p0));
		}

		/// <summary>
		/// Takes one String and returns org.h2.engine.UserAggregate.
		/// </summary>
		[Register ("findAggregate", "(Ljava/lang/String;)Lorg/h2/engine/UserAggregate;", "GetFindAggregate_Ljava_lang_String_Handler")]
		public virtual unsafe UserAggregate FindAggregate (string p0)
		{
			const string __id = "findAggregate.(Ljava/lang/String;)Lorg/h2/engine/UserAggregate;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// With TransferLocalRef, the returned local reference is handed to the
				// UserAggregate wrapper that GetObject finds or creates.
				return global::Java.Lang.Object.GetObject<UserAggregate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Provides the cached callback for findComment, whose argument is an object rather than a
		/// string.
		/// </summary>
		static Delegate GetFindComment_Lorg_h2_engine_DbObject_Handler ()
		{
			if (cb_findComment_Lorg_h2_engine_DbObject_ == null)
				cb_findComment_Lorg_h2_engine_DbObject_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_FindComment_Lorg_h2_engine_DbObject_));
			return cb_findComment_Lorg_h2_engine_DbObject_;
		}

		static IntPtr n_FindComment_Lorg_h2_engine_DbObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is typed by the IDbObject interface, so GetObject resolves a wrapper
			// for that interface rather than for a concrete class.
			var p0 = global::Java.Lang.Object.GetObject<IDbObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FindComment (p0));
		}

		/// <summary>
		/// Takes an org.h2.engine.DbObject. No string conversion is needed, so nothing is deleted
		/// afterwards and only the argument's wrapper has to be kept alive.
		/// </summary>
		[Register ("findComment", "(Lorg/h2/engine/DbObject;)Lorg/h2/engine/Comment;", "GetFindComment_Lorg_h2_engine_DbObject_Handler")]
		public virtual unsafe Comment FindComment (IDbObject p0)
		{
			const string __id = "findComment.(Lorg/h2/engine/DbObject;)Lorg/h2/engine/Comment;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface value is cast to Java.Lang.Object to reach its Handle, so an
				// IDbObject that is not a Java.Lang.Object fails with InvalidCastException before
				// any Java call is made.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Comment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 alive until after the call, for the same reason as in ExceptionThrown.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The triples for findRole, findSchema, findSetting, findUser and findUserDataType share
		/// one shape: a getter, an n_ callback and a public method that take one String and differ
		/// only in the Java return type.
		/// </summary>
		static Delegate GetFindRole_Ljava_lang_String_Handler ()
		{
			if (cb_findRole_Ljava_lang_String_ == null)
				cb_findRole_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_FindRole_Ljava_lang_String_));
			return cb_findRole_Ljava_lang_String_;
		}

		static IntPtr n_FindRole_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FindRole (p0));
		}

		/// <summary>
		/// Returns org.h2.engine.Role, and the argument's local reference is deleted only after the
		/// result has been wrapped.
		/// </summary>
		[Register ("findRole", "(Ljava/lang/String;)Lorg/h2/engine/Role;", "GetFindRole_Ljava_lang_String_Handler")]
		public virtual unsafe Role FindRole (string p0)
		{
			const string __id = "findRole.(Ljava/lang/String;)Lorg/h2/engine/Role;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Role> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Provides the cached callback for findSchema.
		/// </summary>
		static Delegate GetFindSchema_Ljava_lang_String_Handler ()
		{
			if (cb_findSchema_Ljava_lang_String_ == null)
				cb_findSchema_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_FindSchema_Ljava_lang_String_));
			return cb_findSchema_Ljava_lang_String_;
		}

		static IntPtr n_FindSchema_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FindSchema (p0));
		}

		/// <summary>
		/// The global:: qualified name picks the Schema class over the Org.H2.Schema namespace,
		/// because a bare Schema inside Org.H2 could resolve to that namespace.
		/// </summary>
		[Register ("findSchema", "(Ljava/lang/String;)Lorg/h2/schema/Schema;", "GetFindSchema_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.H2.Schema.Schema FindSchema (string p0)
		{
			const string __id = "findSchema.(Ljava/lang/String;)Lorg/h2/schema/Schema;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Schema.Schema> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Provides the cached callback for findSetting.
		/// </summary>
		static Delegate GetFindSetting_Ljava_lang_String_Handler ()
		{
			if (cb_findSetting_Ljava_lang_String_ == null)
				cb_findSetting_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_FindSetting_Ljava_lang_String_));
			return cb_findSetting_Ljava_lang_String_;
		}

		static IntPtr n_FindSetting_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FindSetting (p0));
		}

		/// <summary>
		/// Returns org.h2.engine.Setting, using the same one-string marshaling as FindRole.
		/// </summary>
		[Register ("findSetting", "(Ljava/lang/String;)Lorg/h2/engine/Setting;", "GetFindSetting_Ljava_lang_String_Handler")]
		public virtual unsafe Setting FindSetting (string p0)
		{
			const string __id = "findSetting.(Ljava/lang/String;)Lorg/h2/engine/Setting;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Setting> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Provides the cached callback for findUser.
		/// </summary>
		static Delegate GetFindUser_Ljava_lang_String_Handler ()
		{
			if (cb_findUser_Ljava_lang_String_ == null)
				cb_findUser_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_FindUser_Ljava_lang_String_));
			return cb_findUser_Ljava_lang_String_;
		}

		static IntPtr n_FindUser_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FindUser (p0));
		}

		/// <summary>
		/// Returns org.h2.engine.User, using the same one-string marshaling as FindRole.
		/// </summary>
		[Register ("findUser", "(Ljava/lang/String;)Lorg/h2/engine/User;", "GetFindUser_Ljava_lang_String_Handler")]
		public virtual unsafe User FindUser (string p0)
		{
			const string __id = "findUser.(Ljava/lang/String;)Lorg/h2/engine/User;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<User> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Provides the cached callback for findUserDataType.
		/// </summary>
		static Delegate GetFindUserDataType_Ljava_lang_String_Handler ()
		{
			if (cb_findUserDataType_Ljava_lang_String_ == null)
				cb_findUserDataType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_FindUserDataType_Ljava_lang_String_));
			return cb_findUserDataType_Ljava_lang_String_;
		}

		static IntPtr n_FindUserDataType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FindUserDataType (p0));
		}

		/// <summary>
		/// Returns org.h2.engine.UserDataType, using the same one-string marshaling as FindRole.
		/// </summary>
		[Register ("findUserDataType", "(Ljava/lang/String;)Lorg/h2/engine/UserDataType;", "GetFindUserDataType_Ljava_lang_String_Handler")]
		public virtual unsafe UserDataType FindUserDataType (string p0)
		{
			const string __id = "findUserDataType.(Ljava/lang/String;)Lorg/h2/engine/UserDataType;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<UserDataType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Provides the cached callback for flush, which has no arguments and no result.
		/// </summary>
		static Delegate GetFlushHandler ()
		{
			if (cb_flush == null)
				cb_flush = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Flush));
			return cb_flush;
		}

		static void n_Flush (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Flush ();
		}

		/// <summary>
		/// With no arguments and a void result, there is nothing to convert or clean up, so no try
		/// block is needed.
		/// </summary>
		[Register ("flush", "()V", "GetFlushHandler")]
		public virtual unsafe void Flush ()
		{
			const string __id = "flush.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Provides the cached callback for getAllSchemaObjects, whose argument is a primitive int.
		/// </summary>
		static Delegate GetGetAllSchemaObjects_IHandler ()
		{
			if (cb_getAllSchemaObjects_I == null)
				cb_getAllSchemaObjects_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_GetAllSchemaObjects_I));
			return cb_getAllSchemaObjects_I;
		}

		static IntPtr n_GetAllSchemaObjects_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList<T>.ToLocalJniHandle turns the override's managed list into a Java list
			// handle, because the signature returns java.util.ArrayList.
			return JavaList<global::Org.H2.Schema.ISchemaObject>.ToLocalJniHandle (__this.GetAllSchemaObjects (p0));
		}

		/// <summary>
		/// The signature (I)Ljava/util/ArrayList; takes a primitive int and returns a
		/// java.util.ArrayList.
		/// </summary>
		[Register ("getAllSchemaObjects", "(I)Ljava/util/ArrayList;", "GetGetAllSchemaObjects_IHandler")]
		public virtual unsafe IList<global::Org.H2.Schema.ISchemaObject> GetAllSchemaObjects (int p0)
		{
			const string __id = "getAllSchemaObjects.(I)Ljava/util/ArrayList;";
			// The int goes straight into the buffer, because primitives need no local reference
			// and so no try/finally is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// FromJniHandle presents the returned ArrayList as an IList of ISchemaObject and takes
			// over its local reference.
			return JavaList<global::Org.H2.Schema.ISchemaObject>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Provides the cached callback for getAllTablesAndViews, whose argument is a boolean.
		/// </summary>
		static Delegate GetGetAllTablesAndViews_ZHandler ()
		{
			if (cb_getAllTablesAndViews_Z == null)
				cb_getAllTablesAndViews_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_L (n_GetAllTablesAndViews_Z));
			return cb_getAllTablesAndViews_Z;
		}

		/// <summary>
		/// The Java boolean arrives already marshaled as a managed bool, so only the result needs
		/// converting.
		/// </summary>
		static IntPtr n_GetAllTablesAndViews_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Org.H2.Table.Table>.ToLocalJniHandle (__this.GetAllTablesAndViews (p0));
		}

		[Register ("getAllTablesAndViews", "(Z)Ljava/util/ArrayList;", "GetGetAllTablesAndViews_ZHandler")]
		public virtual unsafe IList<global::Org.H2.Table.Table> GetAllTablesAndViews (bool p0)
		{
			const string __id = "getAllTablesAndViews.(Z)Ljava/util/ArrayList;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool is passed by value as a JNI boolean argument.
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return JavaList<global::Org.H2.Table.Table>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Provides the cached callback for getDependentTable, which takes a SchemaObject and a
		/// Table.
		/// </summary>
		static Delegate GetGetDependentTable_Lorg_h2_schema_SchemaObject_Lorg_h2_table_Table_Handler ()
		{
			if (cb_getDependentTable_Lorg_h2_schema_SchemaObject_Lorg_h2_table_Table_ == null)
				cb_getDependentTable_Lorg_h2_schema_SchemaObject_Lorg_h2_table_Table_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_GetDependentTable_Lorg_h2_schema_SchemaObject_Lorg_h2_table_Table_));
			return cb_getDependentTable_Lorg_h2_schema_SchemaObject_Lorg_h2_table_Table_;
		}

		static IntPtr n_GetDependentTable_Lorg_h2_schema_SchemaObject_Lorg_h2_table_Table_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// The peer is resolved first, and then both object arguments are wrapped without
			// taking over the caller's references.
			var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Schema.ISchemaObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.Table> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetDependentTable (p0, p1));
		}

		/// <summary>
		/// Takes an org.h2.schema.SchemaObject and an org.h2.table.Table, and returns an
		/// org.h2.table.Table.
		/// </summary>
		[Register ("getDependentTable", "(Lorg/h2/schema/SchemaObject;Lorg/h2/table/Table;)Lorg/h2/table/Table;", "GetGetDependentTable_Lorg_h2_schema_SchemaObject_Lorg_h2_table_Table_Handler")]
		public virtual unsafe global::Org.H2.Table.Table GetDependentTable (global::Org.H2.Schema.ISchemaObject p0, global::Org.H2.Table.Table p1)
		{
			const string __id = "getDependentTable.(Lorg/h2/schema/SchemaObject;Lorg/h2/table/Table;)Lorg/h2/table/Table;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The first argument goes through the same Java.Lang.Object cast as in
				// FindComment, and either argument is sent as IntPtr.Zero when it is null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Table.Table> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both wrappers stay reachable until the Java call has finished with their
				// handles.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Provides the cached callback for getFileEncryptionKey, which returns a byte array.
		/// </summary>
		static Delegate GetGetFileEncryptionKeyHandler ()
		{
			if (cb_getFileEncryptionKey == null)
				cb_getFileEncryptionKey = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetFileEncryptionKey));
			return cb_getFileEncryptionKey;
		}

		static IntPtr n_GetFileEncryptionKey (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewArray builds a Java byte[] from the managed array returned by the override
			// and returns its local handle.
			return JNIEnv.NewArray (__this.GetFileEncryptionKey ());
		}

		/// <summary>
		/// The signature ()[B takes no arguments and returns a Java byte array.
		/// </summary>
		[Register ("getFileEncryptionKey", "()[B", "GetGetFileEncryptionKeyHandler")]
		public virtual unsafe byte[] GetFileEncryptionKey ()
		{
			const string __id = "getFileEncryptionKey.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray reads the Java array into a managed array with element type byte and
			// releases the local reference, and the byte[] cast matches the typeof(byte) it is
			// given.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Provides the cached callback for getLinkConnection, the one method in this file that
		/// takes four arguments.
		/// </summary>
		static Delegate GetGetLinkConnection_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getLinkConnection_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getLinkConnection_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLLL_L (n_GetLinkConnection_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_));
			return cb_getLinkConnection_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// All four Java strings are read into managed strings, in parameter order, before the
		/// override is called.
		/// </summary>
		static IntPtr n_GetLinkConnection_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			var p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetLinkConnection (p0, p1, p2, p3));
		}

		/// <summary>
		/// Takes four java.lang.String values and returns org.h2.table.TableLinkConnection.
		/// </summary>
		[Register ("getLinkConnection", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lorg/h2/table/TableLinkConnection;", "GetGetLinkConnection_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.H2.Table.TableLinkConnection GetLinkConnection (string p0, string p1, string p2, string p3)
		{
			const string __id = "getLinkConnection.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lorg/h2/table/TableLinkConnection;";
			// Four local references are created, one for each String in the signature, and the
			// finally block below deletes each of them.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// JNI matches arguments by position, so the buffer of 4 is filled in the same
				// order as p0 through p3.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned local reference passes to the TableLinkConnection wrapper before
				// the finally block deletes the four argument references.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableLinkConnection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Provides the cached callback for getLobCompressionAlgorithm, whose argument is an int.
		/// </summary>
		static Delegate GetGetLobCompressionAlgorithm_IHandler ()
		{
			if (cb_getLobCompressionAlgorithm_I == null)
				cb_getLobCompressionAlgorithm_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_GetLobCompressionAlgorithm_I));
			return cb_getLobCompressionAlgorithm_I;
		}

		static IntPtr n_GetLobCompressionAlgorithm_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int arrives as a managed int, and the override's string result is returned to
			// Java as a new Java string handle.
			return JNIEnv.NewString (__this.GetLobCompressionAlgorithm (p0));
		}
	}
}
