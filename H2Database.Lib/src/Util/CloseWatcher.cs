/*
 * Binds the Java class org.h2.util.CloseWatcher, a PhantomReference subclass, to .NET. The
 * instance getters Closeable and OpenStackTrace follow the usual binding pattern: a managed
 * property calls Java through _members, and a lazily built delegate and n_ callback let Java reach
 * managed overrides. Register, Unregister and PollUnclosed are static, registered with an empty
 * handler name, and simply forward to Java. The public constructor creates the Java object only
 * when no handle exists yet, in a start/set-handle/finish order.
 */
using System;
using Android.Runtime;
using Java.Interop;


using Java.Lang;
using Java.Lang.Annotation;
using Java.Lang.Invoke;
using Java.Lang.Reflect;
using Java.Security;
using Org.Xml.Sax;

namespace Org.H2.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.util']/class[@name='CloseWatcher']"
	[global::Android.Runtime.Register ("org/h2/util/CloseWatcher", DoNotGenerateAcw=true)]
	public class CloseWatcher : global::Java.Lang.Ref.PhantomReference
	{
		/// <summary>
		/// Cached delegate for getCloseable; it is null until GetGetCloseableHandler first runs.
		/// </summary>
		static Delegate? cb_getCloseable;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Closeable; it builds the delegate from n_GetCloseable
		/// once and then returns the cached one.
		/// </summary>
		static Delegate GetGetCloseableHandler ()
		{
			if (cb_getCloseable == null)
				cb_getCloseable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCloseable);
			return cb_getCloseable;
		}

		/// <summary>
		/// Called from Java; it finds the managed CloseWatcher for native__this without taking
		/// ownership of that reference.
		/// </summary>
		static IntPtr n_GetCloseable (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Util.CloseWatcher __this = global::Java.Lang.Object.GetObject<global::Org.H2.Util.CloseWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ICloseable result is converted to a new local reference for the JNI caller.
			return JNIEnv.ToLocalJniHandle (__this.Closeable);
		}
