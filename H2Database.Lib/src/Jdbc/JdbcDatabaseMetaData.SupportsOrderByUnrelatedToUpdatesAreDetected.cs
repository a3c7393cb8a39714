/*
 * Connects a set of Java JDBC metadata queries, mostly yes-or-no capability checks plus unwrap, to
 * C# in both directions. C# callers use the public virtual methods, which build a
 * name-plus-signature id and have _members invoke the Java method on this object's Java instance.
 * Java callers reach C# through the static n_ methods: the runtime gets each one from the
 * Get...Handler method named in the matching Register attribute, and the n_ method maps the raw
 * handle back to its C# wrapper and calls the virtual method, so a C# override answers the Java
 * caller. The cb_ fields cache those callback delegates; each is built on first request and reused
 * afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Jdbc {
	// Metadata XML path: /api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']
	public partial class JdbcDatabaseMetaData : global::Org.H2.Message.TraceObject, global::Java.Sql.IDatabaseMetaData {
		static Delegate cb_supportsOrderByUnrelated;
		static Delegate cb_supportsOuterJoins;
		static Delegate cb_supportsPositionedDelete;
		static Delegate cb_supportsPositionedUpdate;
		static Delegate cb_supportsResultSetConcurrency_II;
		static Delegate cb_supportsResultSetHoldability_I;
		static Delegate cb_supportsResultSetType_I;
		static Delegate cb_supportsSavepoints;
		static Delegate cb_supportsSchemasInDataManipulation;
		static Delegate cb_supportsSchemasInIndexDefinitions;
		static Delegate cb_supportsSchemasInPrivilegeDefinitions;
		static Delegate cb_supportsSchemasInProcedureCalls;
		static Delegate cb_supportsSchemasInTableDefinitions;
		static Delegate cb_supportsSelectForUpdate;
		static Delegate cb_supportsStatementPooling;
		static Delegate cb_supportsStoredFunctionsUsingCallSyntax;
		static Delegate cb_supportsStoredProcedures;
		static Delegate cb_supportsSubqueriesInComparisons;
		static Delegate cb_supportsSubqueriesInExists;
		static Delegate cb_supportsSubqueriesInIns;
		static Delegate cb_supportsSubqueriesInQuantifieds;
		static Delegate cb_supportsTableCorrelationNames;
		static Delegate cb_supportsTransactionIsolationLevel_I;
		static Delegate cb_supportsTransactions;
		static Delegate cb_supportsUnion;
		static Delegate cb_supportsUnionAll;
		static Delegate cb_unwrap_Ljava_lang_Class_;
		static Delegate cb_updatesAreDetected_I;
#pragma warning disable 0169
		/// <summary>
		/// The third string in the Register attribute on SupportsOrderByUnrelated names this
		/// method, so the runtime finds it by name rather than through a C# call. On the first call
		/// it builds the delegate, and every later call returns the cached one.
		/// </summary>
		static Delegate GetSupportsOrderByUnrelatedHandler ()
		{
			if (cb_supportsOrderByUnrelated == null)
				cb_supportsOrderByUnrelated = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SupportsOrderByUnrelated);
			return cb_supportsOrderByUnrelated;
		}

		/// <summary>
		/// Java runs this when supportsOrderByUnrelated is called on an object whose Java side is
		/// bound to a C# type. jnienv is the calling thread's JNI environment, and native__this is
		/// a reference to the Java object.
		/// </summary>
		static bool n_SupportsOrderByUnrelated (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer means the Java caller still owns native__this, so the wrapper returned
			// here must not release that reference when it is done.
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This is a virtual call, so a C# subclass override decides the boolean that goes back
			// to Java. Without an override, the base method below calls back into Java.
			return __this.SupportsOrderByUnrelated ();
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the handler above. If this handler or its Register string is
		/// renamed on only one side, the runtime cannot find the callback for supportsOuterJoins.
		/// </summary>
		static Delegate GetSupportsOuterJoinsHandler ()
		{
			if (cb_supportsOuterJoins == null)
				cb_supportsOuterJoins = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SupportsOuterJoins);
			return cb_supportsOuterJoins;
		}

		/// <summary>
		/// Returns to Java whatever the C# SupportsOuterJoins returns, and the bool becomes the
		/// Java boolean result.
		/// </summary>
		static bool n_SupportsOuterJoins (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportsOuterJoins ();
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Provides the callback for supportsPositionedDelete, using the same two-pointer,
		/// boolean-result delegate shape as the handlers above.
		/// </summary>
		static Delegate GetSupportsPositionedDeleteHandler ()
		{
			if (cb_supportsPositionedDelete == null)
				cb_supportsPositionedDelete = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SupportsPositionedDelete);
			return cb_supportsPositionedDelete;
		}

		static bool n_SupportsPositionedDelete (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the existing C# wrapper for this Java object, or makes one, without taking
			// ownership of the caller's reference.
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportsPositionedDelete ();
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for supportsPositionedUpdate on first request and returns the cached
		/// delegate after that.
		/// </summary>
		static Delegate GetSupportsPositionedUpdateHandler ()
		{
			if (cb_supportsPositionedUpdate == null)
				cb_supportsPositionedUpdate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SupportsPositionedUpdate);
			return cb_supportsPositionedUpdate;
		}

		static bool n_SupportsPositionedUpdate (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportsPositionedUpdate ();
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// This handler's delegate takes two extra ints, because the Java method
		/// supportsResultSetConcurrency has the signature (II)Z.
		/// </summary>
		static Delegate GetSupportsResultSetConcurrency_IIHandler ()
		{
			if (cb_supportsResultSetConcurrency_II == null)
				cb_supportsResultSetConcurrency_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_Z) n_SupportsResultSetConcurrency_II);
			return cb_supportsResultSetConcurrency_II;
		}

		/// <summary>
		/// A Java int and a C# int are both 32-bit signed, so p0 and p1 pass through with no
		/// conversion or range check. In JDBC they are a result-set type and a concurrency mode.
		/// </summary>
		static bool n_SupportsResultSetConcurrency_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Argument order is kept: the Java caller's first int becomes p0 and its second
			// becomes p1.
			return __this.SupportsResultSetConcurrency (p0, p1);
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Uses the one-int delegate shape PPI_Z because supportsResultSetHoldability takes a
		/// single int.
		/// </summary>
		static Delegate GetSupportsResultSetHoldability_IHandler ()
		{
			if (cb_supportsResultSetHoldability_I == null)
				cb_supportsResultSetHoldability_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_SupportsResultSetHoldability_I);
			return cb_supportsResultSetHoldability_I;
		}

		/// <summary>
		/// p0 is the Java int holdability value, passed to the virtual method unchanged.
		/// </summary>
		static bool n_SupportsResultSetHoldability_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportsResultSetHoldability (p0);
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Provides the callback for supportsResultSetType, which also takes one int and returns a
		/// boolean.
		/// </summary>
		static Delegate GetSupportsResultSetType_IHandler ()
		{
			if (cb_supportsResultSetType_I == null)
				cb_supportsResultSetType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_SupportsResultSetType_I);
			return cb_supportsResultSetType_I;
		}

		static bool n_SupportsResultSetType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Any int value is forwarded, including ones outside the JDBC result-set type
			// constants. Interpreting it is left to the override or the Java method.
			return __this.SupportsResultSetType (p0);
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Provides the callback for supportsSavepoints, a query with no arguments.
		/// </summary>
		static Delegate GetSupportsSavepointsHandler ()
		{
			if (cb_supportsSavepoints == null)
				cb_supportsSavepoints = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SupportsSavepoints);
			return cb_supportsSavepoints;
		}

		static bool n_SupportsSavepoints (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The C# result becomes the Java boolean that supportsSavepoints returns.
			return __this.SupportsSavepoints ();
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Handles Java calls to supportsSchemasInDataManipulation, which asks whether schema names
		/// may qualify objects in data statements.
		/// </summary>
		static Delegate GetSupportsSchemasInDataManipulationHandler ()
		{
			if (cb_supportsSchemasInDataManipulation == null)
				cb_supportsSchemasInDataManipulation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SupportsSchemasInDataManipulation);
			return cb_supportsSchemasInDataManipulation;
		}

		static bool n_SupportsSchemasInDataManipulation (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportsSchemasInDataManipulation ();
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Handles supportsSchemasInIndexDefinitions, with the same no-argument boolean shape.
		/// </summary>
		static Delegate GetSupportsSchemasInIndexDefinitionsHandler ()
		{
			if (cb_supportsSchemasInIndexDefinitions == null)
				cb_supportsSchemasInIndexDefinitions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SupportsSchemasInIndexDefinitions);
			return cb_supportsSchemasInIndexDefinitions;
		}

		static bool n_SupportsSchemasInIndexDefinitions (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportsSchemasInIndexDefinitions ();
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Handles supportsSchemasInPrivilegeDefinitions. The field and handler names must stay
		/// paired with the Register string further down.
		/// </summary>
		static Delegate GetSupportsSchemasInPrivilegeDefinitionsHandler ()
		{
			if (cb_supportsSchemasInPrivilegeDefinitions == null)
				cb_supportsSchemasInPrivilegeDefinitions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SupportsSchemasInPrivilegeDefinitions);
			return cb_supportsSchemasInPrivilegeDefinitions;
		}

		static bool n_SupportsSchemasInPrivilegeDefinitions (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportsSchemasInPrivilegeDefinitions ();
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Handles supportsSchemasInProcedureCalls, another no-argument boolean query.
		/// </summary>
		static Delegate GetSupportsSchemasInProcedureCallsHandler ()
		{
			if (cb_supportsSchemasInProcedureCalls == null)
				cb_supportsSchemasInProcedureCalls = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SupportsSchemasInProcedureCalls);
			return cb_supportsSchemasInProcedureCalls;
		}

		static bool n_SupportsSchemasInProcedureCalls (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportsSchemasInProcedureCalls ();
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Handles supportsSchemasInTableDefinitions. The delegate is cached in
		/// cb_supportsSchemasInTableDefinitions.
		/// </summary>
		static Delegate GetSupportsSchemasInTableDefinitionsHandler ()
		{
			if (cb_supportsSchemasInTableDefinitions == null)
				cb_supportsSchemasInTableDefinitions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SupportsSchemasInTableDefinitions);
			return cb_supportsSchemasInTableDefinitions;
		}

		static bool n_SupportsSchemasInTableDefinitions (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportsSchemasInTableDefinitions ();
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Handles supportsSelectForUpdate, which asks whether SELECT ... FOR UPDATE is supported.
		/// </summary>
		static Delegate GetSupportsSelectForUpdateHandler ()
		{
			if (cb_supportsSelectForUpdate == null)
				cb_supportsSelectForUpdate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SupportsSelectForUpdate);
			return cb_supportsSelectForUpdate;
		}

		static bool n_SupportsSelectForUpdate (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportsSelectForUpdate ();
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Handles supportsStatementPooling, with the shared two-pointer, boolean-result shape.
		/// </summary>
		static Delegate GetSupportsStatementPoolingHandler ()
		{
			if (cb_supportsStatementPooling == null)
				cb_supportsStatementPooling = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SupportsStatementPooling);
			return cb_supportsStatementPooling;
		}

		static bool n_SupportsStatementPooling (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportsStatementPooling ();
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Handles supportsStoredFunctionsUsingCallSyntax, which asks whether stored functions can
		/// be invoked with the JDBC call escape syntax.
		/// </summary>
		static Delegate GetSupportsStoredFunctionsUsingCallSyntaxHandler ()
		{
			if (cb_supportsStoredFunctionsUsingCallSyntax == null)
				cb_supportsStoredFunctionsUsingCallSyntax = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SupportsStoredFunctionsUsingCallSyntax);
			return cb_supportsStoredFunctionsUsingCallSyntax;
		}

		static bool n_SupportsStoredFunctionsUsingCallSyntax (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportsStoredFunctionsUsingCallSyntax ();
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Handles supportsStoredProcedures.
		/// </summary>
		static Delegate GetSupportsStoredProceduresHandler ()
		{
			if (cb_supportsStoredProcedures == null)
				cb_supportsStoredProcedures = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SupportsStoredProcedures);
			return cb_supportsStoredProcedures;
		}

		static bool n_SupportsStoredProcedures (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportsStoredProcedures ();
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Provides the callback for supportsSubqueriesInComparisons. This is one of four subquery
		/// queries that differ only in the Java method they bind.
		/// </summary>
		static Delegate GetSupportsSubqueriesInComparisonsHandler ()
		{
			if (cb_supportsSubqueriesInComparisons == null)
				cb_supportsSubqueriesInComparisons = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SupportsSubqueriesInComparisons);
			return cb_supportsSubqueriesInComparisons;
		}

		static bool n_SupportsSubqueriesInComparisons (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportsSubqueriesInComparisons ();
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Provides the callback for supportsSubqueriesInExists.
		/// </summary>
		static Delegate GetSupportsSubqueriesInExistsHandler ()
		{
			if (cb_supportsSubqueriesInExists == null)
				cb_supportsSubqueriesInExists = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SupportsSubqueriesInExists);
			return cb_supportsSubqueriesInExists;
		}

		static bool n_SupportsSubqueriesInExists (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportsSubqueriesInExists ();
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Provides the callback for supportsSubqueriesInIns, which covers subqueries inside IN
		/// predicates.
		/// </summary>
		static Delegate GetSupportsSubqueriesInInsHandler ()
		{
			if (cb_supportsSubqueriesInIns == null)
				cb_supportsSubqueriesInIns = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SupportsSubqueriesInIns);
			return cb_supportsSubqueriesInIns;
		}

		static bool n_SupportsSubqueriesInIns (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportsSubqueriesInIns ();
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Provides the callback for supportsSubqueriesInQuantifieds, which covers subqueries in
		/// quantified comparisons such as ANY or ALL.
		/// </summary>
		static Delegate GetSupportsSubqueriesInQuantifiedsHandler ()
		{
			if (cb_supportsSubqueriesInQuantifieds == null)
				cb_supportsSubqueriesInQuantifieds = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SupportsSubqueriesInQuantifieds);
			return cb_supportsSubqueriesInQuantifieds;
		}

		static bool n_SupportsSubqueriesInQuantifieds (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportsSubqueriesInQuantifieds ();
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Provides the callback for supportsTableCorrelationNames, which covers table aliases.
		/// </summary>
		static Delegate GetSupportsTableCorrelationNamesHandler ()
		{
			if (cb_supportsTableCorrelationNames == null)
				cb_supportsTableCorrelationNames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SupportsTableCorrelationNames);
			return cb_supportsTableCorrelationNames;
		}

		static bool n_SupportsTableCorrelationNames (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportsTableCorrelationNames ();
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Uses the one-int shape because supportsTransactionIsolationLevel receives an isolation
		/// level as a Java int.
		/// </summary>
		static Delegate GetSupportsTransactionIsolationLevel_IHandler ()
		{
			if (cb_supportsTransactionIsolationLevel_I == null)
				cb_supportsTransactionIsolationLevel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_SupportsTransactionIsolationLevel_I);
			return cb_supportsTransactionIsolationLevel_I;
		}

		static bool n_SupportsTransactionIsolationLevel_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The level is forwarded as received, for example a level of 2 reaches the virtual
			// method as p0 = 2.
			return __this.SupportsTransactionIsolationLevel (p0);
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Provides the callback for supportsTransactions.
		/// </summary>
		static Delegate GetSupportsTransactionsHandler ()
		{
			if (cb_supportsTransactions == null)
				cb_supportsTransactions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SupportsTransactions);
			return cb_supportsTransactions;
		}

		static bool n_SupportsTransactions (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportsTransactions ();
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Provides the callback for supportsUnion. It is kept separate from supportsUnionAll
		/// because JDBC asks the two questions separately.
		/// </summary>
		static Delegate GetSupportsUnionHandler ()
		{
			if (cb_supportsUnion == null)
				cb_supportsUnion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SupportsUnion);
			return cb_supportsUnion;
		}

		static bool n_SupportsUnion (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportsUnion ();
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Provides the callback for supportsUnionAll.
		/// </summary>
		static Delegate GetSupportsUnionAllHandler ()
		{
			if (cb_supportsUnionAll == null)
				cb_supportsUnionAll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SupportsUnionAll);
			return cb_supportsUnionAll;
		}

		static bool n_SupportsUnionAll (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportsUnionAll ();
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Unlike the boolean queries, unwrap takes and returns object references, so its delegate
		/// has the PPL_L shape.
		/// </summary>
		static Delegate GetUnwrap_Ljava_lang_Class_Handler ()
		{
			if (cb_unwrap_Ljava_lang_Class_ == null)
				cb_unwrap_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Unwrap_Ljava_lang_Class_);
			return cb_unwrap_Ljava_lang_Class_;
		}

		/// <summary>
		/// native_p0 is a JNI reference to a java.lang.Class, and the IntPtr returned must be a
		/// reference Java can take as its result.
		/// </summary>
		static IntPtr n_Unwrap_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Class argument is also borrowed from the Java caller, so DoNotTransfer leaves
			// its reference with the caller. This overload of GetObject takes no JNI environment.
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The C# Unwrap result is a wrapper, so ToLocalJniHandle turns it into a JNI local
			// reference that can be returned to Java.
			return JNIEnv.ToLocalJniHandle (__this.Unwrap (p0));
		}
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetUpdatesAreDetected_IHandler ()
		{
			if (cb_updatesAreDetected_I == null)
				cb_updatesAreDetected_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_UpdatesAreDetected_I);
			return cb_updatesAreDetected_I;
		}

		static bool n_UpdatesAreDetected_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Jdbc.JdbcDatabaseMetaData __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcDatabaseMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UpdatesAreDetected (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='supportsOrderByUnrelated' and count(parameter)=0]"
		[Register ("supportsOrderByUnrelated", "()Z", "GetSupportsOrderByUnrelatedHandler")]
		public virtual unsafe bool SupportsOrderByUnrelated ()
		{
			// The id joins the Java method name and its JNI signature. ()Z means no parameters and
			// a boolean result, and _members resolves the Java method from this key.
			const string __id = "supportsOrderByUnrelated.()Z";
			// null is passed as the argument pointer because the signature takes no arguments. The
			// call dispatches virtually on the Java side.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='supportsOuterJoins' and count(parameter)=0]"
		[Register ("supportsOuterJoins", "()Z", "GetSupportsOuterJoinsHandler")]
		public virtual unsafe bool SupportsOuterJoins ()
		{
			// Same id format: name, a dot, then the JNI signature.
			const string __id = "supportsOuterJoins.()Z";
			// Calls supportsOuterJoins on the Java instance behind this wrapper and returns its
			// boolean.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='supportsPositionedDelete' and count(parameter)=0]"
		[Register ("supportsPositionedDelete", "()Z", "GetSupportsPositionedDeleteHandler")]
		public virtual unsafe bool SupportsPositionedDelete ()
		{
			// The id text must match the Java method exactly, or the lookup by name and signature
			// fails.
			const string __id = "supportsPositionedDelete.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='supportsPositionedUpdate' and count(parameter)=0]"
		[Register ("supportsPositionedUpdate", "()Z", "GetSupportsPositionedUpdateHandler")]
		public virtual unsafe bool SupportsPositionedUpdate ()
		{
			// Only the method name differs from the positioned-delete id above.
			const string __id = "supportsPositionedUpdate.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='supportsResultSetConcurrency' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("supportsResultSetConcurrency", "(II)Z", "GetSupportsResultSetConcurrency_IIHandler")]
		public virtual unsafe bool SupportsResultSetConcurrency (int p0, int p1)
		{
			// (II)Z declares two int parameters and a boolean result, so the call needs an
			// argument block with two slots.
			const string __id = "supportsResultSetConcurrency.(II)Z";
			// stackalloc keeps the argument slots on this call's stack, which is why the method is
			// marked unsafe. The block is only valid until the method returns.
			var parms = stackalloc JniArgumentValue [2];
			// Slot order must follow the signature. Example: SupportsResultSetConcurrency(3, 4)
			// puts 3 in parms[0] and 4 in parms[1], and Java receives 3 as its first int and 4 as
			// its second.
			parms [0] = new JniArgumentValue (p0);
			parms [1] = new JniArgumentValue (p1);
			// Unlike the no-argument queries, this one passes the argument block instead of null.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, parms);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='supportsResultSetHoldability' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("supportsResultSetHoldability", "(I)Z", "GetSupportsResultSetHoldability_IHandler")]
		public virtual unsafe bool SupportsResultSetHoldability (int p0)
		{
			// (I)Z means a single int parameter and a boolean result.
			const string __id = "supportsResultSetHoldability.(I)Z";
			// One slot is enough for the single holdability argument.
			var parms = stackalloc JniArgumentValue [1];
			parms [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, parms);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='supportsResultSetType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("supportsResultSetType", "(I)Z", "GetSupportsResultSetType_IHandler")]
		public virtual unsafe bool SupportsResultSetType (int p0)
		{
			// Again one int in and a boolean out, so the argument setup matches the holdability
			// method above.
			const string __id = "supportsResultSetType.(I)Z";
			var parms = stackalloc JniArgumentValue [1];
			// p0 is wrapped as a JNI int with no range check on the C# side.
			parms [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, parms);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='supportsSavepoints' and count(parameter)=0]"
		[Register ("supportsSavepoints", "()Z", "GetSupportsSavepointsHandler")]
		public virtual unsafe bool SupportsSavepoints ()
		{
			// A no-argument query, so the call below passes null for its arguments.
			const string __id = "supportsSavepoints.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='supportsSchemasInDataManipulation' and count(parameter)=0]"
		[Register ("supportsSchemasInDataManipulation", "()Z", "GetSupportsSchemasInDataManipulationHandler")]
		public virtual unsafe bool SupportsSchemasInDataManipulation ()
		{
			// Binds supportsSchemasInDataManipulation with the ()Z signature.
			const string __id = "supportsSchemasInDataManipulation.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='supportsSchemasInIndexDefinitions' and count(parameter)=0]"
		[Register ("supportsSchemasInIndexDefinitions", "()Z", "GetSupportsSchemasInIndexDefinitionsHandler")]
		public virtual unsafe bool SupportsSchemasInIndexDefinitions ()
		{
			// Binds supportsSchemasInIndexDefinitions.
			const string __id = "supportsSchemasInIndexDefinitions.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='supportsSchemasInPrivilegeDefinitions' and count(parameter)=0]"
		[Register ("supportsSchemasInPrivilegeDefinitions", "()Z", "GetSupportsSchemasInPrivilegeDefinitionsHandler")]
		public virtual unsafe bool SupportsSchemasInPrivilegeDefinitions ()
		{
			// Binds supportsSchemasInPrivilegeDefinitions. Its name must match the first string of
			// the Register attribute above it.
			const string __id = "supportsSchemasInPrivilegeDefinitions.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='supportsSchemasInProcedureCalls' and count(parameter)=0]"
		[Register ("supportsSchemasInProcedureCalls", "()Z", "GetSupportsSchemasInProcedureCallsHandler")]
		public virtual unsafe bool SupportsSchemasInProcedureCalls ()
		{
			// Binds supportsSchemasInProcedureCalls.
			const string __id = "supportsSchemasInProcedureCalls.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='supportsSchemasInTableDefinitions' and count(parameter)=0]"
		[Register ("supportsSchemasInTableDefinitions", "()Z", "GetSupportsSchemasInTableDefinitionsHandler")]
		public virtual unsafe bool SupportsSchemasInTableDefinitions ()
		{
			// Binds supportsSchemasInTableDefinitions.
			const string __id = "supportsSchemasInTableDefinitions.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='supportsSelectForUpdate' and count(parameter)=0]"
		[Register ("supportsSelectForUpdate", "()Z", "GetSupportsSelectForUpdateHandler")]
		public virtual unsafe bool SupportsSelectForUpdate ()
		{
			// Binds supportsSelectForUpdate.
			const string __id = "supportsSelectForUpdate.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='supportsStatementPooling' and count(parameter)=0]"
		[Register ("supportsStatementPooling", "()Z", "GetSupportsStatementPoolingHandler")]
		public virtual unsafe bool SupportsStatementPooling ()
		{
			// Binds supportsStatementPooling.
			const string __id = "supportsStatementPooling.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='supportsStoredFunctionsUsingCallSyntax' and count(parameter)=0]"
		[Register ("supportsStoredFunctionsUsingCallSyntax", "()Z", "GetSupportsStoredFunctionsUsingCallSyntaxHandler")]
		public virtual unsafe bool SupportsStoredFunctionsUsingCallSyntax ()
		{
			// Binds supportsStoredFunctionsUsingCallSyntax. The long name is part of the lookup
			// key, so it must be spelled exactly.
			const string __id = "supportsStoredFunctionsUsingCallSyntax.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='supportsStoredProcedures' and count(parameter)=0]"
		[Register ("supportsStoredProcedures", "()Z", "GetSupportsStoredProceduresHandler")]
		public virtual unsafe bool SupportsStoredProcedures ()
		{
			// Binds supportsStoredProcedures.
			const string __id = "supportsStoredProcedures.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='supportsSubqueriesInComparisons' and count(parameter)=0]"
		[Register ("supportsSubqueriesInComparisons", "()Z", "GetSupportsSubqueriesInComparisonsHandler")]
		public virtual unsafe bool SupportsSubqueriesInComparisons ()
		{
			// Binds supportsSubqueriesInComparisons.
			const string __id = "supportsSubqueriesInComparisons.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='supportsSubqueriesInExists' and count(parameter)=0]"
		[Register ("supportsSubqueriesInExists", "()Z", "GetSupportsSubqueriesInExistsHandler")]
		public virtual unsafe bool SupportsSubqueriesInExists ()
		{
			// Binds supportsSubqueriesInExists.
			const string __id = "supportsSubqueriesInExists.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='supportsSubqueriesInIns' and count(parameter)=0]"
		[Register ("supportsSubqueriesInIns", "()Z", "GetSupportsSubqueriesInInsHandler")]
		public virtual unsafe bool SupportsSubqueriesInIns ()
		{
			// Binds supportsSubqueriesInIns.
			const string __id = "supportsSubqueriesInIns.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='supportsSubqueriesInQuantifieds' and count(parameter)=0]"
		[Register ("supportsSubqueriesInQuantifieds", "()Z", "GetSupportsSubqueriesInQuantifiedsHandler")]
		public virtual unsafe bool SupportsSubqueriesInQuantifieds ()
		{
			// Binds supportsSubqueriesInQuantifieds.
			const string __id = "supportsSubqueriesInQuantifieds.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='supportsTableCorrelationNames' and count(parameter)=0]"
		[Register ("supportsTableCorrelationNames", "()Z", "GetSupportsTableCorrelationNamesHandler")]
		public virtual unsafe bool SupportsTableCorrelationNames ()
		{
			// Binds supportsTableCorrelationNames.
			const string __id = "supportsTableCorrelationNames.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='supportsTransactionIsolationLevel' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("supportsTransactionIsolationLevel", "(I)Z", "GetSupportsTransactionIsolationLevel_IHandler")]
		public virtual unsafe bool SupportsTransactionIsolationLevel (int p0)
		{
			// One int parameter, the requested isolation level, and a boolean answer.
			const string __id = "supportsTransactionIsolationLevel.(I)Z";
			var parms = stackalloc JniArgumentValue [1];
			// The level is copied into the single slot unchanged.
			parms [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, parms);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='supportsTransactions' and count(parameter)=0]"
		[Register ("supportsTransactions", "()Z", "GetSupportsTransactionsHandler")]
		public virtual unsafe bool SupportsTransactions ()
		{
			// Binds supportsTransactions, a no-argument query.
			const string __id = "supportsTransactions.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='supportsUnion' and count(parameter)=0]"
		[Register ("supportsUnion", "()Z", "GetSupportsUnionHandler")]
		public virtual unsafe bool SupportsUnion ()
		{
			// Binds supportsUnion.
			const string __id = "supportsUnion.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='supportsUnionAll' and count(parameter)=0]"
		[Register ("supportsUnionAll", "()Z", "GetSupportsUnionAllHandler")]
		public virtual unsafe bool SupportsUnionAll ()
		{
			// Binds supportsUnionAll.
			const string __id = "supportsUnionAll.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='unwrap' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;T&gt;']]"
		[Register ("unwrap", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetUnwrap_Ljava_lang_Class_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe global::Java.Lang.Object Unwrap (global::Java.Lang.Class p0)
		{
			// The Java generic parameter T is erased in the JNI signature, so the method takes a
			// plain Class and returns a plain Object. Callers must cast the result themselves.
			const string __id = "unwrap.(Ljava/lang/Class;)Ljava/lang/Object;";
			// The finally block runs GC.KeepAlive even if the Java call throws.
			try {
				var parms = stackalloc JniArgumentValue [1];
				// A null p0 is sent as IntPtr.Zero, which Java sees as null. Otherwise the handle
				// of p0's Java object is passed.
				parms [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Returns a JNI object reference instead of a primitive, unlike every other method
				// here.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, parms);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// owns and releases it. The result is typed only as Java.Lang.Object.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This keeps p0 reachable until the Java call has returned, so its handle in
				// parms[0] cannot be collected and released while Java still uses it.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcDatabaseMetaData']/method[@name='updatesAreDetected' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("updatesAreDetected", "(I)Z", "GetUpdatesAreDetected_IHandler")]
		public virtual unsafe bool UpdatesAreDetected (int p0)
		{
			// (I)Z again, one int, which JDBC defines as a result-set type, and a boolean result.
			const string __id = "updatesAreDetected.(I)Z";
			var parms = stackalloc JniArgumentValue [1];
			parms [0] = new JniArgumentValue (p0);
			// Passes the one-slot argument block and returns the Java boolean unchanged.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, parms);
			return __rm;
		}

	}
}
