/*
 * Exposes a Java JDBC metadata object to .NET. Each public property getter looks up a Java method
 * by name and JNI signature in the shared _members table, invokes it on the wrapped Java instance,
 * and converts the result into a .NET string, int or wrapped Java object. Calls from Java back
 * into .NET run through three static members per method: a cached delegate field, a Get…Handler
 * that fills it, and an n_… callback. The callback recovers the managed wrapper from the Java this
 * pointer, reads the same virtual property, and turns the value back into a JNI value. The
 * Register attribute on each getter ties the Java name and signature to its handler, so a managed
 * subclass that overrides a property is reached from Java. The static delegate fields at the end
 * name further Java methods and start out null.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Jdbc {
	[global::Android.Runtime.Register ("org/h2/jdbc/JdbcDatabaseMetaData", DoNotGenerateAcw=true)]
	public partial class JdbcDatabaseMetaData : global::Org.H2.Message.TraceObject, global::Java.Sql.IDatabaseMetaData {

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same _members table that the instance
		/// getters use, so both resolve against one class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base binding classes this type's member table, so inherited JNI helpers look
		/// up method IDs on this Java class rather than on the parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, lets the binding base tell an instance of exactly this
		/// wrapper apart from a managed subclass, which decides how an inherited call is
		/// dispatched.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass; a subclass that does not override these
		/// still reports this wrapper type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer states whether the new
		/// wrapper takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected JdbcDatabaseMetaData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Starts null and, once set by the handler below, keeps the same delegate for the rest of
		/// the process, so the runtime never needs to build a second one.
		/// </summary>
		static Delegate? cb_getCatalogSeparator;
		/// <summary>
		/// Named in the Register attribute on CatalogSeparator; the runtime calls it by that name
		/// when it binds the Java method to managed code.
		/// </summary>
		static Delegate GetGetCatalogSeparatorHandler ()
		{
			// Builds the delegate only on the first request. CreateDelegate wraps
			// n_GetCatalogSeparator so that exceptions thrown in managed code are handled at the
			// JNI boundary, and the cast chooses a delegate type whose shape (two pointers in, one
			// reference out) matches the callback.
			if (cb_getCatalogSeparator is null)
				cb_getCatalogSeparator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCatalogSeparator);
			// Later calls return the cached instance unchanged.
			return cb_getCatalogSeparator;
		}

		/// <summary>
		/// Entry point when Java calls getCatalogSeparator on an object whose managed type
		/// overrides the property. jnienv is the calling thread's JNI environment, and native__this
		/// is the Java object the call was made on.
		/// </summary>
		static IntPtr n_GetCatalogSeparator (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the JNI caller. If the wrapper took
			// ownership, it would release a reference that Java still uses.
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so an override runs, and hands Java a new local string
			// reference made from the managed string.
			return JNIEnv.NewString (__this.CatalogSeparator);
		}

		/// <summary>
		/// Each read crosses into Java; no value is cached on the managed side, so two reads can
		/// return different strings if the Java side changes.
		/// </summary>
		public virtual unsafe string CatalogSeparator {
			// The three arguments are the Java method name, its JNI descriptor (no parameters,
			// returns java.lang.String), and the handler name that the runtime looks up by
			// reflection.
			[global::Android.Runtime.Register ("getCatalogSeparator", "()Ljava/lang/String;", "GetGetCatalogSeparatorHandler")]
			get {
				// Key in "name.descriptor" form; the member table resolves it to a JNI method ID
				// on first use. It must match the Java signature exactly, or the lookup fails at
				// run time.
				const string __id = "getCatalogSeparator.()Ljava/lang/String;";
				// The null argument list means the Java method takes no parameters. The result is
				// a local JNI reference that must be released after use.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString copy the characters and then free the local
				// reference, so none build up when this getter is called in a loop.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same cached-delegate pattern as the catalog separator, here for getCatalogTerm.
		/// </summary>
		static Delegate? cb_getCatalogTerm;
		static Delegate GetGetCatalogTermHandler ()
		{
			if (cb_getCatalogTerm is null)
				cb_getCatalogTerm = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCatalogTerm);
			return cb_getCatalogTerm;
		}

		static IntPtr n_GetCatalogTerm (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the property and not a stored field, so a subclass override decides the
			// text Java receives.
			return JNIEnv.NewString (__this.CatalogTerm);
		}

		public virtual unsafe string CatalogTerm {
			[global::Android.Runtime.Register ("getCatalogTerm", "()Ljava/lang/String;", "GetGetCatalogTermHandler")]
			get {
				const string __id = "getCatalogTerm.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate slot for getCatalogs; unlike the string getters, its callback returns an object
		/// reference rather than a new string.
		/// </summary>
		static Delegate? cb_getCatalogs;
		static Delegate GetGetCatalogsHandler ()
		{
			if (cb_getCatalogs is null)
				cb_getCatalogs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCatalogs);
			return cb_getCatalogs;
		}

		static IntPtr n_GetCatalogs (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a local reference to the Java object behind the managed
			// result set, not a copy of its rows.
			return JNIEnv.ToLocalJniHandle (__this.Catalogs);
		}

		/// <summary>
		/// Returns a wrapper around a java.sql.ResultSet; iterating and closing it happen on the
		/// Java side through that wrapper.
		/// </summary>
		public virtual unsafe global::Java.Sql.IResultSet Catalogs {
			[global::Android.Runtime.Register ("getCatalogs", "()Ljava/sql/ResultSet;", "GetGetCatalogsHandler")]
			get {
				const string __id = "getCatalogs.()Ljava/sql/ResultSet;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject takes over the local reference and returns an IResultSet wrapper for
				// the same Java object.
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IResultSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getClientInfoProperties;
		static Delegate GetGetClientInfoPropertiesHandler ()
		{
			if (cb_getClientInfoProperties is null)
				cb_getClientInfoProperties = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetClientInfoProperties);
			return cb_getClientInfoProperties;
		}

		static IntPtr n_GetClientInfoProperties (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same object path as Catalogs, returning a Java ResultSet reference to the caller.
			return JNIEnv.ToLocalJniHandle (__this.ClientInfoProperties);
		}

		public virtual unsafe global::Java.Sql.IResultSet ClientInfoProperties {
			[global::Android.Runtime.Register ("getClientInfoProperties", "()Ljava/sql/ResultSet;", "GetGetClientInfoPropertiesHandler")]
			get {
				const string __id = "getClientInfoProperties.()Ljava/sql/ResultSet;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The descriptor names java.sql.ResultSet, so the wrapper is typed as IResultSet
				// even if the Java object's class is more specific.
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IResultSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getConnection;
		static Delegate GetGetConnectionHandler ()
		{
			if (cb_getConnection is null)
				cb_getConnection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConnection);
			return cb_getConnection;
		}

		static IntPtr n_GetConnection (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed IConnection back to its Java peer reference, so Java receives
			// the connection object itself.
			return JNIEnv.ToLocalJniHandle (__this.Connection);
		}

		public virtual unsafe global::Java.Sql.IConnection Connection {
			[global::Android.Runtime.Register ("getConnection", "()Ljava/sql/Connection;", "GetGetConnectionHandler")]
			get {
				const string __id = "getConnection.()Ljava/sql/Connection;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned java.sql.Connection as IConnection; calls on it go back into
				// Java through the same kind of JNI lookups.
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IConnection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getDatabaseMajorVersion;
		static Delegate GetGetDatabaseMajorVersionHandler ()
		{
			if (cb_getDatabaseMajorVersion is null)
				cb_getDatabaseMajorVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDatabaseMajorVersion);
			return cb_getDatabaseMajorVersion;
		}

		static int n_GetDatabaseMajorVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java int crosses JNI as a plain value, so it is returned without any handle
			// conversion.
			return __this.DatabaseMajorVersion;
		}

		public virtual unsafe int DatabaseMajorVersion {
			[global::Android.Runtime.Register ("getDatabaseMajorVersion", "()I", "GetGetDatabaseMajorVersionHandler")]
			get {
				const string __id = "getDatabaseMajorVersion.()I";
				// InvokeVirtualInt32Method returns the primitive directly, so there is no local
				// reference to release, unlike the string getters.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getDatabaseMinorVersion;
		static Delegate GetGetDatabaseMinorVersionHandler ()
		{
			if (cb_getDatabaseMinorVersion is null)
				cb_getDatabaseMinorVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDatabaseMinorVersion);
			return cb_getDatabaseMinorVersion;
		}

		static int n_GetDatabaseMinorVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Read on its own; a full version such as major 2 and minor 1 needs both this and
			// DatabaseMajorVersion.
			return __this.DatabaseMinorVersion;
		}

		public virtual unsafe int DatabaseMinorVersion {
			[global::Android.Runtime.Register ("getDatabaseMinorVersion", "()I", "GetGetDatabaseMinorVersionHandler")]
			get {
				const string __id = "getDatabaseMinorVersion.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getDatabaseProductName;
		static Delegate GetGetDatabaseProductNameHandler ()
		{
			if (cb_getDatabaseProductName is null)
				cb_getDatabaseProductName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDatabaseProductName);
			return cb_getDatabaseProductName;
		}

		static IntPtr n_GetDatabaseProductName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same string round trip as CatalogSeparator: the managed string is copied into a new
			// Java string for each call.
			return JNIEnv.NewString (__this.DatabaseProductName);
		}

		public virtual unsafe string DatabaseProductName {
			[global::Android.Runtime.Register ("getDatabaseProductName", "()Ljava/lang/String;", "GetGetDatabaseProductNameHandler")]
			get {
				const string __id = "getDatabaseProductName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the text out before the local reference is freed.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getDatabaseProductVersion;
		static Delegate GetGetDatabaseProductVersionHandler ()
		{
			if (cb_getDatabaseProductVersion is null)
				cb_getDatabaseProductVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDatabaseProductVersion);
			return cb_getDatabaseProductVersion;
		}

		static IntPtr n_GetDatabaseProductVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The version text goes back to Java through a new local string reference.
			return JNIEnv.NewString (__this.DatabaseProductVersion);
		}

		public virtual unsafe string DatabaseProductVersion {
			[global::Android.Runtime.Register ("getDatabaseProductVersion", "()Ljava/lang/String;", "GetGetDatabaseProductVersionHandler")]
			get {
				const string __id = "getDatabaseProductVersion.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getDefaultTransactionIsolation;
		static Delegate GetGetDefaultTransactionIsolationHandler ()
		{
			if (cb_getDefaultTransactionIsolation is null)
				cb_getDefaultTransactionIsolation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDefaultTransactionIsolation);
			return cb_getDefaultTransactionIsolation;
		}

		static int n_GetDefaultTransactionIsolation (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the int that the overridable property yields; no range check happens here.
			return __this.DefaultTransactionIsolation;
		}

		public virtual unsafe int DefaultTransactionIsolation {
			[global::Android.Runtime.Register ("getDefaultTransactionIsolation", "()I", "GetGetDefaultTransactionIsolationHandler")]
			get {
				const string __id = "getDefaultTransactionIsolation.()I";
				// Passes the Java int through unchanged, so its meaning is whatever the Java
				// method returns.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getDriverMajorVersion;
		static Delegate GetGetDriverMajorVersionHandler ()
		{
			if (cb_getDriverMajorVersion is null)
				cb_getDriverMajorVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDriverMajorVersion);
			return cb_getDriverMajorVersion;
		}

		static int n_GetDriverMajorVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Int callback like the database version pair, but it reads the driver's property.
			return __this.DriverMajorVersion;
		}

		public virtual unsafe int DriverMajorVersion {
			[global::Android.Runtime.Register ("getDriverMajorVersion", "()I", "GetGetDriverMajorVersionHandler")]
			get {
				const string __id = "getDriverMajorVersion.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getDriverMinorVersion;
		static Delegate GetGetDriverMinorVersionHandler ()
		{
			if (cb_getDriverMinorVersion is null)
				cb_getDriverMinorVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDriverMinorVersion);
			return cb_getDriverMinorVersion;
		}

		static int n_GetDriverMinorVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DriverMinorVersion;
		}

		public virtual unsafe int DriverMinorVersion {
			[global::Android.Runtime.Register ("getDriverMinorVersion", "()I", "GetGetDriverMinorVersionHandler")]
			get {
				const string __id = "getDriverMinorVersion.()I";
				// Has the same "()I" descriptor as the other int getters; only the method name in
				// the key differs.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getDriverName;
		static Delegate GetGetDriverNameHandler ()
		{
			if (cb_getDriverName is null)
				cb_getDriverName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDriverName);
			return cb_getDriverName;
		}

		static IntPtr n_GetDriverName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the driver name property into a Java string for the caller.
			return JNIEnv.NewString (__this.DriverName);
		}

		public virtual unsafe string DriverName {
			[global::Android.Runtime.Register ("getDriverName", "()Ljava/lang/String;", "GetGetDriverNameHandler")]
			get {
				const string __id = "getDriverName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getDriverVersion;
		static Delegate GetGetDriverVersionHandler ()
		{
			if (cb_getDriverVersion is null)
				cb_getDriverVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDriverVersion);
			return cb_getDriverVersion;
		}

		static IntPtr n_GetDriverVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the driver version property into a Java string for the caller.
			return JNIEnv.NewString (__this.DriverVersion);
		}

		public virtual unsafe string DriverVersion {
			[global::Android.Runtime.Register ("getDriverVersion", "()Ljava/lang/String;", "GetGetDriverVersionHandler")]
			get {
				const string __id = "getDriverVersion.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getExtraNameCharacters;
		static Delegate GetGetExtraNameCharactersHandler ()
		{
			if (cb_getExtraNameCharacters is null)
				cb_getExtraNameCharacters = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExtraNameCharacters);
			return cb_getExtraNameCharacters;
		}

		static IntPtr n_GetExtraNameCharacters (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the ExtraNameCharacters property into a Java string for the caller.
			return JNIEnv.NewString (__this.ExtraNameCharacters);
		}

		public virtual unsafe string ExtraNameCharacters {
			[global::Android.Runtime.Register ("getExtraNameCharacters", "()Ljava/lang/String;", "GetGetExtraNameCharactersHandler")]
			get {
				const string __id = "getExtraNameCharacters.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the returned characters into a .NET string and frees the Java local
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getIdentifierQuoteString;
		static Delegate GetGetIdentifierQuoteStringHandler ()
		{
			if (cb_getIdentifierQuoteString is null)
				cb_getIdentifierQuoteString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIdentifierQuoteString);
			return cb_getIdentifierQuoteString;
		}

		static IntPtr n_GetIdentifierQuoteString (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the IdentifierQuoteString property into a Java string for the caller.
			return JNIEnv.NewString (__this.IdentifierQuoteString);
		}

		public virtual unsafe string IdentifierQuoteString {
			[global::Android.Runtime.Register ("getIdentifierQuoteString", "()Ljava/lang/String;", "GetGetIdentifierQuoteStringHandler")]
			get {
				const string __id = "getIdentifierQuoteString.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the quote string into .NET in the same way as the other string getters.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_isCatalogAtStart;
		static Delegate? cb_isReadOnly;
		static Delegate? cb_getJDBCMajorVersion;
		static Delegate? cb_getJDBCMinorVersion;
		static Delegate? cb_getMaxBinaryLiteralLength;
		static Delegate? cb_getMaxCatalogNameLength;
		static Delegate? cb_getMaxCharLiteralLength;
		static Delegate? cb_getMaxColumnNameLength;
		static Delegate? cb_getMaxColumnsInGroupBy;
		static Delegate? cb_getMaxColumnsInIndex;
		static Delegate? cb_getMaxColumnsInOrderBy;
		static Delegate? cb_getMaxColumnsInSelect;
		static Delegate? cb_getMaxColumnsInTable;
		static Delegate? cb_getMaxConnections;
		static Delegate? cb_getMaxCursorNameLength;
		static Delegate? cb_getMaxIndexLength;
		static Delegate? cb_getMaxProcedureNameLength;
		static Delegate? cb_getMaxRowSize;
		static Delegate? cb_getMaxSchemaNameLength;
		static Delegate? cb_getMaxStatementLength;
		static Delegate? cb_getMaxStatements;
		static Delegate? cb_getMaxTableNameLength;
		static Delegate? cb_getMaxTablesInSelect;
		static Delegate? cb_getMaxUserNameLength;
		static Delegate? cb_getNumericFunctions;
		static Delegate? cb_getProcedureTerm;
		static Delegate? cb_getResultSetHoldability;
		static Delegate? cb_getRowIdLifetime;
		static Delegate? cb_getSQLKeywords;
		static Delegate? cb_getSQLStateType;
		static Delegate? cb_getSchemaTerm;
		/// <summary>
		/// Slot for the parameterless getSchemas; the two-String overload has its own slot, so the
		/// two callbacks never share a cached delegate.
		/// </summary>
		static Delegate? cb_getSchemas;
		static Delegate? cb_getSearchStringEscape;
		static Delegate? cb_getStringFunctions;
		static Delegate? cb_getSystemFunctions;
		static Delegate? cb_getTableTypes;
		static Delegate? cb_getTimeDateFunctions;
		static Delegate? cb_getTypeInfo;
		static Delegate? cb_getURL;
		static Delegate? cb_getUserName;
		static Delegate? cb_allProceduresAreCallable;
		static Delegate? cb_allTablesAreSelectable;
		static Delegate? cb_autoCommitFailureClosesAllResultSets;
		static Delegate? cb_dataDefinitionCausesTransactionCommit;
		static Delegate? cb_dataDefinitionIgnoredInTransactions;
		/// <summary>
		/// The _I suffix marks an overload that takes one int.
		/// </summary>
		static Delegate? cb_deletesAreDetected_I;
		static Delegate? cb_doesMaxRowSizeIncludeBlobs;
		/// <summary>
		/// Four String parameters, one per Ljava_lang_String_ segment.
		/// </summary>
		static Delegate? cb_getAttributes_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate? cb_getBestRowIdentifier_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IZ;
		static Delegate? cb_getColumnPrivileges_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate? cb_getColumns_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Six String parameters, which makes this the longest signature in the list.
		/// </summary>
		static Delegate? cb_getCrossReference_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate? cb_getExportedKeys_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate? cb_getFunctionColumns_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate? cb_getFunctions_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate? cb_getImportedKeys_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Three Strings followed by ZZ, meaning two booleans.
		/// </summary>
		static Delegate? cb_getIndexInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZZ;
		static Delegate? cb_getPrimaryKeys_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate? cb_getProcedureColumns_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate? cb_getProcedures_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Two-String overload of getSchemas, separate from the parameterless slot above.
		/// </summary>
		static Delegate? cb_getSchemas_Ljava_lang_String_Ljava_lang_String_;
		static Delegate? cb_getSuperTables_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate? cb_getSuperTypes_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate? cb_getTablePrivileges_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// The last parameter is a String array, marked by the array prefix before
		/// Ljava_lang_String_.
		/// </summary>
		static Delegate? cb_getTables_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_;
		/// <summary>
		/// The last parameter is an int array, marked arrayI.
		/// </summary>
		static Delegate? cb_getUDTs_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayI;
		static Delegate? cb_getVersionColumns_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate? cb_insertsAreDetected_I;
		/// <summary>
		/// Takes a java.lang.Class parameter.
		/// </summary>
		static Delegate? cb_isWrapperFor_Ljava_lang_Class_;
		static Delegate? cb_locatorsUpdateCopy;
		static Delegate? cb_nullPlusNonNullIsNull;
		static Delegate? cb_nullsAreSortedAtEnd;
		/// <summary>
		/// II marks two int parameters.
		/// </summary>
		static Delegate? cb_supportsConvert_II;
		static Delegate? cb_supportsCoreSQLGrammar;
		static Delegate? cb_supportsCorrelatedSubqueries;
		static Delegate? cb_supportsDataDefinitionAndDataManipulationTransactions;
		static Delegate? cb_supportsDataManipulationTransactionsOnly;
		static Delegate? cb_supportsDifferentTableCorrelationNames;
		static Delegate? cb_supportsExpressionsInOrderBy;
		static Delegate? cb_supportsExtendedSQLGrammar;
		static Delegate? cb_supportsFullOuterJoins;
		static Delegate? cb_supportsGetGeneratedKeys;
		static Delegate? cb_supportsGroupBy;
		static Delegate? cb_supportsGroupByBeyondSelect;
		static Delegate? cb_supportsGroupByUnrelated;
		static Delegate? cb_supportsIntegrityEnhancementFacility;
		static Delegate? cb_supportsLikeEscapeClause;
		static Delegate? cb_supportsLimitedOuterJoins;
		static Delegate? cb_supportsMinimumSQLGrammar;
		static Delegate? cb_supportsMixedCaseIdentifiers;
		static Delegate? cb_supportsMixedCaseQuotedIdentifiers;
		static Delegate? cb_supportsMultipleOpenResults;
		static Delegate? cb_supportsMultipleResultSets;
		static Delegate? cb_supportsMultipleTransactions;
		static Delegate? cb_supportsNamedParameters;
		static Delegate? cb_supportsNonNullableColumns;
		static Delegate? cb_supportsOpenCursorsAcrossCommit;
		static Delegate? cb_supportsOpenCursorsAcrossRollback;
		static Delegate? cb_supportsOpenStatementsAcrossCommit;
		static Delegate? cb_supportsOpenStatementsAcrossRollback;
		static Delegate? cb_usesLocalFilePerTable;
		/// <summary>
		/// Last of the slots; like the others, it has no parameter suffix when the Java method
		/// takes no arguments.
		/// </summary>
		static Delegate? cb_usesLocalFiles;
	}
}
