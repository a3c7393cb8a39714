/*
 * Wraps a Java object that holds a database's schemas and default schema, flags for the database
 * product, and identifier quoting, so that managed code can use it through JNI. The public
 * constructor creates a new Java instance. ReadContents passes a string and a JDBC connection to
 * the Java readContents method, and the getters and GetSchemas read values back. Each member goes
 * to its Java counterpart through the shared _members table. Each member also has a cached
 * callback delegate, so that when Java calls the method on a managed subclass, the override runs.
 * Strings and arrays are converted at the boundary, and temporary JNI references are freed in
 * finally blocks.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Bnf.Context
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.bnf.context']/class[@name='DbContents']"
	[global::Android.Runtime.Register ("org/h2/bnf/context/DbContents", DoNotGenerateAcw=true)]
	public partial class DbContents : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI class handle for this Java class, read from the shared member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Exposes the shared member table to the base object for its own lookups.
			get { return _members; }
		}

#pragma warning disable 0169
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// This value and ThresholdType name the Java class and managed type of this binding
			// level. The base object compares them with the runtime type to detect a managed
			// subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
#pragma warning restore 0169

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java instance. The transfer
		/// argument decides whether the wrapper owns the reference it is given.
		/// </summary>
		protected DbContents (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.bnf.context']/class[@name='DbContents']/constructor[@name='DbContents' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DbContents () : base (
			IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this wrapper, so the
			// constructor stops rather than create a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the wrapper's runtime type, so a managed subclass gets
			// its own Java class and not the base one. The no-argument constructor signature is
			// used.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Adopts the new local reference as this wrapper's handle. This must happen before
			// FinishCreateInstance so that any call Java makes back during construction can find
			// the managed peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object that was already allocated.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Add [Preserve] attribute to monodroid_ prefixed method")]
		static System.Delegate GetGetDefaultSchemaHandler ()
		{
			// The callback for getDefaultSchema is built on first request and cached in
			// cb_getDefaultSchema.
			if (cb_getDefaultSchema == null)
				cb_getDefaultSchema = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDefaultSchema));
			return cb_getDefaultSchema;
		}

		static IntPtr n_GetDefaultSchema (IntPtr jnienv, IntPtr native__this)
		{
			// The peer is borrowed, since the reference belongs to the Java caller. The virtual
			// DefaultSchema property runs any managed override.
			global::Org.H2.Bnf.Context.DbContents __this = global::Java.Lang.Object.GetObject<global::Org.H2.Bnf.Context.DbContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the schema's Java object, or a
			// zero handle when the property returns null.
			return JNIEnv.ToLocalJniHandle (__this.DefaultSchema);
		}
#pragma warning restore 0169

		static Delegate? cb_getDefaultSchema;
#pragma warning disable 0414, 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.bnf.context']/class[@name='DbContents']/method[@name='getDefaultSchema' and count(parameter)=0]"
		public virtual unsafe global::Org.H2.Bnf.Context.DbSchema? DefaultSchema {
			[Register ("getDefaultSchema", "()Lorg/h2/bnf/context/DbSchema;", "GetGetDefaultSchemaHandler")]
			get {
				const string __id = "getDefaultSchema.()Lorg/h2/bnf/context/DbSchema;";
				// Calls getDefaultSchema virtually by its signature key. No arguments are passed.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned schema and takes ownership of its local reference. A null
				// result from Java gives null here.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Bnf.Context.DbSchema> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Add [Preserve] attribute to monodroid_ prefixed method")]
		static System.Delegate GetIsDB2Handler ()
		{
			// Callback factory for isDB2. The same create-once pattern repeats for each of the ten
			// product flags below, and each flag has its own cache field.
			if (cb_isDB2 == null)
				cb_isDB2 = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsDB2));
			return cb_isDB2;
		}

		static bool n_IsDB2 (IntPtr jnienv, IntPtr native__this)
		{
			// Boolean callbacks return the managed value directly. JNI turns it into a Java
			// boolean, so no reference needs managing.
			global::Org.H2.Bnf.Context.DbContents __this = global::Java.Lang.Object.GetObject<global::Org.H2.Bnf.Context.DbContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsDB2;
		}
#pragma warning restore 0169

		static Delegate? cb_isDB2;
#pragma warning disable 0414, 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.bnf.context']/class[@name='DbContents']/method[@name='isDB2' and count(parameter)=0]"
		public virtual unsafe bool IsDB2 {
			[Register ("isDB2", "()Z", "GetIsDB2Handler")]
			get {
				// The flag is read by a virtual Java call on every access. No value is cached on
				// the managed side.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isDB2.()Z", this, null);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Add [Preserve] attribute to monodroid_ prefixed method")]
		static System.Delegate GetIsDerbyHandler ()
		{
			// This is the same lazy factory as for isDB2, here wrapping n_IsDerby.
			if (cb_isDerby == null)
				cb_isDerby = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsDerby));
			return cb_isDerby;
		}

		static bool n_IsDerby (IntPtr jnienv, IntPtr native__this)
		{
			// The peer lookup and the virtual read follow the other flag callbacks, so a managed
			// override of IsDerby answers Java.
			global::Org.H2.Bnf.Context.DbContents __this = global::Java.Lang.Object.GetObject<global::Org.H2.Bnf.Context.DbContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsDerby;
		}
#pragma warning restore 0169

		static Delegate? cb_isDerby;
#pragma warning disable 0414, 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.bnf.context']/class[@name='DbContents']/method[@name='isDerby' and count(parameter)=0]"
		public virtual unsafe bool IsDerby {
			[Register ("isDerby", "()Z", "GetIsDerbyHandler")]
			get {
				// A bool crosses JNI by value, so this getter allocates nothing and frees nothing.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isDerby.()Z", this, null);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Add [Preserve] attribute to monodroid_ prefixed method")]
		static System.Delegate GetIsFirebirdHandler ()
		{
			// This is the same cached-callback pattern, here for isFirebird.
			if (cb_isFirebird == null)
				cb_isFirebird = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsFirebird));
			return cb_isFirebird;
		}

		static bool n_IsFirebird (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Bnf.Context.DbContents __this = global::Java.Lang.Object.GetObject<global::Org.H2.Bnf.Context.DbContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The result goes back to Java as a plain boolean.
			return __this.IsFirebird;
		}
#pragma warning restore 0169

		static Delegate? cb_isFirebird;
#pragma warning disable 0414, 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.bnf.context']/class[@name='DbContents']/method[@name='isFirebird' and count(parameter)=0]"
		public virtual unsafe bool IsFirebird {
			[Register ("isFirebird", "()Z", "GetIsFirebirdHandler")]
			get {
				// The Java method is looked up by its "name.signature" key in _members each time
				// this getter runs.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isFirebird.()Z", this, null);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Add [Preserve] attribute to monodroid_ prefixed method")]
		static System.Delegate GetIsH2Handler ()
		{
			// Callback factory for isH2. The delegate is built once and reused.
			if (cb_isH2 == null)
				cb_isH2 = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsH2));
			return cb_isH2;
		}

		static bool n_IsH2 (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Bnf.Context.DbContents __this = global::Java.Lang.Object.GetObject<global::Org.H2.Bnf.Context.DbContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A managed override of IsH2 decides what Java sees when it calls isH2 on this object.
			return __this.IsH2;
		}
#pragma warning restore 0169

		static Delegate? cb_isH2;
#pragma warning disable 0414, 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.bnf.context']/class[@name='DbContents']/method[@name='isH2' and count(parameter)=0]"
		public virtual unsafe bool IsH2 {
			[Register ("isH2", "()Z", "GetIsH2Handler")]
			get {
				// Forwards to the Java isH2 method and returns its answer unchanged.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isH2.()Z", this, null);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Add [Preserve] attribute to monodroid_ prefixed method")]
		static System.Delegate GetIsH2ModeMySQLHandler ()
		{
			// Callback factory for isH2ModeMySQL, following the same pattern as the other flags.
			if (cb_isH2ModeMySQL == null)
				cb_isH2ModeMySQL = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsH2ModeMySQL));
			return cb_isH2ModeMySQL;
		}

		static bool n_IsH2ModeMySQL (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Bnf.Context.DbContents __this = global::Java.Lang.Object.GetObject<global::Org.H2.Bnf.Context.DbContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed flag value is returned to Java as a boolean.
			return __this.IsH2ModeMySQL;
		}
#pragma warning restore 0169

		static Delegate? cb_isH2ModeMySQL;
#pragma warning disable 0414, 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.bnf.context']/class[@name='DbContents']/method[@name='isH2ModeMySQL' and count(parameter)=0]"
		public virtual unsafe bool IsH2ModeMySQL {
			[Register ("isH2ModeMySQL", "()Z", "GetIsH2ModeMySQLHandler")]
			get {
				// This flag is its own Java method. This wrapper does not derive it from IsH2 or
				// IsMySQL.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isH2ModeMySQL.()Z", this, null);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Add [Preserve] attribute to monodroid_ prefixed method")]
		static System.Delegate GetIsMSSQLServerHandler ()
		{
			// This is the same cached callback factory, here for isMSSQLServer.
			if (cb_isMSSQLServer == null)
				cb_isMSSQLServer = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsMSSQLServer));
			return cb_isMSSQLServer;
		}

		static bool n_IsMSSQLServer (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Bnf.Context.DbContents __this = global::Java.Lang.Object.GetObject<global::Org.H2.Bnf.Context.DbContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The peer is borrowed and the property read is virtual, as in the other flag
			// callbacks.
			return __this.IsMSSQLServer;
		}
#pragma warning restore 0169

		static Delegate? cb_isMSSQLServer;
#pragma warning disable 0414, 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.bnf.context']/class[@name='DbContents']/method[@name='isMSSQLServer' and count(parameter)=0]"
		public virtual unsafe bool IsMSSQLServer {
			[Register ("isMSSQLServer", "()Z", "GetIsMSSQLServerHandler")]
			get {
				// Each call crosses into Java. Callers that test this flag in a loop pay for a JNI
				// call every time.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isMSSQLServer.()Z", this, null);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Add [Preserve] attribute to monodroid_ prefixed method")]
		static System.Delegate GetIsMySQLHandler ()
		{
			// Callback factory for isMySQL. It is kept apart from the isH2ModeMySQL callback.
			if (cb_isMySQL == null)
				cb_isMySQL = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsMySQL));
			return cb_isMySQL;
		}

		static bool n_IsMySQL (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Bnf.Context.DbContents __this = global::Java.Lang.Object.GetObject<global::Org.H2.Bnf.Context.DbContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed override, if any, supplies the value Java receives.
			return __this.IsMySQL;
		}
#pragma warning restore 0169

		static Delegate? cb_isMySQL;
#pragma warning disable 0414, 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.bnf.context']/class[@name='DbContents']/method[@name='isMySQL' and count(parameter)=0]"
		public virtual unsafe bool IsMySQL {
			[Register ("isMySQL", "()Z", "GetIsMySQLHandler")]
			get {
				// Forwards to the Java isMySQL method and returns its answer unchanged.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isMySQL.()Z", this, null);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Add [Preserve] attribute to monodroid_ prefixed method")]
		static System.Delegate GetIsOracleHandler ()
		{
			// This is the same create-once factory, here for isOracle.
			if (cb_isOracle == null)
				cb_isOracle = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsOracle));
			return cb_isOracle;
		}

		static bool n_IsOracle (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Bnf.Context.DbContents __this = global::Java.Lang.Object.GetObject<global::Org.H2.Bnf.Context.DbContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The flag is returned to Java by value, with no reference handling.
			return __this.IsOracle;
		}
#pragma warning restore 0169

		static Delegate? cb_isOracle;
#pragma warning disable 0414, 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.bnf.context']/class[@name='DbContents']/method[@name='isOracle' and count(parameter)=0]"
		public virtual unsafe bool IsOracle {
			[Register ("isOracle", "()Z", "GetIsOracleHandler")]
			get {
				// This getter is a virtual call on the Java object. Its answer depends only on
				// what Java returns.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isOracle.()Z", this, null);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Add [Preserve] attribute to monodroid_ prefixed method")]
		static System.Delegate GetIsPostgreSQLHandler ()
		{
			// Callback factory for isPostgreSQL, following the same pattern as the other flags.
			if (cb_isPostgreSQL == null)
				cb_isPostgreSQL = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsPostgreSQL));
			return cb_isPostgreSQL;
		}

		static bool n_IsPostgreSQL (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Bnf.Context.DbContents __this = global::Java.Lang.Object.GetObject<global::Org.H2.Bnf.Context.DbContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The peer lookup uses DoNotTransfer, so the Java caller keeps its reference.
			return __this.IsPostgreSQL;
		}
#pragma warning restore 0169

		static Delegate? cb_isPostgreSQL;
#pragma warning disable 0414, 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.bnf.context']/class[@name='DbContents']/method[@name='isPostgreSQL' and count(parameter)=0]"
		public virtual unsafe bool IsPostgreSQL {
			[Register ("isPostgreSQL", "()Z", "GetIsPostgreSQLHandler")]
			get {
				// Forwards to the Java isPostgreSQL method by its signature key.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isPostgreSQL.()Z", this, null);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Add [Preserve] attribute to monodroid_ prefixed method")]
		static System.Delegate GetIsSQLiteHandler ()
		{
			// This is the last flag's callback factory, here for isSQLite.
			if (cb_isSQLite == null)
				cb_isSQLite = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsSQLite));
			return cb_isSQLite;
		}

		static bool n_IsSQLite (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Bnf.Context.DbContents __this = global::Java.Lang.Object.GetObject<global::Org.H2.Bnf.Context.DbContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed flag value is returned to Java as a boolean.
			return __this.IsSQLite;
		}
#pragma warning restore 0169

		static Delegate? cb_isSQLite;
#pragma warning disable 0414, 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.bnf.context']/class[@name='DbContents']/method[@name='isSQLite' and count(parameter)=0]"
		public virtual unsafe bool IsSQLite {
			[Register ("isSQLite", "()Z", "GetIsSQLiteHandler")]
			get {
				// Each access makes a fresh JNI call, as with every other flag here.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isSQLite.()Z", this, null);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Add [Preserve] attribute to monodroid_ prefixed method")]
		static System.Delegate GetGetSchemasHandler ()
		{
			// Callback factory for getSchemas. It is cached like the property callbacks.
			if (cb_getSchemas == null)
				cb_getSchemas = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSchemas));
			return cb_getSchemas;
		}

		static IntPtr n_GetSchemas (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Bnf.Context.DbContents __this = global::Java.Lang.Object.GetObject<global::Org.H2.Bnf.Context.DbContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray builds a new Java array from the managed schema array, so Java receives an
			// array reference and not the managed one.
			return JNIEnv.NewArray (__this.GetSchemas ());
		}
#pragma warning restore 0169

		static Delegate? cb_getSchemas;
#pragma warning disable 0414, 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.bnf.context']/class[@name='DbContents']/method[@name='getSchemas' and count(parameter)=0]"
		[Register ("getSchemas", "()[Lorg/h2/bnf/context/DbSchema;", "GetGetSchemasHandler")]
		public virtual unsafe global::Org.H2.Bnf.Context.DbSchema[]? GetSchemas ()
		{
			const string __id = "getSchemas.()[Lorg/h2/bnf/context/DbSchema;";
			// Calls getSchemas virtually. The result is a local reference to a Java array.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray copies the Java array into a managed DbSchema array, wrapping each element,
			// and releases the local array reference. The cast is needed because GetArray returns
			// a general Array.
			return (global::Org.H2.Bnf.Context.DbSchema[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.H2.Bnf.Context.DbSchema));
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Add [Preserve] attribute to monodroid_ prefixed method")]
		static System.Delegate GetQuoteIdentifier_Ljava_lang_String_Handler ()
		{
			// Callback factory for quoteIdentifier. Its marshal signature takes one reference
			// argument and returns a reference.
			if (cb_quoteIdentifier_Ljava_lang_String_ == null)
				cb_quoteIdentifier_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_QuoteIdentifier_Ljava_lang_String_));
			return cb_quoteIdentifier_Ljava_lang_String_;
		}

		static IntPtr n_QuoteIdentifier_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both the object reference and the string argument belong to the Java caller, so
			// neither is taken over here.
			global::Org.H2.Bnf.Context.DbContents __this = global::Java.Lang.Object.GetObject<global::Org.H2.Bnf.Context.DbContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string argument into a managed string without freeing Java's
			// reference.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Runs the managed QuoteIdentifier, which may be an override, and returns its result
			// to Java as a new Java string.
			return JNIEnv.NewString (__this.QuoteIdentifier (p0));
		}
#pragma warning restore 0169

		static Delegate? cb_quoteIdentifier_Ljava_lang_String_;
#pragma warning disable 0414, 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.bnf.context']/class[@name='DbContents']/method[@name='quoteIdentifier' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("quoteIdentifier", "(Ljava/lang/String;)Ljava/lang/String;", "GetQuoteIdentifier_Ljava_lang_String_Handler")]
		public virtual unsafe string? QuoteIdentifier (string? p0)
		{
			// NewString makes a local Java string from p0, or a zero handle when p0 is null. That
			// local reference has to be freed by this method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Calls quoteIdentifier virtually with the single string argument.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("quoteIdentifier.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// Takes ownership of the returned string reference, converts it, and releases it.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument string even if the Java call throws. Without this, repeated
				// calls would keep filling the local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Add [Preserve] attribute to monodroid_ prefixed method")]
		static System.Delegate GetReadContents_Ljava_lang_String_Ljava_sql_Connection_Handler ()
		{
			// Callback factory for readContents. Its marshal signature takes two reference
			// arguments and returns nothing.
			if (cb_readContents_Ljava_lang_String_Ljava_sql_Connection_ == null)
				cb_readContents_Ljava_lang_String_Ljava_sql_Connection_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_ReadContents_Ljava_lang_String_Ljava_sql_Connection_));
			return cb_readContents_Ljava_lang_String_Ljava_sql_Connection_;
		}

		static void n_ReadContents_Ljava_lang_String_Ljava_sql_Connection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// The peer is borrowed from the Java caller, as in the other callbacks.
			global::Org.H2.Bnf.Context.DbContents __this = global::Java.Lang.Object.GetObject<global::Org.H2.Bnf.Context.DbContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string argument is copied without taking over Java's reference.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Finds or creates a managed wrapper for the connection, without taking ownership of
			// the reference that Java passed.
			global::Java.Sql.IConnection? p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.IConnection> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Passes both converted arguments to ReadContents, so a managed override handles the
			// Java call.
			__this.ReadContents (p0, p1);
		}
#pragma warning restore 0169

		static Delegate? cb_readContents_Ljava_lang_String_Ljava_sql_Connection_;
#pragma warning disable 0414, 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.bnf.context']/class[@name='DbContents']/method[@name='readContents' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.sql.Connection']]"
		[Register ("readContents", "(Ljava/lang/String;Ljava/sql/Connection;)V", "GetReadContents_Ljava_lang_String_Ljava_sql_Connection_Handler")]
		public virtual unsafe void ReadContents (string? p0, global::Java.Sql.IConnection? p1)
		{
			// Only the string needs a new JNI reference. The connection already has a handle
			// through its wrapper.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null connection becomes a zero handle, which Java receives as null.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// This is a void call, so there is no result reference to take over.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("readContents.(Ljava/lang/String;Ljava/sql/Connection;)V", this, __args);
			} finally {
				// Releases the temporary argument string whether or not Java threw.
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the connection wrapper alive until the Java call has returned, so its
				// handle stays valid during readContents.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Shared JNI member table, keyed by the Java class name and bound to DbContents. The
		/// constructor, every getter, GetSchemas, QuoteIdentifier and ReadContents all resolve
		/// their Java methods through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/bnf/context/DbContents", typeof (DbContents));
	}
}
