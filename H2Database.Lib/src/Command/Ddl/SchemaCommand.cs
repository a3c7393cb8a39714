/*
 * Wraps the abstract Java class org/h2/command/ddl/SchemaCommand, a DefineCommand built from a
 * session and a schema, and exposes its schema to subclasses through the protected Schema
 * property. The internal SchemaCommandInvoker is the concrete type used to wrap Java instances
 * whose runtime class has no managed binding, and it answers Type by dispatching to the Java
 * object's own getType.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Command.Ddl {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='SchemaCommand']"
	[global::Android.Runtime.Register ("org/h2/command/ddl/SchemaCommand", DoNotGenerateAcw=true)]
	public abstract class SchemaCommand : global::Org.H2.Command.Ddl.DefineCommand {
		/// <summary>
		/// This table serves SchemaCommand's own members; the invoker below keeps a separate one
		/// keyed to its own type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/command/ddl/SchemaCommand", typeof (SchemaCommand));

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
		/// Wraps an existing Java reference; the invoker passes its handle and ownership mode on
		/// through this constructor.
		/// </summary>
		protected SchemaCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='SchemaCommand']/constructor[@name='SchemaCommand' and count(parameter)=2 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='org.h2.schema.Schema']]"
		[Register (".ctor", "(Lorg/h2/engine/Session;Lorg/h2/schema/Schema;)V", "")]
		public unsafe SchemaCommand (global::Org.H2.Engine.Session? p0, global::Org.H2.Schema.Schema? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two slots in the order the Java constructor signature lists them: session first,
				// then schema; either may be a null reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/h2/engine/Session;Lorg/h2/schema/Schema;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/h2/engine/Session;Lorg/h2/schema/Schema;)V", this, __args);
			} finally {
				// Both wrappers stay alive until creation finishes, since their handles are still
				// in __args while the Java constructor runs.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate cb_getSchema;
#pragma warning disable 0169
		static Delegate GetGetSchemaHandler ()
		{
			if (cb_getSchema == null)
				cb_getSchema = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSchema);
			return cb_getSchema;
		}

		static IntPtr n_GetSchema (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Command.Ddl.SchemaCommand __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.SchemaCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the schema, or a null reference
			// if the managed getter returned null.
			return JNIEnv.ToLocalJniHandle (__this.Schema);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='SchemaCommand']/method[@name='getSchema' and count(parameter)=0]"
		protected virtual unsafe global::Org.H2.Schema.Schema? Schema {
			[Register ("getSchema", "()Lorg/h2/schema/Schema;", "GetGetSchemaHandler")]
			get {
				const string __id = "getSchema.()Lorg/h2/schema/Schema;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes the returned Schema wrapper own the local reference from
				// the call, so it is released through the wrapper, not here.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Schema.Schema> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	/// <summary>
	/// Registered under the same Java class name so instances typed only as this abstract class can
	/// still be wrapped by a concrete managed type.
	/// </summary>
	[global::Android.Runtime.Register ("org/h2/command/ddl/SchemaCommand", DoNotGenerateAcw=true)]
	internal class SchemaCommandInvoker : SchemaCommand {
		/// <summary>
		/// The invoker's own table is keyed to SchemaCommandInvoker, and it is what the
		/// ThresholdType override below reports.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/command/ddl/SchemaCommand", typeof (SchemaCommandInvoker));

		/// <summary>
		/// Public so the runtime can wrap an incoming handle in this type; ownership follows
		/// transfer exactly as in SchemaCommand's protected constructor.
		/// </summary>
		public SchemaCommandInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='SchemaCommand']/method[@name='getType' and count(parameter)=0]"
		public override unsafe int Type {
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()I";
				// InvokeAbstractInt32Method always dispatches on the Java object's runtime class,
				// so the concrete Java subclass's getType supplies the value.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}
	}
}
