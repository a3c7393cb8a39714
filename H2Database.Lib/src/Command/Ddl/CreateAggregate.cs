/*
 * Exposes the Java class org/h2/command/ddl/CreateAggregate to .NET as a managed peer with a
 * session constructor, a Type getter and five setters (two booleans, two strings and one schema
 * object). Each setter has a static n_ callback and a lazily cached delegate, so calls made on the
 * Java side reach managed overrides. The three argument kinds are marshalled differently. Booleans
 * pass by value. Strings are copied into new Java strings, and their local references are deleted
 * after the call. The schema object passes as its existing handle and is kept alive through the
 * call. All lookups go through the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Command.Ddl {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='CreateAggregate']"
	[global::Android.Runtime.Register ("org/h2/command/ddl/CreateAggregate", DoNotGenerateAcw=true)]
	public class CreateAggregate : global::Org.H2.Command.Ddl.DefineCommand {
		/// <summary>
		/// One cached callback delegate per registered method; each stays null until its handler
		/// method builds it, and is then reused.
		/// </summary>
		static Delegate cb_getType;
		static Delegate cb_setForce_Z;
		static Delegate cb_setIfNotExists_Z;
		static Delegate cb_setJavaClassMethod_Ljava_lang_String_;
		static Delegate cb_setName_Ljava_lang_String_;
		static Delegate cb_setSchema_Lorg_h2_schema_Schema_;

		internal static IntPtr class_ref {
			get {
				// The JNI class handle of org/h2/command/ddl/CreateAggregate, taken from the
				// shared members table.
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

		protected CreateAggregate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='CreateAggregate']/constructor[@name='CreateAggregate' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register (".ctor", "(Lorg/h2/engine/Session;)V", "")]
		public unsafe CreateAggregate (global::Org.H2.Engine.Session p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the peer is already bound to a Java object, construction is skipped so that no
			// duplicate Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The peer takes ownership of the local reference produced by the start call; the
				// finish call then runs the Java constructor with the same session argument.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/h2/engine/Session;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/h2/engine/Session;)V", this, __args);
			} finally {
				// Keeps the session wrapper reachable until the JNI calls return.
				GC.KeepAlive (p0);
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
			// Looks up the existing managed peer for the Java receiver without taking the
			// reference, then reads the virtual Type.
			global::Org.H2.Command.Ddl.CreateAggregate __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.CreateAggregate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Type;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='CreateAggregate']/method[@name='getType' and count(parameter)=0]"
		public override unsafe int Type {
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()I";
				// Calls the Java getType, whose signature "()I" takes nothing and returns an int,
				// on this object.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetSetForce_ZHandler ()
		{
			// The delegate is built on first use only; its cast fixes the native shape as (env,
			// this, boolean) returning void.
			if (cb_setForce_Z == null)
				cb_setForce_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetForce_Z);
			return cb_setForce_Z;
		}

		static void n_SetForce_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.H2.Command.Ddl.CreateAggregate __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.CreateAggregate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the virtual SetForce, so a managed override sees the flag set from
			// Java.
			__this.SetForce (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='CreateAggregate']/method[@name='setForce' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setForce", "(Z)V", "GetSetForce_ZHandler")]
		public virtual unsafe void SetForce (bool p0)
		{
			// A single boolean passes by value, so no cleanup block is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// "(Z)V" is a method taking one boolean and returning void.
			const string __id = "setForce.(Z)V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetSetIfNotExists_ZHandler ()
		{
			// Same lazy caching as the other handlers, with its own cb_ field.
			if (cb_setIfNotExists_Z == null)
				cb_setIfNotExists_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetIfNotExists_Z);
			return cb_setIfNotExists_Z;
		}

		static void n_SetIfNotExists_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.H2.Command.Ddl.CreateAggregate __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.CreateAggregate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetIfNotExists (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='CreateAggregate']/method[@name='setIfNotExists' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setIfNotExists", "(Z)V", "GetSetIfNotExists_ZHandler")]
		public virtual unsafe void SetIfNotExists (bool p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			const string __id = "setIfNotExists.(Z)V";
			// Forwards the flag to the Java setIfNotExists on this instance.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetSetJavaClassMethod_Ljava_lang_String_Handler ()
		{
			if (cb_setJavaClassMethod_Ljava_lang_String_ == null)
				cb_setJavaClassMethod_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetJavaClassMethod_Ljava_lang_String_);
			return cb_setJavaClassMethod_Ljava_lang_String_;
		}

		static void n_SetJavaClassMethod_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Command.Ddl.CreateAggregate __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.CreateAggregate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string; the reference stays owned by the JNI
			// caller, and a Java null gives a null string.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetJavaClassMethod (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='CreateAggregate']/method[@name='setJavaClassMethod' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setJavaClassMethod", "(Ljava/lang/String;)V", "GetSetJavaClassMethod_Ljava_lang_String_Handler")]
		public virtual unsafe void SetJavaClassMethod (string? p0)
		{
			// Creates a new Java string holding the text of the argument; it is a local reference
			// that this method owns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				const string __id = "setJavaClassMethod.(Ljava/lang/String;)V";
				// "(Ljava/lang/String;)V" takes one java.lang.String and returns void.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Freed in finally, so the local reference is released even if the Java call
				// throws; repeated calls therefore do not pile up local references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setName_Ljava_lang_String_ == null)
				cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetName_Ljava_lang_String_);
			return cb_setName_Ljava_lang_String_;
		}

		static void n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Command.Ddl.CreateAggregate __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.CreateAggregate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the incoming Java string into a managed one before the virtual SetName is
			// called.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetName (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='CreateAggregate']/method[@name='setName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")]
		public virtual unsafe void SetName (string? p0)
		{
			// Same pattern as SetJavaClassMethod: a fresh local Java string is built from the
			// argument and then deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				const string __id = "setName.(Ljava/lang/String;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the string made above; it is not needed once the call has returned.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetSetSchema_Lorg_h2_schema_Schema_Handler ()
		{
			if (cb_setSchema_Lorg_h2_schema_Schema_ == null)
				cb_setSchema_Lorg_h2_schema_Schema_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSchema_Lorg_h2_schema_Schema_);
			return cb_setSchema_Lorg_h2_schema_Schema_;
		}

		static void n_SetSchema_Lorg_h2_schema_Schema_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Command.Ddl.CreateAggregate __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.CreateAggregate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The schema argument resolves to its managed wrapper, or null if Java passed null.
			global::Org.H2.Schema.Schema? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Schema.Schema> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSchema (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='CreateAggregate']/method[@name='setSchema' and count(parameter)=1 and parameter[1][@type='org.h2.schema.Schema']]"
		[Register ("setSchema", "(Lorg/h2/schema/Schema;)V", "GetSetSchema_Lorg_h2_schema_Schema_Handler")]
		public virtual unsafe void SetSchema (global::Org.H2.Schema.Schema? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Unlike the strings, the schema is passed as the handle its wrapper already
				// holds, so nothing is created and nothing needs deleting.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "setSchema.(Lorg/h2/schema/Schema;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only a keep-alive is needed here: the wrapper must stay reachable so its handle
				// is valid during the call.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Binds the JNI class name to CreateAggregate; every handle and member lookup above reads
		/// from this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/command/ddl/CreateAggregate", typeof (CreateAggregate));
	}
}
