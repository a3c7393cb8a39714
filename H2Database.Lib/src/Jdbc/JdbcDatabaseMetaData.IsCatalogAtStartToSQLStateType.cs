/*
 * Exposes a set of parameterless Java getters from the H2 JDBC metadata class as managed
 * properties, and lets Java call back into managed overrides of them. A managed read goes through
 * _members.InstanceMethods, which invokes the Java method by name and JNI signature. A Java call
 * on a managed subclass goes the other way: it reaches a static n_ method, whose delegate a
 * Get…Handler method builds once and caches in a cb_ field. The Register attribute ties the Java
 * name, signature and handler name together, so those strings must agree. Results are ints, bools,
 * strings or a RowIdLifetime wrapper.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.H2.Jdbc
{
	public partial class JdbcDatabaseMetaData : global::Org.H2.Message.TraceObject, global::Java.Sql.IDatabaseMetaData, global::Java.Sql.IWrapper {

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that the runtime binds to the Java-side native method for
		/// isCatalogAtStart. It is found by name through the third argument of the Register
		/// attribute on IsCatalogAtStart, so renaming this method alone breaks that lookup.
		/// </summary>
		static Delegate GetIsCatalogAtStartHandler ()
		{
			// The delegate is built only on the first request and kept in cb_isCatalogAtStart, so
			// later requests reuse it. The static field also keeps the delegate reachable while
			// native code may call it. _JniMarshal_PP_Z fits n_IsCatalogAtStart: two pointer
			// arguments and a boolean result, matching the Z in "()Z".
			if (cb_isCatalogAtStart == null)
				cb_isCatalogAtStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCatalogAtStart);
			// After the first call this returns the cached instance without allocating.
			return cb_isCatalogAtStart;
		}

		/// <summary>
		/// Called from Java when isCatalogAtStart runs on an object with a managed peer. jnienv is
		/// the JNI environment pointer and native__this is the Java object reference.
		/// </summary>
		static bool n_IsCatalogAtStart (IntPtr jnienv, IntPtr native__this)
		{
			// GetObject finds or creates the managed peer for native__this. DoNotTransfer leaves
			// the reference with its JNI owner, because it is only borrowed for this call. Reading
			// the virtual property runs any managed override, and the bool goes back as the JNI
			// boolean.
			return GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsCatalogAtStart;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so a managed subclass can override it; that override is what n_IsCatalogAtStart
		/// reaches when Java calls the method.
		/// </summary>
		public virtual unsafe bool IsCatalogAtStart {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='isCatalogAtStart' and count(parameter)=0]"
			[Register ("isCatalogAtStart", "()Z", "GetIsCatalogAtStartHandler")]
			get {
				// The key "isCatalogAtStart.()Z" is the Java name, a dot, then the JNI signature.
				// The empty parentheses mean no parameters and Z means a boolean return. The
				// arguments pointer is null because nothing is passed.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isCatalogAtStart.()Z", this, null);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern for isReadOnly; cb_isReadOnly stays null until the runtime first asks
		/// for this handler.
		/// </summary>
		static Delegate GetIsReadOnlyHandler ()
		{
			if (cb_isReadOnly == null)
				cb_isReadOnly = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsReadOnly);
			return cb_isReadOnly;
		}

		static bool n_IsReadOnly (IntPtr jnienv, IntPtr native__this)
		{
			// The peer is borrowed again with DoNotTransfer, and the managed IsReadOnly value,
			// possibly an override, becomes the JNI boolean result.
			return GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsReadOnly;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsReadOnly {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='isReadOnly' and count(parameter)=0]"
			[Register ("isReadOnly", "()Z", "GetIsReadOnlyHandler")]
			get {
				// "()Z" must match the signature in the Register attribute above; the boolean
				// variant of the invoke call matches its Z return code.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isReadOnly.()Z", this, null);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetJDBCMajorVersionHandler ()
		{
			if (cb_getJDBCMajorVersion == null)
				cb_getJDBCMajorVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetJDBCMajorVersion);
			return cb_getJDBCMajorVersion;
		}

		static int n_GetJDBCMajorVersion (IntPtr jnienv, IntPtr native__this)
		{
			// A Java int and a C# int are both 32-bit signed, so the value passes through without
			// conversion.
			return GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).JDBCMajorVersion;
		}
#pragma warning restore 0169

		public virtual unsafe int JDBCMajorVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='getJDBCMajorVersion' and count(parameter)=0]"
			[Register ("getJDBCMajorVersion", "()I", "GetGetJDBCMajorVersionHandler")]
			get {
				// "()I" pairs with InvokeVirtualInt32Method; the invoke variant must match the
				// return code at the end of the signature.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getJDBCMajorVersion.()I", this, null);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler names are "Get" plus the capitalized Java method name plus "Handler". For
		/// example, getJDBCMinorVersion gives GetGetJDBCMinorVersionHandler, which is why "Get"
		/// appears twice.
		/// </summary>
		static Delegate GetGetJDBCMinorVersionHandler ()
		{
			if (cb_getJDBCMinorVersion == null)
				cb_getJDBCMinorVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetJDBCMinorVersion);
			return cb_getJDBCMinorVersion;
		}

		static int n_GetJDBCMinorVersion (IntPtr jnienv, IntPtr native__this)
		{
			// Reads the managed JDBCMinorVersion, so a subclass override answers Java callers too.
			return GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).JDBCMinorVersion;
		}
#pragma warning restore 0169

		public virtual unsafe int JDBCMinorVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='getJDBCMinorVersion' and count(parameter)=0]"
			[Register ("getJDBCMinorVersion", "()I", "GetGetJDBCMinorVersionHandler")]
			get {
				// The managed property drops the Java "get" prefix, but the lookup key keeps the
				// full Java name getJDBCMinorVersion.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getJDBCMinorVersion.()I", this, null);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetMaxBinaryLiteralLengthHandler ()
		{
			// cb_getMaxBinaryLiteralLength is filled once; a null check guards the creation, so a
			// later call never replaces an existing delegate.
			if (cb_getMaxBinaryLiteralLength == null)
				cb_getMaxBinaryLiteralLength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxBinaryLiteralLength);
			return cb_getMaxBinaryLiteralLength;
		}

		static int n_GetMaxBinaryLiteralLength (IntPtr jnienv, IntPtr native__this)
		{
			// Java receives whatever int the managed MaxBinaryLiteralLength getter returns; no
			// range check is applied here.
			return GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MaxBinaryLiteralLength;
		}
#pragma warning restore 0169

		public virtual unsafe int MaxBinaryLiteralLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='getMaxBinaryLiteralLength' and count(parameter)=0]"
			[Register ("getMaxBinaryLiteralLength", "()I", "GetGetMaxBinaryLiteralLengthHandler")]
			get {
				// Calls the Java getMaxBinaryLiteralLength virtually, so a Java subclass override,
				// if any, supplies the value.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getMaxBinaryLiteralLength.()I", this, null);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetMaxCatalogNameLengthHandler ()
		{
			// Delegate for getMaxCatalogNameLength, typed with the int-result marshal signature.
			if (cb_getMaxCatalogNameLength == null)
				cb_getMaxCatalogNameLength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxCatalogNameLength);
			return cb_getMaxCatalogNameLength;
		}

		static int n_GetMaxCatalogNameLength (IntPtr jnienv, IntPtr native__this)
		{
			// The native__this handle belongs to the JNI caller, hence DoNotTransfer; the returned
			// int needs no marshalling.
			return GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MaxCatalogNameLength;
		}
#pragma warning restore 0169

		public virtual unsafe int MaxCatalogNameLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='getMaxCatalogNameLength' and count(parameter)=0]"
			[Register ("getMaxCatalogNameLength", "()I", "GetGetMaxCatalogNameLengthHandler")]
			get {
				// Lookup key "getMaxCatalogNameLength.()I": no arguments, int result.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getMaxCatalogNameLength.()I", this, null);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetMaxCharLiteralLengthHandler ()
		{
			// Lazily built handler for getMaxCharLiteralLength, cached in
			// cb_getMaxCharLiteralLength.
			if (cb_getMaxCharLiteralLength == null)
				cb_getMaxCharLiteralLength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxCharLiteralLength);
			return cb_getMaxCharLiteralLength;
		}

		static int n_GetMaxCharLiteralLength (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards the Java call to the managed MaxCharLiteralLength property of the resolved
			// peer.
			return GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MaxCharLiteralLength;
		}
#pragma warning restore 0169

		public virtual unsafe int MaxCharLiteralLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='getMaxCharLiteralLength' and count(parameter)=0]"
			[Register ("getMaxCharLiteralLength", "()I", "GetGetMaxCharLiteralLengthHandler")]
			get {
				// Invokes getMaxCharLiteralLength on the Java object behind this wrapper and
				// returns its int unchanged.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getMaxCharLiteralLength.()I", this, null);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetMaxColumnNameLengthHandler ()
		{
			// Handler for getMaxColumnNameLength; its name matches the third Register argument on
			// MaxColumnNameLength.
			if (cb_getMaxColumnNameLength == null)
				cb_getMaxColumnNameLength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxColumnNameLength);
			return cb_getMaxColumnNameLength;
		}

		static int n_GetMaxColumnNameLength (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the peer and returns its MaxColumnNameLength to Java.
			return GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MaxColumnNameLength;
		}
#pragma warning restore 0169

		public virtual unsafe int MaxColumnNameLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='getMaxColumnNameLength' and count(parameter)=0]"
			[Register ("getMaxColumnNameLength", "()I", "GetGetMaxColumnNameLengthHandler")]
			get {
				// The method string must match the Java declaration exactly, including case, or
				// the lookup cannot find the method.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getMaxColumnNameLength.()I", this, null);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetMaxColumnsInGroupByHandler ()
		{
			// Built once for getMaxColumnsInGroupBy, then reused from cb_getMaxColumnsInGroupBy.
			if (cb_getMaxColumnsInGroupBy == null)
				cb_getMaxColumnsInGroupBy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxColumnsInGroupBy);
			return cb_getMaxColumnsInGroupBy;
		}

		static int n_GetMaxColumnsInGroupBy (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed MaxColumnsInGroupBy value for the Java caller.
			return GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MaxColumnsInGroupBy;
		}
#pragma warning restore 0169

		public virtual unsafe int MaxColumnsInGroupBy {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='getMaxColumnsInGroupBy' and count(parameter)=0]"
			[Register ("getMaxColumnsInGroupBy", "()I", "GetGetMaxColumnsInGroupByHandler")]
			get {
				// Java int result for getMaxColumnsInGroupBy, read through the int invoke variant.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getMaxColumnsInGroupBy.()I", this, null);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetMaxColumnsInIndexHandler ()
		{
			// Handler for getMaxColumnsInIndex with the same two-pointer, int-result shape.
			if (cb_getMaxColumnsInIndex == null)
				cb_getMaxColumnsInIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxColumnsInIndex);
			return cb_getMaxColumnsInIndex;
		}

		static int n_GetMaxColumnsInIndex (IntPtr jnienv, IntPtr native__this)
		{
			// The peer lookup borrows native__this; ownership stays with the JNI frame.
			return GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MaxColumnsInIndex;
		}
#pragma warning restore 0169

		public virtual unsafe int MaxColumnsInIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='getMaxColumnsInIndex' and count(parameter)=0]"
			[Register ("getMaxColumnsInIndex", "()I", "GetGetMaxColumnsInIndexHandler")]
			get {
				// Calls getMaxColumnsInIndex with no arguments, hence the null argument pointer.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getMaxColumnsInIndex.()I", this, null);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetMaxColumnsInOrderByHandler ()
		{
			// Lazy delegate for getMaxColumnsInOrderBy.
			if (cb_getMaxColumnsInOrderBy == null)
				cb_getMaxColumnsInOrderBy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxColumnsInOrderBy);
			return cb_getMaxColumnsInOrderBy;
		}

		static int n_GetMaxColumnsInOrderBy (IntPtr jnienv, IntPtr native__this)
		{
			// Reports the managed MaxColumnsInOrderBy back to Java.
			return GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MaxColumnsInOrderBy;
		}
#pragma warning restore 0169

		public virtual unsafe int MaxColumnsInOrderBy {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='getMaxColumnsInOrderBy' and count(parameter)=0]"
			[Register ("getMaxColumnsInOrderBy", "()I", "GetGetMaxColumnsInOrderByHandler")]
			get {
				// Signature "()I" again: no parameters, one int result.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getMaxColumnsInOrderBy.()I", this, null);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetMaxColumnsInSelectHandler ()
		{
			// Delegate for getMaxColumnsInSelect, created on first request only.
			if (cb_getMaxColumnsInSelect == null)
				cb_getMaxColumnsInSelect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxColumnsInSelect);
			return cb_getMaxColumnsInSelect;
		}

		static int n_GetMaxColumnsInSelect (IntPtr jnienv, IntPtr native__this)
		{
			// Returns MaxColumnsInSelect from the resolved managed peer.
			return GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MaxColumnsInSelect;
		}
#pragma warning restore 0169

		public virtual unsafe int MaxColumnsInSelect {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='getMaxColumnsInSelect' and count(parameter)=0]"
			[Register ("getMaxColumnsInSelect", "()I", "GetGetMaxColumnsInSelectHandler")]
			get {
				// Reads getMaxColumnsInSelect from the Java object.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getMaxColumnsInSelect.()I", this, null);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetMaxColumnsInTableHandler ()
		{
			// Handler for getMaxColumnsInTable, cached in its own cb_ field so each getter keeps a
			// separate delegate.
			if (cb_getMaxColumnsInTable == null)
				cb_getMaxColumnsInTable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxColumnsInTable);
			return cb_getMaxColumnsInTable;
		}

		static int n_GetMaxColumnsInTable (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards to the managed MaxColumnsInTable getter.
			return GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MaxColumnsInTable;
		}
#pragma warning restore 0169

		public virtual unsafe int MaxColumnsInTable {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='getMaxColumnsInTable' and count(parameter)=0]"
			[Register ("getMaxColumnsInTable", "()I", "GetGetMaxColumnsInTableHandler")]
			get {
				// Virtual int call to getMaxColumnsInTable.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getMaxColumnsInTable.()I", this, null);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetMaxConnectionsHandler ()
		{
			// Lazy delegate for getMaxConnections.
			if (cb_getMaxConnections == null)
				cb_getMaxConnections = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxConnections);
			return cb_getMaxConnections;
		}

		static int n_GetMaxConnections (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed MaxConnections value to Java as is.
			return GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MaxConnections;
		}
#pragma warning restore 0169

		public virtual unsafe int MaxConnections {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='getMaxConnections' and count(parameter)=0]"
			[Register ("getMaxConnections", "()I", "GetGetMaxConnectionsHandler")]
			get {
				// Calls getMaxConnections on the Java object; the int is returned without change.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getMaxConnections.()I", this, null);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetMaxCursorNameLengthHandler ()
		{
			// Handler for getMaxCursorNameLength; its name must stay in step with the Register
			// attribute below.
			if (cb_getMaxCursorNameLength == null)
				cb_getMaxCursorNameLength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxCursorNameLength);
			return cb_getMaxCursorNameLength;
		}

		static int n_GetMaxCursorNameLength (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed peer lookup, then MaxCursorNameLength is read.
			return GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MaxCursorNameLength;
		}
#pragma warning restore 0169

		public virtual unsafe int MaxCursorNameLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='getMaxCursorNameLength' and count(parameter)=0]"
			[Register ("getMaxCursorNameLength", "()I", "GetGetMaxCursorNameLengthHandler")]
			get {
				// Key "getMaxCursorNameLength.()I" identifies the Java method.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getMaxCursorNameLength.()I", this, null);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetMaxIndexLengthHandler ()
		{
			// Lazy delegate for getMaxIndexLength.
			if (cb_getMaxIndexLength == null)
				cb_getMaxIndexLength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxIndexLength);
			return cb_getMaxIndexLength;
		}

		static int n_GetMaxIndexLength (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed MaxIndexLength to the Java caller.
			return GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MaxIndexLength;
		}
#pragma warning restore 0169

		public virtual unsafe int MaxIndexLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='getMaxIndexLength' and count(parameter)=0]"
			[Register ("getMaxIndexLength", "()I", "GetGetMaxIndexLengthHandler")]
			get {
				// Virtual int call to getMaxIndexLength.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getMaxIndexLength.()I", this, null);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetMaxProcedureNameLengthHandler ()
		{
			// Handler for getMaxProcedureNameLength, built and cached on first request.
			if (cb_getMaxProcedureNameLength == null)
				cb_getMaxProcedureNameLength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxProcedureNameLength);
			return cb_getMaxProcedureNameLength;
		}

		static int n_GetMaxProcedureNameLength (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards to MaxProcedureNameLength on the peer.
			return GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MaxProcedureNameLength;
		}
#pragma warning restore 0169

		public virtual unsafe int MaxProcedureNameLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='getMaxProcedureNameLength' and count(parameter)=0]"
			[Register ("getMaxProcedureNameLength", "()I", "GetGetMaxProcedureNameLengthHandler")]
			get {
				// Reads getMaxProcedureNameLength from Java.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getMaxProcedureNameLength.()I", this, null);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetMaxRowSizeHandler ()
		{
			// Lazy delegate for getMaxRowSize.
			if (cb_getMaxRowSize == null)
				cb_getMaxRowSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxRowSize);
			return cb_getMaxRowSize;
		}

		static int n_GetMaxRowSize (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed MaxRowSize value.
			return GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MaxRowSize;
		}
#pragma warning restore 0169

		public virtual unsafe int MaxRowSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='getMaxRowSize' and count(parameter)=0]"
			[Register ("getMaxRowSize", "()I", "GetGetMaxRowSizeHandler")]
			get {
				// Virtual int call to getMaxRowSize with no arguments.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getMaxRowSize.()I", this, null);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetMaxSchemaNameLengthHandler ()
		{
			// Handler for getMaxSchemaNameLength.
			if (cb_getMaxSchemaNameLength == null)
				cb_getMaxSchemaNameLength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxSchemaNameLength);
			return cb_getMaxSchemaNameLength;
		}

		static int n_GetMaxSchemaNameLength (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards the Java call to MaxSchemaNameLength on the resolved peer.
			return GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MaxSchemaNameLength;
		}
#pragma warning restore 0169

		public virtual unsafe int MaxSchemaNameLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='getMaxSchemaNameLength' and count(parameter)=0]"
			[Register ("getMaxSchemaNameLength", "()I", "GetGetMaxSchemaNameLengthHandler")]
			get {
				// Int result of getMaxSchemaNameLength.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getMaxSchemaNameLength.()I", this, null);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetMaxStatementLengthHandler ()
		{
			// Lazy delegate for getMaxStatementLength.
			if (cb_getMaxStatementLength == null)
				cb_getMaxStatementLength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxStatementLength);
			return cb_getMaxStatementLength;
		}

		static int n_GetMaxStatementLength (IntPtr jnienv, IntPtr native__this)
		{
			// Returns MaxStatementLength from the peer.
			return GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MaxStatementLength;
		}
#pragma warning restore 0169

		public virtual unsafe int MaxStatementLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='getMaxStatementLength' and count(parameter)=0]"
			[Register ("getMaxStatementLength", "()I", "GetGetMaxStatementLengthHandler")]
			get {
				// Calls getMaxStatementLength on the Java object.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getMaxStatementLength.()I", this, null);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetMaxStatementsHandler ()
		{
			// Handler for getMaxStatements, distinct from the getMaxStatementLength handler above
			// despite the similar name.
			if (cb_getMaxStatements == null)
				cb_getMaxStatements = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxStatements);
			return cb_getMaxStatements;
		}

		static int n_GetMaxStatements (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed MaxStatements to Java.
			return GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MaxStatements;
		}
#pragma warning restore 0169

		public virtual unsafe int MaxStatements {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='getMaxStatements' and count(parameter)=0]"
			[Register ("getMaxStatements", "()I", "GetGetMaxStatementsHandler")]
			get {
				// Virtual int call to getMaxStatements.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getMaxStatements.()I", this, null);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetMaxTableNameLengthHandler ()
		{
			// Lazy delegate for getMaxTableNameLength.
			if (cb_getMaxTableNameLength == null)
				cb_getMaxTableNameLength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxTableNameLength);
			return cb_getMaxTableNameLength;
		}

		static int n_GetMaxTableNameLength (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards to MaxTableNameLength on the peer.
			return GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MaxTableNameLength;
		}
#pragma warning restore 0169

		public virtual unsafe int MaxTableNameLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='getMaxTableNameLength' and count(parameter)=0]"
			[Register ("getMaxTableNameLength", "()I", "GetGetMaxTableNameLengthHandler")]
			get {
				// Reads getMaxTableNameLength from Java.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getMaxTableNameLength.()I", this, null);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetMaxTablesInSelectHandler ()
		{
			// Handler for getMaxTablesInSelect.
			if (cb_getMaxTablesInSelect == null)
				cb_getMaxTablesInSelect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxTablesInSelect);
			return cb_getMaxTablesInSelect;
		}

		static int n_GetMaxTablesInSelect (IntPtr jnienv, IntPtr native__this)
		{
			// Returns MaxTablesInSelect from the resolved peer.
			return GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MaxTablesInSelect;
		}
#pragma warning restore 0169

		public virtual unsafe int MaxTablesInSelect {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='getMaxTablesInSelect' and count(parameter)=0]"
			[Register ("getMaxTablesInSelect", "()I", "GetGetMaxTablesInSelectHandler")]
			get {
				// Int result of getMaxTablesInSelect.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getMaxTablesInSelect.()I", this, null);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetMaxUserNameLengthHandler ()
		{
			// Lazy delegate for getMaxUserNameLength, the last of the int limit getters here.
			if (cb_getMaxUserNameLength == null)
				cb_getMaxUserNameLength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxUserNameLength);
			return cb_getMaxUserNameLength;
		}

		static int n_GetMaxUserNameLength (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards to the managed MaxUserNameLength.
			return GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MaxUserNameLength;
		}
#pragma warning restore 0169

		public virtual unsafe int MaxUserNameLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='getMaxUserNameLength' and count(parameter)=0]"
			[Register ("getMaxUserNameLength", "()I", "GetGetMaxUserNameLengthHandler")]
			get {
				// Virtual int call to getMaxUserNameLength.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getMaxUserNameLength.()I", this, null);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetNumericFunctionsHandler ()
		{
			// String getters use _JniMarshal_PP_L, where L marks an object-reference result; the
			// callback returns an IntPtr rather than a primitive.
			if (cb_getNumericFunctions == null)
				cb_getNumericFunctions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNumericFunctions);
			return cb_getNumericFunctions;
		}

		/// <summary>
		/// Returns a raw JNI handle because Java expects a reference to a Java string, not a
		/// managed string.
		/// </summary>
		static IntPtr n_GetNumericFunctions (IntPtr jnienv, IntPtr native__this)
		{
			// NewString copies the managed NumericFunctions text into a new Java string and
			// returns its local reference to the Java caller.
			return JNIEnv.NewString (GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NumericFunctions);
		}
#pragma warning restore 0169

		public virtual unsafe string NumericFunctions {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='getNumericFunctions' and count(parameter)=0]"
			[Register ("getNumericFunctions", "()Ljava/lang/String;", "GetGetNumericFunctionsHandler")]
			get {
				// The call yields a local reference to a Java string. GetString copies it into a
				// managed string, and TransferLocalRef hands over that reference so it is released
				// rather than left in the local reference table.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getNumericFunctions.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetProcedureTermHandler ()
		{
			// Lazy delegate for getProcedureTerm, using the object-result marshal type like the
			// other string getters.
			if (cb_getProcedureTerm == null)
				cb_getProcedureTerm = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProcedureTerm);
			return cb_getProcedureTerm;
		}

		static IntPtr n_GetProcedureTerm (IntPtr jnienv, IntPtr native__this)
		{
			// Copies the managed ProcedureTerm into a new Java string for the caller.
			return JNIEnv.NewString (GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ProcedureTerm);
		}
#pragma warning restore 0169

		public virtual unsafe string ProcedureTerm {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='getProcedureTerm' and count(parameter)=0]"
			[Register ("getProcedureTerm", "()Ljava/lang/String;", "GetGetProcedureTermHandler")]
			get {
				// Signature "()Ljava/lang/String;": L plus the class name with slashes, ended by a
				// semicolon, marks a java.lang.String result.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getProcedureTerm.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetResultSetHoldabilityHandler ()
		{
			// Back to an int result for getResultSetHoldability, so the delegate type is the PP_I
			// one again.
			if (cb_getResultSetHoldability == null)
				cb_getResultSetHoldability = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetResultSetHoldability);
			return cb_getResultSetHoldability;
		}

		static int n_GetResultSetHoldability (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed ResultSetHoldability int unchanged.
			return GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ResultSetHoldability;
		}
#pragma warning restore 0169

		public virtual unsafe int ResultSetHoldability {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='getResultSetHoldability' and count(parameter)=0]"
			[Register ("getResultSetHoldability", "()I", "GetGetResultSetHoldabilityHandler")]
			get {
				// Virtual int call to getResultSetHoldability.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getResultSetHoldability.()I", this, null);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetRowIdLifetimeHandler ()
		{
			// RowIdLifetime is a Java object, so this handler uses the object-result delegate
			// type.
			if (cb_getRowIdLifetime == null)
				cb_getRowIdLifetime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRowIdLifetime);
			return cb_getRowIdLifetime;
		}

		static IntPtr n_GetRowIdLifetime (IntPtr jnienv, IntPtr native__this)
		{
			// ToLocalJniHandle turns the managed RowIdLifetime wrapper into a local JNI reference
			// to its Java object, which Java receives as the result.
			return JNIEnv.ToLocalJniHandle (GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RowIdLifetime);
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Sql.RowIdLifetime RowIdLifetime {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='getRowIdLifetime' and count(parameter)=0]"
			[Register ("getRowIdLifetime", "()Ljava/sql/RowIdLifetime;", "GetGetRowIdLifetimeHandler")]
			get {
				// GetObject finds or creates a managed RowIdLifetime wrapper for the returned
				// reference. TransferLocalRef gives it ownership of that local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Sql.RowIdLifetime> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRowIdLifetime.()Ljava/sql/RowIdLifetime;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetSQLKeywordsHandler ()
		{
			// Lazy delegate for getSQLKeywords with an object result.
			if (cb_getSQLKeywords == null)
				cb_getSQLKeywords = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSQLKeywords);
			return cb_getSQLKeywords;
		}

		static IntPtr n_GetSQLKeywords (IntPtr jnienv, IntPtr native__this)
		{
			// Copies the managed SQLKeywords string into a new Java string.
			return JNIEnv.NewString (GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SQLKeywords);
		}
#pragma warning restore 0169

		public virtual unsafe string SQLKeywords {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='getSQLKeywords' and count(parameter)=0]"
			[Register ("getSQLKeywords", "()Ljava/lang/String;", "GetGetSQLKeywordsHandler")]
			get {
				// Converts the returned Java string to a managed string and releases its local
				// reference through TransferLocalRef.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSQLKeywords.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetSQLStateTypeHandler ()
		{
			// getSQLStateType returns an int, so this handler uses the int-result delegate type.
			if (cb_getSQLStateType == null)
				cb_getSQLStateType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSQLStateType);
			return cb_getSQLStateType;
		}

		static int n_GetSQLStateType (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed SQLStateType value to Java.
			return GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SQLStateType;
		}
#pragma warning restore 0169

		public virtual unsafe int SQLStateType {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='getSQLStateType' and count(parameter)=0]"
			[Register ("getSQLStateType", "()I", "GetGetSQLStateTypeHandler")]
			get {
				// Virtual int call with key "getSQLStateType.()I".
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getSQLStateType.()I", this, null);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetSchemaTermHandler ()
		{
			// Lazy delegate for getSchemaTerm, built with the object-result marshal type because
			// the result is a string.
			if (cb_getSchemaTerm == null)
				cb_getSchemaTerm = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSchemaTerm);
			return cb_getSchemaTerm;
		}

		static IntPtr n_GetSchemaTerm (IntPtr jnienv, IntPtr native__this)
		{
			// Reads the managed SchemaTerm property and copies it into a new Java string; that
			// string's local handle is what the Java caller receives.
			return JNIEnv.NewString (GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SchemaTerm);
		}
#pragma warning restore 0169
	}
}
