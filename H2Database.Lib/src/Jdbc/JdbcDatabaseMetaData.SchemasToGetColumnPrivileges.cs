/*
 * Exposes Java database-metadata calls as managed members and lets Java call back into managed
 * overrides of those members. When managed code reads a property or calls a method, the member
 * looks up the Java method by a key that joins its name and JNI signature, runs it through
 * _members on the wrapped object, and converts what comes back. When Java calls a member that a
 * managed subclass overrides, the runtime finds the handler named in that member's Register
 * attribute. The handler builds and caches a delegate to the matching n_ method, which finds the
 * managed instance, calls the virtual member and turns the result back into a JNI value. For each
 * Java method, the Register strings, the handler name and the __id key must agree, or the two
 * directions no longer meet.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Jdbc {

	public partial class JdbcDatabaseMetaData : global::Org.H2.Message.TraceObject, global::Java.Sql.IDatabaseMetaData {

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate Java uses for getSchemas. It is built from n_GetSchemas only while
		/// cb_getSchemas is still null, so later calls get the same cached instance.
		/// </summary>
		static Delegate GetGetSchemasHandler ()
		{
			if (cb_getSchemas == null)
				cb_getSchemas = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSchemas);
			return cb_getSchemas;
		}

		/// <summary>
		/// Runs when Java calls getSchemas on an object whose managed type overrides Schemas.
		/// DoNotTransfer finds the managed peer without taking over the caller's reference to this.
		/// Reading the virtual property sends the call to the override, and ToLocalJniHandle turns
		/// the returned result set into a local reference for Java.
		/// </summary>
		static IntPtr n_GetSchemas (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Schemas);
		}
#pragma warning restore 0169

		/// <summary>
		/// Runs Java getSchemas with no arguments, hence the null argument pointer.
		/// TransferLocalRef hands the returned local reference to the wrapper, which becomes
		/// responsible for releasing it.
		/// </summary>
		public virtual unsafe global::Java.Sql.IResultSet? Schemas {
			// The name, the JNI signature (no arguments, returns a ResultSet) and the handler name
			// here must match the __id string and GetGetSchemasHandler.
			[global::Android.Runtime.Register ("getSchemas", "()Ljava/sql/ResultSet;", "GetGetSchemasHandler")]
			get {
				const string __id = "getSchemas.()Ljava/sql/ResultSet;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IResultSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for getSearchStringEscape on first request. The SearchStringEscape
		/// getter it connects to appears further down.
		/// </summary>
		static Delegate GetGetSearchStringEscapeHandler ()
		{
			if (cb_getSearchStringEscape == null)
				cb_getSearchStringEscape = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSearchStringEscape);
			return cb_getSearchStringEscape;
		}

		/// <summary>
		/// Java callback for getSearchStringEscape. NewString builds a Java string from the value
		/// the managed getter returns, and that handle is what Java receives.
		/// </summary>
		static IntPtr n_GetSearchStringEscape (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SearchStringEscape);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Same lazy cache-and-reuse pattern, here for getStringFunctions.
		/// </summary>
		static Delegate GetGetStringFunctionsHandler ()
		{
			if (cb_getStringFunctions == null)
				cb_getStringFunctions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStringFunctions);
			return cb_getStringFunctions;
		}

		/// <summary>
		/// Reads the possibly overridden StringFunctions and returns it to Java as a newly created
		/// Java string.
		/// </summary>
		static IntPtr n_GetStringFunctions (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.StringFunctions);
		}
#pragma warning restore 0169

		/// <summary>
		/// The string getters differ from the ResultSet getters only in the last step. GetString
		/// copies the Java string into a managed string, and TransferLocalRef releases the local
		/// reference that the call returned.
		/// </summary>
		public virtual unsafe global::System.String StringFunctions {
			[global::Android.Runtime.Register ("getStringFunctions", "()Ljava/lang/String;", "GetGetStringFunctionsHandler")]
			get {
				const string __id = "getStringFunctions.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the getSystemFunctions delegate once and then keeps returning the cached one.
		/// </summary>
		static Delegate GetGetSystemFunctionsHandler ()
		{
			if (cb_getSystemFunctions == null)
				cb_getSystemFunctions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSystemFunctions);
			return cb_getSystemFunctions;
		}

		/// <summary>
		/// Java callback for getSystemFunctions: resolves this, reads the virtual getter and
		/// returns the result as a new Java string.
		/// </summary>
		static IntPtr n_GetSystemFunctions (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SystemFunctions);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getSystemFunctions and copies the reply into a managed string, releasing the
		/// returned reference in the same step.
		/// </summary>
		public virtual unsafe global::System.String SystemFunctions {
			[global::Android.Runtime.Register ("getSystemFunctions", "()Ljava/lang/String;", "GetGetSystemFunctionsHandler")]
			get {
				const string __id = "getSystemFunctions.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate that connects Java getTableTypes to n_GetTableTypes.
		/// </summary>
		static Delegate GetGetTableTypesHandler ()
		{
			if (cb_getTableTypes == null)
				cb_getTableTypes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTableTypes);
			return cb_getTableTypes;
		}

		/// <summary>
		/// Java callback for getTableTypes. The managed result set is turned into a local JNI
		/// handle so it can be returned across the boundary.
		/// </summary>
		static IntPtr n_GetTableTypes (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.TableTypes);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getTableTypes. The wrapper that GetObject builds owns the returned reference
		/// because of TransferLocalRef.
		/// </summary>
		public virtual unsafe global::Java.Sql.IResultSet? TableTypes {
			[global::Android.Runtime.Register ("getTableTypes", "()Ljava/sql/ResultSet;", "GetGetTableTypesHandler")]
			get {
				const string __id = "getTableTypes.()Ljava/sql/ResultSet;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IResultSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for getTimeDateFunctions and reuses it after that.
		/// </summary>
		static Delegate GetGetTimeDateFunctionsHandler ()
		{
			if (cb_getTimeDateFunctions == null)
				cb_getTimeDateFunctions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTimeDateFunctions);
			return cb_getTimeDateFunctions;
		}

		/// <summary>
		/// Java callback for getTimeDateFunctions. It returns the overriding getter's string as a
		/// new Java string.
		/// </summary>
		static IntPtr n_GetTimeDateFunctions (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TimeDateFunctions);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getTimeDateFunctions and converts its string result, taking ownership of the
		/// returned local reference.
		/// </summary>
		public virtual unsafe global::System.String TimeDateFunctions {
			[global::Android.Runtime.Register ("getTimeDateFunctions", "()Ljava/lang/String;", "GetGetTimeDateFunctionsHandler")]
			get {
				const string __id = "getTimeDateFunctions.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for getTypeInfo so it is created only once.
		/// </summary>
		static Delegate GetGetTypeInfoHandler ()
		{
			if (cb_getTypeInfo == null)
				cb_getTypeInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTypeInfo);
			return cb_getTypeInfo;
		}

		/// <summary>
		/// Java callback for getTypeInfo. It follows the same resolve, call and ToLocalJniHandle
		/// steps as the other ResultSet callbacks.
		/// </summary>
		static IntPtr n_GetTypeInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.TypeInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getTypeInfo with no arguments and wraps the returned result set. The wrapper
		/// takes over the returned local reference.
		/// </summary>
		public virtual unsafe global::Java.Sql.IResultSet? TypeInfo {
			[global::Android.Runtime.Register ("getTypeInfo", "()Ljava/sql/ResultSet;", "GetGetTypeInfoHandler")]
			get {
				const string __id = "getTypeInfo.()Ljava/sql/ResultSet;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IResultSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for getURL the first time it is requested.
		/// </summary>
		static Delegate GetGetURLHandler ()
		{
			if (cb_getURL == null)
				cb_getURL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetURL);
			return cb_getURL;
		}

		/// <summary>
		/// Java callback for getURL. It reads the virtual URL getter and hands Java a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetURL (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.URL);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getURL and copies the returned string into managed memory, releasing the
		/// local reference.
		/// </summary>
		public virtual unsafe global::System.String URL {
			[global::Android.Runtime.Register ("getURL", "()Ljava/lang/String;", "GetGetURLHandler")]
			get {
				const string __id = "getURL.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the getUserName delegate once and then keeps returning the cached one.
		/// </summary>
		static Delegate GetGetUserNameHandler ()
		{
			if (cb_getUserName == null)
				cb_getUserName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserName);
			return cb_getUserName;
		}

		/// <summary>
		/// Java callback for getUserName. It returns the managed getter's value as a Java string.
		/// </summary>
		static IntPtr n_GetUserName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.UserName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getUserName and converts the string it returns.
		/// </summary>
		public virtual unsafe global::System.String UserName {
			[global::Android.Runtime.Register ("getUserName", "()Ljava/lang/String;", "GetGetUserNameHandler")]
			get {
				const string __id = "getUserName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for allProceduresAreCallable. This callback returns a boolean rather
		/// than an object, so it is built with a different delegate type than the getters above.
		/// </summary>
		static Delegate GetAllProceduresAreCallableHandler ()
		{
			if (cb_allProceduresAreCallable == null)
				cb_allProceduresAreCallable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_AllProceduresAreCallable);
			return cb_allProceduresAreCallable;
		}

		/// <summary>
		/// Because the result is a primitive bool, it goes straight back to Java with no handle to
		/// create.
		/// </summary>
		static bool n_AllProceduresAreCallable (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AllProceduresAreCallable ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature "()Z" means no arguments and a boolean result. InvokeVirtualBooleanMethod
		/// returns the value directly, so there is no reference to own or release.
		/// </summary>
		[global::Android.Runtime.Register ("allProceduresAreCallable", "()Z", "GetAllProceduresAreCallableHandler")]
		public virtual unsafe bool AllProceduresAreCallable ()
		{
			const string __id = "allProceduresAreCallable.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the allTablesAreSelectable delegate.
		/// </summary>
		static Delegate GetAllTablesAreSelectableHandler ()
		{
			if (cb_allTablesAreSelectable == null)
				cb_allTablesAreSelectable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_AllTablesAreSelectable);
			return cb_allTablesAreSelectable;
		}

		/// <summary>
		/// Java callback for allTablesAreSelectable. It returns the bool from the virtual method
		/// unchanged.
		/// </summary>
		static bool n_AllTablesAreSelectable (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AllTablesAreSelectable ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java allTablesAreSelectable with no arguments and returns its boolean directly.
		/// </summary>
		[global::Android.Runtime.Register ("allTablesAreSelectable", "()Z", "GetAllTablesAreSelectableHandler")]
		public virtual unsafe bool AllTablesAreSelectable ()
		{
			const string __id = "allTablesAreSelectable.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for autoCommitFailureClosesAllResultSets.
		/// </summary>
		static Delegate GetAutoCommitFailureClosesAllResultSetsHandler ()
		{
			if (cb_autoCommitFailureClosesAllResultSets == null)
				cb_autoCommitFailureClosesAllResultSets = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_AutoCommitFailureClosesAllResultSets);
			return cb_autoCommitFailureClosesAllResultSets;
		}

		/// <summary>
		/// Java callback for autoCommitFailureClosesAllResultSets. It passes the managed bool
		/// straight back.
		/// </summary>
		static bool n_AutoCommitFailureClosesAllResultSets (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AutoCommitFailureClosesAllResultSets ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java boolean query. With no arguments and a primitive result, it needs no
		/// marshalling.
		/// </summary>
		[global::Android.Runtime.Register ("autoCommitFailureClosesAllResultSets", "()Z", "GetAutoCommitFailureClosesAllResultSetsHandler")]
		public virtual unsafe bool AutoCommitFailureClosesAllResultSets ()
		{
			const string __id = "autoCommitFailureClosesAllResultSets.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for dataDefinitionCausesTransactionCommit on first use.
		/// </summary>
		static Delegate GetDataDefinitionCausesTransactionCommitHandler ()
		{
			if (cb_dataDefinitionCausesTransactionCommit == null)
				cb_dataDefinitionCausesTransactionCommit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_DataDefinitionCausesTransactionCommit);
			return cb_dataDefinitionCausesTransactionCommit;
		}

		/// <summary>
		/// Java callback for dataDefinitionCausesTransactionCommit. It returns the possibly
		/// overridden answer.
		/// </summary>
		static bool n_DataDefinitionCausesTransactionCommit (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DataDefinitionCausesTransactionCommit ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java dataDefinitionCausesTransactionCommit and returns the boolean it reports.
		/// </summary>
		[global::Android.Runtime.Register ("dataDefinitionCausesTransactionCommit", "()Z", "GetDataDefinitionCausesTransactionCommitHandler")]
		public virtual unsafe bool DataDefinitionCausesTransactionCommit ()
		{
			const string __id = "dataDefinitionCausesTransactionCommit.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the dataDefinitionIgnoredInTransactions delegate and reuses it
		/// afterwards.
		/// </summary>
		static Delegate GetDataDefinitionIgnoredInTransactionsHandler ()
		{
			if (cb_dataDefinitionIgnoredInTransactions == null)
				cb_dataDefinitionIgnoredInTransactions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_DataDefinitionIgnoredInTransactions);
			return cb_dataDefinitionIgnoredInTransactions;
		}

		/// <summary>
		/// Java callback for dataDefinitionIgnoredInTransactions. It forwards the managed bool
		/// result.
		/// </summary>
		static bool n_DataDefinitionIgnoredInTransactions (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DataDefinitionIgnoredInTransactions ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java dataDefinitionIgnoredInTransactions with no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("dataDefinitionIgnoredInTransactions", "()Z", "GetDataDefinitionIgnoredInTransactionsHandler")]
		public virtual unsafe bool DataDefinitionIgnoredInTransactions ()
		{
			const string __id = "dataDefinitionIgnoredInTransactions.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate type here also takes an int argument, matching the extra parameter of
		/// n_DeletesAreDetected_I.
		/// </summary>
		static Delegate GetDeletesAreDetected_IHandler ()
		{
			if (cb_deletesAreDetected_I == null)
				cb_deletesAreDetected_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_DeletesAreDetected_I);
			return cb_deletesAreDetected_I;
		}

		/// <summary>
		/// The int from Java arrives as an ordinary int and is passed to the virtual method
		/// unchanged.
		/// </summary>
		static bool n_DeletesAreDetected_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DeletesAreDetected (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature "(I)Z" takes one int and returns a boolean.
		/// </summary>
		[global::Android.Runtime.Register ("deletesAreDetected", "(I)Z", "GetDeletesAreDetected_IHandler")]
		public virtual unsafe bool DeletesAreDetected (int p0)
		{
			const string __id = "deletesAreDetected.(I)Z";
			// A single stack-allocated argument slot is enough for the one int. It lives only for
			// this call, and the int needs no JNI reference, so there is nothing to release
			// afterwards.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for doesMaxRowSizeIncludeBlobs.
		/// </summary>
		static Delegate GetDoesMaxRowSizeIncludeBlobsHandler ()
		{
			if (cb_doesMaxRowSizeIncludeBlobs == null)
				cb_doesMaxRowSizeIncludeBlobs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_DoesMaxRowSizeIncludeBlobs);
			return cb_doesMaxRowSizeIncludeBlobs;
		}

		/// <summary>
		/// Java callback for doesMaxRowSizeIncludeBlobs. It returns the managed bool as-is.
		/// </summary>
		static bool n_DoesMaxRowSizeIncludeBlobs (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DoesMaxRowSizeIncludeBlobs ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java doesMaxRowSizeIncludeBlobs and returns its boolean.
		/// </summary>
		[global::Android.Runtime.Register ("doesMaxRowSizeIncludeBlobs", "()Z", "GetDoesMaxRowSizeIncludeBlobsHandler")]
		public virtual unsafe bool DoesMaxRowSizeIncludeBlobs ()
		{
			const string __id = "doesMaxRowSizeIncludeBlobs.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		/// <summary>
		/// Calls Java getSchemaTerm and converts its string result. TransferLocalRef releases the
		/// returned local reference once the string has been copied.
		/// </summary>
		public virtual unsafe global::System.String SchemaTerm {
			[global::Android.Runtime.Register ("getSchemaTerm", "()Ljava/lang/String;", "GetGetSchemaTermHandler")]
			get {
				const string __id = "getSchemaTerm.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the four-string getAttributes overload. The long suffix spells
		/// out the parameter types so that overloads with different arguments get separate
		/// handlers.
		/// </summary>
		static Delegate GetGetAttributes_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getAttributes_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getAttributes_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_GetAttributes_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_getAttributes_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java callback for getAttributes. Each of the four Java string handles is copied into a
		/// managed string with DoNotTransfer, because those references belong to the Java caller
		/// and must not be freed here.
		/// </summary>
		static IntPtr n_GetAttributes_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string? p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			// The result set from the virtual call becomes a local handle for Java to receive.
			return JNIEnv.ToLocalJniHandle (__this.GetAttributes (p0, p1, p2, p3));
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature: four Strings in, a ResultSet out. The argument order here must match the
		/// order in which the __args slots are filled below.
		/// </summary>
		[global::Android.Runtime.Register ("getAttributes", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/sql/ResultSet;", "GetGetAttributes_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Sql.IResultSet? GetAttributes (string? p0, string? p1, string? p2, string? p3)
		{
			const string __id = "getAttributes.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/sql/ResultSet;";
			// Each managed string becomes a new Java string local reference. These are created
			// before the try, and the finally block below deletes all four.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Four stack slots, one per string handle, in the order of the Java parameters.
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				// The Java call sees the temporary strings only for the length of this call, so
				// they can be released once it returns.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IResultSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether the call returns or throws, so the four local references created
				// above never pile up in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Calls Java getSearchStringEscape, whose callback and handler appear earlier in this
		/// class, and converts the returned string.
		/// </summary>
		public virtual unsafe global::System.String SearchStringEscape {
			[global::Android.Runtime.Register ("getSearchStringEscape", "()Ljava/lang/String;", "GetGetSearchStringEscapeHandler")]
			get {
				const string __id = "getSearchStringEscape.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for getBestRowIdentifier. Its parameter list mixes three strings
		/// with an int and a boolean.
		/// </summary>
		static Delegate GetGetBestRowIdentifier_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IZHandler ()
		{
			if (cb_getBestRowIdentifier_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IZ == null)
				cb_getBestRowIdentifier_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLIZ_L) n_GetBestRowIdentifier_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IZ);
			return cb_getBestRowIdentifier_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IZ;
		}

		/// <summary>
		/// The three string handles are copied with DoNotTransfer, while the int and bool arrive as
		/// plain values and are passed through unchanged.
		/// </summary>
		static IntPtr n_GetBestRowIdentifier_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3, bool p4)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetBestRowIdentifier (p0, p1, p2, p3, p4));
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature: three Strings, an int and a boolean in, a ResultSet out.
		/// </summary>
		[global::Android.Runtime.Register ("getBestRowIdentifier", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IZ)Ljava/sql/ResultSet;", "GetGetBestRowIdentifier_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IZHandler")]
		public virtual unsafe global::Java.Sql.IResultSet? GetBestRowIdentifier (string? p0, string? p1, string? p2, int p3, bool p4)
		{
			const string __id = "getBestRowIdentifier.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IZ)Ljava/sql/ResultSet;";
			// Only the three strings need JNI references, so only they are created here and
			// deleted in finally. The int and bool go into their slots directly.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Five slots: the three string handles first, then p3 and p4, in Java parameter
				// order.
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IResultSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases just the three string references. The primitive arguments own nothing.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for getColumnPrivileges. It uses the same four-string delegate type
		/// as getAttributes because the parameter lists are the same.
		/// </summary>
		static Delegate GetGetColumnPrivileges_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getColumnPrivileges_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getColumnPrivileges_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_GetColumnPrivileges_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_getColumnPrivileges_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java callback for getColumnPrivileges. It copies four caller-owned string handles
		/// without releasing them, then calls the virtual method.
		/// </summary>
		static IntPtr n_GetColumnPrivileges_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string? p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetColumnPrivileges (p0, p1, p2, p3));
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature: four Strings in, a ResultSet out. The handler named here is
		/// GetGetColumnPrivileges_…Handler above.
		/// </summary>
		[global::Android.Runtime.Register ("getColumnPrivileges", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/sql/ResultSet;", "GetGetColumnPrivileges_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Sql.IResultSet? GetColumnPrivileges (string? p0, string? p1, string? p2, string? p3)
		{
			const string __id = "getColumnPrivileges.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/sql/ResultSet;";
			// Each managed argument becomes a new Java string. All four are deleted in finally,
			// even if the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				// The Java call reads the strings during the call, and the returned result set is
				// wrapped with ownership of its local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IResultSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary string references in the order they were created. Only the
				// returned result set outlives this call.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the four-string getColumns overload, built from n_GetColumns_…
		/// on first use.
		/// </summary>
		static Delegate GetGetColumns_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getColumns_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getColumns_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_GetColumns_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_getColumns_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java callback for getColumns. It copies the four caller-owned strings with
		/// DoNotTransfer, calls the virtual GetColumns, and returns the result set as a local
		/// handle.
		/// </summary>
		static IntPtr n_GetColumns_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string? p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetColumns (p0, p1, p2, p3));
		}
#pragma warning restore 0169
	}
}
