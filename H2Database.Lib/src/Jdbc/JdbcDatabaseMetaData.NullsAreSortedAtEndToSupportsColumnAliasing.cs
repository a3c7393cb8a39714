/*
 * Exposes a run of boolean query methods of the Java class behind JdbcDatabaseMetaData to C#, and
 * lets managed subclasses answer the Java side's calls to them. Each public virtual method calls
 * the Java method through _members, looking it up by name and JNI signature and passing either no
 * arguments or one int. Calls in the other direction go through the static Get...Handler that each
 * Register attribute names. Such a handler builds a delegate over an n_ method once and caches it
 * in a static cb_ field, and the runtime binds that delegate to the Java method. The n_ method
 * turns the raw JNI handle back into the managed instance and calls the virtual method, so a C#
 * override answers the Java caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Jdbc {

	partial class JdbcDatabaseMetaData
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='nullsAreSortedAtEnd' and count(parameter)=0]"
		[Register ("nullsAreSortedAtEnd", "()Z", "GetNullsAreSortedAtEndHandler")]
		public virtual unsafe bool NullsAreSortedAtEnd ()
		{
			// The Java method takes no arguments, so the argument pointer is null. The lookup key
			// is the Java name and the ()Z signature joined by a dot, and it must agree with the
			// Register attribute above, or the call resolves to a different method or to none.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("nullsAreSortedAtEnd.()Z", this, null);
		}

		/// <summary>
		/// Holds the callback delegate for nullsAreSortedAtStart once it is built. Keeping it in a
		/// static field keeps it reachable while native code may still call through it, and lets
		/// later handler requests reuse the same delegate.
		/// </summary>
		static Delegate cb_nullsAreSortedAtStart;
#pragma warning disable 0169
		/// <summary>
		/// This is the connector named in the Register attribute on NullsAreSortedAtStart. The
		/// runtime finds it by that string when it binds the Java method to managed code, so
		/// renaming it without changing the attribute breaks the override path.
		/// </summary>
		static Delegate GetNullsAreSortedAtStartHandler ()
		{
			// The first request creates the delegate, and later requests return the cached one.
			// The cast to _JniMarshal_PP_Z fixes the native shape as environment pointer plus
			// object pointer in and a boolean out, which must match the ()Z signature.
			if (cb_nullsAreSortedAtStart == null)
				cb_nullsAreSortedAtStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_NullsAreSortedAtStart);
			return cb_nullsAreSortedAtStart;
		}

		/// <summary>
		/// Entry point reached from Java. jnienv is the calling thread's JNI environment, and
		/// native__this is the Java object the method was invoked on.
		/// </summary>
		static bool n_NullsAreSortedAtStart (IntPtr jnienv, IntPtr native__this)
		{
			// The handle belongs to the JNI call frame, so DoNotTransfer keeps the managed side
			// from taking ownership of it or releasing it. GetObject maps the handle to the
			// managed JdbcDatabaseMetaData bound to that Java object.
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a subclass override supplies the answer. Without an override, the
			// base method forwards to Java through _members.
			return __this.NullsAreSortedAtStart ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='nullsAreSortedAtStart' and count(parameter)=0]"
		[Register ("nullsAreSortedAtStart", "()Z", "GetNullsAreSortedAtStartHandler")]
		public virtual unsafe bool NullsAreSortedAtStart ()
		{
			// For an instance of a managed subclass, InvokeVirtualBooleanMethod calls the Java
			// implementation non-virtually. This lets an override that calls base reach the Java
			// code instead of looping back through n_NullsAreSortedAtStart.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("nullsAreSortedAtStart.()Z", this, null);
		}

		/// <summary>
		/// The callback cache for nullsAreSortedHigh. It stays null until
		/// GetNullsAreSortedHighHandler first runs.
		/// </summary>
		static Delegate cb_nullsAreSortedHigh;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on NullsAreSortedHigh names this handler, which the runtime looks
		/// up by that name rather than by a direct call. That is why the 0169 warning is suppressed
		/// around it.
		/// </summary>
		static Delegate GetNullsAreSortedHighHandler ()
		{
			// Only the null check guards creation. Once the field is assigned, later calls skip
			// CreateDelegate and share the cached delegate.
			if (cb_nullsAreSortedHigh == null)
				cb_nullsAreSortedHigh = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_NullsAreSortedHigh);
			return cb_nullsAreSortedHigh;
		}

		/// <summary>
		/// Returns the managed answer for Java's nullsAreSortedHigh. The bool goes back to the JNI
		/// caller as its boolean result.
		/// </summary>
		static bool n_NullsAreSortedHigh (IntPtr jnienv, IntPtr native__this)
		{
			// The handle is borrowed from the caller, not owned, hence DoNotTransfer.
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NullsAreSortedHigh ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='nullsAreSortedHigh' and count(parameter)=0]"
		[Register ("nullsAreSortedHigh", "()Z", "GetNullsAreSortedHighHandler")]
		public virtual unsafe bool NullsAreSortedHigh ()
		{
			// The key string carries the same name and ()Z signature as the attribute; a mismatch
			// would make the member lookup fail at run time.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("nullsAreSortedHigh.()Z", this, null);
		}

		/// <summary>
		/// The callback cache for nullsAreSortedLow. It has the same lifetime and reuse rules as
		/// the other cb_ fields.
		/// </summary>
		static Delegate cb_nullsAreSortedLow;
#pragma warning disable 0169
		static Delegate GetNullsAreSortedLowHandler ()
		{
			// Wraps n_NullsAreSortedLow with the two-pointer, boolean-returning shape that ()Z
			// requires.
			if (cb_nullsAreSortedLow == null)
				cb_nullsAreSortedLow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_NullsAreSortedLow);
			return cb_nullsAreSortedLow;
		}

		static bool n_NullsAreSortedLow (IntPtr jnienv, IntPtr native__this)
		{
			// Recovers the managed peer for the Java receiver before the virtual call below.
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NullsAreSortedLow ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='nullsAreSortedLow' and count(parameter)=0]"
		[Register ("nullsAreSortedLow", "()Z", "GetNullsAreSortedLowHandler")]
		public virtual unsafe bool NullsAreSortedLow ()
		{
			// Forwards to Java with no arguments and returns its boolean unchanged.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("nullsAreSortedLow.()Z", this, null);
		}

		/// <summary>
		/// The _I suffix marks the int-taking form. It keeps this cache, its handler and its n_
		/// method apart from any other overload of the same Java name.
		/// </summary>
		static Delegate cb_othersDeletesAreVisible_I;
#pragma warning disable 0169
		static Delegate GetOthersDeletesAreVisible_IHandler ()
		{
			// Uses _JniMarshal_PPI_Z: environment, object and one int in, boolean out. That shape
			// matches the (I)Z signature in the attribute.
			if (cb_othersDeletesAreVisible_I == null)
				cb_othersDeletesAreVisible_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_OthersDeletesAreVisible_I);
			return cb_othersDeletesAreVisible_I;
		}

		/// <summary>
		/// p0 arrives as the raw Java int and is passed on unchanged. No range check happens here,
		/// so any value reaches the managed method.
		/// </summary>
		static bool n_OthersDeletesAreVisible_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Same borrowed-handle lookup as the no-argument callbacks. Only the extra int
			// differs.
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OthersDeletesAreVisible (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='othersDeletesAreVisible' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("othersDeletesAreVisible", "(I)Z", "GetOthersDeletesAreVisible_IHandler")]
		public virtual unsafe bool OthersDeletesAreVisible (int p0)
		{
			// A one-slot argument buffer on the stack, sized to the single int parameter of (I)Z.
			// It lives only for this call, which is enough because the JNI call finishes before
			// the method returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Wraps p0 as a JNI int value. Slot order must follow the parameter order in the
			// signature.
			__args [0] = new JniArgumentValue (p0);
			// For example, OthersDeletesAreVisible(1) sends one jint 1 to othersDeletesAreVisible
			// and returns its boolean as is.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("othersDeletesAreVisible.(I)Z", this, __args);
		}

		/// <summary>
		/// The callback cache for the int-taking othersInsertsAreVisible.
		/// </summary>
		static Delegate cb_othersInsertsAreVisible_I;
#pragma warning disable 0169
		static Delegate GetOthersInsertsAreVisible_IHandler ()
		{
			// The int parameter is why this uses the PPI_Z delegate shape rather than PP_Z.
			if (cb_othersInsertsAreVisible_I == null)
				cb_othersInsertsAreVisible_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_OthersInsertsAreVisible_I);
			return cb_othersInsertsAreVisible_I;
		}

		/// <summary>
		/// Passes p0 straight through to the virtual method, so an override receives exactly the
		/// int Java supplied.
		/// </summary>
		static bool n_OthersInsertsAreVisible_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OthersInsertsAreVisible (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='othersInsertsAreVisible' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("othersInsertsAreVisible", "(I)Z", "GetOthersInsertsAreVisible_IHandler")]
		public virtual unsafe bool OthersInsertsAreVisible (int p0)
		{
			// Sized to the single int argument. Adding a parameter would need a larger buffer, a
			// new slot and a new signature string.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The key "othersInsertsAreVisible.(I)Z" selects the int overload.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("othersInsertsAreVisible.(I)Z", this, __args);
		}

		/// <summary>
		/// The callback cache for othersUpdatesAreVisible(int). It is created lazily by the handler
		/// below.
		/// </summary>
		static Delegate cb_othersUpdatesAreVisible_I;
#pragma warning disable 0169
		static Delegate GetOthersUpdatesAreVisible_IHandler ()
		{
			// Builds the int-taking callback wrapper the first time Java binds the method.
			if (cb_othersUpdatesAreVisible_I == null)
				cb_othersUpdatesAreVisible_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_OthersUpdatesAreVisible_I);
			return cb_othersUpdatesAreVisible_I;
		}

		static bool n_OthersUpdatesAreVisible_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Maps the Java receiver to its managed peer without taking ownership of the handle.
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OthersUpdatesAreVisible (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='othersUpdatesAreVisible' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("othersUpdatesAreVisible", "(I)Z", "GetOthersUpdatesAreVisible_IHandler")]
		public virtual unsafe bool OthersUpdatesAreVisible (int p0)
		{
			// The argument buffer is valid only inside this method; its pointer is not kept beyond
			// the call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Returns Java's result for the given int unchanged.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("othersUpdatesAreVisible.(I)Z", this, __args);
		}

		/// <summary>
		/// The callback cache for ownDeletesAreVisible(int).
		/// </summary>
		static Delegate cb_ownDeletesAreVisible_I;
#pragma warning disable 0169
		static Delegate GetOwnDeletesAreVisible_IHandler ()
		{
			// The null test makes creation lazy; the same delegate is returned from then on.
			if (cb_ownDeletesAreVisible_I == null)
				cb_ownDeletesAreVisible_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_OwnDeletesAreVisible_I);
			return cb_ownDeletesAreVisible_I;
		}

		/// <summary>
		/// Reached from Java with the receiver handle and the int argument.
		/// </summary>
		static bool n_OwnDeletesAreVisible_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OwnDeletesAreVisible (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='ownDeletesAreVisible' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("ownDeletesAreVisible", "(I)Z", "GetOwnDeletesAreVisible_IHandler")]
		public virtual unsafe bool OwnDeletesAreVisible (int p0)
		{
			// One stack slot for the one int parameter.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Invokes the int overload by name and signature and returns the boolean as is.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("ownDeletesAreVisible.(I)Z", this, __args);
		}

		/// <summary>
		/// The callback cache for ownInsertsAreVisible(int).
		/// </summary>
		static Delegate cb_ownInsertsAreVisible_I;
#pragma warning disable 0169
		static Delegate GetOwnInsertsAreVisible_IHandler ()
		{
			// A PPI_Z wrapper, matching the (I)Z signature on OwnInsertsAreVisible.
			if (cb_ownInsertsAreVisible_I == null)
				cb_ownInsertsAreVisible_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_OwnInsertsAreVisible_I);
			return cb_ownInsertsAreVisible_I;
		}

		static bool n_OwnInsertsAreVisible_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a subclass override decides the answer for Java callers.
			return __this.OwnInsertsAreVisible (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='ownInsertsAreVisible' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("ownInsertsAreVisible", "(I)Z", "GetOwnInsertsAreVisible_IHandler")]
		public virtual unsafe bool OwnInsertsAreVisible (int p0)
		{
			// Stack buffer for the single int argument.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("ownInsertsAreVisible.(I)Z", this, __args);
		}

		/// <summary>
		/// The callback cache for ownUpdatesAreVisible(int).
		/// </summary>
		static Delegate cb_ownUpdatesAreVisible_I;
#pragma warning disable 0169
		static Delegate GetOwnUpdatesAreVisible_IHandler ()
		{
			// Created on first request and reused after that.
			if (cb_ownUpdatesAreVisible_I == null)
				cb_ownUpdatesAreVisible_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_OwnUpdatesAreVisible_I);
			return cb_ownUpdatesAreVisible_I;
		}

		static bool n_OwnUpdatesAreVisible_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the Java int to the managed method unchanged.
			return __this.OwnUpdatesAreVisible (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='ownUpdatesAreVisible' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("ownUpdatesAreVisible", "(I)Z", "GetOwnUpdatesAreVisible_IHandler")]
		public virtual unsafe bool OwnUpdatesAreVisible (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Forwards p0 in slot zero to the Java method with the (I)Z signature.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("ownUpdatesAreVisible.(I)Z", this, __args);
		}

		/// <summary>
		/// The no-argument callbacks resume here. This one caches the delegate for
		/// storesLowerCaseIdentifiers.
		/// </summary>
		static Delegate cb_storesLowerCaseIdentifiers;
#pragma warning disable 0169
		static Delegate GetStoresLowerCaseIdentifiersHandler ()
		{
			// Back to the PP_Z shape, since ()Z takes no Java arguments.
			if (cb_storesLowerCaseIdentifiers == null)
				cb_storesLowerCaseIdentifiers = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_StoresLowerCaseIdentifiers);
			return cb_storesLowerCaseIdentifiers;
		}

		static bool n_StoresLowerCaseIdentifiers (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed handle, resolved to the managed instance.
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StoresLowerCaseIdentifiers ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='storesLowerCaseIdentifiers' and count(parameter)=0]"
		[Register ("storesLowerCaseIdentifiers", "()Z", "GetStoresLowerCaseIdentifiersHandler")]
		public virtual unsafe bool StoresLowerCaseIdentifiers ()
		{
			// Null argument pointer because the signature takes no arguments.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("storesLowerCaseIdentifiers.()Z", this, null);
		}

		/// <summary>
		/// The callback cache for storesLowerCaseQuotedIdentifiers.
		/// </summary>
		static Delegate cb_storesLowerCaseQuotedIdentifiers;
#pragma warning disable 0169
		static Delegate GetStoresLowerCaseQuotedIdentifiersHandler ()
		{
			// Built once and then reused.
			if (cb_storesLowerCaseQuotedIdentifiers == null)
				cb_storesLowerCaseQuotedIdentifiers = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_StoresLowerCaseQuotedIdentifiers);
			return cb_storesLowerCaseQuotedIdentifiers;
		}

		static bool n_StoresLowerCaseQuotedIdentifiers (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the receiver so a managed override can answer.
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StoresLowerCaseQuotedIdentifiers ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='storesLowerCaseQuotedIdentifiers' and count(parameter)=0]"
		[Register ("storesLowerCaseQuotedIdentifiers", "()Z", "GetStoresLowerCaseQuotedIdentifiersHandler")]
		public virtual unsafe bool StoresLowerCaseQuotedIdentifiers ()
		{
			// Forwards with no arguments; the key must match the Register entry.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("storesLowerCaseQuotedIdentifiers.()Z", this, null);
		}

		/// <summary>
		/// The callback cache for storesMixedCaseIdentifiers.
		/// </summary>
		static Delegate cb_storesMixedCaseIdentifiers;
#pragma warning disable 0169
		static Delegate GetStoresMixedCaseIdentifiersHandler ()
		{
			// A two-pointer, boolean-returning wrapper for a ()Z method.
			if (cb_storesMixedCaseIdentifiers == null)
				cb_storesMixedCaseIdentifiers = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_StoresMixedCaseIdentifiers);
			return cb_storesMixedCaseIdentifiers;
		}

		static bool n_StoresMixedCaseIdentifiers (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch to the managed override, if any.
			return __this.StoresMixedCaseIdentifiers ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='storesMixedCaseIdentifiers' and count(parameter)=0]"
		[Register ("storesMixedCaseIdentifiers", "()Z", "GetStoresMixedCaseIdentifiersHandler")]
		public virtual unsafe bool StoresMixedCaseIdentifiers ()
		{
			// Calls Java and returns its boolean unchanged.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("storesMixedCaseIdentifiers.()Z", this, null);
		}

		/// <summary>
		/// The callback cache for storesMixedCaseQuotedIdentifiers.
		/// </summary>
		static Delegate cb_storesMixedCaseQuotedIdentifiers;
#pragma warning disable 0169
		static Delegate GetStoresMixedCaseQuotedIdentifiersHandler ()
		{
			// Lazily created on the first connector lookup.
			if (cb_storesMixedCaseQuotedIdentifiers == null)
				cb_storesMixedCaseQuotedIdentifiers = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_StoresMixedCaseQuotedIdentifiers);
			return cb_storesMixedCaseQuotedIdentifiers;
		}

		static bool n_StoresMixedCaseQuotedIdentifiers (IntPtr jnienv, IntPtr native__this)
		{
			// The handle stays owned by the JNI frame.
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StoresMixedCaseQuotedIdentifiers ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='storesMixedCaseQuotedIdentifiers' and count(parameter)=0]"
		[Register ("storesMixedCaseQuotedIdentifiers", "()Z", "GetStoresMixedCaseQuotedIdentifiersHandler")]
		public virtual unsafe bool StoresMixedCaseQuotedIdentifiers ()
		{
			// No arguments, so null is passed for the argument pointer.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("storesMixedCaseQuotedIdentifiers.()Z", this, null);
		}

		/// <summary>
		/// The callback cache for storesUpperCaseIdentifiers.
		/// </summary>
		static Delegate cb_storesUpperCaseIdentifiers;
#pragma warning disable 0169
		static Delegate GetStoresUpperCaseIdentifiersHandler ()
		{
			// Wraps n_StoresUpperCaseIdentifiers in the PP_Z shape.
			if (cb_storesUpperCaseIdentifiers == null)
				cb_storesUpperCaseIdentifiers = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_StoresUpperCaseIdentifiers);
			return cb_storesUpperCaseIdentifiers;
		}

		static bool n_StoresUpperCaseIdentifiers (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// An override's result goes back to Java as the method's return value.
			return __this.StoresUpperCaseIdentifiers ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='storesUpperCaseIdentifiers' and count(parameter)=0]"
		[Register ("storesUpperCaseIdentifiers", "()Z", "GetStoresUpperCaseIdentifiersHandler")]
		public virtual unsafe bool StoresUpperCaseIdentifiers ()
		{
			// Key string name and ()Z signature must stay in step with the attribute.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("storesUpperCaseIdentifiers.()Z", this, null);
		}

		/// <summary>
		/// The callback cache for storesUpperCaseQuotedIdentifiers.
		/// </summary>
		static Delegate cb_storesUpperCaseQuotedIdentifiers;
#pragma warning disable 0169
		static Delegate GetStoresUpperCaseQuotedIdentifiersHandler ()
		{
			// Created only while the field is still null.
			if (cb_storesUpperCaseQuotedIdentifiers == null)
				cb_storesUpperCaseQuotedIdentifiers = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_StoresUpperCaseQuotedIdentifiers);
			return cb_storesUpperCaseQuotedIdentifiers;
		}

		static bool n_StoresUpperCaseQuotedIdentifiers (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual call into managed code for Java's request.
			return __this.StoresUpperCaseQuotedIdentifiers ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='storesUpperCaseQuotedIdentifiers' and count(parameter)=0]"
		[Register ("storesUpperCaseQuotedIdentifiers", "()Z", "GetStoresUpperCaseQuotedIdentifiersHandler")]
		public virtual unsafe bool StoresUpperCaseQuotedIdentifiers ()
		{
			// Forwards to Java with no arguments.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("storesUpperCaseQuotedIdentifiers.()Z", this, null);
		}

		/// <summary>
		/// The callback cache for supportsANSI92EntryLevelSQL. Its name keeps the Java
		/// capitalisation of the method.
		/// </summary>
		static Delegate cb_supportsANSI92EntryLevelSQL;
#pragma warning disable 0169
		static Delegate GetSupportsANSI92EntryLevelSQLHandler ()
		{
			// The first call builds the wrapper, and later calls reuse it.
			if (cb_supportsANSI92EntryLevelSQL == null)
				cb_supportsANSI92EntryLevelSQL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SupportsANSI92EntryLevelSQL);
			return cb_supportsANSI92EntryLevelSQL;
		}

		static bool n_SupportsANSI92EntryLevelSQL (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed answer to the Java caller.
			return __this.SupportsANSI92EntryLevelSQL ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='supportsANSI92EntryLevelSQL' and count(parameter)=0]"
		[Register ("supportsANSI92EntryLevelSQL", "()Z", "GetSupportsANSI92EntryLevelSQLHandler")]
		public virtual unsafe bool SupportsANSI92EntryLevelSQL ()
		{
			// Invokes Java's supportsANSI92EntryLevelSQL with no arguments.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("supportsANSI92EntryLevelSQL.()Z", this, null);
		}

		/// <summary>
		/// The callback cache for supportsANSI92FullSQL.
		/// </summary>
		static Delegate cb_supportsANSI92FullSQL;
#pragma warning disable 0169
		static Delegate GetSupportsANSI92FullSQLHandler ()
		{
			// Built once in the PP_Z shape.
			if (cb_supportsANSI92FullSQL == null)
				cb_supportsANSI92FullSQL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SupportsANSI92FullSQL);
			return cb_supportsANSI92FullSQL;
		}

		static bool n_SupportsANSI92FullSQL (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual method on the resolved peer.
			return __this.SupportsANSI92FullSQL ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='supportsANSI92FullSQL' and count(parameter)=0]"
		[Register ("supportsANSI92FullSQL", "()Z", "GetSupportsANSI92FullSQLHandler")]
		public virtual unsafe bool SupportsANSI92FullSQL ()
		{
			// Forwards with no arguments and returns the boolean.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("supportsANSI92FullSQL.()Z", this, null);
		}

		/// <summary>
		/// The callback cache for supportsANSI92IntermediateSQL.
		/// </summary>
		static Delegate cb_supportsANSI92IntermediateSQL;
#pragma warning disable 0169
		static Delegate GetSupportsANSI92IntermediateSQLHandler ()
		{
			// Lazily created and then shared.
			if (cb_supportsANSI92IntermediateSQL == null)
				cb_supportsANSI92IntermediateSQL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SupportsANSI92IntermediateSQL);
			return cb_supportsANSI92IntermediateSQL;
		}

		static bool n_SupportsANSI92IntermediateSQL (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed override point for Java callers.
			return __this.SupportsANSI92IntermediateSQL ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='supportsANSI92IntermediateSQL' and count(parameter)=0]"
		[Register ("supportsANSI92IntermediateSQL", "()Z", "GetSupportsANSI92IntermediateSQLHandler")]
		public virtual unsafe bool SupportsANSI92IntermediateSQL ()
		{
			// Calls the Java method by name and ()Z signature.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("supportsANSI92IntermediateSQL.()Z", this, null);
		}

		/// <summary>
		/// The callback cache for supportsAlterTableWithAddColumn.
		/// </summary>
		static Delegate cb_supportsAlterTableWithAddColumn;
#pragma warning disable 0169
		static Delegate GetSupportsAlterTableWithAddColumnHandler ()
		{
			// Created when the runtime first asks for this connector.
			if (cb_supportsAlterTableWithAddColumn == null)
				cb_supportsAlterTableWithAddColumn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SupportsAlterTableWithAddColumn);
			return cb_supportsAlterTableWithAddColumn;
		}

		static bool n_SupportsAlterTableWithAddColumn (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual call on the managed peer.
			return __this.SupportsAlterTableWithAddColumn ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='supportsAlterTableWithAddColumn' and count(parameter)=0]"
		[Register ("supportsAlterTableWithAddColumn", "()Z", "GetSupportsAlterTableWithAddColumnHandler")]
		public virtual unsafe bool SupportsAlterTableWithAddColumn ()
		{
			// Forwards to Java with a null argument pointer.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("supportsAlterTableWithAddColumn.()Z", this, null);
		}

		/// <summary>
		/// The callback cache for supportsAlterTableWithDropColumn.
		/// </summary>
		static Delegate cb_supportsAlterTableWithDropColumn;
#pragma warning disable 0169
		static Delegate GetSupportsAlterTableWithDropColumnHandler ()
		{
			// Built once and kept reachable by the static field.
			if (cb_supportsAlterTableWithDropColumn == null)
				cb_supportsAlterTableWithDropColumn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SupportsAlterTableWithDropColumn);
			return cb_supportsAlterTableWithDropColumn;
		}

		static bool n_SupportsAlterTableWithDropColumn (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Answers Java with the managed method's result.
			return __this.SupportsAlterTableWithDropColumn ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='supportsAlterTableWithDropColumn' and count(parameter)=0]"
		[Register ("supportsAlterTableWithDropColumn", "()Z", "GetSupportsAlterTableWithDropColumnHandler")]
		public virtual unsafe bool SupportsAlterTableWithDropColumn ()
		{
			// No-argument Java call; the key matches the Register entry.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("supportsAlterTableWithDropColumn.()Z", this, null);
		}

		/// <summary>
		/// The callback cache for supportsBatchUpdates.
		/// </summary>
		static Delegate cb_supportsBatchUpdates;
#pragma warning disable 0169
		static Delegate GetSupportsBatchUpdatesHandler ()
		{
			// Uses the two-pointer boolean wrapper for a ()Z method.
			if (cb_supportsBatchUpdates == null)
				cb_supportsBatchUpdates = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SupportsBatchUpdates);
			return cb_supportsBatchUpdates;
		}

		static bool n_SupportsBatchUpdates (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Lets a subclass override supply the value Java sees.
			return __this.SupportsBatchUpdates ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='supportsBatchUpdates' and count(parameter)=0]"
		[Register ("supportsBatchUpdates", "()Z", "GetSupportsBatchUpdatesHandler")]
		public virtual unsafe bool SupportsBatchUpdates ()
		{
			// Forwards to Java and returns its boolean unchanged.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("supportsBatchUpdates.()Z", this, null);
		}

		/// <summary>
		/// The callback cache for supportsCatalogsInDataManipulation.
		/// </summary>
		static Delegate cb_supportsCatalogsInDataManipulation;
#pragma warning disable 0169
		static Delegate GetSupportsCatalogsInDataManipulationHandler ()
		{
			// Created on first request, then reused.
			if (cb_supportsCatalogsInDataManipulation == null)
				cb_supportsCatalogsInDataManipulation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SupportsCatalogsInDataManipulation);
			return cb_supportsCatalogsInDataManipulation;
		}

		static bool n_SupportsCatalogsInDataManipulation (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch from the Java callback.
			return __this.SupportsCatalogsInDataManipulation ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='supportsCatalogsInDataManipulation' and count(parameter)=0]"
		[Register ("supportsCatalogsInDataManipulation", "()Z", "GetSupportsCatalogsInDataManipulationHandler")]
		public virtual unsafe bool SupportsCatalogsInDataManipulation ()
		{
			// No-argument call by name and signature.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("supportsCatalogsInDataManipulation.()Z", this, null);
		}

		/// <summary>
		/// The callback cache for supportsCatalogsInIndexDefinitions.
		/// </summary>
		static Delegate cb_supportsCatalogsInIndexDefinitions;
#pragma warning disable 0169
		static Delegate GetSupportsCatalogsInIndexDefinitionsHandler ()
		{
			// Only a null field triggers creation.
			if (cb_supportsCatalogsInIndexDefinitions == null)
				cb_supportsCatalogsInIndexDefinitions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SupportsCatalogsInIndexDefinitions);
			return cb_supportsCatalogsInIndexDefinitions;
		}

		static bool n_SupportsCatalogsInIndexDefinitions (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolved peer answers the Java call.
			return __this.SupportsCatalogsInIndexDefinitions ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='supportsCatalogsInIndexDefinitions' and count(parameter)=0]"
		[Register ("supportsCatalogsInIndexDefinitions", "()Z", "GetSupportsCatalogsInIndexDefinitionsHandler")]
		public virtual unsafe bool SupportsCatalogsInIndexDefinitions ()
		{
			// Forwards with null arguments.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("supportsCatalogsInIndexDefinitions.()Z", this, null);
		}

		/// <summary>
		/// The callback cache for supportsCatalogsInPrivilegeDefinitions.
		/// </summary>
		static Delegate cb_supportsCatalogsInPrivilegeDefinitions;
#pragma warning disable 0169
		static Delegate GetSupportsCatalogsInPrivilegeDefinitionsHandler ()
		{
			// Built lazily in the PP_Z shape.
			if (cb_supportsCatalogsInPrivilegeDefinitions == null)
				cb_supportsCatalogsInPrivilegeDefinitions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SupportsCatalogsInPrivilegeDefinitions);
			return cb_supportsCatalogsInPrivilegeDefinitions;
		}

		static bool n_SupportsCatalogsInPrivilegeDefinitions (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed result goes back to Java.
			return __this.SupportsCatalogsInPrivilegeDefinitions ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='supportsCatalogsInPrivilegeDefinitions' and count(parameter)=0]"
		[Register ("supportsCatalogsInPrivilegeDefinitions", "()Z", "GetSupportsCatalogsInPrivilegeDefinitionsHandler")]
		public virtual unsafe bool SupportsCatalogsInPrivilegeDefinitions ()
		{
			// Calls the Java method with no arguments.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("supportsCatalogsInPrivilegeDefinitions.()Z", this, null);
		}

		/// <summary>
		/// The callback cache for supportsCatalogsInProcedureCalls.
		/// </summary>
		static Delegate cb_supportsCatalogsInProcedureCalls;
#pragma warning disable 0169
		static Delegate GetSupportsCatalogsInProcedureCallsHandler ()
		{
			// Created once, then returned on each later request.
			if (cb_supportsCatalogsInProcedureCalls == null)
				cb_supportsCatalogsInProcedureCalls = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SupportsCatalogsInProcedureCalls);
			return cb_supportsCatalogsInProcedureCalls;
		}

		static bool n_SupportsCatalogsInProcedureCalls (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual call so overrides take effect for Java callers.
			return __this.SupportsCatalogsInProcedureCalls ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='supportsCatalogsInProcedureCalls' and count(parameter)=0]"
		[Register ("supportsCatalogsInProcedureCalls", "()Z", "GetSupportsCatalogsInProcedureCallsHandler")]
		public virtual unsafe bool SupportsCatalogsInProcedureCalls ()
		{
			// Forwards by the name and ()Z key.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("supportsCatalogsInProcedureCalls.()Z", this, null);
		}

		/// <summary>
		/// The callback cache for supportsCatalogsInTableDefinitions.
		/// </summary>
		static Delegate cb_supportsCatalogsInTableDefinitions;
#pragma warning disable 0169
		static Delegate GetSupportsCatalogsInTableDefinitionsHandler ()
		{
			// Lazy construction guarded by the null check.
			if (cb_supportsCatalogsInTableDefinitions == null)
				cb_supportsCatalogsInTableDefinitions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SupportsCatalogsInTableDefinitions);
			return cb_supportsCatalogsInTableDefinitions;
		}

		static bool n_SupportsCatalogsInTableDefinitions (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's value, or the Java value through the base method.
			return __this.SupportsCatalogsInTableDefinitions ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='supportsCatalogsInTableDefinitions' and count(parameter)=0]"
		[Register ("supportsCatalogsInTableDefinitions", "()Z", "GetSupportsCatalogsInTableDefinitionsHandler")]
		public virtual unsafe bool SupportsCatalogsInTableDefinitions ()
		{
			// No-argument forward to Java.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("supportsCatalogsInTableDefinitions.()Z", this, null);
		}

		/// <summary>
		/// The callback cache for supportsColumnAliasing.
		/// </summary>
		static Delegate cb_supportsColumnAliasing;
#pragma warning disable 0169
		static Delegate GetSupportsColumnAliasingHandler ()
		{
			// Wraps n_SupportsColumnAliasing as a ()Z native callback.
			if (cb_supportsColumnAliasing == null)
				cb_supportsColumnAliasing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SupportsColumnAliasing);
			return cb_supportsColumnAliasing;
		}

		static bool n_SupportsColumnAliasing (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed answer for Java's supportsColumnAliasing.
			return __this.SupportsColumnAliasing ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='supportsColumnAliasing' and count(parameter)=0]"
		[Register ("supportsColumnAliasing", "()Z", "GetSupportsColumnAliasingHandler")]
		public virtual unsafe bool SupportsColumnAliasing ()
		{
			// Forwards to Java with a null argument pointer and returns its boolean.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("supportsColumnAliasing.()Z", this, null);
		}

		/// <summary>
		/// The callback cache for supportsConvert. It has no _I-style suffix, so it matches the
		/// no-argument form.
		/// </summary>
		static Delegate cb_supportsConvert;
#pragma warning disable 0169
		/// <summary>
		/// The connector for the no-argument supportsConvert. The PP_Z cast below means the
		/// callback takes only the environment and object pointers.
		/// </summary>
		static Delegate GetSupportsConvertHandler ()
		{
			// Builds the delegate on the first request only.
			if (cb_supportsConvert == null)
				cb_supportsConvert = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SupportsConvert);
			// Returns the cached delegate to the runtime, which binds it to the Java method.
			return cb_supportsConvert;
		}
#pragma warning restore 0169
	}
}
