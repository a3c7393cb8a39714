/*
 * Maps the abstract Java class org.h2.util.Tool onto a managed abstract class, so C# can call it
 * and also subclass it. Calls from C# into Java go through the shared _members table by JNI
 * signature. For each overridable method, a static n_ callback and a lazily cached delegate let
 * Java call into a managed override. Those callbacks look up the managed peer from the Java this
 * reference and dispatch virtually. ToolInvoker is the concrete form used when a Java Tool must be
 * represented without a managed subclass, and it supplies the Java-side RunTool call.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.util']/class[@name='Tool']"
	[global::Android.Runtime.Register ("org/h2/util/Tool", DoNotGenerateAcw=true)]
	public abstract partial class Tool : global::Java.Lang.Object {

		/// <summary>
		/// JNI class handle for org/h2/util/Tool, taken from the shared member table.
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

		/// <summary>
		/// Keyed by the Java class name; all field and method access in Tool uses this table.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2029:'member'", Justification = "https://github.com/xamarin/xamarin-android/issues/8724")]
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("org/h2/util/Tool", typeof (Tool));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/xamarin/xamarin-android/issues/8724")]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:RequiresUnreferencedCode", Justification = "https://github.com/xamarin/xamarin-android/issues/8724")]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java Tool; transfer says whether the wrapper owns the passed
		/// reference.
		/// </summary>
		protected Tool (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='Tool']/method[@name='<init>' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Tool () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the Java side created this object first, so no
			// second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// Uses the runtime type so that a managed subclass gets a Java instance matching
				// that subclass. The handle is attached before FinishCreateInstance, which runs
				// the Java no-argument constructor on this object.
				o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='Tool']/method[@name='isOption' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("isOption", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool IsOption (string? p0, string? p1)
		{
			// Static call: both strings are passed as local references and released in finally,
			// and the Java boolean result is returned as is.
			var p0_ = JNIEnv.NewString (p0);
			var p1_ = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0_);
				__args [1] = new JniArgumentValue (p1_);
				return _members.StaticMethods.InvokeBooleanMethod ("isOption.(Ljava/lang/String;Ljava/lang/String;)Z", __args);
			} finally {
				JNIEnv.DeleteLocalRef (p0_);
				JNIEnv.DeleteLocalRef (p1_);
			}
		}

		/// <summary>
		/// Cached callback delegate, built on first request and reused afterwards.
		/// </summary>
		static Delegate? cb_printNoDatabaseFilesFound_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Named in the Register attribute on PrintNoDatabaseFilesFound; it supplies the delegate
		/// Java uses to reach a managed override of that method.
		/// </summary>
		static Delegate GetPrintNoDatabaseFilesFound_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_printNoDatabaseFilesFound_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_printNoDatabaseFilesFound_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PrintNoDatabaseFilesFound_Ljava_lang_String_Ljava_lang_String_);
			return cb_printNoDatabaseFilesFound_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java. The arguments are borrowed, so DoNotTransfer leaves their
		/// ownership with JNI, and the virtual call runs any managed override.
		/// </summary>
		static void n_PrintNoDatabaseFilesFound_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Util.Tool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PrintNoDatabaseFilesFound (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='Tool']/method[@name='printNoDatabaseFilesFound' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("printNoDatabaseFilesFound", "(Ljava/lang/String;Ljava/lang/String;)V", "GetPrintNoDatabaseFilesFound_Ljava_lang_String_Ljava_lang_String_Handler")]
		protected virtual unsafe void PrintNoDatabaseFilesFound (string? p0, string? p1)
		{
			// Calls the Java method virtually on this object; the two string local references are
			// freed in finally.
			var p0_ = JNIEnv.NewString (p0);
			var p1_ = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0_);
				__args [1] = new JniArgumentValue (p1_);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("printNoDatabaseFilesFound.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (p0_);
				JNIEnv.DeleteLocalRef (p1_);
			}
		}

		static Delegate? cb_runTool_arrayLjava_lang_String_;
		static Delegate GetRunTool_arrayLjava_lang_String_Handler ()
		{
			if (cb_runTool_arrayLjava_lang_String_ == null)
				cb_runTool_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RunTool_arrayLjava_lang_String_);
			return cb_runTool_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for runTool: the Java array is copied into a managed string array
		/// before the override runs.
		/// </summary>
		static void n_RunTool_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Util.Tool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string[]? p0 = (string[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.RunTool (p0);
			// Writes any elements the override changed back into the Java array, so the Java
			// caller sees them; with a null array there is nothing to copy.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		/// <summary>
		/// Has no body here; ToolInvoker forwards the call to Java, and other subclasses must
		/// implement it.
		/// </summary>
		[Register ("runTool", "([Ljava/lang/String;)V", "GetRunTool_arrayLjava_lang_String_Handler")]
		public abstract void RunTool (params string?[]? p0);

		static Delegate? cb_setOut_Ljava_io_PrintStream_;
		static Delegate GetSetOut_Ljava_io_PrintStream_Handler ()
		{
			if (cb_setOut_Ljava_io_PrintStream_ == null)
				cb_setOut_Ljava_io_PrintStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOut_Ljava_io_PrintStream_);
			return cb_setOut_Ljava_io_PrintStream_;
		}

		static void n_SetOut_Ljava_io_PrintStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Util.Tool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The PrintStream reference is borrowed from JNI, so the wrapper does not take
			// ownership of it.
			var p0 = global::Java.Lang.Object.GetObject<global::Java.IO.PrintStream> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOut (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='Tool']/method[@name='setOut' and count(parameter)=1 and parameter[1][@type='java.io.PrintStream']]"
		[Register ("setOut", "(Ljava/io/PrintStream;)V", "GetSetOut_Ljava_io_PrintStream_Handler")]
		public virtual unsafe void SetOut (global::Java.IO.PrintStream? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null stream is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOut.(Ljava/io/PrintStream;)V", this, __args);
			} finally {
				// Keeps p0's wrapper alive until Java has received the stream.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Reads and writes the Java instance field out directly, with no Java method involved.
		/// </summary>
		[Register ("out")]
		protected unsafe global::Java.IO.PrintStream Out {
			get {
				// GetObjectValue returns a new local reference, and TransferLocalRef makes the
				// resulting wrapper responsible for releasing it.
				return global::Java.Lang.Object.GetObject<global::Java.IO.PrintStream> (_members.InstanceFields.GetObjectValue ("out.Ljava/io/PrintStream;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				// The value is turned into a local handle just for SetValue and deleted in finally
				// even if the write fails.
				IntPtr __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("out.Ljava/io/PrintStream;", this, new JniObjectReference (__v, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		static Delegate? cb_showUsage;
		static Delegate GetShowUsageHandler ()
		{
			if (cb_showUsage == null)
				cb_showUsage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ShowUsage);
			return cb_showUsage;
		}

		/// <summary>
		/// Java-to-managed callback for showUsage, with no arguments to convert.
		/// </summary>
		static void n_ShowUsage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Util.Tool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowUsage ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='Tool']/method[@name='showUsage' and count(parameter)=0]"
		[Register ("showUsage", "()V", "GetShowUsageHandler")]
		protected virtual unsafe void ShowUsage ()
		{
			// Passes null as the argument array because showUsage takes no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("showUsage.()V", this, null);
		}

		static Delegate? cb_showUsageAndThrowUnsupportedOption_Ljava_lang_String_;
		static Delegate GetShowUsageAndThrowUnsupportedOption_Ljava_lang_String_Handler ()
		{
			if (cb_showUsageAndThrowUnsupportedOption_Ljava_lang_String_ == null)
				cb_showUsageAndThrowUnsupportedOption_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ShowUsageAndThrowUnsupportedOption_Ljava_lang_String_);
			return cb_showUsageAndThrowUnsupportedOption_Ljava_lang_String_;
		}

		static IntPtr n_ShowUsageAndThrowUnsupportedOption_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Util.Tool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a local JNI handle that is handed back to Java as the
			// method's return value.
			return JNIEnv.ToLocalJniHandle (__this.ShowUsageAndThrowUnsupportedOption (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='Tool']/method[@name='showUsageAndThrowUnsupportedOption' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("showUsageAndThrowUnsupportedOption", "(Ljava/lang/String;)Ljava/sql/SQLException;", "GetShowUsageAndThrowUnsupportedOption_Ljava_lang_String_Handler")]
		protected virtual unsafe global::Java.Sql.SQLException? ShowUsageAndThrowUnsupportedOption (string? p0)
		{
			// The option string is passed as a local reference owned by this method and freed in
			// finally.
			var p0_ = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("showUsageAndThrowUnsupportedOption.(Ljava/lang/String;)Ljava/sql/SQLException;", this, __args);
				// Wraps the SQLException that Java returns; TransferLocalRef gives the returned
				// local reference to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Sql.SQLException> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (p0_);
			}
		}

		static Delegate? cb_throwUnsupportedOption_Ljava_lang_String_;
		static Delegate GetThrowUnsupportedOption_Ljava_lang_String_Handler ()
		{
			if (cb_throwUnsupportedOption_Ljava_lang_String_ == null)
				cb_throwUnsupportedOption_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ThrowUnsupportedOption_Ljava_lang_String_);
			return cb_throwUnsupportedOption_Ljava_lang_String_;
		}

		static IntPtr n_ThrowUnsupportedOption_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Util.Tool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Same return path as the callback above: the SQLException from the override becomes a
			// local handle returned to Java.
			return JNIEnv.ToLocalJniHandle (__this.ThrowUnsupportedOption (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='Tool']/method[@name='throwUnsupportedOption' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("throwUnsupportedOption", "(Ljava/lang/String;)Ljava/sql/SQLException;", "GetThrowUnsupportedOption_Ljava_lang_String_Handler")]
		protected virtual unsafe global::Java.Sql.SQLException? ThrowUnsupportedOption (string? p0)
		{
			var p0_ = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_);
				// Same pattern as ShowUsageAndThrowUnsupportedOption, with only the Java method
				// name and signature differing.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("throwUnsupportedOption.(Ljava/lang/String;)Ljava/sql/SQLException;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.SQLException> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (p0_);
			}
		}

	}

	/// <summary>
	/// Registered under the same Java class name; it lets a Java Tool reference be wrapped by a
	/// managed object even though Tool is abstract.
	/// </summary>
	[global::Android.Runtime.Register ("org/h2/util/Tool", DoNotGenerateAcw=true)]
	internal class ToolInvoker : Tool {

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:RequiresUnreferencedCode", Justification = "https://github.com/xamarin/xamarin-android/issues/8724")]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Takes over or borrows the given handle as transfer specifies; no new Java object is
		/// created.
		/// </summary>
		public ToolInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Its own table, so ManagedPeerType reports ToolInvoker rather than Tool.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2029:'member'", Justification = "https://github.com/xamarin/xamarin-android/issues/8724")]
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("org/h2/util/Tool", typeof (ToolInvoker));

		[Register ("runTool", "([Ljava/lang/String;)V", "GetRunTool_arrayLjava_lang_String_Handler")]
		public override unsafe void RunTool (params string?[]? p0)
		{
			// Copies the managed arguments into a new Java string array for the call.
			var p0_ = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_);
				// Calls Java's runTool as an abstract method, so the object's actual Java class
				// supplies the implementation.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("runTool.([Ljava/lang/String;)V", this, __args);
			} finally {
				// When p0 is non-null, elements changed by Java are copied back into p0 and the
				// Java array reference is then deleted. The caller sees changes the same way as on
				// the Java-to-managed path.
				if (p0 != null) {
					JNIEnv.CopyArray (p0_, p0);
					JNIEnv.DeleteLocalRef (p0_);
				}
				GC.KeepAlive (p0);
			}
		}

	}
}
