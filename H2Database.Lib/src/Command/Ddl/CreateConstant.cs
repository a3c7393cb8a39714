/*
 * Exposes the Java class org/h2/command/ddl/CreateConstant to .NET as a managed peer built from a
 * session and a schema. It offers a Type getter and setters for a name string, an expression
 * object and a boolean flag. Managed calls marshal their arguments into a JniArgumentValue array
 * and invoke Java through _members. Java calls on registered methods come back through the n_
 * callbacks, whose delegates are built lazily and cached in the cb_ fields. Unlike the
 * Session-only constructors of the other commands, this one forwards two reference arguments, and
 * both are kept alive through creation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Command.Ddl {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='CreateConstant']"
	[global::Android.Runtime.Register ("org/h2/command/ddl/CreateConstant", DoNotGenerateAcw=true)]
	public class CreateConstant : global::Org.H2.Command.Ddl.SchemaCommand {
		/// <summary>
		/// Cached callback delegates, each filled by its handler on first use and then reused.
		/// </summary>
		static Delegate cb_getType;
		static Delegate cb_setConstantName_Ljava_lang_String_;
		static Delegate cb_setExpression_Lorg_h2_expression_Expression_;
		static Delegate cb_setIfNotExists_Z;

		internal static IntPtr class_ref {
			get {
				// The JNI class handle of org/h2/command/ddl/CreateConstant, taken from _members.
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

		protected CreateConstant (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='CreateConstant']/constructor[@name='CreateConstant' and count(parameter)=2 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='org.h2.schema.Schema']]"
		[Register (".ctor", "(Lorg/h2/engine/Session;Lorg/h2/schema/Schema;)V", "")]
		public unsafe CreateConstant (global::Org.H2.Engine.Session p0, global::Org.H2.Schema.Schema? p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the Java object already exists for this peer, so only
			// managed-initiated construction creates one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two slots in the Java parameter order: session first, schema second; either goes
				// as IntPtr.Zero when null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The signature "(Lorg/h2/engine/Session;Lorg/h2/schema/Schema;)V" takes a Session
				// and a Schema and returns void; it must match the argument order above.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/h2/engine/Session;Lorg/h2/schema/Schema;)V", this.GetType (), __args);
				// The peer owns the new local reference; the finish call then runs the constructor
				// with the same two arguments.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/h2/engine/Session;Lorg/h2/schema/Schema;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				// Both wrappers stay reachable until creation is complete, so the handles passed
				// to Java remain valid.
				GC.KeepAlive (p1);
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
			// Finds the managed peer for the Java receiver, leaving the reference with the caller,
			// and returns its virtual Type.
			global::Org.H2.Command.Ddl.CreateConstant __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.CreateConstant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Type;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='CreateConstant']/method[@name='getType' and count(parameter)=0]"
		public override unsafe int Type {
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()I";
				// Invokes Java getType ("()I": no arguments, int result) on this object.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetSetConstantName_Ljava_lang_String_Handler ()
		{
			// Lazy, one-time creation; the delegate shape is (env, this, object reference)
			// returning void.
			if (cb_setConstantName_Ljava_lang_String_ == null)
				cb_setConstantName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetConstantName_Ljava_lang_String_);
			return cb_setConstantName_Ljava_lang_String_;
		}

		static void n_SetConstantName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Command.Ddl.CreateConstant __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.CreateConstant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the Java string argument into a managed string, or null for a Java null,
			// before dispatching.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetConstantName (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='CreateConstant']/method[@name='setConstantName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setConstantName", "(Ljava/lang/String;)V", "GetSetConstantName_Ljava_lang_String_Handler")]
		public virtual unsafe void SetConstantName (string? p0)
		{
			// Allocates a local Java string copy of the name, which must be released after the
			// call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				const string __id = "setConstantName.(Ljava/lang/String;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs even if Java throws, so the local reference made above never leaks.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetSetExpression_Lorg_h2_expression_Expression_Handler ()
		{
			if (cb_setExpression_Lorg_h2_expression_Expression_ == null)
				cb_setExpression_Lorg_h2_expression_Expression_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetExpression_Lorg_h2_expression_Expression_);
			return cb_setExpression_Lorg_h2_expression_Expression_;
		}

		static void n_SetExpression_Lorg_h2_expression_Expression_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Command.Ddl.CreateConstant __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.CreateConstant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming expression reference without taking ownership; a Java null
			// becomes a managed null.
			global::Org.H2.Expression.Expression? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetExpression (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='CreateConstant']/method[@name='setExpression' and count(parameter)=1 and parameter[1][@type='org.h2.expression.Expression']]"
		[Register ("setExpression", "(Lorg/h2/expression/Expression;)V", "GetSetExpression_Lorg_h2_expression_Expression_Handler")]
		public virtual unsafe void SetExpression (global::Org.H2.Expression.Expression? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The expression passes as its existing handle; no new Java object is made, so
				// only a keep-alive follows.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "setExpression.(Lorg/h2/expression/Expression;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the expression wrapper alive until the Java call returns.
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetSetIfNotExists_ZHandler ()
		{
			if (cb_setIfNotExists_Z == null)
				cb_setIfNotExists_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetIfNotExists_Z);
			return cb_setIfNotExists_Z;
		}

		static void n_SetIfNotExists_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.H2.Command.Ddl.CreateConstant __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.CreateConstant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual SetIfNotExists, so a managed override gets the flag from Java.
			__this.SetIfNotExists (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='CreateConstant']/method[@name='setIfNotExists' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setIfNotExists", "(Z)V", "GetSetIfNotExists_ZHandler")]
		public virtual unsafe void SetIfNotExists (bool p0)
		{
			// Single boolean by value, so no cleanup is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			const string __id = "setIfNotExists.(Z)V";
			// Calls Java setIfNotExists, "(Z)V": one boolean, no result.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Ties the class name org/h2/command/ddl/CreateConstant to this managed type for every
		/// lookup in the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/command/ddl/CreateConstant", typeof (CreateConstant));
	}
}
