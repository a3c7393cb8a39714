/*
 * Wraps the Java SQL parser class org/h2/command/Parser so managed code can construct one around a
 * session and call its parse, prepare and keyword helpers. Calls from C# go through the shared
 * _members table, which finds each Java method by its name-and-signature string and invokes it
 * over JNI. Calls from Java into the overridable methods go the other way: each Register attribute
 * names a Get…Handler method, which lazily builds a delegate to a static n_ callback that finds
 * the managed peer and forwards the call. String arguments become Java local references that are
 * always deleted in finally blocks, while returned objects are wrapped with ownership of their
 * reference passed to the wrapper.
 */
#nullable restore
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Command {
	[global::Android.Runtime.Register ("org/h2/command/Parser", DoNotGenerateAcw=true)]
	public class Parser : global::Java.Lang.Object {
		/// <summary>
		/// Cached callback delegate for getSession; it stays null until the handler is first
		/// requested and is then reused for every later call.
		/// </summary>
		static Delegate? cb_getSession;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the Session getter names this method, so the runtime uses it
		/// to get the callback when Java code calls getSession on a managed peer.
		/// </summary>
		static Delegate GetGetSessionHandler ()
		{
			if (cb_getSession == null)
				cb_getSession = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSession);
			return cb_getSession;
		}

		static IntPtr n_GetSession (IntPtr jnienv, IntPtr native__this)
		{
			// The handle belongs to the calling Java frame, so DoNotTransfer wraps it without
			// taking ownership or deleting it afterwards.
			global::Org.H2.Command.Parser __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Parser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A new local reference is handed back because Java expects a reference it owns as the
			// return value.
			return JNIEnv.ToLocalJniHandle (__this.Session);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy cache pattern as cb_getSession, for parseExpression.
		/// </summary>
		static Delegate? cb_parseExpression_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetParseExpression_Ljava_lang_String_Handler ()
		{
			if (cb_parseExpression_Ljava_lang_String_ == null)
				cb_parseExpression_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseExpression_Ljava_lang_String_);
			return cb_parseExpression_Ljava_lang_String_;
		}

		static IntPtr n_ParseExpression_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Command.Parser __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Parser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string argument is copied into a managed string, but the Java reference stays
			// with the caller, hence DoNotTransfer.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ParseExpression (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily built delegate for the parseTableName callback.
		/// </summary>
		static Delegate? cb_parseTableName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetParseTableName_Ljava_lang_String_Handler ()
		{
			if (cb_parseTableName_Ljava_lang_String_ == null)
				cb_parseTableName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseTableName_Ljava_lang_String_);
			return cb_parseTableName_Ljava_lang_String_;
		}

		static IntPtr n_ParseTableName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Command.Parser __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Parser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ParseTableName (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily built delegate for the prepare callback.
		/// </summary>
		static Delegate? cb_prepare_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPrepare_Ljava_lang_String_Handler ()
		{
			if (cb_prepare_Ljava_lang_String_ == null)
				cb_prepare_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Prepare_Ljava_lang_String_);
			return cb_prepare_Ljava_lang_String_;
		}

		static IntPtr n_Prepare_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Command.Parser __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Parser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Prepare (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily built delegate for the prepareCommand callback.
		/// </summary>
		static Delegate? cb_prepareCommand_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPrepareCommand_Ljava_lang_String_Handler ()
		{
			if (cb_prepareCommand_Ljava_lang_String_ == null)
				cb_prepareCommand_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_PrepareCommand_Ljava_lang_String_);
			return cb_prepareCommand_Ljava_lang_String_;
		}

		static IntPtr n_PrepareCommand_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Command.Parser __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Parser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PrepareCommand (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily built delegate for setRightsChecked; its shape is an Action because the Java
		/// method returns void.
		/// </summary>
		static Delegate? cb_setRightsChecked_Z;
#pragma warning disable 0169
		static Delegate GetSetRightsChecked_ZHandler ()
		{
			if (cb_setRightsChecked_Z == null)
				cb_setRightsChecked_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetRightsChecked_Z);
			return cb_setRightsChecked_Z;
		}

		/// <summary>
		/// The JNI boolean arrives already as a bool and there is no result to convert back.
		/// </summary>
		static void n_SetRightsChecked_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.H2.Command.Parser __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Parser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetRightsChecked (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// This field is declared but the constructor below does not read it; creation goes through
		/// _members by signature instead.
		/// </summary>
		static IntPtr id_ctor_Lorg_h2_engine_Session_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.command']/class[@name='Parser']/constructor[@name='Parser' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register (".ctor", "(Lorg/h2/engine/Session;)V", "")]
		public unsafe Parser (global::Org.H2.Engine.Session p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes a zero handle, so Handle is non-zero here only when this peer
			// is already bound to an existing Java object, and creating a second Java instance
			// must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null session is passed to Java as a null reference rather than failing on the
				// managed side.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// GetType() is passed so a managed subclass gets its own Java class instantiated
				// instead of the base Parser class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/h2/engine/Session;)V", GetType (), __args);
				// The new local reference is adopted before the Java constructor runs, so this
				// peer is already bound if that constructor calls back into managed code.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/h2/engine/Session;)V", this, __args);
			} finally {
				// Keeps the session wrapper alive until the JNI call has finished, so its Java
				// reference cannot be released while the constructor is still using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command']/class[@name='Parser']/method[@name='getSession' and count(parameter)=0]"
		public virtual unsafe global::Org.H2.Engine.Session? Session {
			[Register ("getSession", "()Lorg/h2/engine/Session;", "GetGetSessionHandler")]
			get {
				// The name-plus-signature string is the lookup key _members uses to resolve and
				// cache the Java method ID.
				const string __id = "getSession.()Lorg/h2/engine/Session;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes the wrapper own and later release the returned reference,
				// and a null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command']/class[@name='Parser']/method[@name='isKeyword' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("isKeyword", "(Ljava/lang/String;Z)Z", "")]
		public static unsafe bool IsKeyword (string? p0, bool p1)
		{
			// A static Java method, so it is invoked through StaticMethods with no instance
			// argument.
			const string __id = "isKeyword.(Ljava/lang/String;Z)Z";
			// A Java string is created as a local reference, and it must be deleted below whether
			// or not the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// The Java boolean result is returned directly, with no conversion or object
				// wrapping.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// Local references are limited per JNI frame, so each one is freed here instead of
				// being left to accumulate across repeated calls.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command']/class[@name='Parser']/method[@name='parseExpression' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("parseExpression", "(Ljava/lang/String;)Lorg/h2/expression/Expression;", "GetParseExpression_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.H2.Expression.Expression? ParseExpression (string? p0)
		{
			const string __id = "parseExpression.(Ljava/lang/String;)Lorg/h2/expression/Expression;";
			// Converts the expression text to a Java string; the same create, call and delete
			// pattern is repeated for each string-taking method below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped as an Expression peer that owns the returned reference.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command']/class[@name='Parser']/method[@name='parseTableName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("parseTableName", "(Ljava/lang/String;)Lorg/h2/table/Table;", "GetParseTableName_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.H2.Table.Table? ParseTableName (string? p0)
		{
			const string __id = "parseTableName.(Ljava/lang/String;)Lorg/h2/table/Table;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned Java object is exposed as a Table peer, with null when Java returns
				// null.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Table.Table> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command']/class[@name='Parser']/method[@name='prepare' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("prepare", "(Ljava/lang/String;)Lorg/h2/command/Prepared;", "GetPrepare_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.H2.Command.Prepared? Prepare (string? p0)
		{
			const string __id = "prepare.(Ljava/lang/String;)Lorg/h2/command/Prepared;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped as a Prepared peer that takes over the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Command.Prepared> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command']/class[@name='Parser']/method[@name='prepareCommand' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("prepareCommand", "(Ljava/lang/String;)Lorg/h2/command/Command;", "GetPrepareCommand_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.H2.Command.Command? PrepareCommand (string? p0)
		{
			const string __id = "prepareCommand.(Ljava/lang/String;)Lorg/h2/command/Command;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Same pattern as Prepare, except that the Java result is wrapped as a Command
				// peer.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Command.Command> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command']/class[@name='Parser']/method[@name='quoteIdentifier' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("quoteIdentifier", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? QuoteIdentifier (string? p0)
		{
			const string __id = "quoteIdentifier.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned Java string is copied into a managed string, and TransferLocalRef
				// also frees its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command']/class[@name='Parser']/method[@name='setRightsChecked' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setRightsChecked", "(Z)V", "GetSetRightsChecked_ZHandler")]
		public virtual unsafe void SetRightsChecked (bool p0)
		{
			const string __id = "setRightsChecked.(Z)V";
			// No Java objects are created for a bool argument, so unlike the string methods there
			// is nothing to free and no try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Hides the base class_ref so code in this binding gets the jclass handle of the Parser
		/// class held by _members.
		/// </summary>
		internal static new IntPtr class_ref {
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
		/// One static table per binding class, keyed by the Java class name and tied to this
		/// managed type; every invocation in the class resolves its method IDs through it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("org/h2/command/Parser", typeof (Parser));

		/// <summary>
		/// Wraps an existing Java reference without calling a Java constructor, and the transfer
		/// value decides whether this peer takes ownership of that reference.
		/// </summary>
		protected Parser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
