/*
 * Wraps the Java class org/h2/command/ddl/PrepareProcedure as a DefineCommand subclass, using the
 * same two-way JNI pattern as the other command wrappers. Managed callers set the procedure name
 * and the Prepared statement, call CheckParameters, and read Type, and each call is forwarded to
 * the Java method with the matching signature through _members. Each Register attribute links a
 * Java method to a handler whose cached delegate calls back into a managed override, so Java code
 * that invokes these methods on a managed subclass reaches its overrides. All state lives in the
 * Java object; the wrapper holds only its handle.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Command.Ddl {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='PrepareProcedure']"
	[global::Android.Runtime.Register ("org/h2/command/ddl/PrepareProcedure", DoNotGenerateAcw=true)]
	public class PrepareProcedure : global::Org.H2.Command.Ddl.DefineCommand {
		/// <summary>
		/// Method lookups for PrepareProcedure go through this table, which is keyed to this Java
		/// class and managed type, so they do not resolve against DefineCommand's members.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/command/ddl/PrepareProcedure", typeof (PrepareProcedure));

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
		/// Used when a Java reference must be wrapped, for example one returned from Java; transfer
		/// decides who releases the reference.
		/// </summary>
		protected PrepareProcedure (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='PrepareProcedure']/constructor[@name='PrepareProcedure' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register (".ctor", "(Lorg/h2/engine/Session;)V", "")]
		public unsafe PrepareProcedure (global::Org.H2.Engine.Session? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a new Java object when a peer is already attached, so one managed
			// object never owns two Java instances.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Starts creation with the runtime type, so a managed subclass gets its own Java
				// counterpart; SetHandle then takes ownership of the returned local reference
				// before FinishCreateInstance runs the Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/h2/engine/Session;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/h2/engine/Session;)V", this, __args);
			} finally {
				// Keeps the session wrapper reachable so its handle stays valid while Java
				// constructs the object.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			// Builds the getType callback delegate on first use and reuses it afterward.
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetType);
			return cb_getType;
		}

		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer for the Java this and returns its Type, so a managed
			// override decides what Java's getType call returns.
			global::Org.H2.Command.Ddl.PrepareProcedure __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.PrepareProcedure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Type;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='PrepareProcedure']/method[@name='getType' and count(parameter)=0]"
		public override unsafe int Type {
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()I";
				// Reads the int directly from the Java getType method; nothing is cached, so each
				// read is a JNI call.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_checkParameters;
#pragma warning disable 0169
		static Delegate GetCheckParametersHandler ()
		{
			if (cb_checkParameters == null)
				cb_checkParameters = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CheckParameters);
			return cb_checkParameters;
		}

		static void n_CheckParameters (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Command.Ddl.PrepareProcedure __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.PrepareProcedure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CheckParameters ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='PrepareProcedure']/method[@name='checkParameters' and count(parameter)=0]"
		[Register ("checkParameters", "()V", "GetCheckParametersHandler")]
		public virtual unsafe void CheckParameters ()
		{
			const string __id = "checkParameters.()V";
			// No arguments, so null is passed for the argument array; any Java exception surfaces
			// through the invoke call.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_setPrepared_Lorg_h2_command_Prepared_;
#pragma warning disable 0169
		static Delegate GetSetPrepared_Lorg_h2_command_Prepared_Handler ()
		{
			if (cb_setPrepared_Lorg_h2_command_Prepared_ == null)
				cb_setPrepared_Lorg_h2_command_Prepared_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPrepared_Lorg_h2_command_Prepared_);
			return cb_setPrepared_Lorg_h2_command_Prepared_;
		}

		static void n_SetPrepared_Lorg_h2_command_Prepared_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Command.Ddl.PrepareProcedure __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.PrepareProcedure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Prepared handle without owning it before the managed SetPrepared
			// runs.
			global::Org.H2.Command.Prepared p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Prepared> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPrepared (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='PrepareProcedure']/method[@name='setPrepared' and count(parameter)=1 and parameter[1][@type='org.h2.command.Prepared']]"
		[Register ("setPrepared", "(Lorg/h2/command/Prepared;)V", "GetSetPrepared_Lorg_h2_command_Prepared_Handler")]
		public virtual unsafe void SetPrepared (global::Org.H2.Command.Prepared? p0)
		{
			const string __id = "setPrepared.(Lorg/h2/command/Prepared;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the Prepared's handle, or a null reference when p0 is null; GC.KeepAlive
				// in finally keeps that handle valid until Java returns.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_setProcedureName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetProcedureName_Ljava_lang_String_Handler ()
		{
			if (cb_setProcedureName_Ljava_lang_String_ == null)
				cb_setProcedureName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetProcedureName_Ljava_lang_String_);
			return cb_setProcedureName_Ljava_lang_String_;
		}

		static void n_SetProcedureName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Command.Ddl.PrepareProcedure __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.PrepareProcedure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The name arrives as a Java string reference owned by the caller and is copied into a
			// managed string before the managed SetProcedureName runs.
			__this.SetProcedureName (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='PrepareProcedure']/method[@name='setProcedureName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setProcedureName", "(Ljava/lang/String;)V", "GetSetProcedureName_Ljava_lang_String_Handler")]
		public virtual unsafe void SetProcedureName (string? p0)
		{
			const string __id = "setProcedureName.(Ljava/lang/String;)V";
			// A local Java string is created for the call; the finally block deletes it whether or
			// not setProcedureName throws.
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
