/*
 * Exposes a series of boolean capability queries on a Java JDBC database-metadata object to .NET
 * through JNI. Each query is made of three cooperating members. A public virtual method calls the
 * Java method through _members, using an id built from the Java name and JNI signature. A static
 * n_ callback is the way back in from Java: it finds the managed peer and calls the virtual
 * method, so a managed override runs. A static Get...Handler builds the delegate wrapping that
 * callback on first use and caches it in a cb_ field. Only the two-int supportsConvert overload
 * passes arguments; every other query takes none and returns a JNI boolean (Z).
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.H2.Jdbc
{
    public partial class JdbcDatabaseMetaData : Org.H2.Message.TraceObject, Java.Sql.IDatabaseMetaData
    {
        /// <summary>
        /// Entry point from Java for the no-argument supportsConvert. GetObject maps the JNI handle
        /// for this back to its managed peer. DoNotTransfer means the managed side does not take
        /// ownership of that reference. The call then goes through the virtual method so a managed
        /// override runs.
        /// </summary>
        static bool n_SupportsConvert(global::System.IntPtr jnienv, global::System.IntPtr native__this)
            => global::Java.Lang.Object.GetObject<JdbcDatabaseMetaData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SupportsConvert();

        /// <summary>
        /// "()Z" must match the Java signature exactly, and the third argument names the static
        /// method that supplies the delegate. If either is wrong, the binding runtime cannot
        /// connect a managed override to the Java method.
        /// </summary>
        [Register("supportsConvert", "()Z", "GetSupportsConvertHandler")]
        public virtual unsafe bool SupportsConvert()
        {
            // The id joins the Java method name and the JNI signature with a dot. _members
            // resolves the method from it, so it must agree with the name and signature in the
            // Register attribute above.
            const string __id = "supportsConvert.()Z";
            // A null argument pointer is correct here only because the signature declares no
            // parameters.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// The delegate is built on the first request and stored in cb_supportsConvert_II, so later
        /// requests reuse it. The cast to _JniMarshal_PPII_Z picks the shape of two pointers, two
        /// ints and a boolean result, which matches n_SupportsConvert_II below.
        /// </summary>
        static Delegate GetSupportsConvert_IIHandler()
        {
            if (cb_supportsConvert_II is null)
                cb_supportsConvert_II = JNINativeWrapper.CreateDelegate((_JniMarshal_PPII_Z)n_SupportsConvert_II);
            return cb_supportsConvert_II;
        }

        /// <summary>
        /// The two ints arrive as raw JNI values and are forwarded unchanged and in the same order,
        /// p0 then p1, to the managed overload.
        /// </summary>
        static bool n_SupportsConvert_II(global::System.IntPtr jnienv, global::System.IntPtr native__this, int p0, int p1)
            => global::Java.Lang.Object.GetObject<JdbcDatabaseMetaData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SupportsConvert(p0, p1);
#pragma warning restore 0169

        /// <summary>
        /// Java tells overloads apart only by signature. "(II)Z" together with the _II handler
        /// suffix keeps this registration separate from the no-argument supportsConvert above.
        /// </summary>
        [Register("supportsConvert", "(II)Z", "GetSupportsConvert_IIHandler")]
        public virtual unsafe bool SupportsConvert(int p0, int p1)
        {
            // The id differs from the no-argument version only in its signature part. That
            // difference is what makes _members resolve the two-int overload.
            const string __id = "supportsConvert.(II)Z";

            // stackalloc reserves exactly two argument slots on the stack for this call only. This
            // is why the method is marked unsafe, and the pointer must not outlive the call.
            var __args = stackalloc JniArgumentValue[2];
            // Slot order must follow the signature. For example, SupportsConvert(4, 12) puts 4 in
            // slot 0 as the first int and 12 in slot 1 as the second; swapping the slots would
            // silently swap the arguments on the Java side.
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            // The result is exactly what the Java method returns; nothing is converted or cached
            // on the managed side.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
        }

        /// <summary>
        /// Same pattern as the other handlers. The first call wraps n_SupportsCoreSQLGrammar with
        /// JNINativeWrapper.CreateDelegate, and later calls return the stored
        /// cb_supportsCoreSQLGrammar.
        /// </summary>
        static Delegate GetSupportsCoreSQLGrammarHandler()
        {
            if (cb_supportsCoreSQLGrammar is null)
                cb_supportsCoreSQLGrammar = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_SupportsCoreSQLGrammar);
            return cb_supportsCoreSQLGrammar;
        }

        /// <summary>
        /// The `!` only silences the compiler's nullable warning on GetObject's result; it adds no
        /// runtime check.
        /// </summary>
        static bool n_SupportsCoreSQLGrammar(global::System.IntPtr jnienv, global::System.IntPtr native__this)
            => global::Java.Lang.Object.GetObject<JdbcDatabaseMetaData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SupportsCoreSQLGrammar();

        [Register("supportsCoreSQLGrammar", "()Z", "GetSupportsCoreSQLGrammarHandler")]
        public virtual unsafe bool SupportsCoreSQLGrammar()
        {
            const string __id = "supportsCoreSQLGrammar.()Z";
            // Every call crosses into Java again, so repeated calls reflect whatever the Java
            // object answers at that moment.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }

        static Delegate GetSupportsCorrelatedSubqueriesHandler()
        {
            // After the first assignment the null check is false, so later calls skip creation.
            // _JniMarshal_PP_Z, meaning environment pointer, instance pointer and boolean result,
            // is the shape shared by every no-argument query here.
            if (cb_supportsCorrelatedSubqueries is null)
                cb_supportsCorrelatedSubqueries = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_SupportsCorrelatedSubqueries);
            return cb_supportsCorrelatedSubqueries;
        }

        /// <summary>
        /// Java supplies the JNI environment and its this reference. Dispatch on the managed peer
        /// then decides which SupportsCorrelatedSubqueries body runs.
        /// </summary>
        static bool n_SupportsCorrelatedSubqueries(global::System.IntPtr jnienv, global::System.IntPtr native__this)
            => global::Java.Lang.Object.GetObject<JdbcDatabaseMetaData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SupportsCorrelatedSubqueries();

        [Register("supportsCorrelatedSubqueries", "()Z", "GetSupportsCorrelatedSubqueriesHandler")]
        public virtual unsafe bool SupportsCorrelatedSubqueries()
        {
            // The id must stay in step with the attribute above; a typo would only surface when
            // the call resolves the method at run time.
            const string __id = "supportsCorrelatedSubqueries.()Z";
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }

        static Delegate GetSupportsDataDefinitionAndDataManipulationTransactionsHandler()
        {
            // Caches the delegate for this long-named query in its own cb_ field. Each query keeps
            // a separate field, so handlers never share delegates.
            if (cb_supportsDataDefinitionAndDataManipulationTransactions is null)
                cb_supportsDataDefinitionAndDataManipulationTransactions = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_SupportsDataDefinitionAndDataManipulationTransactions);
            return cb_supportsDataDefinitionAndDataManipulationTransactions;
        }

        static bool n_SupportsDataDefinitionAndDataManipulationTransactions(global::System.IntPtr jnienv, global::System.IntPtr native__this)
            => global::Java.Lang.Object.GetObject<JdbcDatabaseMetaData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SupportsDataDefinitionAndDataManipulationTransactions();

        /// <summary>
        /// The first two attribute arguments describe the Java method, not the managed one, so they
        /// keep Java's lower-camel spelling and exact signature.
        /// </summary>
        [Register("supportsDataDefinitionAndDataManipulationTransactions", "()Z", "GetSupportsDataDefinitionAndDataManipulationTransactionsHandler")]
        public virtual unsafe bool SupportsDataDefinitionAndDataManipulationTransactions()
        {
            const string __id = "supportsDataDefinitionAndDataManipulationTransactions.()Z";
            // With no arguments, the null pointer is passed and the Java boolean comes straight
            // back.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }

        static Delegate GetSupportsDataManipulationTransactionsOnlyHandler()
        {
            // Builds the wrapper for n_SupportsDataManipulationTransactionsOnly only on the first
            // request; the stored delegate is returned on every later one.
            if (cb_supportsDataManipulationTransactionsOnly is null)
                cb_supportsDataManipulationTransactionsOnly = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_SupportsDataManipulationTransactionsOnly);
            return cb_supportsDataManipulationTransactionsOnly;
        }

        /// <summary>
        /// Runs when Java calls this method on an object that has a managed peer. The peer is
        /// looked up from native__this, and the returned bool is handed back to Java as its Z
        /// result.
        /// </summary>
        static bool n_SupportsDataManipulationTransactionsOnly(global::System.IntPtr jnienv, global::System.IntPtr native__this)
            => global::Java.Lang.Object.GetObject<JdbcDatabaseMetaData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SupportsDataManipulationTransactionsOnly();

        [Register("supportsDataManipulationTransactionsOnly", "()Z", "GetSupportsDataManipulationTransactionsOnlyHandler")]
        public virtual unsafe bool SupportsDataManipulationTransactionsOnly()
        {
            // The "()Z" suffix of the id states that the method takes no parameters and returns a
            // JNI boolean.
            const string __id = "supportsDataManipulationTransactionsOnly.()Z";
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }

        static Delegate GetSupportsDifferentTableCorrelationNamesHandler()
        {
            // The handler name registered below must equal this method's name, because that name
            // is how the runtime locates it.
            if (cb_supportsDifferentTableCorrelationNames is null)
                cb_supportsDifferentTableCorrelationNames = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_SupportsDifferentTableCorrelationNames);
            return cb_supportsDifferentTableCorrelationNames;
        }

        /// <summary>
        /// Forwards to the virtual SupportsDifferentTableCorrelationNames. A subclass override is
        /// reached this way even when the call starts on the Java side.
        /// </summary>
        static bool n_SupportsDifferentTableCorrelationNames(global::System.IntPtr jnienv, global::System.IntPtr native__this)
            => global::Java.Lang.Object.GetObject<JdbcDatabaseMetaData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SupportsDifferentTableCorrelationNames();

        [Register("supportsDifferentTableCorrelationNames", "()Z", "GetSupportsDifferentTableCorrelationNamesHandler")]
        public virtual unsafe bool SupportsDifferentTableCorrelationNames()
        {
            const string __id = "supportsDifferentTableCorrelationNames.()Z";
            // The instance passed as this gives _members the Java object to call the method on.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }

        static Delegate GetSupportsExpressionsInOrderByHandler()
        {
            // The first call creates the delegate; afterwards cb_supportsExpressionsInOrderBy is
            // simply returned.
            if (cb_supportsExpressionsInOrderBy is null)
                cb_supportsExpressionsInOrderBy = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_SupportsExpressionsInOrderBy);
            return cb_supportsExpressionsInOrderBy;
        }

        static bool n_SupportsExpressionsInOrderBy(global::System.IntPtr jnienv, global::System.IntPtr native__this)
            => global::Java.Lang.Object.GetObject<JdbcDatabaseMetaData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SupportsExpressionsInOrderBy();

        /// <summary>
        /// Java name, signature and handler name must agree with the id string and the Get method
        /// in this block.
        /// </summary>
        [Register("supportsExpressionsInOrderBy", "()Z", "GetSupportsExpressionsInOrderByHandler")]
        public virtual unsafe bool SupportsExpressionsInOrderBy()
        {
            const string __id = "supportsExpressionsInOrderBy.()Z";
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }

        static Delegate GetSupportsExtendedSQLGrammarHandler()
        {
            // Lazily wraps n_SupportsExtendedSQLGrammar in a delegate with the shared no-argument
            // boolean shape.
            if (cb_supportsExtendedSQLGrammar is null)
                cb_supportsExtendedSQLGrammar = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_SupportsExtendedSQLGrammar);
            return cb_supportsExtendedSQLGrammar;
        }

        /// <summary>
        /// Does nothing itself beyond finding the peer and calling SupportsExtendedSQLGrammar, so
        /// any logic lives in that virtual method or its overrides.
        /// </summary>
        static bool n_SupportsExtendedSQLGrammar(global::System.IntPtr jnienv, global::System.IntPtr native__this)
            => global::Java.Lang.Object.GetObject<JdbcDatabaseMetaData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SupportsExtendedSQLGrammar();

        [Register("supportsExtendedSQLGrammar", "()Z", "GetSupportsExtendedSQLGrammarHandler")]
        public virtual unsafe bool SupportsExtendedSQLGrammar()
        {
            const string __id = "supportsExtendedSQLGrammar.()Z";
            // The answer comes from Java; the managed method neither computes nor stores it.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }

        static Delegate GetSupportsFullOuterJoinsHandler()
        {
            // Uses the same null-check cache as the other handlers, with cb_supportsFullOuterJoins
            // as the storage.
            if (cb_supportsFullOuterJoins is null)
                cb_supportsFullOuterJoins = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_SupportsFullOuterJoins);
            return cb_supportsFullOuterJoins;
        }

        static bool n_SupportsFullOuterJoins(global::System.IntPtr jnienv, global::System.IntPtr native__this)
            => global::Java.Lang.Object.GetObject<JdbcDatabaseMetaData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SupportsFullOuterJoins();

        [Register("supportsFullOuterJoins", "()Z", "GetSupportsFullOuterJoinsHandler")]
        public virtual unsafe bool SupportsFullOuterJoins()
        {
            const string __id = "supportsFullOuterJoins.()Z";
            // An id naming a method that the Java class lacks would fail only when this call runs.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }

        static Delegate GetSupportsGetGeneratedKeysHandler()
        {
            // Builds the delegate for the generated-keys query once and keeps it for reuse.
            if (cb_supportsGetGeneratedKeys is null)
                cb_supportsGetGeneratedKeys = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_SupportsGetGeneratedKeys);
            return cb_supportsGetGeneratedKeys;
        }

        /// <summary>
        /// Follows the same route as the other n_ callbacks: JNI handle to managed peer, then the
        /// virtual call.
        /// </summary>
        static bool n_SupportsGetGeneratedKeys(global::System.IntPtr jnienv, global::System.IntPtr native__this)
            => global::Java.Lang.Object.GetObject<JdbcDatabaseMetaData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SupportsGetGeneratedKeys();

        [Register("supportsGetGeneratedKeys", "()Z", "GetSupportsGetGeneratedKeysHandler")]
        public virtual unsafe bool SupportsGetGeneratedKeys()
        {
            const string __id = "supportsGetGeneratedKeys.()Z";
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }

        static Delegate GetSupportsGroupByHandler()
        {
            // The first of three group-by handlers. Each keeps its own cb_ field and callback, so
            // they cannot be mixed up.
            if (cb_supportsGroupBy is null)
                cb_supportsGroupBy = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_SupportsGroupBy);
            return cb_supportsGroupBy;
        }

        /// <summary>
        /// Forwards plain SupportsGroupBy, not the BeyondSelect or Unrelated variants that follow.
        /// </summary>
        static bool n_SupportsGroupBy(global::System.IntPtr jnienv, global::System.IntPtr native__this)
            => global::Java.Lang.Object.GetObject<JdbcDatabaseMetaData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SupportsGroupBy();

        [Register("supportsGroupBy", "()Z", "GetSupportsGroupByHandler")]
        public virtual unsafe bool SupportsGroupBy()
        {
            const string __id = "supportsGroupBy.()Z";
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }

        static Delegate GetSupportsGroupByBeyondSelectHandler()
        {
            // Caches the wrapper for n_SupportsGroupByBeyondSelect. Its cast must name the same
            // no-argument boolean shape as the callback's parameters.
            if (cb_supportsGroupByBeyondSelect is null)
                cb_supportsGroupByBeyondSelect = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_SupportsGroupByBeyondSelect);
            return cb_supportsGroupByBeyondSelect;
        }

        static bool n_SupportsGroupByBeyondSelect(global::System.IntPtr jnienv, global::System.IntPtr native__this)
            => global::Java.Lang.Object.GetObject<JdbcDatabaseMetaData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SupportsGroupByBeyondSelect();

        [Register("supportsGroupByBeyondSelect", "()Z", "GetSupportsGroupByBeyondSelectHandler")]
        public virtual unsafe bool SupportsGroupByBeyondSelect()
        {
            // Id for the BeyondSelect variant; it must not be confused with the plain or Unrelated
            // group-by ids nearby.
            const string __id = "supportsGroupByBeyondSelect.()Z";
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }

        static Delegate GetSupportsGroupByUnrelatedHandler()
        {
            // The last group-by handler, created on demand and returned from
            // cb_supportsGroupByUnrelated afterwards.
            if (cb_supportsGroupByUnrelated is null)
                cb_supportsGroupByUnrelated = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_SupportsGroupByUnrelated);
            return cb_supportsGroupByUnrelated;
        }

        static bool n_SupportsGroupByUnrelated(global::System.IntPtr jnienv, global::System.IntPtr native__this)
            => global::Java.Lang.Object.GetObject<JdbcDatabaseMetaData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SupportsGroupByUnrelated();

        [Register("supportsGroupByUnrelated", "()Z", "GetSupportsGroupByUnrelatedHandler")]
        public virtual unsafe bool SupportsGroupByUnrelated()
        {
            const string __id = "supportsGroupByUnrelated.()Z";
            // A null argument pointer, matching the empty parameter list in "()Z".
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }

        static Delegate GetSupportsIntegrityEnhancementFacilityHandler()
        {
            // Delegate for the integrity query, created once through
            // JNINativeWrapper.CreateDelegate and then reused.
            if (cb_supportsIntegrityEnhancementFacility is null)
                cb_supportsIntegrityEnhancementFacility = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_SupportsIntegrityEnhancementFacility);
            return cb_supportsIntegrityEnhancementFacility;
        }

        /// <summary>
        /// The managed peer answers through its virtual method, so an override decides the value
        /// Java receives.
        /// </summary>
        static bool n_SupportsIntegrityEnhancementFacility(global::System.IntPtr jnienv, global::System.IntPtr native__this)
            => global::Java.Lang.Object.GetObject<JdbcDatabaseMetaData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SupportsIntegrityEnhancementFacility();

        [Register("supportsIntegrityEnhancementFacility", "()Z", "GetSupportsIntegrityEnhancementFacilityHandler")]
        public virtual unsafe bool SupportsIntegrityEnhancementFacility()
        {
            const string __id = "supportsIntegrityEnhancementFacility.()Z";
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }

        static Delegate GetSupportsLikeEscapeClauseHandler()
        {
            // The first call wraps n_SupportsLikeEscapeClause; later calls return the stored
            // delegate.
            if (cb_supportsLikeEscapeClause is null)
                cb_supportsLikeEscapeClause = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_SupportsLikeEscapeClause);
            return cb_supportsLikeEscapeClause;
        }

        static bool n_SupportsLikeEscapeClause(global::System.IntPtr jnienv, global::System.IntPtr native__this)
            => global::Java.Lang.Object.GetObject<JdbcDatabaseMetaData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SupportsLikeEscapeClause();

        [Register("supportsLikeEscapeClause", "()Z", "GetSupportsLikeEscapeClauseHandler")]
        public virtual unsafe bool SupportsLikeEscapeClause()
        {
            const string __id = "supportsLikeEscapeClause.()Z";
            // Calls the Java implementation virtually and returns its boolean unchanged.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }

        static Delegate GetSupportsLimitedOuterJoinsHandler()
        {
            // Separate from the full-outer-join handler above, with its own cached delegate and
            // callback.
            if (cb_supportsLimitedOuterJoins is null)
                cb_supportsLimitedOuterJoins = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_SupportsLimitedOuterJoins);
            return cb_supportsLimitedOuterJoins;
        }

        static bool n_SupportsLimitedOuterJoins(global::System.IntPtr jnienv, global::System.IntPtr native__this)
            => global::Java.Lang.Object.GetObject<JdbcDatabaseMetaData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SupportsLimitedOuterJoins();

        /// <summary>
        /// The Register triple for the limited-outer-joins query, which must match the id and the
        /// handler defined just above.
        /// </summary>
        [Register("supportsLimitedOuterJoins", "()Z", "GetSupportsLimitedOuterJoinsHandler")]
        public virtual unsafe bool SupportsLimitedOuterJoins()
        {
            const string __id = "supportsLimitedOuterJoins.()Z";
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }

        static Delegate GetSupportsMinimumSQLGrammarHandler()
        {
            // Builds the minimum-grammar delegate lazily. Together with the core and extended
            // handlers above, it forms three independent grammar queries.
            if (cb_supportsMinimumSQLGrammar is null)
                cb_supportsMinimumSQLGrammar = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_SupportsMinimumSQLGrammar);
            return cb_supportsMinimumSQLGrammar;
        }

        static bool n_SupportsMinimumSQLGrammar(global::System.IntPtr jnienv, global::System.IntPtr native__this)
            => global::Java.Lang.Object.GetObject<JdbcDatabaseMetaData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SupportsMinimumSQLGrammar();

        [Register("supportsMinimumSQLGrammar", "()Z", "GetSupportsMinimumSQLGrammarHandler")]
        public virtual unsafe bool SupportsMinimumSQLGrammar()
        {
            const string __id = "supportsMinimumSQLGrammar.()Z";
            // Each grammar query resolves its own Java method from its own id; no call here
            // depends on another.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }

        static Delegate GetSupportsMixedCaseIdentifiersHandler()
        {
            // Two mixed-case handlers follow; this one covers unquoted identifiers and stores its
            // delegate in cb_supportsMixedCaseIdentifiers.
            if (cb_supportsMixedCaseIdentifiers is null)
                cb_supportsMixedCaseIdentifiers = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_SupportsMixedCaseIdentifiers);
            return cb_supportsMixedCaseIdentifiers;
        }

        static bool n_SupportsMixedCaseIdentifiers(global::System.IntPtr jnienv, global::System.IntPtr native__this)
            => global::Java.Lang.Object.GetObject<JdbcDatabaseMetaData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SupportsMixedCaseIdentifiers();

        [Register("supportsMixedCaseIdentifiers", "()Z", "GetSupportsMixedCaseIdentifiersHandler")]
        public virtual unsafe bool SupportsMixedCaseIdentifiers()
        {
            const string __id = "supportsMixedCaseIdentifiers.()Z";
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }

        static Delegate GetSupportsMixedCaseQuotedIdentifiersHandler()
        {
            // The quoted-identifier counterpart, with a separate field so the two mixed-case
            // registrations stay distinct.
            if (cb_supportsMixedCaseQuotedIdentifiers is null)
                cb_supportsMixedCaseQuotedIdentifiers = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_SupportsMixedCaseQuotedIdentifiers);
            return cb_supportsMixedCaseQuotedIdentifiers;
        }

        /// <summary>
        /// Routes to SupportsMixedCaseQuotedIdentifiers on the managed peer, not to the unquoted
        /// variant.
        /// </summary>
        static bool n_SupportsMixedCaseQuotedIdentifiers(global::System.IntPtr jnienv, global::System.IntPtr native__this)
            => global::Java.Lang.Object.GetObject<JdbcDatabaseMetaData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SupportsMixedCaseQuotedIdentifiers();

        [Register("supportsMixedCaseQuotedIdentifiers", "()Z", "GetSupportsMixedCaseQuotedIdentifiersHandler")]
        public virtual unsafe bool SupportsMixedCaseQuotedIdentifiers()
        {
            const string __id = "supportsMixedCaseQuotedIdentifiers.()Z";
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }

        static Delegate GetSupportsMultipleOpenResultsHandler()
        {
            // Creates the open-results delegate once. The callback must keep the
            // environment-pointer, instance-pointer, boolean-result shape named in the cast.
            if (cb_supportsMultipleOpenResults is null)
                cb_supportsMultipleOpenResults = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_SupportsMultipleOpenResults);
            return cb_supportsMultipleOpenResults;
        }

        static bool n_SupportsMultipleOpenResults(global::System.IntPtr jnienv, global::System.IntPtr native__this)
            => global::Java.Lang.Object.GetObject<JdbcDatabaseMetaData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SupportsMultipleOpenResults();

        [Register("supportsMultipleOpenResults", "()Z", "GetSupportsMultipleOpenResultsHandler")]
        public virtual unsafe bool SupportsMultipleOpenResults()
        {
            const string __id = "supportsMultipleOpenResults.()Z";
            // Like every query here, no state is kept between calls; each one goes back to Java.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }

        static Delegate GetSupportsMultipleResultSetsHandler()
        {
            // Caches the result-sets delegate; the next handler covers transactions and uses a
            // separate field.
            if (cb_supportsMultipleResultSets is null)
                cb_supportsMultipleResultSets = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_SupportsMultipleResultSets);
            return cb_supportsMultipleResultSets;
        }

        static bool n_SupportsMultipleResultSets(global::System.IntPtr jnienv, global::System.IntPtr native__this)
            => global::Java.Lang.Object.GetObject<JdbcDatabaseMetaData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SupportsMultipleResultSets();

        [Register("supportsMultipleResultSets", "()Z", "GetSupportsMultipleResultSetsHandler")]
        public virtual unsafe bool SupportsMultipleResultSets()
        {
            const string __id = "supportsMultipleResultSets.()Z";
            // Id for the result-sets query; its name part must match the first Register argument.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }

        static Delegate GetSupportsMultipleTransactionsHandler()
        {
            // Builds the transactions delegate on first use and returns the same instance
            // afterwards.
            if (cb_supportsMultipleTransactions is null)
                cb_supportsMultipleTransactions = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_SupportsMultipleTransactions);
            return cb_supportsMultipleTransactions;
        }

        static bool n_SupportsMultipleTransactions(global::System.IntPtr jnienv, global::System.IntPtr native__this)
            => global::Java.Lang.Object.GetObject<JdbcDatabaseMetaData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SupportsMultipleTransactions();

        [Register("supportsMultipleTransactions", "()Z", "GetSupportsMultipleTransactionsHandler")]
        public virtual unsafe bool SupportsMultipleTransactions()
        {
            const string __id = "supportsMultipleTransactions.()Z";
            // Forwards to Java with no arguments and returns the JNI boolean as a .NET bool.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }

        static Delegate GetSupportsNamedParametersHandler()
        {
            // Lazily wraps n_SupportsNamedParameters for native registration.
            if (cb_supportsNamedParameters is null)
                cb_supportsNamedParameters = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_SupportsNamedParameters);
            return cb_supportsNamedParameters;
        }

        /// <summary>
        /// Looks up the peer without taking ownership of the JNI reference, then calls the virtual
        /// query.
        /// </summary>
        static bool n_SupportsNamedParameters(global::System.IntPtr jnienv, global::System.IntPtr native__this)
            => global::Java.Lang.Object.GetObject<JdbcDatabaseMetaData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SupportsNamedParameters();

        [Register("supportsNamedParameters", "()Z", "GetSupportsNamedParametersHandler")]
        public virtual unsafe bool SupportsNamedParameters()
        {
            const string __id = "supportsNamedParameters.()Z";
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }

        static Delegate GetSupportsNonNullableColumnsHandler()
        {
            // Stores the delegate for the non-nullable-columns query after its first creation.
            if (cb_supportsNonNullableColumns is null)
                cb_supportsNonNullableColumns = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_SupportsNonNullableColumns);
            return cb_supportsNonNullableColumns;
        }

        static bool n_SupportsNonNullableColumns(global::System.IntPtr jnienv, global::System.IntPtr native__this)
            => global::Java.Lang.Object.GetObject<JdbcDatabaseMetaData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SupportsNonNullableColumns();

        [Register("supportsNonNullableColumns", "()Z", "GetSupportsNonNullableColumnsHandler")]
        public virtual unsafe bool SupportsNonNullableColumns()
        {
            const string __id = "supportsNonNullableColumns.()Z";
            // The value comes only from the Java object's method.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }

        static Delegate GetSupportsOpenCursorsAcrossCommitHandler()
        {
            // The first of four handlers for open cursors and statements across commit or
            // rollback, each with its own cb_ field.
            if (cb_supportsOpenCursorsAcrossCommit is null)
                cb_supportsOpenCursorsAcrossCommit = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_SupportsOpenCursorsAcrossCommit);
            return cb_supportsOpenCursorsAcrossCommit;
        }

        /// <summary>
        /// Forwards the commit variant for cursors; the rollback variant below has its own
        /// callback.
        /// </summary>
        static bool n_SupportsOpenCursorsAcrossCommit(global::System.IntPtr jnienv, global::System.IntPtr native__this)
            => global::Java.Lang.Object.GetObject<JdbcDatabaseMetaData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SupportsOpenCursorsAcrossCommit();

        [Register("supportsOpenCursorsAcrossCommit", "()Z", "GetSupportsOpenCursorsAcrossCommitHandler")]
        public virtual unsafe bool SupportsOpenCursorsAcrossCommit()
        {
            const string __id = "supportsOpenCursorsAcrossCommit.()Z";
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }

        static Delegate GetSupportsOpenCursorsAcrossRollbackHandler()
        {
            // Caches the delegate for cursors across rollback, independent of the commit handler
            // above.
            if (cb_supportsOpenCursorsAcrossRollback is null)
                cb_supportsOpenCursorsAcrossRollback = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_SupportsOpenCursorsAcrossRollback);
            return cb_supportsOpenCursorsAcrossRollback;
        }

        static bool n_SupportsOpenCursorsAcrossRollback(global::System.IntPtr jnienv, global::System.IntPtr native__this)
            => global::Java.Lang.Object.GetObject<JdbcDatabaseMetaData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SupportsOpenCursorsAcrossRollback();

        [Register("supportsOpenCursorsAcrossRollback", "()Z", "GetSupportsOpenCursorsAcrossRollbackHandler")]
        public virtual unsafe bool SupportsOpenCursorsAcrossRollback()
        {
            const string __id = "supportsOpenCursorsAcrossRollback.()Z";
            // The id must keep "Rollback" so that the rollback method, not the commit one, is
            // resolved.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }

        static Delegate GetSupportsOpenStatementsAcrossCommitHandler()
        {
            // Builds the statements-across-commit delegate once and reuses it afterwards.
            if (cb_supportsOpenStatementsAcrossCommit is null)
                cb_supportsOpenStatementsAcrossCommit = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_SupportsOpenStatementsAcrossCommit);
            return cb_supportsOpenStatementsAcrossCommit;
        }

        static bool n_SupportsOpenStatementsAcrossCommit(global::System.IntPtr jnienv, global::System.IntPtr native__this)
            => global::Java.Lang.Object.GetObject<JdbcDatabaseMetaData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SupportsOpenStatementsAcrossCommit();

        [Register("supportsOpenStatementsAcrossCommit", "()Z", "GetSupportsOpenStatementsAcrossCommitHandler")]
        public virtual unsafe bool SupportsOpenStatementsAcrossCommit()
        {
            const string __id = "supportsOpenStatementsAcrossCommit.()Z";
            // Calls the Java method virtually with a null argument pointer, since the signature
            // takes nothing.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }

        static Delegate GetSupportsOpenStatementsAcrossRollbackHandler()
        {
            // The last handler in this part of the class, following the same create-once,
            // return-cached pattern.
            if (cb_supportsOpenStatementsAcrossRollback is null)
                cb_supportsOpenStatementsAcrossRollback = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_SupportsOpenStatementsAcrossRollback);
            return cb_supportsOpenStatementsAcrossRollback;
        }

        /// <summary>
        /// Peer lookup and virtual call for the rollback statements query, so an override is
        /// honoured when Java calls in.
        /// </summary>
        static bool n_SupportsOpenStatementsAcrossRollback(global::System.IntPtr jnienv, global::System.IntPtr native__this)
            => global::Java.Lang.Object.GetObject<JdbcDatabaseMetaData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SupportsOpenStatementsAcrossRollback();

        [Register("supportsOpenStatementsAcrossRollback", "()Z", "GetSupportsOpenStatementsAcrossRollbackHandler")]
        public virtual unsafe bool SupportsOpenStatementsAcrossRollback()
        {
            const string __id = "supportsOpenStatementsAcrossRollback.()Z";
            // Returns the Java result unchanged, like every other query in this file.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }
    }
}
