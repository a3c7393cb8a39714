/*
 * Wraps the Java class org.h2.schema.Constant so .NET code can create it, read its SQL text, type
 * and value, and call its rename, copy, removal and value-setting methods through JNI. Calls from
 * managed code pass through the shared static _members table, which finds each Java method by name
 * and signature and invokes it virtually. Calls from Java to an overriding managed subclass go the
 * other way, through the static n_ callbacks, whose delegates are built lazily by the handler
 * methods named in each Register attribute. Java strings made for arguments are local references
 * and are deleted in finally blocks, so they are released even when the Java call throws.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Schema {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.schema']/class[@name='Constant']"
	[global::Android.Runtime.Register ("org/h2/schema/Constant", DoNotGenerateAcw=true)]
	public class Constant : global::Org.H2.Schema.SchemaObjectBase {

		/// <summary>
		/// JNI handle of the Java class, read from the shared _members table rather than looked up
		/// again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists; the transfer value decides whether this wrapper
		/// takes over the given reference or leaves its release to the caller.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This is required to force the C# compiler to do the right thing.")]
		protected Constant (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java Constant by calling the Java constructor that takes a Schema, an int
		/// and a String, in that order.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lorg/h2/schema/Schema;ILjava/lang/String;)V", "")]
		public unsafe Constant (global::Org.H2.Schema.Schema p0, int p1, string p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already attached means the Java peer exists, so a second Java
			// object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed string to a Java string local reference, which the finally
			// block must delete.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// The three argument slots must follow the order of the JNI signature: schema,
				// int, string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null schema is passed to Java as a null reference instead of failing here.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Passing the runtime type lets a managed subclass get the matching Java class
				// created, not only the base Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/h2/schema/Schema;ILjava/lang/String;)V", this.GetType (), __args);
				// The wrapper takes ownership of the new local reference, so it must not be
				// deleted here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/h2/schema/Schema;ILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
				// Keeps the schema wrapper reachable until the Java call has finished, so its
				// handle stays valid during the call.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache filled on the first request by GetGetCreateSQLHandler.
		/// </summary>
		static Delegate? cb_getCreateSQL;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CreateSQL; it supplies the delegate that Java calls
		/// when a managed subclass overrides the getter.
		/// </summary>
		static Delegate GetGetCreateSQLHandler ()
		{
			if (cb_getCreateSQL == null)
				cb_getCreateSQL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCreateSQL);
			return cb_getCreateSQL;
		}

		/// <summary>
		/// Entry point for calls from Java: finds the managed wrapper for the Java this without
		/// taking ownership, reads CreateSQL (which may be an override), and returns a new Java
		/// string local reference.
		/// </summary>
		static IntPtr n_GetCreateSQL (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Schema.Constant __this = global::Java.Lang.Object.GetObject<global::Org.H2.Schema.Constant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CreateSQL);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java getter virtually; TransferLocalRef lets the returned string reference be
		/// freed once it has been converted to a managed string.
		/// </summary>
		public override unsafe string CreateSQL {
			[global::Android.Runtime.Register ("getCreateSQL", "()Ljava/lang/String;", "GetGetCreateSQLHandler")]
			get {
				const string __id = "getCreateSQL.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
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
		/// Java-to-managed callback for getDropSQL, built the same way as n_GetCreateSQL.
		/// </summary>
		static IntPtr n_GetDropSQL (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Schema.Constant __this = global::Java.Lang.Object.GetObject<global::Org.H2.Schema.Constant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.DropSQL);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the DROP statement text from the Java object through the same virtual call and
		/// string conversion as CreateSQL.
		/// </summary>
		public override unsafe string DropSQL {
			[global::Android.Runtime.Register ("getDropSQL", "()Ljava/lang/String;", "GetGetDropSQLHandler")]
			get {
				const string __id = "getDropSQL.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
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
		/// Returns the managed Type value straight to Java; an int needs no reference handling.
		/// </summary>
		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Schema.Constant __this = global::Java.Lang.Object.GetObject<global::Org.H2.Schema.Constant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Type;
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes the Java getType virtually; the int result comes back directly, with nothing to
		/// release.
		/// </summary>
		public override unsafe int Type {
			[global::Android.Runtime.Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getValue;
#pragma warning disable 0169
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetValue);
			return cb_getValue;
		}

		static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Schema.Constant __this = global::Java.Lang.Object.GetObject<global::Org.H2.Schema.Constant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local reference for the Java object behind the returned wrapper.
			return JNIEnv.ToLocalJniHandle (__this.Value);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java ValueExpression as a managed wrapper; GetObject takes ownership of the
		/// returned local reference.
		/// </summary>
		public virtual unsafe global::Org.H2.Expression.ValueExpression Value {
			[global::Android.Runtime.Register ("getValue", "()Lorg/h2/expression/ValueExpression;", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()Lorg/h2/expression/ValueExpression;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ValueExpression> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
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

		/// <summary>
		/// Java-to-managed callback for checkRename; it has no arguments and no result to convert.
		/// </summary>
		static void n_CheckRename (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Schema.Constant __this = global::Java.Lang.Object.GetObject<global::Org.H2.Schema.Constant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CheckRename ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java checkRename with no arguments; any outcome comes from the Java side, as
		/// the method returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("checkRename", "()V", "GetCheckRenameHandler")]
		public override unsafe void CheckRename ()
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
		/// Both incoming Java arguments are wrapped without taking ownership, because the Java
		/// caller still owns those references.
		/// </summary>
		static IntPtr n_GetCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Schema.Constant __this = global::Java.Lang.Object.GetObject<global::Org.H2.Schema.Constant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Table.Table? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.Table> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.GetCreateSQLForCopy (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks Java for the CREATE statement used to copy this object, given a table and a string;
		/// a null table is passed as a null reference.
		/// </summary>
		[global::Android.Runtime.Register ("getCreateSQLForCopy", "(Lorg/h2/table/Table;Ljava/lang/String;)Ljava/lang/String;", "GetGetCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_Handler")]
		public override unsafe string GetCreateSQLForCopy (global::Org.H2.Table.Table? p0, string? p1)
		{
			// The string argument becomes a Java local reference, which the finally block deletes
			// after the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				const string __id = "getCreateSQLForCopy.(Lorg/h2/table/Table;Ljava/lang/String;)Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Java result string is converted and its local reference released through
				// TransferLocalRef.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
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
		/// Java-to-managed callback for removeChildrenAndResources; it wraps the session argument
		/// and forwards it to the managed method.
		/// </summary>
		static void n_RemoveChildrenAndResources_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Schema.Constant __this = global::Java.Lang.Object.GetObject<global::Org.H2.Schema.Constant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveChildrenAndResources (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the session to the Java removeChildrenAndResources; GC.KeepAlive keeps the
		/// session wrapper alive until the call returns.
		/// </summary>
		[global::Android.Runtime.Register ("removeChildrenAndResources", "(Lorg/h2/engine/Session;)V", "GetRemoveChildrenAndResources_Lorg_h2_engine_Session_Handler")]
		public override unsafe void RemoveChildrenAndResources (global::Org.H2.Engine.Session? p0)
		{
			const string __id = "removeChildrenAndResources.(Lorg/h2/engine/Session;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_setValue_Lorg_h2_value_Value_;
#pragma warning disable 0169
		static Delegate GetSetValue_Lorg_h2_value_Value_Handler ()
		{
			if (cb_setValue_Lorg_h2_value_Value_ == null)
				cb_setValue_Lorg_h2_value_Value_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetValue_Lorg_h2_value_Value_);
			return cb_setValue_Lorg_h2_value_Value_;
		}

		/// <summary>
		/// Java-to-managed callback for setValue; it wraps the incoming Java Value without
		/// ownership and forwards it to SetValue.
		/// </summary>
		static void n_SetValue_Lorg_h2_value_Value_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Schema.Constant __this = global::Java.Lang.Object.GetObject<global::Org.H2.Schema.Constant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Value.Value? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetValue (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Stores a new org.h2.value.Value on the Java object; the Value getter returns a
		/// ValueExpression, not this Value type.
		/// </summary>
		[global::Android.Runtime.Register ("setValue", "(Lorg/h2/value/Value;)V", "GetSetValue_Lorg_h2_value_Value_Handler")]
		public virtual unsafe void SetValue (global::Org.H2.Value.Value? p0)
		{
			const string __id = "setValue.(Lorg/h2/value/Value;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Built once for this type and shared by every member above; it binds the Java class name
		/// to this managed type and caches method lookups by signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/schema/Constant", typeof (Constant));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
