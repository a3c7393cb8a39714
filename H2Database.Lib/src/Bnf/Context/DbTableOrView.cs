/*
 * Wraps the Java class org.h2.bnf.context.DbTableOrView so .NET code can create it and call its
 * getters and column methods through JNI. Each managed member forwards to Java through the shared
 * _members table, looking the Java method up by a name-plus-signature key. Each static n_ method
 * works the other way: Java calls it, and it finds the managed wrapper and runs the virtual
 * member, so managed subclasses can override Java behavior. The Get…Handler methods build those
 * callbacks once and cache them in the cb_ fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Bnf.Context {
	[global::Android.Runtime.Register ("org/h2/bnf/context/DbTableOrView", DoNotGenerateAcw=true)]
	public class DbTableOrView : global::Java.Lang.Object {

		/// <summary>
		/// Returns the JNI handle of the Java class that _members resolved from the class name at
		/// the bottom of the file.
		/// </summary>
		internal static IntPtr class_ref {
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
		/// Wraps a Java object that already exists; transfer states whether this wrapper takes over
		/// the given reference or only borrows it.
		/// </summary>
		protected DbTableOrView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Lorg/h2/bnf/context/DbSchema;Ljava/sql/ResultSet;)V", "")]
		public unsafe DbTableOrView (Org.H2.Bnf.Context.DbSchema p0, global::Java.Sql.IResultSet p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object exists for this wrapper, so a
			// second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One JNI argument slot per constructor parameter; a null parameter is passed as a
				// zero handle, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Passing GetType() lets a managed subclass be created as its own Java peer type
				// rather than as the base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/h2/bnf/context/DbSchema;Ljava/sql/ResultSet;)V", GetType (), __args);
				// The new local reference is bound to this wrapper before FinishCreateInstance
				// runs the Java constructor, because that step needs this object's handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/h2/bnf/context/DbSchema;Ljava/sql/ResultSet;)V", this, __args);
			} finally {
				// Keeps both arguments reachable until the JNI calls finish, so their Java
				// references stay valid while __args holds their raw handles.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate cb_isView;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on IsView names this method, so the runtime calls it when a
		/// managed subclass registers its native override; the delegate is built on first use only.
		/// </summary>
		static Delegate GetIsViewHandler ()
		{
			if (cb_isView == null)
				cb_isView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsView);
			return cb_isView;
		}

		/// <summary>
		/// Entry point from Java: it looks up the managed wrapper for native__this without taking
		/// ownership, then reads the virtual property so an override runs.
		/// </summary>
		static bool n_IsView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Bnf.Context.DbTableOrView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsView;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsView {
			[Register ("isView", "()Z", "GetIsViewHandler")]
			get {
				const string __id = "isView.()Z";
				
				// The call is virtual on the Java side, so a Java subclass's isView is honored;
				// there are no arguments, hence null.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Bnf.Context.DbTableOrView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed string into a new Java string and hands that local reference back
			// to the Java caller.
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		public virtual unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				string __rsval;
				// A Java null result comes back as a zero handle and maps to null; otherwise the
				// text is copied and the local reference is released by the TransferLocalRef
				// ownership.
				if (__rm.Handle != IntPtr.Zero)
					__rsval = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				else
					__rsval = null;
				return __rsval;
			}
		}

		static Delegate cb_getQuotedName;
#pragma warning disable 0169
		static Delegate GetGetQuotedNameHandler ()
		{
			if (cb_getQuotedName == null)
				cb_getQuotedName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetQuotedName);
			return cb_getQuotedName;
		}

		static IntPtr n_GetQuotedName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Bnf.Context.DbTableOrView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.QuotedName);
		}
#pragma warning restore 0169

		public virtual unsafe string QuotedName {
			[Register ("getQuotedName", "()Ljava/lang/String;", "GetGetQuotedNameHandler")]
			get {
				const string __id = "getQuotedName.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				string __rsval;
				if (__rm.Handle != IntPtr.Zero)
					__rsval = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				else
					__rsval = null;
				return __rsval;
			}
		}

		static Delegate cb_getSchema;
#pragma warning disable 0169
		static Delegate GetGetSchemaHandler ()
		{
			if (cb_getSchema == null)
				cb_getSchema = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSchema);
			return cb_getSchema;
		}

		static IntPtr n_GetSchema (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Bnf.Context.DbTableOrView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a local reference to the schema's Java object, or a zero handle when
			// Schema is null.
			return JNIEnv.ToLocalJniHandle (__this.Schema);
		}
#pragma warning restore 0169

		public virtual unsafe global::Org.H2.Bnf.Context.DbSchema Schema {
			[Register ("getSchema", "()Lorg/h2/bnf/context/DbSchema;", "GetGetSchemaHandler")]
			get {
				const string __id = "getSchema.()Lorg/h2/bnf/context/DbSchema;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Returns the existing managed wrapper for this Java schema when there is one, or
				// creates a new one; a zero handle gives null.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Bnf.Context.DbSchema> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getColumns;
#pragma warning disable 0169
		static Delegate GetGetColumnsHandler ()
		{
			if (cb_getColumns == null)
				cb_getColumns = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetColumns);
			return cb_getColumns;
		}

		static IntPtr n_GetColumns (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Bnf.Context.DbTableOrView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed column array into a new Java array for the Java caller.
			return JNIEnv.NewArray (__this.GetColumns ());
		}
#pragma warning restore 0169

		[Register ("getColumns", "()[Lorg/h2/bnf/context/DbColumn;", "GetGetColumnsHandler")]
		public virtual unsafe global::Org.H2.Bnf.Context.DbColumn[] GetColumns ()
		{
			const string __id = "getColumns.()[Lorg/h2/bnf/context/DbColumn;";
			
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Copies the Java array into a managed DbColumn[], wrapping each element;
			// TransferLocalRef frees the array's local reference afterwards.
			return (global::Org.H2.Bnf.Context.DbColumn[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.H2.Bnf.Context.DbColumn));
		}

		static Delegate cb_readColumns_Ljava_sql_DatabaseMetaData_;
#pragma warning disable 0169
		static Delegate GetReadColumns_Ljava_sql_DatabaseMetaData_Handler ()
		{
			if (cb_readColumns_Ljava_sql_DatabaseMetaData_ == null)
				cb_readColumns_Ljava_sql_DatabaseMetaData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReadColumns_Ljava_sql_DatabaseMetaData_);
			return cb_readColumns_Ljava_sql_DatabaseMetaData_;
		}

		static void n_ReadColumns_Ljava_sql_DatabaseMetaData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Bnf.Context.DbTableOrView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java argument is borrowed and not owned, and it is wrapped through the
			// IDatabaseMetaData interface.
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Sql.IDatabaseMetaData> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReadColumns (p0);
		}
#pragma warning restore 0169

		[Register ("readColumns", "(Ljava/sql/DatabaseMetaData;)V", "GetReadColumns_Ljava_sql_DatabaseMetaData_Handler")]
		public virtual unsafe void ReadColumns (global::Java.Sql.IDatabaseMetaData p0)
		{
			const string __id = "readColumns.(Ljava/sql/DatabaseMetaData;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The Java method returns void, so no result is marshalled back.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Ties the Java class name to this managed type; every accessor above resolves its method
		/// ID through this table, keyed by strings such as "getName.()Ljava/lang/String;".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/bnf/context/DbTableOrView", typeof (DbTableOrView));
	}
}
