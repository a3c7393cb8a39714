/*
 * Exposes part of a Java database engine object to .NET through JNI, in two directions. Managed
 * callers use properties and methods that look up a Java method by name and JNI signature and
 * invoke it on the wrapped Java object, converting arguments and results between handles and
 * managed wrappers. Java code reaches managed overrides through static n_ callbacks, which native
 * registration finds through the connector name in each Register attribute. Each Get…Handler
 * connector builds its callback delegate on first use and caches it in a static field, so every
 * later registration reuses one delegate. Both directions rely on the same shared _members lookup
 * and on each wrapped Java object's handle staying valid for the whole call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Engine
{
	public partial class Database : global::Java.Lang.Object, global::Org.H2.Store.IDataHandler {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/method[@name='getQueryStatisticsData' and count(parameter)=0]"
		public virtual unsafe global::Org.H2.Engine.QueryStatisticsData QueryStatisticsData {
			// Register links the getter to the Java method getQueryStatisticsData with JNI
			// signature ()Lorg/h2/engine/QueryStatisticsData;, and names the connector
			// GetGetQueryStatisticsDataHandler. No such connector appears here, so this getter has
			// no Java-to-managed callback.
			[Register ("getQueryStatisticsData", "()Lorg/h2/engine/QueryStatisticsData;", "GetGetQueryStatisticsDataHandler")]
			get {
				// The id is the Java method name, a dot, then the JNI signature. _members uses it
				// to find the method, so both parts must match the Java declaration exactly or the
				// lookup fails at call time.
				const string __id = "getQueryStatisticsData.()Lorg/h2/engine/QueryStatisticsData;";
				try {
					// The call dispatches virtually on the Java side, so an override in a Java
					// subclass runs. The result is a local reference that is valid only until it
					// is released.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef gives ownership of the local reference to GetObject, which
					// releases it after getting the managed wrapper. A second release elsewhere
					// would be wrong.
					return global::Java.Lang.Object.GetObject<Org.H2.Engine.QueryStatisticsData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 1591

		/// <summary>
		/// Java calls this static callback when isReadOnly runs on a Java object whose peer is a
		/// managed Database. It turns the raw JNI pointers back into managed objects before calling
		/// the property.
		/// </summary>
		static bool n_IsReadOnly (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this reference belongs to the JNI call frame, and
			// the Java side releases it when the callback returns. The lookup returns the managed
			// peer bound to that Java object.
			var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			try {
				// The call goes through the virtual ReadOnly property, so a managed subclass
				// override is what answers Java.
				return __this.ReadOnly;
			} finally {
			}
		}

#pragma warning restore 1591

		/// <summary>
		/// This connector is named in the Register attribute on the ReadOnly getter. Registration
		/// calls it to get the delegate for the native isReadOnly method. The Func shape (env,
		/// this) -&gt; bool must match the ()Z signature.
		/// </summary>
		static Delegate GetIsReadOnlyHandler ()
		{
			// The first call creates the delegate and later calls return the cached one. The
			// static field also keeps the delegate reachable while native code holds a pointer to
			// it. There is no lock, so concurrent first calls may each build a delegate, and the
			// last one stored is the one kept.
			if (cb_isReadOnly is null)
				cb_isReadOnly = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReadOnly);
			return cb_isReadOnly;
		}

#pragma warning disable 1591

		/// <summary>
		/// This is the Java-to-managed entry for setReadOnly(Z). The JNI boolean argument arrives
		/// as a managed bool in p0.
		/// </summary>
		static void n_SetReadOnly_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			try {
				// Assigning through the property runs the virtual setter, so a managed override
				// receives the value that Java passed.
				__this.ReadOnly = p0;
			} finally {
			}
		}

#pragma warning restore 1591

		/// <summary>
		/// The Action shape has three parameters, env, this and the flag, and no result, which
		/// matches the (Z)V signature. The cache works the same way as in the getter connector.
		/// </summary>
		static Delegate GetSetReadOnly_ZHandler ()
		{
			if (cb_setReadOnly_Z is null)
				cb_setReadOnly_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetReadOnly_Z);
			return cb_setReadOnly_Z;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/method[@name='isReadOnly' and count(parameter)=0]"
		public virtual unsafe bool ReadOnly {
			// The getter and setter each carry their own Register attribute, so Java sees
			// isReadOnly and setReadOnly as two separate methods with separate connectors.
			[Register ("isReadOnly", "()Z", "GetIsReadOnlyHandler")]
			get {
				// The JNI signature ()Z means no arguments and a Java boolean result.
				const string __id = "isReadOnly.()Z";
				try {
					// InvokeVirtualBooleanMethod returns the Java boolean already converted to
					// bool. If the Java method throws, the call surfaces a managed exception
					// instead of returning.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			// The setter registers setReadOnly with the signature (Z)V, one boolean in and void
			// out, paired with GetSetReadOnly_ZHandler.
			[Register ("setReadOnly", "(Z)V", "GetSetReadOnly_ZHandler")]
			set {
				const string __id = "setReadOnly.(Z)V";
				try {
					// stackalloc places the single argument slot on the stack. It stays valid
					// until this method returns, which covers the synchronous JNI call, and
					// nothing is allocated on the heap.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// JniArgumentValue wraps the bool as a JNI boolean. Index 0 is the first and
					// only Java parameter.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

#pragma warning disable 1591

		/// <summary>
		/// This is the Java-to-managed entry for getReferentialIntegrity. It works the same way as
		/// n_IsReadOnly but reads ReferentialIntegrity.
		/// </summary>
		static bool n_GetReferentialIntegrity (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			try {
				return __this.ReferentialIntegrity;
			} finally {
			}
		}

#pragma warning restore 1591

		/// <summary>
		/// This connector is named by the getter's Register attribute. It caches a (env, this)
		/// -&gt; bool delegate to match the ()Z signature.
		/// </summary>
		static Delegate GetGetReferentialIntegrityHandler ()
		{
			if (cb_getReferentialIntegrity is null)
				cb_getReferentialIntegrity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetReferentialIntegrity);
			return cb_getReferentialIntegrity;
		}

#pragma warning disable 1591

		/// <summary>
		/// Java's setReferentialIntegrity(Z) lands here, and the boolean is forwarded to the
		/// virtual managed setter.
		/// </summary>
		static void n_SetReferentialIntegrity_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			try {
				__this.ReferentialIntegrity = p0;
			} finally {
			}
		}

#pragma warning restore 1591

		/// <summary>
		/// The Action shape (env, this, bool) must match the (Z)V signature. A mismatched shape
		/// would pass arguments to the wrong parameters.
		/// </summary>
		static Delegate GetSetReferentialIntegrity_ZHandler ()
		{
			if (cb_setReferentialIntegrity_Z is null)
				cb_setReferentialIntegrity_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetReferentialIntegrity_Z);
			return cb_setReferentialIntegrity_Z;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/method[@name='getReferentialIntegrity' and count(parameter)=0]"
		public virtual unsafe bool ReferentialIntegrity {
			// The Java getter is getReferentialIntegrity rather than an is-prefixed name, so the
			// Register name must stay exactly that for the method lookup to succeed.
			[Register ("getReferentialIntegrity", "()Z", "GetGetReferentialIntegrityHandler")]
			get {
				const string __id = "getReferentialIntegrity.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			// The setter's connector is GetSetReferentialIntegrity_ZHandler. The _Z suffix mirrors
			// the single boolean parameter.
			[Register ("setReferentialIntegrity", "(Z)V", "GetSetReferentialIntegrity_ZHandler")]
			set {
				const string __id = "setReferentialIntegrity.(Z)V";
				try {
					// This is the same single-slot stack argument array as the ReadOnly setter.
					// value is the bool being assigned.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

#pragma warning disable 1591

		/// <summary>
		/// This is the Java-to-managed entry for getRetentionTime. The Java int is returned
		/// directly as a C# int, since both are signed 32-bit values.
		/// </summary>
		static int n_GetRetentionTime (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			try {
				return __this.RetentionTime;
			} finally {
			}
		}

#pragma warning restore 1591

		static Delegate GetGetRetentionTimeHandler ()
		{
			if (cb_getRetentionTime is null)
				cb_getRetentionTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRetentionTime);
			return cb_getRetentionTime;
		}

#pragma warning disable 1591

		/// <summary>
		/// Java's setRetentionTime(I) arrives here, and the int is passed unchanged to the managed
		/// setter.
		/// </summary>
		static void n_SetRetentionTime_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			try {
				__this.RetentionTime = p0;
			} finally {
			}
		}

#pragma warning restore 1591

		/// <summary>
		/// The _I suffix and the Action shape (env, this, int) both follow the (I)V signature.
		/// </summary>
		static Delegate GetSetRetentionTime_IHandler ()
		{
			if (cb_setRetentionTime_I is null)
				cb_setRetentionTime_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRetentionTime_I);
			return cb_setRetentionTime_I;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/method[@name='getRetentionTime' and count(parameter)=0]"
		public virtual unsafe int RetentionTime {
			[Register ("getRetentionTime", "()I", "GetGetRetentionTimeHandler")]
			get {
				const string __id = "getRetentionTime.()I";
				try {
					// InvokeVirtualInt32Method returns the Java int as is. No range check or
					// conversion is applied to the value.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			[Register ("setRetentionTime", "(I)V", "GetSetRetentionTime_IHandler")]
			set {
				const string __id = "setRetentionTime.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int is stored in a JNI int slot with no narrowing or widening. For
					// example, assigning 60 passes exactly 60 to setRetentionTime, and a negative
					// value passes through just as unchanged.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

#pragma warning disable 1591

		/// <summary>
		/// SessionCount is read-only, so it has only this getter callback and no setter
		/// counterpart.
		/// </summary>
		static int n_GetSessionCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			try {
				return __this.SessionCount;
			} finally {
			}
		}

#pragma warning restore 1591

		/// <summary>
		/// This connector caches a (env, this) -&gt; int delegate for getSessionCount()I.
		/// </summary>
		static Delegate GetGetSessionCountHandler ()
		{
			if (cb_getSessionCount is null)
				cb_getSessionCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSessionCount);
			return cb_getSessionCount;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/method[@name='getSessionCount' and count(parameter)=0]"
		public virtual unsafe int SessionCount {
			// Only a getter is registered, so Java code can read this value through the binding
			// but has no matching setter here.
			[Register ("getSessionCount", "()I", "GetGetSessionCountHandler")]
			get {
				const string __id = "getSessionCount.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

#pragma warning disable 1591

		/// <summary>
		/// This is the Java-to-managed entry for getSettings, which returns an object to Java
		/// rather than a primitive.
		/// </summary>
		static IntPtr n_GetSettings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			try {
				// ToLocalJniHandle turns the managed DbSettings wrapper into a new local JNI
				// reference, which the JNI frame owns once it is returned to Java.
				return JNIEnv.ToLocalJniHandle (__this.Settings);
			} finally {
			}
		}

#pragma warning restore 1591

		/// <summary>
		/// The delegate returns IntPtr because object results cross JNI as reference handles.
		/// </summary>
		static Delegate GetGetSettingsHandler ()
		{
			if (cb_getSettings is null)
				cb_getSettings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSettings);
			return cb_getSettings;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/method[@name='getSettings' and count(parameter)=0]"
		public virtual unsafe global::Org.H2.Engine.DbSettings Settings {
			[Register ("getSettings", "()Lorg/h2/engine/DbSettings;", "GetGetSettingsHandler")]
			get {
				const string __id = "getSettings.()Lorg/h2/engine/DbSettings;";
				try {
					// The returned value is a reference to a Java DbSettings object.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject takes ownership of the local reference and yields the DbSettings
					// wrapper for it.
					return global::Java.Lang.Object.GetObject<Org.H2.Engine.DbSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 1591

		/// <summary>
		/// This is the Java-to-managed entry for getShortName. Strings need a Java String object to
		/// be created on the way back to Java.
		/// </summary>
		static IntPtr n_GetShortName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			try {
				// NewString copies the managed string into a new Java String and returns a local
				// reference that Java receives as the result.
				return JNIEnv.NewString (__this.ShortName);
			} finally {
			}
		}

#pragma warning restore 1591

		/// <summary>
		/// This connector caches a (env, this) -&gt; IntPtr delegate, where the IntPtr is the Java
		/// String handle built in n_GetShortName.
		/// </summary>
		static Delegate GetGetShortNameHandler ()
		{
			if (cb_getShortName is null)
				cb_getShortName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetShortName);
			return cb_getShortName;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/method[@name='getShortName' and count(parameter)=0]"
		public virtual unsafe string ShortName {
			[Register ("getShortName", "()Ljava/lang/String;", "GetGetShortNameHandler")]
			get {
				// The JNI signature ()Ljava/lang/String; marks a method with no arguments that
				// returns a java.lang.String object.
				const string __id = "getShortName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies the Java characters into a managed string. TransferLocalRef
					// makes it release the local reference afterwards, so the returned string does
					// not depend on the Java object.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 1591

		/// <summary>
		/// This is the Java-to-managed entry for getSystemSession. It works the same way as the
		/// other object getters.
		/// </summary>
		static IntPtr n_GetSystemSession (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			try {
				// The managed Session is turned into a fresh local reference for Java to receive.
				return JNIEnv.ToLocalJniHandle (__this.SystemSession);
			} finally {
			}
		}

#pragma warning restore 1591

		/// <summary>
		/// The delegate returns IntPtr because a Session crosses JNI as a reference handle.
		/// </summary>
		static Delegate GetGetSystemSessionHandler ()
		{
			if (cb_getSystemSession is null)
				cb_getSystemSession = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSystemSession);
			return cb_getSystemSession;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/method[@name='getSystemSession' and count(parameter)=0]"
		public virtual unsafe global::Org.H2.Engine.Session SystemSession {
			[Register ("getSystemSession", "()Lorg/h2/engine/Session;", "GetGetSystemSessionHandler")]
			get {
				const string __id = "getSystemSession.()Lorg/h2/engine/Session;";
				try {
					// The reference returned here points to a Java org.h2.engine.Session object.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Ownership of the local reference passes to GetObject, which returns the
					// Session wrapper.
					return global::Java.Lang.Object.GetObject<Org.H2.Engine.Session> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 1591

		/// <summary>
		/// This is the Java-to-managed entry for getTempFileDeleter, and it returns an object
		/// handle.
		/// </summary>
		static IntPtr n_GetTempFileDeleter (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			try {
				// The managed TempFileDeleter wrapper is turned into a local JNI reference for the
				// Java caller.
				return JNIEnv.ToLocalJniHandle (__this.TempFileDeleter);
			} finally {
			}
		}

#pragma warning restore 1591

		/// <summary>
		/// This connector caches a (env, this) -&gt; IntPtr delegate for getTempFileDeleter.
		/// </summary>
		static Delegate GetGetTempFileDeleterHandler ()
		{
			if (cb_getTempFileDeleter is null)
				cb_getTempFileDeleter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTempFileDeleter);
			return cb_getTempFileDeleter;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/method[@name='getTempFileDeleter' and count(parameter)=0]"
		public virtual unsafe global::Org.H2.Util.TempFileDeleter TempFileDeleter {
			[Register ("getTempFileDeleter", "()Lorg/h2/util/TempFileDeleter;", "GetGetTempFileDeleterHandler")]
			get {
				const string __id = "getTempFileDeleter.()Lorg/h2/util/TempFileDeleter;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject takes ownership of the local reference and returns the
					// TempFileDeleter wrapper.
					return global::Java.Lang.Object.GetObject<Org.H2.Util.TempFileDeleter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 1591

		/// <summary>
		/// This is the Java-to-managed entry for getTraceSystem.
		/// </summary>
		static IntPtr n_GetTraceSystem (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			try {
				// The result is handed to Java as a new local reference to the TraceSystem object.
				return JNIEnv.ToLocalJniHandle (__this.TraceSystem);
			} finally {
			}
		}

#pragma warning restore 1591

		/// <summary>
		/// This connector caches a (env, this) -&gt; IntPtr delegate for getTraceSystem.
		/// </summary>
		static Delegate GetGetTraceSystemHandler ()
		{
			if (cb_getTraceSystem is null)
				cb_getTraceSystem = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTraceSystem);
			return cb_getTraceSystem;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/method[@name='getTraceSystem' and count(parameter)=0]"
		public virtual unsafe global::Org.H2.Message.TraceSystem TraceSystem {
			[Register ("getTraceSystem", "()Lorg/h2/message/TraceSystem;", "GetGetTraceSystemHandler")]
			get {
				const string __id = "getTraceSystem.()Lorg/h2/message/TraceSystem;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Ownership of the returned local reference passes to GetObject, which returns
					// the TraceSystem wrapper.
					return global::Java.Lang.Object.GetObject<Org.H2.Message.TraceSystem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// This connector is for addDatabaseObject. The Action shape takes four handles: env, this
		/// and the two object arguments, and returns nothing.
		/// </summary>
		static Delegate GetAddDatabaseObject_Lorg_h2_engine_Session_Lorg_h2_engine_DbObject_Handler ()
		{
			if (cb_addDatabaseObject_Lorg_h2_engine_Session_Lorg_h2_engine_DbObject_ is null)
				cb_addDatabaseObject_Lorg_h2_engine_Session_Lorg_h2_engine_DbObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddDatabaseObject_Lorg_h2_engine_Session_Lorg_h2_engine_DbObject_);
			return cb_addDatabaseObject_Lorg_h2_engine_Session_Lorg_h2_engine_DbObject_;
		}

#pragma warning disable 1591

		/// <summary>
		/// Java's addDatabaseObject(Session, DbObject) arrives here with both arguments as raw
		/// references.
		/// </summary>
		static void n_AddDatabaseObject_Lorg_h2_engine_Session_Lorg_h2_engine_DbObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument references also belong to the JNI frame, so DoNotTransfer keeps
			// GetObject from releasing them.
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The second argument is wrapped as IDbObject, the managed type the virtual method
			// takes, although the JNI signature names DbObject.
			var p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.IDbObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			try {
				// Calling the virtual method lets a managed override handle objects that Java
				// adds.
				__this.AddDatabaseObject (p0, p1);
			} finally {
			}
		}

#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/method[@name='addDatabaseObject' and count(parameter)=2 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='org.h2.engine.DbObject']]"
		[Register ("addDatabaseObject", "(Lorg/h2/engine/Session;Lorg/h2/engine/DbObject;)V", "GetAddDatabaseObject_Lorg_h2_engine_Session_Lorg_h2_engine_DbObject_Handler")]
		public virtual unsafe void AddDatabaseObject (global::Org.H2.Engine.Session p0, global::Org.H2.Engine.IDbObject p1)
		{
			// The signature (Lorg/h2/engine/Session;Lorg/h2/engine/DbObject;)V names the two
			// parameter types in order and a void result.
			const string __id = "addDatabaseObject.(Lorg/h2/engine/Session;Lorg/h2/engine/DbObject;)V";
			try {
				// Two stack slots hold the arguments in Java parameter order: the session first,
				// then the object.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument becomes IntPtr.Zero, which Java receives as null. Otherwise the
				// wrapper's handle is passed.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The cast to Java.Lang.Object is needed to reach Handle through the interface. If
				// the IDbObject implementation does not derive from Java.Lang.Object, the cast
				// throws InvalidCastException before any Java call is made.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// This is a void Java call. A Java exception thrown by addDatabaseObject comes
				// back as a managed exception after the finally block runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive keeps the managed wrappers reachable until the call has returned, so
				// they cannot be collected and their handles released while Java is still using
				// them.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// This connector is for addSchemaObject and has the same four-handle Action shape as the
		/// addDatabaseObject connector.
		/// </summary>
		static Delegate GetAddSchemaObject_Lorg_h2_engine_Session_Lorg_h2_schema_SchemaObject_Handler ()
		{
			if (cb_addSchemaObject_Lorg_h2_engine_Session_Lorg_h2_schema_SchemaObject_ is null)
				cb_addSchemaObject_Lorg_h2_engine_Session_Lorg_h2_schema_SchemaObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddSchemaObject_Lorg_h2_engine_Session_Lorg_h2_schema_SchemaObject_);
			return cb_addSchemaObject_Lorg_h2_engine_Session_Lorg_h2_schema_SchemaObject_;
		}

#pragma warning disable 1591

		/// <summary>
		/// Java's addSchemaObject(Session, SchemaObject) arrives here. The second argument is
		/// wrapped as ISchemaObject.
		/// </summary>
		static void n_AddSchemaObject_Lorg_h2_engine_Session_Lorg_h2_schema_SchemaObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Schema.ISchemaObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			try {
				// The call dispatches through the virtual method, so a managed override sees the
				// session and the schema object.
				__this.AddSchemaObject (p0, p1);
			} finally {
			}
		}

#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/method[@name='addSchemaObject' and count(parameter)=2 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='org.h2.schema.SchemaObject']]"
		[Register ("addSchemaObject", "(Lorg/h2/engine/Session;Lorg/h2/schema/SchemaObject;)V", "GetAddSchemaObject_Lorg_h2_engine_Session_Lorg_h2_schema_SchemaObject_Handler")]
		public virtual unsafe void AddSchemaObject (global::Org.H2.Engine.Session p0, global::Org.H2.Schema.ISchemaObject p1)
		{
			const string __id = "addSchemaObject.(Lorg/h2/engine/Session;Lorg/h2/schema/SchemaObject;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// As before, a null session is passed to Java as a null reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The interface argument has to be cast to Java.Lang.Object to get its handle, so
				// the same InvalidCastException rule applies as for addDatabaseObject.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both arguments are kept alive for the whole Java call, the same way as in
				// AddDatabaseObject.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// This connector is for afterWriting, which takes no arguments and returns nothing, so the
		/// delegate has the shape (env, this).
		/// </summary>
		static Delegate GetAfterWritingHandler ()
		{
			if (cb_afterWriting is null)
				cb_afterWriting = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AfterWriting);
			return cb_afterWriting;
		}

#pragma warning disable 1591

		/// <summary>
		/// Java's afterWriting() arrives here and is forwarded to the managed virtual method.
		/// </summary>
		static void n_AfterWriting (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			try {
				__this.AfterWriting ();
			} finally {
			}
		}

#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/method[@name='afterWriting' and count(parameter)=0]"
		[Register ("afterWriting", "()V", "GetAfterWritingHandler")]
		public virtual unsafe void AfterWriting ()
		{
			// The signature ()V means no arguments and no result, so no argument array is built
			// and null is passed.
			const string __id = "afterWriting.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// This connector is for allocateObjectId, and the delegate returns a Java int.
		/// </summary>
		static Delegate GetAllocateObjectIdHandler ()
		{
			if (cb_allocateObjectId is null)
				cb_allocateObjectId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_AllocateObjectId);
			return cb_allocateObjectId;
		}

#pragma warning disable 1591

		static int n_AllocateObjectId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			try {
				// The int from the managed method goes back to Java unchanged.
				return __this.AllocateObjectId ();
			} finally {
			}
		}

#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/method[@name='allocateObjectId' and count(parameter)=0]"
		[Register ("allocateObjectId", "()I", "GetAllocateObjectIdHandler")]
		public virtual unsafe int AllocateObjectId ()
		{
			const string __id = "allocateObjectId.()I";
			try {
				// The Java method decides which id is allocated. This wrapper returns its int with
				// no check or conversion.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// This connector is for areEqual. The Func shape (env, this, value, value) -&gt; bool
		/// matches the (Value, Value)Z signature.
		/// </summary>
		static Delegate GetAreEqual_Lorg_h2_value_Value_Lorg_h2_value_Value_Handler ()
		{
			if (cb_areEqual_Lorg_h2_value_Value_Lorg_h2_value_Value_ is null)
				cb_areEqual_Lorg_h2_value_Value_Lorg_h2_value_Value_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_AreEqual_Lorg_h2_value_Value_Lorg_h2_value_Value_);
			return cb_areEqual_Lorg_h2_value_Value_Lorg_h2_value_Value_;
		}

#pragma warning disable 1591

		/// <summary>
		/// Java's areEqual(Value, Value) arrives here, and both Value references are wrapped
		/// without taking ownership.
		/// </summary>
		static bool n_AreEqual_Lorg_h2_value_Value_Lorg_h2_value_Value_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (native_p1, JniHandleOwnership.DoNotTransfer);
			try {
				// The bool from the managed AreEqual goes back to Java as a JNI boolean.
				return __this.AreEqual (p0, p1);
			} finally {
			}
		}

#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/method[@name='areEqual' and count(parameter)=2 and parameter[1][@type='org.h2.value.Value'] and parameter[2][@type='org.h2.value.Value']]"
		[Register ("areEqual", "(Lorg/h2/value/Value;Lorg/h2/value/Value;)Z", "GetAreEqual_Lorg_h2_value_Value_Lorg_h2_value_Value_Handler")]
		public virtual unsafe bool AreEqual (global::Org.H2.Value.Value p0, global::Org.H2.Value.Value p1)
		{
			const string __id = "areEqual.(Lorg/h2/value/Value;Lorg/h2/value/Value;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null arguments are not rejected here. They reach the Java areEqual as nulls, and
				// what happens then depends on that Java method.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// InvokeVirtualBooleanMethod is used because areEqual returns Z.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Both Value wrappers stay reachable until areEqual has returned.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// This connector is for beforeWriting. Unlike afterWriting it returns a bool, so the
		/// delegate is a Func rather than an Action.
		/// </summary>
		static Delegate GetBeforeWritingHandler ()
		{
			if (cb_beforeWriting is null)
				cb_beforeWriting = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_BeforeWriting);
			return cb_beforeWriting;
		}

#pragma warning disable 1591

		static bool n_BeforeWriting (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			try {
				// The bool result from the managed BeforeWriting goes back to Java unchanged.
				return __this.BeforeWriting ();
			} finally {
			}
		}

#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/method[@name='beforeWriting' and count(parameter)=0]"
		[Register ("beforeWriting", "()Z", "GetBeforeWritingHandler")]
		public virtual unsafe bool BeforeWriting ()
		{
			const string __id = "beforeWriting.()Z";
			try {
				// The Java boolean result is returned to the caller directly. This wrapper
				// attaches no meaning to true or false.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// This connector is for checkPowerOff, a method with no arguments and no result.
		/// </summary>
		static Delegate GetCheckPowerOffHandler ()
		{
			if (cb_checkPowerOff is null)
				cb_checkPowerOff = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CheckPowerOff);
			return cb_checkPowerOff;
		}

#pragma warning disable 1591

		static void n_CheckPowerOff (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			try {
				// This forwards to the virtual CheckPowerOff, so a managed override runs when Java
				// calls checkPowerOff.
				__this.CheckPowerOff ();
			} finally {
			}
		}

#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/method[@name='checkPowerOff' and count(parameter)=0]"
		[Register ("checkPowerOff", "()V", "GetCheckPowerOffHandler")]
		public virtual unsafe void CheckPowerOff ()
		{
			const string __id = "checkPowerOff.()V";
			try {
				// The result is void. Any Java exception from checkPowerOff reaches the caller as
				// a managed exception.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// This connector is for checkWritingAllowed, which takes no arguments and returns nothing.
		/// </summary>
		static Delegate GetCheckWritingAllowedHandler ()
		{
			if (cb_checkWritingAllowed is null)
				cb_checkWritingAllowed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CheckWritingAllowed);
			return cb_checkWritingAllowed;
		}

#pragma warning disable 1591

		static void n_CheckWritingAllowed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			try {
				// This forwards Java's checkWritingAllowed() to the managed virtual method.
				__this.CheckWritingAllowed ();
			} finally {
			}
		}

#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/method[@name='checkWritingAllowed' and count(parameter)=0]"
		[Register ("checkWritingAllowed", "()V", "GetCheckWritingAllowedHandler")]
		public virtual unsafe void CheckWritingAllowed ()
		{
			const string __id = "checkWritingAllowed.()V";
			try {
				// There is no result, so a refusal from the Java method can reach the caller only
				// as an exception.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// This connector is for checkpoint, which takes no arguments and returns nothing.
		/// </summary>
		static Delegate GetCheckpointHandler ()
		{
			if (cb_checkpoint is null)
				cb_checkpoint = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Checkpoint);
			return cb_checkpoint;
		}

#pragma warning disable 1591

		static void n_Checkpoint (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			try {
				// This forwards Java's checkpoint() to the managed virtual method.
				__this.Checkpoint ();
			} finally {
			}
		}

#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/method[@name='checkpoint' and count(parameter)=0]"
		[Register ("checkpoint", "()V", "GetCheckpointHandler")]
		public virtual unsafe void Checkpoint ()
		{
			const string __id = "checkpoint.()V";
			try {
				// This invokes Java checkpoint() with no argument array.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// This connector is for checkpointIfRequired, which takes no arguments and returns
		/// nothing.
		/// </summary>
		static Delegate GetCheckpointIfRequiredHandler ()
		{
			if (cb_checkpointIfRequired is null)
				cb_checkpointIfRequired = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CheckpointIfRequired);
			return cb_checkpointIfRequired;
		}

#pragma warning disable 1591

		static void n_CheckpointIfRequired (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			try {
				// This forwards Java's checkpointIfRequired() to the managed override, if there is
				// one.
				__this.CheckpointIfRequired ();
			} finally {
			}
		}

#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/method[@name='checkpointIfRequired' and count(parameter)=0]"
		[Register ("checkpointIfRequired", "()V", "GetCheckpointIfRequiredHandler")]
		public virtual unsafe void CheckpointIfRequired ()
		{
			const string __id = "checkpointIfRequired.()V";
			try {
				// The Java method is invoked as is. Any decision about whether a checkpoint is
				// needed is made there, not in this wrapper.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetCompare_Lorg_h2_value_Value_Lorg_h2_value_Value_Handler ()
		{
			if (cb_compare_Lorg_h2_value_Value_Lorg_h2_value_Value_ is null)
				cb_compare_Lorg_h2_value_Value_Lorg_h2_value_Value_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Compare_Lorg_h2_value_Value_Lorg_h2_value_Value_);
			return cb_compare_Lorg_h2_value_Value_Lorg_h2_value_Value_;
		}

#pragma warning disable 1591

		/// <summary>
		/// Java's compare(Value, Value) arrives here. The two values are wrapped in the same order
		/// Java passed them.
		/// </summary>
		static int n_Compare_Lorg_h2_value_Value_Lorg_h2_value_Value_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (native_p1, JniHandleOwnership.DoNotTransfer);
			try {
				// The int from the managed Compare goes back to Java unchanged.
				return __this.Compare (p0, p1);
			} finally {
			}
		}

#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/method[@name='compare' and count(parameter)=2 and parameter[1][@type='org.h2.value.Value'] and parameter[2][@type='org.h2.value.Value']]"
		[Register ("compare", "(Lorg/h2/value/Value;Lorg/h2/value/Value;)I", "GetCompare_Lorg_h2_value_Value_Lorg_h2_value_Value_Handler")]
		public virtual unsafe int Compare (global::Org.H2.Value.Value p0, global::Org.H2.Value.Value p1)
		{
			const string __id = "compare.(Lorg/h2/value/Value;Lorg/h2/value/Value;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Argument order matters for a comparison: p0 fills Java parameter 1 and p1 fills
				// parameter 2.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The Java int result is returned exactly as produced, with no normalization of
				// its sign or size.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// This connector is for compareTypeSafe and has the same delegate shape as the one for
		/// compare.
		/// </summary>
		static Delegate GetCompareTypeSafe_Lorg_h2_value_Value_Lorg_h2_value_Value_Handler ()
		{
			if (cb_compareTypeSafe_Lorg_h2_value_Value_Lorg_h2_value_Value_ is null)
				cb_compareTypeSafe_Lorg_h2_value_Value_Lorg_h2_value_Value_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_CompareTypeSafe_Lorg_h2_value_Value_Lorg_h2_value_Value_);
			return cb_compareTypeSafe_Lorg_h2_value_Value_Lorg_h2_value_Value_;
		}

#pragma warning disable 1591

		/// <summary>
		/// Java's compareTypeSafe(Value, Value) arrives here, and both Value references are wrapped
		/// without taking ownership.
		/// </summary>
		static int n_CompareTypeSafe_Lorg_h2_value_Value_Lorg_h2_value_Value_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Database> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (native_p1, JniHandleOwnership.DoNotTransfer);
			try {
				// This forwards to the virtual CompareTypeSafe, so Java sees a managed override's
				// result.
				return __this.CompareTypeSafe (p0, p1);
			} finally {
			}
		}

#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Database']/method[@name='compareTypeSafe' and count(parameter)=2 and parameter[1][@type='org.h2.value.Value'] and parameter[2][@type='org.h2.value.Value']]"
		[Register ("compareTypeSafe", "(Lorg/h2/value/Value;Lorg/h2/value/Value;)I", "GetCompareTypeSafe_Lorg_h2_value_Value_Lorg_h2_value_Value_Handler")]
		public virtual unsafe int CompareTypeSafe (global::Org.H2.Value.Value p0, global::Org.H2.Value.Value p1)
		{
			const string __id = "compareTypeSafe.(Lorg/h2/value/Value;Lorg/h2/value/Value;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Value is passed to Java as a null reference, and no check is made here
				// first.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The Java int from compareTypeSafe is returned as is.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Both wrappers are kept alive until compareTypeSafe returns, so their handles
				// stay valid during the call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// This connector is for createTempFile. It caches a (env, this) -&gt; IntPtr delegate
		/// around n_CreateTempFile, so the Java method takes no arguments and returns an object
		/// handle.
		/// </summary>
		static Delegate GetCreateTempFileHandler ()
		{
			if (cb_createTempFile is null)
				cb_createTempFile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateTempFile);
			return cb_createTempFile;
		}
	}
}
