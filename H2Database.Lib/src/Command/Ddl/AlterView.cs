/*
 * Exposes the Java class org/h2/command/ddl/AlterView to .NET as a managed peer whose members
 * forward to Java through JNI, using the shared _members table that binds the JNI class name to
 * this managed type. Calls from .NET pack their arguments into a stack-allocated JniArgumentValue
 * array and invoke the Java method by name and JNI signature. Calls from Java to a registered
 * method come in through the static n_ callbacks, which find the managed peer and call its virtual
 * member, so managed overrides run. Each callback delegate is built lazily by its Get…Handler
 * method and then cached in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Command.Ddl {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='AlterView']"
	[global::Android.Runtime.Register ("org/h2/command/ddl/AlterView", DoNotGenerateAcw=true)]
	public class AlterView : global::Org.H2.Command.Ddl.DefineCommand {
		/// <summary>
		/// Cached delegates for the n_ callbacks, each null until its Get…Handler method first
		/// builds it; the handler names are listed in the Register attributes below.
		/// </summary>
		static Delegate cb_getType;
		static Delegate cb_setView_Lorg_h2_table_TableView_;

		internal static IntPtr class_ref {
			get {
				// The JNI class handle of org/h2/command/ddl/AlterView, read from the shared
				// _members table.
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

		protected AlterView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='AlterView']/constructor[@name='AlterView' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register (".ctor", "(Lorg/h2/engine/Session;)V", "")]
		public unsafe AlterView (global::Org.H2.Engine.Session p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and is bound to this peer, so
			// a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null session goes to Java as a JNI null reference (IntPtr.Zero), not as an
				// error on the managed side.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Passing this.GetType() lets a managed subclass get an instance of its own Java
				// type; the finish call then runs the "(Lorg/h2/engine/Session;)V" constructor,
				// which takes one Session and returns void, with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/h2/engine/Session;)V", this.GetType (), __args);
				// The new local reference is handed to this peer, which then owns it and manages
				// its release.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/h2/engine/Session;)V", this, __args);
			} finally {
				// Keeps the session wrapper reachable until the JNI call returns, so its Java
				// handle stays valid while it is being used.
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetGetTypeHandler ()
		{
			// Built once on first use and reused afterwards; the cast fixes the native shape as
			// (env, this) returning an int.
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetType);
			return cb_getType;
		}

		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of the incoming reference with the JNI caller; the
			// lookup returns the existing managed peer for that Java object.
			global::Org.H2.Command.Ddl.AlterView __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.AlterView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Type;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='AlterView']/method[@name='getType' and count(parameter)=0]"
		public override unsafe int Type {
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				// The name and the JNI signature "()I" (no arguments, int result) together select
				// the Java method.
				const string __id = "getType.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetSetView_Lorg_h2_table_TableView_Handler ()
		{
			if (cb_setView_Lorg_h2_table_TableView_ == null)
				cb_setView_Lorg_h2_table_TableView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetView_Lorg_h2_table_TableView_);
			return cb_setView_Lorg_h2_table_TableView_;
		}

		static void n_SetView_Lorg_h2_table_TableView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Command.Ddl.AlterView __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.AlterView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java null view arrives here as a null managed reference and is passed on
			// unchanged.
			global::Org.H2.Table.TableView? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableView> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetView (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='AlterView']/method[@name='setView' and count(parameter)=1 and parameter[1][@type='org.h2.table.TableView']]"
		[Register ("setView", "(Lorg/h2/table/TableView;)V", "GetSetView_Lorg_h2_table_TableView_Handler")]
		public virtual unsafe void SetView (global::Org.H2.Table.TableView? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "setView.(Lorg/h2/table/TableView;)V";
				// The view travels as its raw handle, or IntPtr.Zero for null; the finally block
				// below keeps the wrapper alive for the length of the call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Binds the JNI class name to this managed type; every handle, constructor and method
		/// lookup in the class goes through this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/command/ddl/AlterView", typeof (AlterView));
	}
}
