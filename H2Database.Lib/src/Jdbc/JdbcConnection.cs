/*
 * Exposes the Java class org.h2.jdbc.JdbcConnection to .NET through JNI. Each constructor,
 * property and method packs its arguments into JNI values, calls the Java member through the
 * shared _members lookup, and wraps the result as a managed object or string. Each Java member
 * also has a cached delegate, a connector method and a static n_ callback, which let calls coming
 * from Java reach a managed subclass that overrides the member. Strings, arrays, streams and maps
 * passed to Java become local references that are released in finally blocks, and GC.KeepAlive
 * holds managed wrappers until each call returns. An instance must have a Java handle, set by a
 * public constructor or by the protected handle constructor, before any instance member is used.
 */
#pragma warning disable 1591
#nullable restore
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Jdbc {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcConnection']"
	[global::Android.Runtime.Register ("org/h2/jdbc/JdbcConnection", DoNotGenerateAcw=true)]
	public class JdbcConnection : global::Org.H2.Message.TraceObject, global::Java.Sql.IConnection {
		/// <summary>
		/// Lookup shared by every member of this class. It holds the Java class reference for
		/// org/h2/jdbc/JdbcConnection and caches constructor and method IDs under the __id strings
		/// used below. Each JNI ID is therefore resolved once and then reused. Passing typeof
		/// (JdbcConnection) records the managed type these Java members belong to.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/jdbc/JdbcConnection", typeof (JdbcConnection));

		/// <summary>
		/// Raw JNI handle of the Java class, read from _members. The reference is owned by
		/// _members, so code that uses this value must not release it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns this class's lookup in place of the one TraceObject supplies. Base-class code
		/// that resolves members through JniPeerMembers then works against
		/// org/h2/jdbc/JdbcConnection rather than the superclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle this wrapper reports to the Java.Lang.Object base. Together with
		/// ThresholdType below, it replaces TraceObject's values, so both name JdbcConnection for
		/// instances of this binding.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type matching ThresholdClass, again taken from _members, so the class handle and
		/// the managed type always come from the same lookup.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. transfer decides
		/// whether this wrapper takes over javaReference (TransferLocalRef: the wrapper keeps its
		/// own reference and frees the incoming one) or leaves it with the caller (DoNotTransfer).
		/// GetObject&lt;JdbcConnection&gt; uses this path when Java hands back a connection that
		/// has no managed wrapper yet.
		/// </summary>
		protected JdbcConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcConnection']/constructor[@name='JdbcConnection' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Properties']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/util/Properties;)V", "")]
		public unsafe JdbcConnection (string? p0, global::Java.Util.Properties? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI constructor signature: a java.lang.String and a java.util.Properties, returning
			// V (void) as every constructor does. _members looks the constructor up by this exact
			// string, so the string must match the parameter list.
			const string __id = "(Ljava/lang/String;Ljava/util/Properties;)V";

			// A nonzero handle means a Java object is already bound to this wrapper, as when Java
			// constructed the object and the runtime built the managed side to match. Continuing
			// would create a second Java object for the same managed instance, so the constructor
			// returns here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The managed string is copied into a new Java string local reference. The reference
			// has to stay valid through construction, so it is released only in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// stackalloc keeps the JNI argument slots on the stack with no heap allocation.
				// JNI matches arguments by position only, so slot order must follow the signature
				// in __id: the string first, then the Properties handle.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null Properties is sent as IntPtr.Zero, which Java sees as a null reference;
				// this code does no null check of its own.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Construction takes two calls with SetHandle between them. The handle returned by
				// StartCreateInstance is bound to this wrapper with TransferLocalRef, so the
				// wrapper owns that reference before FinishCreateInstance runs with the same __id
				// and arguments. The Java object is therefore already linked to this managed
				// instance when construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs whether or not construction throws. Freeing the string reference keeps
				// repeated constructions from filling the JNI local reference table. KeepAlive(p1)
				// keeps the Properties wrapper reachable until this point, so its Java object
				// stays alive while Java reads it.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcConnection']/constructor[@name='JdbcConnection' and count(parameter)=2 and parameter[1][@type='org.h2.engine.ConnectionInfo'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Lorg/h2/engine/ConnectionInfo;Z)V", "")]
		public unsafe JdbcConnection (global::Org.H2.Engine.ConnectionInfo? p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI constructor signature: an org.h2.engine.ConnectionInfo object and a boolean,
			// written Z.
			const string __id = "(Lorg/h2/engine/ConnectionInfo;Z)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [2];
				// Only the ConnectionInfo needs a handle. A null p0 becomes a Java null. The bool
				// travels by value in slot 1, so this constructor creates no local reference of
				// its own.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (p1);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// No local references were made here, so cleanup is limited to keeping p0
				// reachable until the Java call has finished with its handle.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcConnection']/constructor[@name='JdbcConnection' and count(parameter)=3 and parameter[1][@type='org.h2.engine.SessionInterface'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Lorg/h2/engine/SessionInterface;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe JdbcConnection (global::Org.H2.Engine.ISessionInterface? p0, string? p1, string? p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI constructor signature: an org.h2.engine.SessionInterface followed by two
			// java.lang.String arguments.
			const string __id = "(Lorg/h2/engine/SessionInterface;Ljava/lang/String;Ljava/lang/String;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Each string argument gets its own Java local reference. Both are passed in slots 1
			// and 2 and released together in the finally block once construction is over.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				var __args = stackalloc JniArgumentValue [3];
				// p0 is typed as an interface, so it is cast to Java.Lang.Object to reach its
				// Handle. The cast only changes the static type and leaves the object as it is.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Releases both string references. The SessionInterface handle is not released
				// because it belongs to the wrapper p0, which KeepAlive holds until here.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcConnection']/constructor[@name='JdbcConnection' and count(parameter)=1 and parameter[1][@type='org.h2.jdbc.JdbcConnection']]"
		[Register (".ctor", "(Lorg/h2/jdbc/JdbcConnection;)V", "")]
		public unsafe JdbcConnection (global::Org.H2.Jdbc.JdbcConnection? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI constructor signature taking one org.h2.jdbc.JdbcConnection. Only the Java
			// handle of p0 crosses to Java.
			const string __id = "(Lorg/h2/jdbc/JdbcConnection;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [1];
				// p0 is already a JdbcConnection wrapper, so its Handle is read directly with no
				// cast. A null p0 is sent as a Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate that Java calls for getAutoCommit when a managed subclass overrides the getter.
		/// It stays null until the connector below first runs, and is then reused.
		/// </summary>
		static Delegate? cb_getAutoCommit;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on the AutoCommit getter. The runtime calls it
		/// when it binds native methods for a managed subclass. JNINativeWrapper.CreateDelegate
		/// adds the runtime's exception handling around n_GetAutoCommit so that managed exceptions
		/// are handled at the JNI boundary.
		/// </summary>
		static Delegate GetGetAutoCommitHandler ()
		{
			// The delegate type name spells out the native shape: P for the JNIEnv pointer, P for
			// the Java object, then any parameters, and after the underscore the return type. Here
			// _JniMarshal_PP_Z means no parameters and a boolean (Z) result.
			if (cb_getAutoCommit is null)
				cb_getAutoCommit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetAutoCommit);
			return cb_getAutoCommit;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed wrapper for native__this with DoNotTransfer,
		/// because the reference belongs to the Java caller's frame, and returns the virtual
		/// property, so a subclass override supplies the value.
		/// </summary>
		static bool n_GetAutoCommit (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AutoCommit;
		}
#pragma warning restore 0169

		/// <summary>
		/// The _Z suffix comes from the setter's Java signature (Z)V and separates this field from
		/// the getter's cb_getAutoCommit.
		/// </summary>
		static Delegate? cb_setAutoCommit_Z;
#pragma warning disable 0169
		static Delegate GetSetAutoCommit_ZHandler ()
		{
			if (cb_setAutoCommit_Z is null)
				cb_setAutoCommit_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAutoCommit_Z);
			return cb_setAutoCommit_Z;
		}

		/// <summary>
		/// Shape _JniMarshal_PPZ_V: env, object, one boolean, void result. The boolean arrives
		/// already converted to a C# bool.
		/// </summary>
		static void n_SetAutoCommit_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AutoCommit = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read or write makes one JNI call to getAutoCommit or setAutoCommit. Nothing is
		/// stored on the managed side, so the value always reflects the Java object's current
		/// state.
		/// </summary>
		public virtual unsafe bool AutoCommit {
			[Register ("getAutoCommit", "()Z", "GetGetAutoCommitHandler")]
			get {
				const string __id = "getAutoCommit.()Z";
			// The call ID is resolved through _members by __id, and null stands for an empty
			// argument list.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setAutoCommit", "(Z)V", "GetSetAutoCommit_ZHandler")]
			set {
				const string __id = "setAutoCommit.(Z)V";
				// One slot carries the bool; JniArgumentValue stores it in the JNI boolean form
				// that setAutoCommit's (Z)V signature expects.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate for Java calls of getCatalog into a managed override, created by the connector
		/// below on first use.
		/// </summary>
		static Delegate? cb_getCatalog;
#pragma warning disable 0169
		static Delegate GetGetCatalogHandler ()
		{
			if (cb_getCatalog is null)
				cb_getCatalog = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCatalog);
			return cb_getCatalog;
		}

		static IntPtr n_GetCatalog (IntPtr jnienv, IntPtr native__this)
		{
			// Copies the managed Catalog string into a new Java string local reference, which Java
			// receives as the method result.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Catalog);
		}
#pragma warning restore 0169

		static Delegate? cb_setCatalog_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCatalog_Ljava_lang_String_Handler ()
		{
			if (cb_setCatalog_Ljava_lang_String_ is null)
				cb_setCatalog_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCatalog_Ljava_lang_String_);
			return cb_setCatalog_Ljava_lang_String_;
		}

		static void n_SetCatalog_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString with DoNotTransfer copies the characters without deleting native_p0, which
			// the Java caller still owns.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Catalog = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Strings cross as copies in both directions. The getter converts the returned Java string
		/// and frees its local reference; the setter builds a Java string and frees it after the
		/// call.
		/// </summary>
		public virtual unsafe string Catalog {
			[Register ("getCatalog", "()Ljava/lang/String;", "GetGetCatalogHandler")]
			get {
				const string __id = "getCatalog.()Ljava/lang/String;";
			// TransferLocalRef lets GetString delete the returned local reference once it has
			// copied the characters, so reading the property leaves no reference behind.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setCatalog", "(Ljava/lang/String;)V", "GetSetCatalog_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCatalog.(Ljava/lang/String;)V";
				// The new Java string is released in finally, including when setCatalog throws; a
				// Java exception from the call reaches the caller as a managed exception.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for the no-argument getClientInfo, which returns a whole Properties object. It
		/// is kept separate from cb_getClientInfo_Ljava_lang_String_, which serves the single-key
		/// overload.
		/// </summary>
		static Delegate? cb_getClientInfo;
#pragma warning disable 0169
		static Delegate GetGetClientInfoHandler ()
		{
			if (cb_getClientInfo is null)
				cb_getClientInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetClientInfo);
			return cb_getClientInfo;
		}

		static IntPtr n_GetClientInfo (IntPtr jnienv, IntPtr native__this)
		{
			// ToLocalJniHandle gives Java a new local reference to the Properties object behind
			// the managed value returned by the override.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ClientInfo);
		}
#pragma warning restore 0169

		static Delegate? cb_setClientInfo_Ljava_util_Properties_;
#pragma warning disable 0169
		static Delegate GetSetClientInfo_Ljava_util_Properties_Handler ()
		{
			if (cb_setClientInfo_Ljava_util_Properties_ is null)
				cb_setClientInfo_Ljava_util_Properties_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetClientInfo_Ljava_util_Properties_);
			return cb_setClientInfo_Ljava_util_Properties_;
		}

		static void n_SetClientInfo_Ljava_util_Properties_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// p0 is left nullable here, matching the nullable ClientInfo property, so a null from
			// Java reaches the setter as null.
			global::Java.Util.Properties? p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Properties> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ClientInfo = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Get and set exchange a whole java.util.Properties object. GetClientInfo(string) and
		/// SetClientInfo(string, string) below read and write a single entry instead.
		/// </summary>
		public virtual unsafe global::Java.Util.Properties? ClientInfo {
			[Register ("getClientInfo", "()Ljava/util/Properties;", "GetGetClientInfoHandler")]
			get {
				const string __id = "getClientInfo.()Ljava/util/Properties;";
			// The result wrapper takes over the returned local reference. If a managed wrapper
			// already exists for that Java object, GetObject can return that wrapper.
			return global::Java.Lang.Object.GetObject<global::Java.Util.Properties> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setClientInfo", "(Ljava/util/Properties;)V", "GetSetClientInfo_Ljava_util_Properties_Handler")]
			set {
				const string __id = "setClientInfo.(Ljava/util/Properties;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a Java null. Otherwise the Properties handle is
					// passed as it is, with no new reference made.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed Properties wrapper reachable until the Java call has used
					// its handle. Without it, the wrapper could be collected once Handle was read,
					// and its reference released mid-call.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate for getHoldability callbacks; an int result is marshalled by value
		/// (_JniMarshal_PP_I).
		/// </summary>
		static Delegate? cb_getHoldability;
#pragma warning disable 0169
		static Delegate GetGetHoldabilityHandler ()
		{
			if (cb_getHoldability is null)
				cb_getHoldability = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHoldability);
			return cb_getHoldability;
		}

		static int n_GetHoldability (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the virtual Holdability, so Java callers of getHoldability see a managed
			// override's value.
			return Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Holdability;
		}
#pragma warning restore 0169

		static Delegate? cb_setHoldability_I;
#pragma warning disable 0169
		static Delegate GetSetHoldability_IHandler ()
		{
			if (cb_setHoldability_I is null)
				cb_setHoldability_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetHoldability_I);
			return cb_setHoldability_I;
		}

		static void n_SetHoldability_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// _JniMarshal_PPI_V: the Java int arrives as a C# int parameter and the setter result
			// is void.
			Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Holdability = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int property with one JNI call per access. No range check is made here, so any int
		/// reaches setHoldability and the Java method decides what to accept.
		/// </summary>
		public virtual unsafe int Holdability {
			[Register ("getHoldability", "()I", "GetGetHoldabilityHandler")]
			get {
				const string __id = "getHoldability.()I";
			// A Java int (I) and a C# int are both 32-bit signed, so the value is returned with no
			// conversion.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setHoldability", "(I)V", "GetSetHoldability_IHandler")]
			set {
				const string __id = "setHoldability.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate for isClosed. There is no matching setter delegate because Java defines no
		/// setter.
		/// </summary>
		static Delegate? cb_isClosed;
#pragma warning disable 0169
		static Delegate GetIsClosedHandler ()
		{
			if (cb_isClosed is null)
				cb_isClosed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsClosed);
			return cb_isClosed;
		}

		static bool n_IsClosed (IntPtr jnienv, IntPtr native__this)
		{
			// Reads IsClosed through the virtual property, so an override in a managed subclass
			// answers Java's isClosed calls.
			return Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsClosed;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only and uncached: each read asks the Java object. Close() below is a plain JNI
		/// call that does not dispose this wrapper, so the Handle stays set after closing and
		/// IsClosed can still be read.
		/// </summary>
		public virtual unsafe bool IsClosed {
			[Register ("isClosed", "()Z", "GetIsClosedHandler")]
			get {
				const string __id = "isClosed.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Delegate for getMetaData. It shares the _JniMarshal_PP_L shape with the other
		/// no-argument methods that return an object.
		/// </summary>
		static Delegate? cb_getMetaData;
#pragma warning disable 0169
		static Delegate GetGetMetaDataHandler ()
		{
			if (cb_getMetaData is null)
				cb_getMetaData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMetaData);
			return cb_getMetaData;
		}

		static IntPtr n_GetMetaData (IntPtr jnienv, IntPtr native__this)
		{
			// Gives Java a new local reference to the metadata object returned by the managed
			// MetaData property.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MetaData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java DatabaseMetaData wrapped through the IDatabaseMetaData interface
		/// binding, so calls made on the result go through that interface's own JNI calls.
		/// </summary>
		public virtual unsafe global::Java.Sql.IDatabaseMetaData MetaData {
			[Register ("getMetaData", "()Ljava/sql/DatabaseMetaData;", "GetGetMetaDataHandler")]
			get {
				const string __id = "getMetaData.()Ljava/sql/DatabaseMetaData;";
			return global::Java.Lang.Object.GetObject<global::Java.Sql.IDatabaseMetaData> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Delegate for getPowerOffCount, filled on first use by the connector below and reused
		/// afterwards.
		/// </summary>
		static Delegate? cb_getPowerOffCount;
#pragma warning disable 0169
		static Delegate GetGetPowerOffCountHandler ()
		{
			if (cb_getPowerOffCount is null)
				cb_getPowerOffCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPowerOffCount);
			return cb_getPowerOffCount;
		}

		static int n_GetPowerOffCount (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the virtual PowerOffCount, so a managed override answers Java's calls.
			return Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.PowerOffCount;
		}
#pragma warning restore 0169

		static Delegate? cb_setPowerOffCount_I;
#pragma warning disable 0169
		static Delegate GetSetPowerOffCount_IHandler ()
		{
			if (cb_setPowerOffCount_I is null)
				cb_setPowerOffCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPowerOffCount_I);
			return cb_setPowerOffCount_I;
		}

		static void n_SetPowerOffCount_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.PowerOffCount = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Plain int property marshalled like Holdability: the value goes in and comes out by
		/// value, with no references to release.
		/// </summary>
		public virtual unsafe int PowerOffCount {
			[Register ("getPowerOffCount", "()I", "GetGetPowerOffCountHandler")]
			get {
				const string __id = "getPowerOffCount.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setPowerOffCount", "(I)V", "GetSetPowerOffCount_IHandler")]
			set {
				const string __id = "setPowerOffCount.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
			// Writes the value through setPowerOffCount with one int argument. The managed side
			// keeps no copy, so the next read asks Java again.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Java names this getter isReadOnly. The delegate and connector follow the Java name,
		/// while the managed property is called ReadOnly; the Register attribute on each accessor
		/// ties the two names together.
		/// </summary>
		static Delegate? cb_isReadOnly;
#pragma warning disable 0169
		static Delegate GetIsReadOnlyHandler ()
		{
			if (cb_isReadOnly is null)
				cb_isReadOnly = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsReadOnly);
			return cb_isReadOnly;
		}

		static bool n_IsReadOnly (IntPtr jnienv, IntPtr native__this)
		{
			// The callback reads the ReadOnly property, not a method named IsReadOnly. The
			// IsReadOnly in this method's name comes only from the Java name.
			return Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ReadOnly;
		}
#pragma warning restore 0169

		static Delegate? cb_setReadOnly_Z;
#pragma warning disable 0169
		static Delegate GetSetReadOnly_ZHandler ()
		{
			if (cb_setReadOnly_Z is null)
				cb_setReadOnly_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetReadOnly_Z);
			return cb_setReadOnly_Z;
		}

		static void n_SetReadOnly_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ReadOnly = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean property stored on the Java object. Each get calls isReadOnly and each set calls
		/// setReadOnly.
		/// </summary>
		public virtual unsafe bool ReadOnly {
			[Register ("isReadOnly", "()Z", "GetIsReadOnlyHandler")]
			get {
				const string __id = "isReadOnly.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setReadOnly", "(Z)V", "GetSetReadOnly_ZHandler")]
			set {
				const string __id = "setReadOnly.(Z)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate for getSession, used when a managed subclass overrides Session.
		/// </summary>
		static Delegate? cb_getSession;
#pragma warning disable 0169
		static Delegate GetGetSessionHandler ()
		{
			if (cb_getSession is null)
				cb_getSession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSession);
			return cb_getSession;
		}

		static IntPtr n_GetSession (IntPtr jnienv, IntPtr native__this)
		{
			// Hands Java a new local reference to the session object that the managed property
			// returns.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Session);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only. Java's getSession result is wrapped through the ISessionInterface binding,
		/// and the wrapper owns the returned local reference.
		/// </summary>
		public virtual unsafe global::Org.H2.Engine.ISessionInterface Session {
			[Register ("getSession", "()Lorg/h2/engine/SessionInterface;", "GetGetSessionHandler")]
			get {
				const string __id = "getSession.()Lorg/h2/engine/SessionInterface;";
			return global::Java.Lang.Object.GetObject<global::Org.H2.Engine.ISessionInterface> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Delegate for getTransactionIsolation, with an int result (_JniMarshal_PP_I).
		/// </summary>
		static Delegate? cb_getTransactionIsolation;
#pragma warning disable 0169
		static Delegate GetGetTransactionIsolationHandler ()
		{
			if (cb_getTransactionIsolation is null)
				cb_getTransactionIsolation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTransactionIsolation);
			return cb_getTransactionIsolation;
		}

		static int n_GetTransactionIsolation (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TransactionIsolation;
		}
#pragma warning restore 0169

		static Delegate? cb_setTransactionIsolation_I;
#pragma warning disable 0169
		static Delegate GetSetTransactionIsolation_IHandler ()
		{
			if (cb_setTransactionIsolation_I is null)
				cb_setTransactionIsolation_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTransactionIsolation_I);
			return cb_setTransactionIsolation_I;
		}

		static void n_SetTransactionIsolation_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Forwards Java's setTransactionIsolation(int) calls to the virtual managed setter.
			Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TransactionIsolation = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int property passed to Java unchanged. Which values are valid is decided entirely by the
		/// Java methods.
		/// </summary>
		public virtual unsafe int TransactionIsolation {
			[Register ("getTransactionIsolation", "()I", "GetGetTransactionIsolationHandler")]
			get {
				const string __id = "getTransactionIsolation.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setTransactionIsolation", "(I)V", "GetSetTransactionIsolation_IHandler")]
			set {
				const string __id = "setTransactionIsolation.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate for getTypeMap, which returns a java.util.Map as an object reference.
		/// </summary>
		static Delegate? cb_getTypeMap;
#pragma warning disable 0169
		static Delegate GetGetTypeMapHandler ()
		{
			if (cb_getTypeMap is null)
				cb_getTypeMap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTypeMap);
			return cb_getTypeMap;
		}

		static IntPtr n_GetTypeMap (IntPtr jnienv, IntPtr native__this)
		{
			// JavaDictionary<string, Class>.ToLocalJniHandle turns the managed IDictionary from
			// the override into a Java Map local reference returned to the caller.
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Class>.ToLocalJniHandle (Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TypeMap);
		}
#pragma warning restore 0169

		static Delegate? cb_setTypeMap_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetTypeMap_Ljava_util_Map_Handler ()
		{
			if (cb_setTypeMap_Ljava_util_Map_ is null)
				cb_setTypeMap_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTypeMap_Ljava_util_Map_);
			return cb_setTypeMap_Ljava_util_Map_;
		}

		static void n_SetTypeMap_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// FromJniHandle with DoNotTransfer wraps the incoming Java Map as an IDictionary with
			// string keys and Class values, leaving the caller's reference alone.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Class> p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Class>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.TypeMap = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Exposes the Java Map as an IDictionary&lt;string, Class&gt;. The getter's result wraps
		/// the Java map returned by getTypeMap, and the setter converts the dictionary into a Java
		/// Map for setTypeMap.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Class>? TypeMap {
			[Register ("getTypeMap", "()Ljava/util/Map;", "GetGetTypeMapHandler")]
			get {
				const string __id = "getTypeMap.()Ljava/util/Map;";
			// FromJniHandle with TransferLocalRef makes the dictionary wrapper take over the
			// returned Map reference.
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Class>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTypeMap", "(Ljava/util/Map;)V", "GetSetTypeMap_Ljava_util_Map_Handler")]
			set {
				const string __id = "setTypeMap.(Ljava/util/Map;)V";
				// The setter makes a Java Map local reference for the dictionary before the call.
				// The finally block deletes it and keeps value alive until the call is done.
				IntPtr native_value = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Class>.ToLocalJniHandle (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate for getWarnings, so Java can reach a managed override of Warnings.
		/// </summary>
		static Delegate? cb_getWarnings;
#pragma warning disable 0169
		static Delegate GetGetWarningsHandler ()
		{
			if (cb_getWarnings is null)
				cb_getWarnings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWarnings);
			return cb_getWarnings;
		}

		static IntPtr n_GetWarnings (IntPtr jnienv, IntPtr native__this)
		{
			// Returns a local reference to the SQLWarning from the managed property, for Java to
			// receive as the method result.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Warnings);
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Sql.SQLWarning? Warnings {
			[Register ("getWarnings", "()Ljava/sql/SQLWarning;", "GetGetWarningsHandler")]
			get {
				const string __id = "getWarnings.()Ljava/sql/SQLWarning;";
			// The result is nullable with no null-forgiving operator, so a null from getWarnings
			// comes back as null.
			return global::Java.Lang.Object.GetObject<global::Java.Sql.SQLWarning> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for the protected afterWriting method. It lets Java calls reach a managed
		/// subclass that overrides AfterWriting.
		/// </summary>
		static Delegate? cb_afterWriting;
#pragma warning disable 0169
		static Delegate GetAfterWritingHandler ()
		{
			if (cb_afterWriting is null)
				cb_afterWriting = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AfterWriting);
			return cb_afterWriting;
		}

		static void n_AfterWriting (IntPtr jnienv, IntPtr native__this)
		{
			// Calls the protected virtual method; a static member of this class may call it on any
			// JdbcConnection instance.
			Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AfterWriting ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcConnection']/method[@name='afterWriting' and count(parameter)=0]"
		[Register ("afterWriting", "()V", "GetAfterWritingHandler")]
		protected virtual unsafe void AfterWriting ()
		{
			// Protected hook with no arguments and no result. Calling it runs Java's afterWriting
			// on this object.
			const string __id = "afterWriting.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate for the no-argument checkClosed. Java also has checkClosed(boolean), so each
		/// overload's field and connector names carry its signature to keep the two apart.
		/// </summary>
		static Delegate? cb_checkClosed;
#pragma warning disable 0169
		static Delegate GetCheckClosedHandler ()
		{
			if (cb_checkClosed is null)
				cb_checkClosed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CheckClosed);
			return cb_checkClosed;
		}

		static void n_CheckClosed (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards to the parameterless CheckClosed overload.
			Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CheckClosed ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcConnection']/method[@name='checkClosed' and count(parameter)=0]"
		[Register ("checkClosed", "()V", "GetCheckClosedHandler")]
		protected virtual unsafe void CheckClosed ()
		{
			// Protected, no-argument overload. It takes the null argument list, unlike the boolean
			// overload below.
			const string __id = "checkClosed.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate for checkClosed(boolean); the _Z suffix is the boolean in its Java signature
		/// (Z)V.
		/// </summary>
		static Delegate? cb_checkClosed_Z;
#pragma warning disable 0169
		static Delegate GetCheckClosed_ZHandler ()
		{
			if (cb_checkClosed_Z is null)
				cb_checkClosed_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_CheckClosed_Z);
			return cb_checkClosed_Z;
		}

		static void n_CheckClosed_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Forwards the boolean to the matching managed overload CheckClosed(bool).
			Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CheckClosed (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcConnection']/method[@name='checkClosed' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("checkClosed", "(Z)V", "GetCheckClosed_ZHandler")]
		protected virtual unsafe void CheckClosed (bool p0)
		{
			// JNI picks the overload by the (Z)V signature in __id, not by the C# method name.
			// Dropping the argument from the string would call the no-argument method instead.
			const string __id = "checkClosed.(Z)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate for clearWarnings, a void method with no parameters (_JniMarshal_PP_V).
		/// </summary>
		static Delegate? cb_clearWarnings;
#pragma warning disable 0169
		static Delegate GetClearWarningsHandler ()
		{
			if (cb_clearWarnings is null)
				cb_clearWarnings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearWarnings);
			return cb_clearWarnings;
		}

		static void n_ClearWarnings (IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ClearWarnings ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcConnection']/method[@name='clearWarnings' and count(parameter)=0]"
		[Register ("clearWarnings", "()V", "GetClearWarningsHandler")]
		public virtual unsafe void ClearWarnings ()
		{
			// Calls clearWarnings with no arguments and no result.
			const string __id = "clearWarnings.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate for close, so Java calls of close reach a managed override of Close.
		/// </summary>
		static Delegate? cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close is null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Close ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcConnection']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			// Only calls Java's close. It does not dispose this managed wrapper or release its
			// Java reference; Dispose handles that separately.
			const string __id = "close.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate for commit, of the same void no-argument shape as close.
		/// </summary>
		static Delegate? cb_commit;
#pragma warning disable 0169
		static Delegate GetCommitHandler ()
		{
			if (cb_commit is null)
				cb_commit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Commit);
			return cb_commit;
		}

		static void n_Commit (IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Commit ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcConnection']/method[@name='commit' and count(parameter)=0]"
		[Register ("commit", "()V", "GetCommitHandler")]
		public virtual unsafe void Commit ()
		{
			// One JNI call to commit. A Java exception thrown by the commit reaches the caller as
			// a managed exception.
			const string __id = "commit.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate for createArrayOf(String, Object[]). The name records both parameter types,
		/// with "array" standing for the [ prefix.
		/// </summary>
		static Delegate? cb_createArrayOf_Ljava_lang_String_arrayLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetCreateArrayOf_Ljava_lang_String_arrayLjava_lang_Object_Handler ()
		{
			if (cb_createArrayOf_Ljava_lang_String_arrayLjava_lang_Object_ is null)
				cb_createArrayOf_Ljava_lang_String_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CreateArrayOf_Ljava_lang_String_arrayLjava_lang_Object_);
			return cb_createArrayOf_Ljava_lang_String_arrayLjava_lang_Object_;
		}

		static IntPtr n_CreateArrayOf_Ljava_lang_String_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java Object[] into a managed array of Java.Lang.Object elements.
			// DoNotTransfer leaves the Java array reference with the caller.
			global::Java.Lang.Object?[]? p1 = (global::Java.Lang.Object?[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			var __ret = JNIEnv.ToLocalJniHandle (__this.CreateArrayOf (p0, p1));
			// After the override returns, CopyArray writes the managed elements back into the Java
			// array, so changes the override made, for example replacing element 0, are seen by
			// the Java caller.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcConnection']/method[@name='createArrayOf' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object[]']]"
		[Register ("createArrayOf", "(Ljava/lang/String;[Ljava/lang/Object;)Ljava/sql/Array;", "GetCreateArrayOf_Ljava_lang_String_arrayLjava_lang_Object_Handler")]
		public virtual unsafe global::Java.Sql.IArray CreateArrayOf (string? p0, global::Java.Lang.Object?[]? p1)
		{
			// Java signature (String, Object[]) returning java.sql.Array. Both arguments are
			// converted into new Java references before the call.
			const string __id = "createArrayOf.(Ljava/lang/String;[Ljava/lang/Object;)Ljava/sql/Array;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// NewArray builds a Java Object[] holding the handles of p1's elements, so Java gets
			// an array of its own rather than the managed one.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				if (p1 != null) {
					// After the call the Java array is copied back into p1, so element changes
					// made by Java are seen by the caller; the array reference is then deleted.
					// This step is skipped when p1 is null.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate for the no-argument createBlob. The overload taking a stream and a length has
		/// its own field below.
		/// </summary>
		static Delegate? cb_createBlob;
#pragma warning disable 0169
		static Delegate GetCreateBlobHandler ()
		{
			if (cb_createBlob is null)
				cb_createBlob = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateBlob);
			return cb_createBlob;
		}

		static IntPtr n_CreateBlob (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CreateBlob ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcConnection']/method[@name='createBlob' and count(parameter)=0]"
		[Register ("createBlob", "()Ljava/sql/Blob;", "GetCreateBlobHandler")]
		public virtual unsafe global::Java.Sql.IBlob CreateBlob ()
		{
			const string __id = "createBlob.()Ljava/sql/Blob;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The IBlob wrapper takes over the returned local reference (TransferLocalRef).
			return global::Java.Lang.Object.GetObject<global::Java.Sql.IBlob> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Delegate for createBlob(InputStream, long). J is the JNI code for long, hence
		/// _JniMarshal_PPLJ_L: one object, one long, object result.
		/// </summary>
		static Delegate? cb_createBlob_Ljava_io_InputStream_J;
#pragma warning disable 0169
		static Delegate GetCreateBlob_Ljava_io_InputStream_JHandler ()
		{
			if (cb_createBlob_Ljava_io_InputStream_J is null)
				cb_createBlob_Ljava_io_InputStream_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_L) n_CreateBlob_Ljava_io_InputStream_J);
			return cb_createBlob_Ljava_io_InputStream_J;
		}

		static IntPtr n_CreateBlob_Ljava_io_InputStream_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			var __this = global::Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// InputStreamInvoker presents the incoming Java InputStream to the managed override as
			// a .NET Stream, without taking over the caller's reference.
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CreateBlob (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcConnection']/method[@name='createBlob' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='long']]"
		[Register ("createBlob", "(Ljava/io/InputStream;J)Lorg/h2/value/Value;", "GetCreateBlob_Ljava_io_InputStream_JHandler")]
		public virtual unsafe global::Org.H2.Value.Value CreateBlob (global::System.IO.Stream? p0, long p1)
		{
			// Unlike the parameterless CreateBlob, this overload returns an org.h2.value.Value and
			// not a java.sql.Blob, as the return part of the signature shows.
			const string __id = "createBlob.(Ljava/io/InputStream;J)Lorg/h2/value/Value;";
			// InputStreamAdapter presents the .NET Stream to Java as a java.io.InputStream local
			// reference. The reference is deleted in finally, and KeepAlive holds p0 until then.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The long length goes into slot 1 as a 64-bit value, matching J in the signature.
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_createClob;
#pragma warning disable 0169
		static Delegate GetCreateClobHandler ()
		{
			if (cb_createClob is null)
				cb_createClob = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateClob);
			return cb_createClob;
		}

		static IntPtr n_CreateClob (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CreateClob ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcConnection']/method[@name='createClob' and count(parameter)=0]"
		[Register ("createClob", "()Ljava/sql/Clob;", "GetCreateClobHandler")]
		public virtual unsafe global::Java.Sql.IClob CreateClob ()
		{
			const string __id = "createClob.()Ljava/sql/Clob;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Sql.IClob> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Delegate for createClob(Reader, long). Reader is already a Java type, so no adapter is
		/// needed, unlike the stream overload of createBlob.
		/// </summary>
		static Delegate? cb_createClob_Ljava_io_Reader_J;
#pragma warning disable 0169
		static Delegate GetCreateClob_Ljava_io_Reader_JHandler ()
		{
			if (cb_createClob_Ljava_io_Reader_J is null)
				cb_createClob_Ljava_io_Reader_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_L) n_CreateClob_Ljava_io_Reader_J);
			return cb_createClob_Ljava_io_Reader_J;
		}

		static IntPtr n_CreateClob_Ljava_io_Reader_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			var __this = global::Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Reader wrapper is nullable, so a null from Java reaches the override as null.
			global::Java.IO.Reader? p0 = global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateClob (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcConnection']/method[@name='createClob' and count(parameter)=2 and parameter[1][@type='java.io.Reader'] and parameter[2][@type='long']]"
		[Register ("createClob", "(Ljava/io/Reader;J)Lorg/h2/value/Value;", "GetCreateClob_Ljava_io_Reader_JHandler")]
		public virtual unsafe global::Org.H2.Value.Value CreateClob (global::Java.IO.Reader? p0, long p1)
		{
			// Returns an org.h2.value.Value, like the stream overload of CreateBlob, rather than
			// the IClob that the parameterless CreateClob returns.
			const string __id = "createClob.(Ljava/io/Reader;J)Lorg/h2/value/Value;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// The Reader's existing Java handle is passed directly, so no local reference
				// needs deleting; only KeepAlive remains in finally.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for createNClob, of the same no-argument, object-result shape as createClob.
		/// </summary>
		static Delegate? cb_createNClob;
#pragma warning disable 0169
		static Delegate GetCreateNClobHandler ()
		{
			if (cb_createNClob is null)
				cb_createNClob = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateNClob);
			return cb_createNClob;
		}

		static IntPtr n_CreateNClob (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CreateNClob ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcConnection']/method[@name='createNClob' and count(parameter)=0]"
		[Register ("createNClob", "()Ljava/sql/NClob;", "GetCreateNClobHandler")]
		public virtual unsafe global::Java.Sql.INClob CreateNClob ()
		{
			const string __id = "createNClob.()Ljava/sql/NClob;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The result is wrapped through the INClob interface binding, which takes over the
			// returned local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Sql.INClob> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Delegate for createSQLXML, letting Java calls reach a managed override.
		/// </summary>
		static Delegate? cb_createSQLXML;
#pragma warning disable 0169
		static Delegate GetCreateSQLXMLHandler ()
		{
			if (cb_createSQLXML is null)
				cb_createSQLXML = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateSQLXML);
			return cb_createSQLXML;
		}

		static IntPtr n_CreateSQLXML (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CreateSQLXML ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcConnection']/method[@name='createSQLXML' and count(parameter)=0]"
		[Register ("createSQLXML", "()Ljava/sql/SQLXML;", "GetCreateSQLXMLHandler")]
		public virtual unsafe global::Java.Sql.ISQLXML CreateSQLXML ()
		{
			const string __id = "createSQLXML.()Ljava/sql/SQLXML;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the returned Java object through ISQLXML, taking over its local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Sql.ISQLXML> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Delegate for the no-argument createStatement. The two- and three-int overloads below use
		/// fields suffixed _II and _III after their signatures (II) and (III).
		/// </summary>
		static Delegate? cb_createStatement;
#pragma warning disable 0169
		static Delegate GetCreateStatementHandler ()
		{
			if (cb_createStatement is null)
				cb_createStatement = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateStatement);
			return cb_createStatement;
		}

		static IntPtr n_CreateStatement (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CreateStatement ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcConnection']/method[@name='createStatement' and count(parameter)=0]"
		[Register ("createStatement", "()Ljava/sql/Statement;", "GetCreateStatementHandler")]
		public virtual unsafe global::Java.Sql.IStatement CreateStatement ()
		{
			const string __id = "createStatement.()Ljava/sql/Statement;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The IStatement wrapper takes over the returned local reference, so the caller does
			// not release it.
			return global::Java.Lang.Object.GetObject<global::Java.Sql.IStatement> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_createStatement_II;
#pragma warning disable 0169
		static Delegate GetCreateStatement_IIHandler ()
		{
			if (cb_createStatement_II is null)
				cb_createStatement_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_CreateStatement_II);
			return cb_createStatement_II;
		}

		static IntPtr n_CreateStatement_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			// Passes both ints unchanged to the managed two-int overload.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CreateStatement (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcConnection']/method[@name='createStatement' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("createStatement", "(II)Ljava/sql/Statement;", "GetCreateStatement_IIHandler")]
		public virtual unsafe global::Java.Sql.IStatement CreateStatement (int p0, int p1)
		{
			// Both ints go into the argument slots in Java order. JNI matches by position only, so
			// swapping the slots would give each value to the other parameter.
			const string __id = "createStatement.(II)Ljava/sql/Statement;";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Sql.IStatement> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_createStatement_III;
#pragma warning disable 0169
		static Delegate GetCreateStatement_IIIHandler ()
		{
			if (cb_createStatement_III is null)
				cb_createStatement_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_L) n_CreateStatement_III);
			return cb_createStatement_III;
		}

		static IntPtr n_CreateStatement_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			// Passes all three ints unchanged to the managed three-int overload.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CreateStatement (p0, p1, p2));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcConnection']/method[@name='createStatement' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("createStatement", "(III)Ljava/sql/Statement;", "GetCreateStatement_IIIHandler")]
		public virtual unsafe global::Java.Sql.IStatement CreateStatement (int p0, int p1, int p2)
		{
			// Three-int overload, for example CreateStatement(a, b, c) builds the slots [a, b, c]
			// to match (III).
			const string __id = "createStatement.(III)Ljava/sql/Statement;";
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Sql.IStatement> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Delegate for createStruct(String, Object[]), which marshals its arguments in the same
		/// way as createArrayOf.
		/// </summary>
		static Delegate? cb_createStruct_Ljava_lang_String_arrayLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetCreateStruct_Ljava_lang_String_arrayLjava_lang_Object_Handler ()
		{
			if (cb_createStruct_Ljava_lang_String_arrayLjava_lang_Object_ is null)
				cb_createStruct_Ljava_lang_String_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CreateStruct_Ljava_lang_String_arrayLjava_lang_Object_);
			return cb_createStruct_Ljava_lang_String_arrayLjava_lang_Object_;
		}

		static IntPtr n_CreateStruct_Ljava_lang_String_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object?[]? p1 = (global::Java.Lang.Object?[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			var __ret = JNIEnv.ToLocalJniHandle (__this.CreateStruct (p0, p1));
			// Copies the override's changes back into the Java Object[], so the Java caller sees
			// the same elements the managed code left.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcConnection']/method[@name='createStruct' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object[]']]"
		[Register ("createStruct", "(Ljava/lang/String;[Ljava/lang/Object;)Ljava/sql/Struct;", "GetCreateStruct_Ljava_lang_String_arrayLjava_lang_Object_Handler")]
		public virtual unsafe global::Java.Sql.IStruct CreateStruct (string? p0, global::Java.Lang.Object?[]? p1)
		{
			// Java signature (String, Object[]) returning java.sql.Struct. The string and the
			// array both become new Java references.
			const string __id = "createStruct.(Ljava/lang/String;[Ljava/lang/Object;)Ljava/sql/Struct;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IStruct> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				if (p1 != null) {
					// Copies Java's view of the array back into p1 before releasing it; skipped
					// when p1 is null.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate for the single-key getClientInfo(String). Its name carries the String parameter
		/// to separate it from the no-argument getter.
		/// </summary>
		static Delegate? cb_getClientInfo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetClientInfo_Ljava_lang_String_Handler ()
		{
			if (cb_getClientInfo_Ljava_lang_String_ is null)
				cb_getClientInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetClientInfo_Ljava_lang_String_);
			return cb_getClientInfo_Ljava_lang_String_;
		}

		static IntPtr n_GetClientInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// NewString turns the override's result into a new Java string reference, which Java
			// receives as the return value.
			return JNIEnv.NewString (__this.GetClientInfo (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcConnection']/method[@name='getClientInfo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getClientInfo", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetClientInfo_Ljava_lang_String_Handler")]
		public virtual unsafe string? GetClientInfo (string? p0)
		{
			// Looks up one entry: the key goes to Java as a string, and the Java string result is
			// copied back.
			const string __id = "getClientInfo.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is declared nullable, unlike the Catalog getter, so a null from Java
				// comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for isValid(int); the shape _JniMarshal_PPI_Z takes one int and returns a
		/// boolean.
		/// </summary>
		static Delegate? cb_isValid_I;
#pragma warning disable 0169
		static Delegate GetIsValid_IHandler ()
		{
			if (cb_isValid_I is null)
				cb_isValid_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsValid_I);
			return cb_isValid_I;
		}

		static bool n_IsValid_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Forwards the int to the virtual IsValid and returns its result to Java.
			return Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsValid (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcConnection']/method[@name='isValid' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isValid", "(I)Z", "GetIsValid_IHandler")]
		public virtual unsafe bool IsValid (int p0)
		{
			// One int argument, passed unchanged. Its meaning and range are decided by the Java
			// isValid method.
			const string __id = "isValid.(I)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate for isWrapperFor(Class). The Class arrives as an object reference (L).
		/// </summary>
		static Delegate? cb_isWrapperFor_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetIsWrapperFor_Ljava_lang_Class_Handler ()
		{
			if (cb_isWrapperFor_Ljava_lang_Class_ is null)
				cb_isWrapperFor_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsWrapperFor_Ljava_lang_Class_);
			return cb_isWrapperFor_Ljava_lang_Class_;
		}

		static bool n_IsWrapperFor_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Class reference without taking it over, then asks the managed
			// IsWrapperFor.
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsWrapperFor (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcConnection']/method[@name='isWrapperFor' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("isWrapperFor", "(Ljava/lang/Class;)Z", "GetIsWrapperFor_Ljava_lang_Class_Handler")]
		public virtual unsafe bool IsWrapperFor (global::Java.Lang.Class? p0)
		{
			const string __id = "isWrapperFor.(Ljava/lang/Class;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null Class is sent as a Java null, and KeepAlive holds the wrapper until the
				// call returns.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for nativeSQL, which takes one string and returns one string
		/// (_JniMarshal_PPL_L).
		/// </summary>
		static Delegate? cb_nativeSQL_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetNativeSQL_Ljava_lang_String_Handler ()
		{
			if (cb_nativeSQL_Ljava_lang_String_ is null)
				cb_nativeSQL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_NativeSQL_Ljava_lang_String_);
			return cb_nativeSQL_Ljava_lang_String_;
		}

		static IntPtr n_NativeSQL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Both directions copy: the Java argument is read into a managed string, and the
			// managed result becomes a new Java string.
			return JNIEnv.NewString (__this.NativeSQL (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcConnection']/method[@name='nativeSQL' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("nativeSQL", "(Ljava/lang/String;)Ljava/lang/String;", "GetNativeSQL_Ljava_lang_String_Handler")]
		public virtual unsafe string? NativeSQL (string? p0)
		{
			// Sends p0 as a Java string and copies back the returned Java string, which may be
			// null.
			const string __id = "nativeSQL.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for prepareCall(String). Three prepareCall overloads exist, with field suffixes
		/// _II and _III after their extra int parameters.
		/// </summary>
		static Delegate? cb_prepareCall_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPrepareCall_Ljava_lang_String_Handler ()
		{
			if (cb_prepareCall_Ljava_lang_String_ is null)
				cb_prepareCall_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_PrepareCall_Ljava_lang_String_);
			return cb_prepareCall_Ljava_lang_String_;
		}

		static IntPtr n_PrepareCall_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the CallableStatement produced by the managed
			// override.
			return JNIEnv.ToLocalJniHandle (__this.PrepareCall (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcConnection']/method[@name='prepareCall' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("prepareCall", "(Ljava/lang/String;)Ljava/sql/CallableStatement;", "GetPrepareCall_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Sql.ICallableStatement PrepareCall (string? p0)
		{
			// Signature (String) returning java.sql.CallableStatement. The SQL string is the only
			// argument.
			const string __id = "prepareCall.(Ljava/lang/String;)Ljava/sql/CallableStatement;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.ICallableStatement> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for prepareCall(String, int, int). Its shape _JniMarshal_PPLII_L reads as env,
		/// object, then a reference, two ints and an object result.
		/// </summary>
		static Delegate? cb_prepareCall_Ljava_lang_String_II;
#pragma warning disable 0169
		static Delegate GetPrepareCall_Ljava_lang_String_IIHandler ()
		{
			if (cb_prepareCall_Ljava_lang_String_II is null)
				cb_prepareCall_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_PrepareCall_Ljava_lang_String_II);
			return cb_prepareCall_Ljava_lang_String_II;
		}

		static IntPtr n_PrepareCall_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the string and both ints to the managed overload in the same order.
			return JNIEnv.ToLocalJniHandle (__this.PrepareCall (p0, p1, p2));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcConnection']/method[@name='prepareCall' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("prepareCall", "(Ljava/lang/String;II)Ljava/sql/CallableStatement;", "GetPrepareCall_Ljava_lang_String_IIHandler")]
		public virtual unsafe global::Java.Sql.ICallableStatement PrepareCall (string? p0, int p1, int p2)
		{
			// For example, PrepareCall(sql, a, b) fills the slots [Java string of sql, a, b],
			// matching (Ljava/lang/String;II).
			const string __id = "prepareCall.(Ljava/lang/String;II)Ljava/sql/CallableStatement;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.ICallableStatement> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for prepareCall(String, int, int, int), with three ints after the string.
		/// </summary>
		static Delegate? cb_prepareCall_Ljava_lang_String_III;
#pragma warning disable 0169
		static Delegate GetPrepareCall_Ljava_lang_String_IIIHandler ()
		{
			if (cb_prepareCall_Ljava_lang_String_III is null)
				cb_prepareCall_Ljava_lang_String_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_L) n_PrepareCall_Ljava_lang_String_III);
			return cb_prepareCall_Ljava_lang_String_III;
		}

		static IntPtr n_PrepareCall_Ljava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3)
		{
			var __this = global::Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PrepareCall (p0, p1, p2, p3));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcConnection']/method[@name='prepareCall' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("prepareCall", "(Ljava/lang/String;III)Ljava/sql/CallableStatement;", "GetPrepareCall_Ljava_lang_String_IIIHandler")]
		public virtual unsafe global::Java.Sql.ICallableStatement PrepareCall (string? p0, int p1, int p2, int p3)
		{
			// Four argument slots in Java order, the string first. The string reference is the
			// only one released afterwards, since ints need no cleanup.
			const string __id = "prepareCall.(Ljava/lang/String;III)Ljava/sql/CallableStatement;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.ICallableStatement> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for prepareStatement(String). Six overloads follow, told apart by the suffixes
		/// on their fields and connectors.
		/// </summary>
		static Delegate? cb_prepareStatement_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPrepareStatement_Ljava_lang_String_Handler ()
		{
			if (cb_prepareStatement_Ljava_lang_String_ is null)
				cb_prepareStatement_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_PrepareStatement_Ljava_lang_String_);
			return cb_prepareStatement_Ljava_lang_String_;
		}

		static IntPtr n_PrepareStatement_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the PreparedStatement built by the managed
			// override.
			return JNIEnv.ToLocalJniHandle (__this.PrepareStatement (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcConnection']/method[@name='prepareStatement' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("prepareStatement", "(Ljava/lang/String;)Ljava/sql/PreparedStatement;", "GetPrepareStatement_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Sql.IPreparedStatement PrepareStatement (string? p0)
		{
			// Signature (String) returning java.sql.PreparedStatement. The Java string made from
			// p0 is released in finally.
			const string __id = "prepareStatement.(Ljava/lang/String;)Ljava/sql/PreparedStatement;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IPreparedStatement> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for prepareStatement(String, int); the _I suffix is its single int parameter.
		/// </summary>
		static Delegate? cb_prepareStatement_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetPrepareStatement_Ljava_lang_String_IHandler ()
		{
			if (cb_prepareStatement_Ljava_lang_String_I is null)
				cb_prepareStatement_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_PrepareStatement_Ljava_lang_String_I);
			return cb_prepareStatement_Ljava_lang_String_I;
		}

		static IntPtr n_PrepareStatement_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PrepareStatement (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcConnection']/method[@name='prepareStatement' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("prepareStatement", "(Ljava/lang/String;I)Ljava/sql/PreparedStatement;", "GetPrepareStatement_Ljava_lang_String_IHandler")]
		public virtual unsafe global::Java.Sql.IPreparedStatement PrepareStatement (string? p0, int p1)
		{
			// The string in slot 0 and the int in slot 1, matching (Ljava/lang/String;I).
			const string __id = "prepareStatement.(Ljava/lang/String;I)Ljava/sql/PreparedStatement;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IPreparedStatement> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for prepareStatement(String, int, int).
		/// </summary>
		static Delegate? cb_prepareStatement_Ljava_lang_String_II;
#pragma warning disable 0169
		static Delegate GetPrepareStatement_Ljava_lang_String_IIHandler ()
		{
			if (cb_prepareStatement_Ljava_lang_String_II is null)
				cb_prepareStatement_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_PrepareStatement_Ljava_lang_String_II);
			return cb_prepareStatement_Ljava_lang_String_II;
		}

		static IntPtr n_PrepareStatement_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PrepareStatement (p0, p1, p2));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcConnection']/method[@name='prepareStatement' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("prepareStatement", "(Ljava/lang/String;II)Ljava/sql/PreparedStatement;", "GetPrepareStatement_Ljava_lang_String_IIHandler")]
		public virtual unsafe global::Java.Sql.IPreparedStatement PrepareStatement (string? p0, int p1, int p2)
		{
			// Two ints follow the string. The Java signature (Ljava/lang/String;II) selects this
			// overload over the one-int and three-int forms.
			const string __id = "prepareStatement.(Ljava/lang/String;II)Ljava/sql/PreparedStatement;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IPreparedStatement> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for prepareStatement(String, int, int, int).
		/// </summary>
		static Delegate? cb_prepareStatement_Ljava_lang_String_III;
#pragma warning disable 0169
		static Delegate GetPrepareStatement_Ljava_lang_String_IIIHandler ()
		{
			if (cb_prepareStatement_Ljava_lang_String_III is null)
				cb_prepareStatement_Ljava_lang_String_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_L) n_PrepareStatement_Ljava_lang_String_III);
			return cb_prepareStatement_Ljava_lang_String_III;
		}

		static IntPtr n_PrepareStatement_Ljava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3)
		{
			var __this = global::Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PrepareStatement (p0, p1, p2, p3));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcConnection']/method[@name='prepareStatement' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("prepareStatement", "(Ljava/lang/String;III)Ljava/sql/PreparedStatement;", "GetPrepareStatement_Ljava_lang_String_IIIHandler")]
		public virtual unsafe global::Java.Sql.IPreparedStatement PrepareStatement (string? p0, int p1, int p2, int p3)
		{
			// Four slots in the order string, int, int, int; only the string needs a reference
			// released.
			const string __id = "prepareStatement.(Ljava/lang/String;III)Ljava/sql/PreparedStatement;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IPreparedStatement> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for prepareStatement(String, int[]). In the name, "arrayI" stands for [I, a
		/// Java int array.
		/// </summary>
		static Delegate? cb_prepareStatement_Ljava_lang_String_arrayI;
#pragma warning disable 0169
		static Delegate GetPrepareStatement_Ljava_lang_String_arrayIHandler ()
		{
			if (cb_prepareStatement_Ljava_lang_String_arrayI is null)
				cb_prepareStatement_Ljava_lang_String_arrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_PrepareStatement_Ljava_lang_String_arrayI);
			return cb_prepareStatement_Ljava_lang_String_arrayI;
		}

		static IntPtr n_PrepareStatement_Ljava_lang_String_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The Java int[] arrives as a managed copy. Changes the override makes are written
			// back by CopyArray before returning.
			int[]? p1 = (int[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (int));
			var __ret = JNIEnv.ToLocalJniHandle (__this.PrepareStatement (p0, p1));
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcConnection']/method[@name='prepareStatement' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int[]']]"
		[Register ("prepareStatement", "(Ljava/lang/String;[I)Ljava/sql/PreparedStatement;", "GetPrepareStatement_Ljava_lang_String_arrayIHandler")]
		public virtual unsafe global::Java.Sql.IPreparedStatement PrepareStatement (string? p0, int[]? p1)
		{
			// Signature (String, int[]). It shares its shape _JniMarshal_PPLL_L with the String[]
			// overload, since both arrays travel as object references.
			const string __id = "prepareStatement.(Ljava/lang/String;[I)Ljava/sql/PreparedStatement;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// NewArray copies the managed int[] into a new Java int array. For example, {1, 3}
			// becomes a Java int[] of length 2 holding 1 and 3.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IPreparedStatement> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				if (p1 != null) {
					// Copies the Java array back into p1, so any change Java made to the elements
					// is visible to the caller, then deletes the array reference. Skipped when p1
					// is null.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate for prepareStatement(String, String[]); "arrayLjava_lang_String_" spells the
		/// [Ljava/lang/String; parameter.
		/// </summary>
		static Delegate? cb_prepareStatement_Ljava_lang_String_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPrepareStatement_Ljava_lang_String_arrayLjava_lang_String_Handler ()
		{
			if (cb_prepareStatement_Ljava_lang_String_arrayLjava_lang_String_ is null)
				cb_prepareStatement_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_PrepareStatement_Ljava_lang_String_arrayLjava_lang_String_);
			return cb_prepareStatement_Ljava_lang_String_arrayLjava_lang_String_;
		}

		static IntPtr n_PrepareStatement_Ljava_lang_String_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The Java String[] becomes a managed string array whose elements may be null, read
			// without taking over the caller's reference.
			string?[]? p1 = (string?[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			var __ret = JNIEnv.ToLocalJniHandle (__this.PrepareStatement (p0, p1));
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcConnection']/method[@name='prepareStatement' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String[]']]"
		[Register ("prepareStatement", "(Ljava/lang/String;[Ljava/lang/String;)Ljava/sql/PreparedStatement;", "GetPrepareStatement_Ljava_lang_String_arrayLjava_lang_String_Handler")]
		public virtual unsafe global::Java.Sql.IPreparedStatement PrepareStatement (string? p0, string?[]? p1)
		{
			// Signature (String, String[]). Each element of p1 is carried into the new Java
			// String[] built before the call.
			const string __id = "prepareStatement.(Ljava/lang/String;[Ljava/lang/String;)Ljava/sql/PreparedStatement;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IPreparedStatement> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				if (p1 != null) {
					// Copies the Java strings back into p1 and releases the array. Skipped when p1
					// is null.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate for releaseSavepoint(Savepoint), a void method with one object parameter.
		/// </summary>
		static Delegate? cb_releaseSavepoint_Ljava_sql_Savepoint_;
#pragma warning disable 0169
		static Delegate GetReleaseSavepoint_Ljava_sql_Savepoint_Handler ()
		{
			if (cb_releaseSavepoint_Ljava_sql_Savepoint_ is null)
				cb_releaseSavepoint_Ljava_sql_Savepoint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReleaseSavepoint_Ljava_sql_Savepoint_);
			return cb_releaseSavepoint_Ljava_sql_Savepoint_;
		}

		static void n_ReleaseSavepoint_Ljava_sql_Savepoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Savepoint through the ISavepoint interface binding before calling
			// the managed override.
			global::Java.Sql.ISavepoint p0 = global::Java.Lang.Object.GetObject<global::Java.Sql.ISavepoint> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ReleaseSavepoint (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcConnection']/method[@name='releaseSavepoint' and count(parameter)=1 and parameter[1][@type='java.sql.Savepoint']]"
		[Register ("releaseSavepoint", "(Ljava/sql/Savepoint;)V", "GetReleaseSavepoint_Ljava_sql_Savepoint_Handler")]
		public virtual unsafe void ReleaseSavepoint (global::Java.Sql.ISavepoint? p0)
		{
			const string __id = "releaseSavepoint.(Ljava/sql/Savepoint;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The Savepoint interface is cast to Java.Lang.Object to read its Handle. A null
				// becomes a Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for the no-argument rollback. The Savepoint overload below has its own field.
		/// </summary>
		static Delegate? cb_rollback;
#pragma warning disable 0169
		static Delegate GetRollbackHandler ()
		{
			if (cb_rollback is null)
				cb_rollback = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Rollback);
			return cb_rollback;
		}

		static void n_Rollback (IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Rollback ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcConnection']/method[@name='rollback' and count(parameter)=0]"
		[Register ("rollback", "()V", "GetRollbackHandler")]
		public virtual unsafe void Rollback ()
		{
			// Rolls back through Java's rollback() with no arguments.
			const string __id = "rollback.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate for rollback(Savepoint), with the savepoint type recorded in the field name.
		/// </summary>
		static Delegate? cb_rollback_Ljava_sql_Savepoint_;
#pragma warning disable 0169
		static Delegate GetRollback_Ljava_sql_Savepoint_Handler ()
		{
			if (cb_rollback_Ljava_sql_Savepoint_ is null)
				cb_rollback_Ljava_sql_Savepoint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Rollback_Ljava_sql_Savepoint_);
			return cb_rollback_Ljava_sql_Savepoint_;
		}

		static void n_Rollback_Ljava_sql_Savepoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Sql.ISavepoint p0 = global::Java.Lang.Object.GetObject<global::Java.Sql.ISavepoint> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Rollback (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcConnection']/method[@name='rollback' and count(parameter)=1 and parameter[1][@type='java.sql.Savepoint']]"
		[Register ("rollback", "(Ljava/sql/Savepoint;)V", "GetRollback_Ljava_sql_Savepoint_Handler")]
		public virtual unsafe void Rollback (global::Java.Sql.ISavepoint? p0)
		{
			// Signature (Savepoint)V. The Savepoint's existing handle is passed, so only KeepAlive
			// is needed in finally.
			const string __id = "rollback.(Ljava/sql/Savepoint;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for setClientInfo(String, String). The shape _JniMarshal_PPLL_V means two
		/// references and no result.
		/// </summary>
		static Delegate? cb_setClientInfo_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetClientInfo_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setClientInfo_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_setClientInfo_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetClientInfo_Ljava_lang_String_Ljava_lang_String_);
			return cb_setClientInfo_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_SetClientInfo_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Both Java strings are copied into managed strings, key then value, before the
			// override runs.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetClientInfo (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcConnection']/method[@name='setClientInfo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setClientInfo", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetClientInfo_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetClientInfo (string? p0, string? p1)
		{
			// Writes one entry. The two strings become separate Java local references, passed in
			// the order key, value.
			const string __id = "setClientInfo.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both string references are released whether or not the call threw.
				JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate for setExecutingStatement(Statement).
		/// </summary>
		static Delegate? cb_setExecutingStatement_Ljava_sql_Statement_;
#pragma warning disable 0169
		static Delegate GetSetExecutingStatement_Ljava_sql_Statement_Handler ()
		{
			if (cb_setExecutingStatement_Ljava_sql_Statement_ is null)
				cb_setExecutingStatement_Ljava_sql_Statement_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetExecutingStatement_Ljava_sql_Statement_);
			return cb_setExecutingStatement_Ljava_sql_Statement_;
		}

		static void n_SetExecutingStatement_Ljava_sql_Statement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Statement is nullable here, so a null from Java reaches the override as null.
			global::Java.Sql.IStatement? p0 = global::Java.Lang.Object.GetObject<global::Java.Sql.IStatement> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetExecutingStatement (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcConnection']/method[@name='setExecutingStatement' and count(parameter)=1 and parameter[1][@type='java.sql.Statement']]"
		[Register ("setExecutingStatement", "(Ljava/sql/Statement;)V", "GetSetExecutingStatement_Ljava_sql_Statement_Handler")]
		public virtual unsafe void SetExecutingStatement (global::Java.Sql.IStatement? p0)
		{
			// Signature (Statement)V. A null p0 is sent as a Java null, and KeepAlive holds p0
			// until the call returns.
			const string __id = "setExecutingStatement.(Ljava/sql/Statement;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for setQueryTimeout(int), with the int passed by value (_JniMarshal_PPI_V).
		/// </summary>
		static Delegate? cb_setQueryTimeout_I;
#pragma warning disable 0169
		static Delegate GetSetQueryTimeout_IHandler ()
		{
			if (cb_setQueryTimeout_I is null)
				cb_setQueryTimeout_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetQueryTimeout_I);
			return cb_setQueryTimeout_I;
		}

		static void n_SetQueryTimeout_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetQueryTimeout (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcConnection']/method[@name='setQueryTimeout' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setQueryTimeout", "(I)V", "GetSetQueryTimeout_IHandler")]
		public virtual unsafe void SetQueryTimeout (int p0)
		{
			// Passes the int unchanged; the managed side applies no unit conversion or range
			// check.
			const string __id = "setQueryTimeout.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate for the unnamed setSavepoint(). The named overload taking a String has its own
		/// field.
		/// </summary>
		static Delegate? cb_setSavepoint;
#pragma warning disable 0169
		static Delegate GetSetSavepointHandler ()
		{
			if (cb_setSavepoint is null)
				cb_setSavepoint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SetSavepoint);
			return cb_setSavepoint;
		}

		static IntPtr n_SetSavepoint (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetSavepoint ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcConnection']/method[@name='setSavepoint' and count(parameter)=0]"
		[Register ("setSavepoint", "()Ljava/sql/Savepoint;", "GetSetSavepointHandler")]
		public virtual unsafe global::Java.Sql.ISavepoint SetSavepoint ()
		{
			const string __id = "setSavepoint.()Ljava/sql/Savepoint;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The ISavepoint wrapper takes over the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Sql.ISavepoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Delegate for setSavepoint(String), which names the savepoint.
		/// </summary>
		static Delegate? cb_setSavepoint_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSavepoint_Ljava_lang_String_Handler ()
		{
			if (cb_setSavepoint_Ljava_lang_String_ is null)
				cb_setSavepoint_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetSavepoint_Ljava_lang_String_);
			return cb_setSavepoint_Ljava_lang_String_;
		}

		static IntPtr n_SetSavepoint_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetSavepoint (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcConnection']/method[@name='setSavepoint' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setSavepoint", "(Ljava/lang/String;)Ljava/sql/Savepoint;", "GetSetSavepoint_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Sql.ISavepoint SetSavepoint (string? p0)
		{
			// Sends the name as a Java string and wraps the returned Savepoint. The name reference
			// is released in finally.
			const string __id = "setSavepoint.(Ljava/lang/String;)Ljava/sql/Savepoint;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.ISavepoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for setTraceLevel(int).
		/// </summary>
		static Delegate? cb_setTraceLevel_I;
#pragma warning disable 0169
		static Delegate GetSetTraceLevel_IHandler ()
		{
			if (cb_setTraceLevel_I is null)
				cb_setTraceLevel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTraceLevel_I);
			return cb_setTraceLevel_I;
		}

		static void n_SetTraceLevel_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetTraceLevel (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcConnection']/method[@name='setTraceLevel' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTraceLevel", "(I)V", "GetSetTraceLevel_IHandler")]
		public virtual unsafe void SetTraceLevel (int p0)
		{
			// Passes the int to Java's setTraceLevel unchanged.
			const string __id = "setTraceLevel.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate for unwrap(Class).
		/// </summary>
		static Delegate? cb_unwrap_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetUnwrap_Ljava_lang_Class_Handler ()
		{
			if (cb_unwrap_Ljava_lang_Class_ is null)
				cb_unwrap_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Unwrap_Ljava_lang_Class_);
			return cb_unwrap_Ljava_lang_Class_;
		}

		static IntPtr n_Unwrap_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<JdbcConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to whatever object the managed Unwrap gives back.
			return JNIEnv.ToLocalJniHandle (__this.Unwrap (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcConnection']/method[@name='unwrap' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("unwrap", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetUnwrap_Ljava_lang_Class_Handler")]
		[global::Java.Interop.JavaTypeParameters (new [] { "T" })]
		public virtual unsafe global::Java.Lang.Object? Unwrap (global::Java.Lang.Class? p0)
		{
			// Java's generic unwrap(Class<T>) returns T, which the JNI signature records as
			// Object. JavaTypeParameters keeps the name T, and callers receive a Java.Lang.Object
			// that they cast themselves.
			const string __id = "unwrap.(Ljava/lang/Class;)Ljava/lang/Object;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is not marked non-null, so a null from Java comes back as null. The
				// wrapper takes over the returned reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}
}
#pragma warning restore 1591
