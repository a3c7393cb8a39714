/*
 * Exposes the Java class org/h2/command/ddl/Analyze to .NET as a managed peer, with the usual
 * pairing: public members call Java through the shared _members table, and static n_ callbacks let
 * Java reach managed overrides. Besides the session constructor and the Type getter, it offers one
 * instance setter and one static method. The static method needs no peer; it passes its four
 * arguments straight to the Java static method. Callback delegates are created lazily and cached
 * in the static cb_ fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Command.Ddl {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='Analyze']"
	[global::Android.Runtime.Register ("org/h2/command/ddl/Analyze", DoNotGenerateAcw=true)]
	public class Analyze : global::Org.H2.Command.Ddl.DefineCommand {
		/// <summary>
		/// Lazily built, cached delegates for the getType and setTop callbacks; they are null until
		/// their handler methods first run.
		/// </summary>
		static Delegate cb_getType;
		static Delegate cb_setTop_I;

		internal static IntPtr class_ref {
			get {
				// The JNI class handle of org/h2/command/ddl/Analyze, taken from _members.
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

		protected Analyze (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='Analyze']/constructor[@name='Analyze' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register (".ctor", "(Lorg/h2/engine/Session;)V", "")]
		public unsafe Analyze (global::Org.H2.Engine.Session p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops here when the Java side has already created and bound the object, so no second
			// Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Creation runs in two steps, so a managed subclass gets its own Java type; the
				// session goes in as its handle, or IntPtr.Zero when null.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/h2/engine/Session;)V", this.GetType (), __args);
				// From here on the peer owns the local reference returned by the start call.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/h2/engine/Session;)V", this, __args);
			} finally {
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
			// Resolves the Java receiver to its managed peer without taking ownership of the
			// reference, so that an override of Type is the code that answers.
			global::Org.H2.Command.Ddl.Analyze __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.Analyze> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Type;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='Analyze']/method[@name='getType' and count(parameter)=0]"
		public override unsafe int Type {
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				// "()I" is the JNI signature of a method that takes no arguments and returns an
				// int.
				const string __id = "getType.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='Analyze']/method[@name='analyzeTable' and count(parameter)=4 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='org.h2.table.Table'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
		[Register ("analyzeTable", "(Lorg/h2/engine/Session;Lorg/h2/table/Table;IZ)V", "")]
		public static unsafe void AnalyzeTable (global::Org.H2.Engine.Session p0, global::Org.H2.Table.Table? p1, int p2, bool p3)
		{
			try {
				// Four slots, filled in the order of the Java parameters; the order must match the
				// signature below or the values land in the wrong parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The int and bool are passed by value as JNI primitives; only the two object
				// arguments need handles and keep-alives.
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				// Read as Session, Table, int (I), boolean (Z), returning void (V); for example,
				// passing (session, null, 5, true) sends a JNI null for the table.
				const string __id = "analyzeTable.(Lorg/h2/engine/Session;Lorg/h2/table/Table;IZ)V";
				// Static dispatch on the class itself: no instance is involved, so this works
				// without an Analyze object.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Both reference arguments are kept reachable until the Java call returns, so
				// their handles stay valid throughout.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate GetSetTop_IHandler ()
		{
			// Created on the first request and reused; the delegate shape is (env, this, int)
			// returning void.
			if (cb_setTop_I == null)
				cb_setTop_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTop_I);
			return cb_setTop_I;
		}

		static void n_SetTop_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Command.Ddl.Analyze __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.Analyze> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual SetTop, so a managed override receives the int that Java sent.
			__this.SetTop (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='Analyze']/method[@name='setTop' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTop", "(I)V", "GetSetTop_IHandler")]
		public virtual unsafe void SetTop (int p0)
		{
			// Only a primitive is passed, so no try/finally is needed: there is no wrapper to keep
			// alive and no reference to free.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// "(I)V" names a Java method that takes one int and returns void.
			const string __id = "setTop.(I)V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Maps the Java class name to Analyze; all member lookups in this class depend on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/command/ddl/Analyze", typeof (Analyze));
	}
}