#pragma warning restore 0169

		/// <summary>
		///  <para>Returns the resource associated with this CloseWatcher instance.</para>
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='CloseWatcher']/method[@name='getCloseable' and count(parameter)=0]"
		public virtual unsafe global::Java.IO.ICloseable Closeable {
			// The getter maps to Java getCloseable, which returns a java.io.Closeable.
			[Register ("getCloseable", "()Ljava/io/Closeable;", "GetGetCloseableHandler")]
			get {
				const string __id = "getCloseable.()Ljava/io/Closeable;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned reference as ICloseable and takes ownership of the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Java.IO.ICloseable> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for getOpenStackTrace, built on first request.
		/// </summary>
		static Delegate? cb_getOpenStackTrace;
#pragma warning disable 0169
		static Delegate GetGetOpenStackTraceHandler ()
		{
			if (cb_getOpenStackTrace == null)
				cb_getOpenStackTrace = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOpenStackTrace);
			return cb_getOpenStackTrace;
		}

		/// <summary>
		/// Java callback for getOpenStackTrace; it reads the managed property, which may be
		/// overridden.
		/// </summary>
		static IntPtr n_GetOpenStackTrace (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Util.CloseWatcher __this = global::Java.Lang.Object.GetObject<global::Org.H2.Util.CloseWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the managed string into a new Java string and returns its local reference.
			return JNIEnv.NewString (__this.OpenStackTrace);
		}
#pragma warning restore 0169

		/// <summary>
		///  <para>Returns the open stack trace.</para>
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='CloseWatcher']/method[@name='getOpenStackTrace' and count(parameter)=0]"
		public virtual unsafe string OpenStackTrace {
			// The getter maps to Java getOpenStackTrace, which returns a java.lang.String.
			[Register ("getOpenStackTrace", "()Ljava/lang/String;", "GetGetOpenStackTraceHandler")]
			get {
				const string __id = "getOpenStackTrace.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Reads the Java string into a managed string and takes ownership of the local
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='CloseWatcher']/method[@name='pollUnclosed' and count(parameter)=0]"
		[Register ("pollUnclosed", "()Lorg/h2/util/CloseWatcher;", "")]
		public static unsafe global::Org.H2.Util.CloseWatcher? PollUnclosed ()
		{
			// Static, with an empty handler name in Register, so no callback exists and Java never
			// dispatches this to managed code.
			const string __id = "pollUnclosed.()Lorg/h2/util/CloseWatcher;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// A null handle from Java yields null, hence the nullable return type.
			return global::Java.Lang.Object.GetObject<global::Org.H2.Util.CloseWatcher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='CloseWatcher']/method[@name='register' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.io.Closeable'] and parameter[3][@type='boolean']]"
		[Register ("register", "(Ljava/lang/Object;Ljava/io/Closeable;Z)Lorg/h2/util/CloseWatcher;", "")]
		public static unsafe global::Org.H2.Util.CloseWatcher? Register (global::Java.Lang.Object? p0, global::Java.IO.ICloseable? p1, bool p2)
		{
			// Forwards to the static Java register(Object, Closeable, boolean) and returns the
			// CloseWatcher it produces.
			const string __id = "register.(Ljava/lang/Object;Ljava/io/Closeable;Z)Lorg/h2/util/CloseWatcher;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Each reference argument becomes a zero handle when null, that is, Java null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The bool is passed as a JNI boolean value.
				__args [2] = new JniArgumentValue (p2);
				// Static call: no instance is passed, only the class's method id and the
				// arguments.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Util.CloseWatcher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both reference arguments are kept alive until the Java call has returned, so
				// their handles stay valid during it.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='CloseWatcher']/method[@name='unregister' and count(parameter)=1 and parameter[1][@type='org.h2.util.CloseWatcher']]"
		[Register ("unregister", "(Lorg/h2/util/CloseWatcher;)V", "")]
		public static unsafe void Unregister (global::Org.H2.Util.CloseWatcher? p0)
		{
			// Forwards the given CloseWatcher, or null, to the static Java unregister.
			const string __id = "unregister.(Lorg/h2/util/CloseWatcher;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The watcher's own handle is passed; a null p0 becomes a zero handle.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.util']/class[@name='CloseWatcher']/constructor[@name='CloseWatcher' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.ref.ReferenceQueue'] and parameter[3][@type='java.io.Closeable']]"
		[Register (".ctor", "(Ljava/lang/Object;Ljava/lang/ref/ReferenceQueue;Ljava/io/Closeable;)V", "")]
		public unsafe CloseWatcher (global::Java.Lang.Object? p0, global::Java.Lang.Ref.ReferenceQueue? p1, global::Java.IO.ICloseable? p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, for instance when the runtime creates this peer for an
			// existing Java object, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The finally block keeps all three arguments alive across the whole creation
			// sequence.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Passing GetType() lets a managed subclass be created as its matching Java type
				// rather than as plain CloseWatcher.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;Ljava/lang/ref/ReferenceQueue;Ljava/io/Closeable;)V", GetType (), __args);
				// The handle must be set before FinishCreateInstance, which runs the Java
				// constructor on the object tied to this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments that were used to
				// start it.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;Ljava/lang/ref/ReferenceQueue;Ljava/io/Closeable;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// The member table for org/h2/util/CloseWatcher; every call in this class looks up its
		/// Java method through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/util/CloseWatcher", typeof (global::Org.H2.Util.CloseWatcher));

		/// <summary>
		/// Gives the runtime this class's member table in place of the inherited PhantomReference
		/// one.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't handle 'value' generic type.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		/// <summary>
		/// The managed type tied to _members, used with ThresholdClass when calls on this peer are
		/// dispatched.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't handle 'value' generic type.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The JNI class handle of org/h2/util/CloseWatcher.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't handle 'value' generic type.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hides the inherited class_ref so that code referring to CloseWatcher gets this class's
		/// handle.
		/// </summary>
		internal static new IntPtr class_ref {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't handle 'value' generic type.")]
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java CloseWatcher; transfer decides whether the wrapper owns
		/// javaReference.
		/// </summary>
		protected CloseWatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
