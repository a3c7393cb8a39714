/*
 * Exposes the Java class org/h2/command/ddl/GrantRevoke to managed code as a DefineCommand
 * subclass whose every member crosses JNI. Calls flow outward through the shared _members table:
 * each property or method looks up the Java method by name and signature, packs its arguments, and
 * invokes it virtually on the wrapped instance. Calls also flow inward: each Register attribute
 * names a Get...Handler method that supplies a cached delegate to an n_ callback, which rebuilds
 * the managed peer from the raw handle and calls the managed member, so a managed subclass
 * override answers when Java code calls that method. The Java object holds all state, so the
 * setters and add methods only take effect on the Java side.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Command.Ddl {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='GrantRevoke']"
	[global::Android.Runtime.Register ("org/h2/command/ddl/GrantRevoke", DoNotGenerateAcw=true)]
	public class GrantRevoke : global::Org.H2.Command.Ddl.DefineCommand {
		/// <summary>
		/// One lookup table per binding level, keyed by the Java class name and this managed type;
		/// every JNI call and constructor in this class resolves its method IDs through it rather
		/// than through the base class's table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/command/ddl/GrantRevoke", typeof (GrantRevoke));

		/// <summary>
		/// The Java class handle for this type, hiding the base class's class_ref so code that
		/// needs this exact Java class gets it rather than DefineCommand's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Interop base which Java class and managed
		/// type this binding level stands for, so calls made through _members resolve against
		/// GrantRevoke and not against a parent level.
		/// </summary>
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

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the JNI
		/// reference or leaves its release to the caller.
		/// </summary>
		protected GrantRevoke (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='GrantRevoke']/constructor[@name='GrantRevoke' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register (".ctor", "(Lorg/h2/engine/Session;)V", "")]
		public unsafe GrantRevoke (global::Org.H2.Engine.Session? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means the Java peer already exists, so creating a second Java
			// object would orphan it; the constructor returns and keeps the existing one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null session becomes a null JNI reference, so Java receives null rather than
				// the call failing on the managed side.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Passing GetType() instead of a fixed type lets a managed subclass construct its
				// own Java-side counterpart while still calling this constructor signature.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/h2/engine/Session;)V", GetType (), __args);
				// TransferLocalRef hands the local reference from the creation call to this
				// wrapper, which then owns it, so it must not be deleted elsewhere.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same arguments now that the handle is
				// attached, so a Java-side callback during construction already finds this managed
				// peer.
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/h2/engine/Session;)V", this, __args);
			} finally {
				// Keeps the session wrapper reachable until the JNI call returns; otherwise its
				// finalizer could release the handle stored in __args while Java still uses it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Caches the delegate built for the Java-to-managed isRightMode callback so the wrapper is
		/// created once and reused on later registrations.
		/// </summary>
		static Delegate cb_isRightMode;
#pragma warning disable 0169
		static Delegate GetIsRightModeHandler ()
		{
			// Lazy creation: the first request builds the delegate through JNINativeWrapper, and
			// later requests return the same instance, keeping it alive for as long as Java may
			// call it.
			if (cb_isRightMode == null)
				cb_isRightMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRightMode);
			return cb_isRightMode;
		}

		static bool n_IsRightMode (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI caller owns native__this; the lookup returns the
			// existing managed peer or a wrapper without taking ownership of the reference.
			global::Org.H2.Command.Ddl.GrantRevoke __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.GrantRevoke> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRightMode;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='GrantRevoke']/method[@name='isRightMode' and count(parameter)=0]"
		public virtual unsafe bool IsRightMode {
			[Register ("isRightMode", "()Z", "GetIsRightModeHandler")]
			get {
				const string __id = "isRightMode.()Z";
				// Invokes isRightMode on the Java object with no arguments; a managed override of
				// this property replaces this path, and Java calls reach it through n_IsRightMode.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_isRoleMode;
#pragma warning disable 0169
		static Delegate GetIsRoleModeHandler ()
		{
			if (cb_isRoleMode == null)
				cb_isRoleMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRoleMode);
			return cb_isRoleMode;
		}

		static bool n_IsRoleMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Command.Ddl.GrantRevoke __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.GrantRevoke> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRoleMode;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='GrantRevoke']/method[@name='isRoleMode' and count(parameter)=0]"
		public virtual unsafe bool IsRoleMode {
			[Register ("isRoleMode", "()Z", "GetIsRoleModeHandler")]
			get {
				const string __id = "isRoleMode.()Z";
				// Same pattern as IsRightMode: the boolean comes straight from the Java method
				// isRoleMode with nothing cached on the managed side.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetType);
			return cb_getType;
		}

		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Command.Ddl.GrantRevoke __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.GrantRevoke> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java calls to getType land here and are answered by the managed Type property, so a
			// managed override's value is what Java sees.
			return __this.Type;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='GrantRevoke']/method[@name='getType' and count(parameter)=0]"
		public override unsafe int Type {
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()I";
				// Overrides DefineCommand's Type so the Java method is resolved against
				// GrantRevoke's own table; the int is returned unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_addRight_I;
#pragma warning disable 0169
		static Delegate GetAddRight_IHandler ()
		{
			if (cb_addRight_I == null)
				cb_addRight_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_AddRight_I);
			return cb_addRight_I;
		}

		static void n_AddRight_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Command.Ddl.GrantRevoke __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.GrantRevoke> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// p0 arrives as a plain JNI int and is forwarded unchanged; primitive arguments need
			// no reference handling.
			__this.AddRight (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='GrantRevoke']/method[@name='addRight' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("addRight", "(I)V", "GetAddRight_IHandler")]
		public virtual unsafe void AddRight (int p0)
		{
			const string __id = "addRight.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A primitive int fits directly in a JniArgumentValue, so this call has no finally
			// block because no reference needs releasing.
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_addRoleName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddRoleName_Ljava_lang_String_Handler ()
		{
			if (cb_addRoleName_Ljava_lang_String_ == null)
				cb_addRoleName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddRoleName_Ljava_lang_String_);
			return cb_addRoleName_Ljava_lang_String_;
		}

		static void n_AddRoleName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Command.Ddl.GrantRevoke __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.GrantRevoke> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without taking the reference, since the
			// JNI caller still owns native_p0.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddRoleName (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='GrantRevoke']/method[@name='addRoleName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addRoleName", "(Ljava/lang/String;)V", "GetAddRoleName_Ljava_lang_String_Handler")]
		public virtual unsafe void AddRoleName (string? p0)
		{
			const string __id = "addRoleName.(Ljava/lang/String;)V";
			// Creates a new Java string local reference from the managed text; this method owns it
			// and must delete it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleting in finally releases the local reference even if the Java call throws,
				// so repeated calls do not exhaust the local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_addTable_Lorg_h2_table_Table_;
#pragma warning disable 0169
		static Delegate GetAddTable_Lorg_h2_table_Table_Handler ()
		{
			if (cb_addTable_Lorg_h2_table_Table_ == null)
				cb_addTable_Lorg_h2_table_Table_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddTable_Lorg_h2_table_Table_);
			return cb_addTable_Lorg_h2_table_Table_;
		}

		static void n_AddTable_Lorg_h2_table_Table_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Command.Ddl.GrantRevoke __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.GrantRevoke> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the raw Java table handle into its managed wrapper before the managed AddTable
			// is called, without taking ownership of the reference.
			global::Org.H2.Table.Table p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.Table> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddTable (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='GrantRevoke']/method[@name='addTable' and count(parameter)=1 and parameter[1][@type='org.h2.table.Table']]"
		[Register ("addTable", "(Lorg/h2/table/Table;)V", "GetAddTable_Lorg_h2_table_Table_Handler")]
		public virtual unsafe void AddTable (global::Org.H2.Table.Table? p0)
		{
			const string __id = "addTable.(Lorg/h2/table/Table;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the table's existing JNI handle, or a null reference for a null table; no
				// new reference is created, so only a GC.KeepAlive is needed afterward.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the table wrapper alive until Java has finished with its handle.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_setGranteeName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetGranteeName_Ljava_lang_String_Handler ()
		{
			if (cb_setGranteeName_Ljava_lang_String_ == null)
				cb_setGranteeName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGranteeName_Ljava_lang_String_);
			return cb_setGranteeName_Ljava_lang_String_;
		}

		static void n_SetGranteeName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Command.Ddl.GrantRevoke __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.GrantRevoke> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetGranteeName (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='GrantRevoke']/method[@name='setGranteeName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setGranteeName", "(Ljava/lang/String;)V", "GetSetGranteeName_Ljava_lang_String_Handler")]
		public virtual unsafe void SetGranteeName (string? p0)
		{
			const string __id = "setGranteeName.(Ljava/lang/String;)V";
			// Same string ownership as AddRoleName: a local reference is created here and deleted
			// in the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setOperationType_I;
#pragma warning disable 0169
		static Delegate GetSetOperationType_IHandler ()
		{
			if (cb_setOperationType_I == null)
				cb_setOperationType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetOperationType_I);
			return cb_setOperationType_I;
		}

		static void n_SetOperationType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Command.Ddl.GrantRevoke __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.GrantRevoke> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetOperationType (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='GrantRevoke']/method[@name='setOperationType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setOperationType", "(I)V", "GetSetOperationType_IHandler")]
		public virtual unsafe void SetOperationType (int p0)
		{
			const string __id = "setOperationType.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Forwards the int to setOperationType unchanged.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setSchema_Lorg_h2_schema_Schema_;
#pragma warning disable 0169
		static Delegate GetSetSchema_Lorg_h2_schema_Schema_Handler ()
		{
			if (cb_setSchema_Lorg_h2_schema_Schema_ == null)
				cb_setSchema_Lorg_h2_schema_Schema_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSchema_Lorg_h2_schema_Schema_);
			return cb_setSchema_Lorg_h2_schema_Schema_;
		}

		static void n_SetSchema_Lorg_h2_schema_Schema_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Command.Ddl.GrantRevoke __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.GrantRevoke> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the schema handle from Java so the managed SetSchema receives a Schema object
			// rather than a raw pointer.
			global::Org.H2.Schema.Schema p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Schema.Schema> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSchema (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='GrantRevoke']/method[@name='setSchema' and count(parameter)=1 and parameter[1][@type='org.h2.schema.Schema']]"
		[Register ("setSchema", "(Lorg/h2/schema/Schema;)V", "GetSetSchema_Lorg_h2_schema_Schema_Handler")]
		public virtual unsafe void SetSchema (global::Org.H2.Schema.Schema? p0)
		{
			const string __id = "setSchema.(Lorg/h2/schema/Schema;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Uses the schema's existing handle or a null reference; the GC.KeepAlive in
				// finally keeps the wrapper reachable for the duration of the call.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}
	}
}
