/*
 * Exposes the Java class org/h2/expression/Expression to C# through JNI, with calls going both
 * ways. Calls from C# go through the shared _members table: each wrapper builds an id string of
 * Java method name and JNI signature, packs any arguments into a stack array of JNI values,
 * invokes the Java method and turns the returned local reference into a managed value. Calls from
 * Java into a C# subclass arrive at the static n_ callbacks, which the runtime finds through the
 * handler name in each Register attribute; each handler builds its delegate once and keeps it in a
 * static cb_ field. Abstract members have no C# body, so a C# subclass must implement them before
 * Java can reach them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Expression
{
    /// <summary>
    /// Binds this type to the Java class named by its JNI path, so Java objects of that class can
    /// be wrapped as this type; DoNotGenerateAcw stops a Java callable wrapper from being emitted
    /// for this type itself, because the Java class already exists.
    /// </summary>
    [global::Android.Runtime.Register("org/h2/expression/Expression", DoNotGenerateAcw=true)]
    public abstract class Expression : global::Java.Lang.Object
    {
        /// <summary>
        /// Per-class table holding the Java class reference and the method ids looked up by the
        /// "name.signature" strings below. Every instance and static call in this type resolves
        /// through it, and the managed type argument lets it tell a plain wrapper apart from a C#
        /// subclass.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/expression/Expression", typeof (global::Org.H2.Expression.Expression));

        /// <summary>
        /// Raw JNI handle of the Java class, read through _members on each access instead of being
        /// stored in a field of its own.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the base Java.Lang.Object this class's member table, so calls the base makes on
        /// this object resolve methods on the Java Expression class rather than on
        /// java.lang.Object.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports the Java class this binding level stands for; together with ThresholdType it
        /// lets the runtime compare an instance's actual type with this level when choosing between
        /// a virtual call and a call aimed at this class directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass; a C# subclass has a different runtime type from
        /// this one, which is how the two cases are told apart.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists: javaReference is its JNI handle, and transfer
        /// tells the base whether this wrapper takes over that reference or leaves it with the
        /// caller.
        /// </summary>
        protected Expression (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object through the constructor whose JNI signature "()V" means no
        /// arguments and no result. The base gets a zero handle with DoNotTransfer, so it owns
        /// nothing until SetHandle runs. Because the class is abstract, this runs only while a C#
        /// subclass is being constructed.
        /// </summary>
        [Register (".ctor", "()V", "")]
        public unsafe Expression () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // A non-zero handle at this point means the Java object already exists and only its
            // managed peer is being built, so creating a second Java object is skipped.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // Allocates the Java object for the runtime type rather than for Expression, so a C#
            // subclass gets its own Java class; the null argument list matches the "()V"
            // signature.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            // TransferLocalRef hands the local reference to this wrapper, which keeps its own
            // longer-lived reference and releases the local one, so __r must not be used
            // afterwards.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java constructor only after the handle is set, so a Java callback that
            // reaches back into C# during construction finds this managed peer already in place.
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        /// <summary>
        /// Delegate for the Java-to-C# getAlias callback. It lives in a static field so it stays
        /// reachable for as long as native code may call through it.
        /// </summary>
        static Delegate? cb_getAlias;

        /// <summary>
        /// Named as the third argument of the Register attribute on Alias; the runtime asks for it
        /// when a C# subclass overrides Alias. CreateDelegate wraps n_GetAlias so that a managed
        /// exception is passed back to Java rather than escaping across the native boundary.
        /// </summary>
        static Delegate GetGetAliasHandler()
        {
            if (cb_getAlias is null)
                cb_getAlias = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetAlias);
            return cb_getAlias;
        }

        /// <summary>
        /// Called from Java when getAlias runs on an object whose C# class overrides Alias; jnienv
        /// is the calling thread's JNI environment and native__this the Java object.
        /// </summary>
        static IntPtr n_GetAlias(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the reference belongs to the JNI call frame and must not be
            // released here; the trailing ! only silences the nullable warning and does no check.
            global::Org.H2.Expression.Expression __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reads the managed Alias, which runs the override, and returns a newly created Java
            // string reference to the caller.
            return JNIEnv.NewString (__this.Alias);
        }

        /// <summary>
        /// Calls Java getAlias and converts the returned java.lang.String into a C# string, which
        /// may be null.
        /// </summary>
        public virtual unsafe string? Alias {
            [Register ("getAlias", "()Ljava/lang/String;", "GetGetAliasHandler")]
            get {
                // The id joins the Java method name to its JNI signature, here no arguments and a
                // String result, and is the lookup key for the method id cached in _members.
                const string __id = "getAlias.()Ljava/lang/String;";
                // A virtual call, so a Java subclass's getAlias runs. When this object is a C#
                // subclass that does not override Alias, the member table calls the Java
                // implementation directly, which stops the call from looping back into C# through
                // n_GetAlias.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef makes GetString release the local reference once the characters
                // are copied, so references do not build up in the JNI local frame during a long
                // call chain.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached callback delegate for getColumnName; each Java method needs its own field because
        /// each delegate wraps a different n_ method.
        /// </summary>
        static Delegate? cb_getColumnName;

        /// <summary>
        /// Builds the delegate on the first request only; later requests return the same instance.
        /// </summary>
        static Delegate GetGetColumnNameHandler()
        {
            if (cb_getColumnName is null)
                cb_getColumnName = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetColumnName);
            return cb_getColumnName;
        }

        /// <summary>
        /// Java enters here for getColumnName on a C# subclass and receives a new local string
        /// reference built from the managed override.
        /// </summary>
        static IntPtr n_GetColumnName(IntPtr jnienv, IntPtr native__this)
        {
            // Finds or creates the managed peer for the calling Java object without taking over
            // its reference.
            global::Org.H2.Expression.Expression __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.ColumnName);
        }

        /// <summary>
        /// Calls Java getColumnName; if a C# subclass overrides this property, its override runs in
        /// C# and this body runs only when the override calls the base.
        /// </summary>
        public virtual unsafe string? ColumnName {
            [Register ("getColumnName", "()Ljava/lang/String;", "GetGetColumnNameHandler")]
            get {
                // The signature "()Ljava/lang/String;" has to match the Java method exactly, or
                // the method id lookup fails at call time.
                const string __id = "getColumnName.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Converts the Java string and releases the returned local reference; a null Java
                // result comes back as null.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for getCost; the _JniMarshal_PP_I type takes the environment and object
        /// pointers and returns an int.
        /// </summary>
        static Delegate? cb_getCost;

        static Delegate GetGetCostHandler()
        {
            if (cb_getCost is null)
                cb_getCost = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetCost);
            return cb_getCost;
        }

        /// <summary>
        /// The int result goes back to Java as is, so no reference is created or released.
        /// </summary>
        static int n_GetCost(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.H2.Expression.Expression __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Cost;
        }

        /// <summary>
        /// Abstract, so there is no C# path to a Java getCost; every C# subclass supplies the
        /// value, and Java reaches it through n_GetCost.
        /// </summary>
        public abstract int Cost {
            [Register ("getCost", "()I", "GetGetCostHandler")] get;
        }

        /// <summary>
        /// Cached delegate for getDisplaySize, built with the same int-returning delegate type as
        /// getCost.
        /// </summary>
        static Delegate? cb_getDisplaySize;

        static Delegate GetGetDisplaySizeHandler()
        {
            if (cb_getDisplaySize is null)
                cb_getDisplaySize = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetDisplaySize);
            return cb_getDisplaySize;
        }

        /// <summary>
        /// Forwards Java's getDisplaySize to the C# subclass's DisplaySize and returns the int
        /// unchanged.
        /// </summary>
        static int n_GetDisplaySize(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.H2.Expression.Expression __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.DisplaySize;
        }

        /// <summary>
        /// Abstract like Cost: only a C# subclass can provide it, and the Register attribute links
        /// it to Java getDisplaySize through the handler.
        /// </summary>
        public abstract int DisplaySize {
            [Register ("getDisplaySize", "()I", "GetGetDisplaySizeHandler")] get;
        }

        /// <summary>
        /// Cached delegate for isAutoIncrement; the trailing Z in _JniMarshal_PP_Z is the JNI code
        /// for a boolean result.
        /// </summary>
        static Delegate? cb_isAutoIncrement;

        static Delegate GetIsAutoIncrementHandler()
        {
            if (cb_isAutoIncrement is null)
                cb_isAutoIncrement = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsAutoIncrement);
            return cb_isAutoIncrement;
        }

        /// <summary>
        /// Returns the C# override's bool straight to Java; no object references are involved.
        /// </summary>
        static bool n_IsAutoIncrement(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.H2.Expression.Expression __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsAutoIncrement;
        }

        /// <summary>
        /// Reads Java isAutoIncrement; a C# subclass may override this property.
        /// </summary>
        public virtual unsafe bool IsAutoIncrement {
            [Register ("isAutoIncrement", "()Z", "GetIsAutoIncrementHandler")]
            get {
                const string __id = "isAutoIncrement.()Z";
                // InvokeVirtualBooleanMethod returns the primitive directly, so there is no local
                // reference to release, unlike the string getters.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        /// <summary>
        /// Cached delegate for isConstant, using the bool-returning delegate type.
        /// </summary>
        static Delegate? cb_isConstant;

        static Delegate GetIsConstantHandler()
        {
            if (cb_isConstant is null)
                cb_isConstant = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsConstant);
            return cb_isConstant;
        }

        /// <summary>
        /// Java-side isConstant on a C# subclass lands here and returns that subclass's IsConstant.
        /// </summary>
        static bool n_IsConstant(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.H2.Expression.Expression __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsConstant;
        }

        /// <summary>
        /// Wraps Java isConstant with the same virtual dispatch rules as IsAutoIncrement.
        /// </summary>
        public virtual unsafe bool IsConstant {
            [Register ("isConstant", "()Z", "GetIsConstantHandler")]
            get {
                // The signature "()Z" declares no arguments and a boolean result.
                const string __id = "isConstant.()Z";
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        /// <summary>
        /// Cached delegate for isValueSet.
        /// </summary>
        static Delegate? cb_isValueSet;

        static Delegate GetIsValueSetHandler()
        {
            if (cb_isValueSet is null)
                cb_isValueSet = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsValueSet);
            return cb_isValueSet;
        }

        /// <summary>
        /// Forwards Java's isValueSet call to the managed IsValueSet of the C# peer.
        /// </summary>
        static bool n_IsValueSet(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.H2.Expression.Expression __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsValueSet;
        }

        /// <summary>
        /// Wraps Java isValueSet; overridable from C#.
        /// </summary>
        public virtual unsafe bool IsValueSet {
            [Register ("isValueSet", "()Z", "GetIsValueSetHandler")]
            get {
                const string __id = "isValueSet.()Z";
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        /// <summary>
        /// Cached delegate for isWildcard.
        /// </summary>
        static Delegate? cb_isWildcard;

        static Delegate GetIsWildcardHandler()
        {
            if (cb_isWildcard is null)
                cb_isWildcard = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsWildcard);
            return cb_isWildcard;
        }

        /// <summary>
        /// Forwards Java's isWildcard call to the managed IsWildcard of the C# peer.
        /// </summary>
        static bool n_IsWildcard(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.H2.Expression.Expression __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsWildcard;
        }

        /// <summary>
        /// Wraps Java isWildcard; the Java method id is looked up once and then reused from
        /// _members.
        /// </summary>
        public virtual unsafe bool IsWildcard {
            [Register ("isWildcard", "()Z", "GetIsWildcardHandler")]
            get {
                const string __id = "isWildcard.()Z";
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        /// <summary>
        /// Cached delegate for getNonAliasExpression; the L result type means an object reference
        /// goes back to Java.
        /// </summary>
        static Delegate? cb_getNonAliasExpression;

        static Delegate GetGetNonAliasExpressionHandler()
        {
            if (cb_getNonAliasExpression is null)
                cb_getNonAliasExpression = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetNonAliasExpression);
            return cb_getNonAliasExpression;
        }

        /// <summary>
        /// Returns the managed result as a new local JNI reference for Java to use.
        /// </summary>
        static IntPtr n_GetNonAliasExpression(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.H2.Expression.Expression __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // ToLocalJniHandle turns the returned wrapper into a fresh local reference that Java
            // receives as the method's result.
            return JNIEnv.ToLocalJniHandle (__this.NonAliasExpression);
        }

        /// <summary>
        /// Calls Java getNonAliasExpression and wraps the result as Expression; the Java object's
        /// actual class can be any subclass.
        /// </summary>
        public virtual unsafe global::Org.H2.Expression.Expression? NonAliasExpression {
            [Register ("getNonAliasExpression", "()Lorg/h2/expression/Expression;", "GetGetNonAliasExpressionHandler")]
            get {
                const string __id = "getNonAliasExpression.()Lorg/h2/expression/Expression;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // GetObject takes ownership of the local reference and returns a managed wrapper
                // for it, or null when Java returned null.
                return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for getNullable, int-returning.
        /// </summary>
        static Delegate? cb_getNullable;

        static Delegate GetGetNullableHandler()
        {
            if (cb_getNullable is null)
                cb_getNullable = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetNullable);
            return cb_getNullable;
        }

        /// <summary>
        /// Passes the C# subclass's Nullable int straight back to Java.
        /// </summary>
        static int n_GetNullable(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.H2.Expression.Expression __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Nullable;
        }

        /// <summary>
        /// Wraps Java getNullable, which returns an int rather than a boolean, as the "()I"
        /// signature shows.
        /// </summary>
        public virtual unsafe int Nullable {
            [Register ("getNullable", "()I", "GetGetNullableHandler")]
            get {
                const string __id = "getNullable.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
        }

        /// <summary>
        /// Cached delegate for getPrecision; J is the JNI code for a 64-bit long result.
        /// </summary>
        static Delegate? cb_getPrecision;

        static Delegate GetGetPrecisionHandler()
        {
            if (cb_getPrecision is null)
                cb_getPrecision = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_J)n_GetPrecision);
            return cb_getPrecision;
        }

        /// <summary>
        /// Returns the C# long to Java unchanged; both sides use 64 bits, so nothing is narrowed.
        /// </summary>
        static long n_GetPrecision(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.H2.Expression.Expression __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Precision;
        }

        /// <summary>
        /// Abstract 64-bit property; only a C# subclass implements it, reached from Java through
        /// n_GetPrecision.
        /// </summary>
        public abstract long Precision {
            [Register ("getPrecision", "()J", "GetGetPrecisionHandler")] get;
        }

        /// <summary>
        /// Cached delegate for getSQL.
        /// </summary>
        static Delegate? cb_getSQL;

        static Delegate GetGetSQLHandler()
        {
            if (cb_getSQL is null)
                cb_getSQL = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetSQL);
            return cb_getSQL;
        }

        /// <summary>
        /// Turns the subclass's SQL string into a new Java string for the caller.
        /// </summary>
        static IntPtr n_GetSQL(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.H2.Expression.Expression __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.SQL);
        }

        /// <summary>
        /// Abstract string property; every C# subclass must supply it, and Java's getSQL reaches it
        /// through n_GetSQL.
        /// </summary>
        public abstract string? SQL {
            [Register ("getSQL", "()Ljava/lang/String;", "GetGetSQLHandler")] get;
        }

        /// <summary>
        /// Cached delegate for getScale.
        /// </summary>
        static Delegate? cb_getScale;

        static Delegate GetGetScaleHandler()
        {
            if (cb_getScale is null)
                cb_getScale = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetScale);
            return cb_getScale;
        }

        /// <summary>
        /// Returns the subclass's Scale int to Java unchanged.
        /// </summary>
        static int n_GetScale(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.H2.Expression.Expression __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Scale;
        }

        /// <summary>
        /// Abstract int; unlike the virtual getters there is no Java call from C#.
        /// </summary>
        public abstract int Scale {
            [Register ("getScale", "()I", "GetGetScaleHandler")] get;
        }

        /// <summary>
        /// Cached delegate for getSchemaName.
        /// </summary>
        static Delegate? cb_getSchemaName;

        static Delegate GetGetSchemaNameHandler()
        {
            if (cb_getSchemaName is null)
                cb_getSchemaName = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetSchemaName);
            return cb_getSchemaName;
        }

        /// <summary>
        /// Builds a Java string from the managed SchemaName and returns it to the Java caller.
        /// </summary>
        static IntPtr n_GetSchemaName(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.H2.Expression.Expression __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.SchemaName);
        }

        /// <summary>
        /// Wraps Java getSchemaName; the string can be null.
        /// </summary>
        public virtual unsafe string? SchemaName {
            [Register ("getSchemaName", "()Ljava/lang/String;", "GetGetSchemaNameHandler")]
            get {
                const string __id = "getSchemaName.()Ljava/lang/String;";
                // The object-returning invoke is used because a Java String is a reference, which
                // GetString then converts.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for getTableAlias.
        /// </summary>
        static Delegate? cb_getTableAlias;

        static Delegate GetGetTableAliasHandler()
        {
            if (cb_getTableAlias is null)
                cb_getTableAlias = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetTableAlias);
            return cb_getTableAlias;
        }

        /// <summary>
        /// Builds a Java string from the managed TableAlias and returns it to Java.
        /// </summary>
        static IntPtr n_GetTableAlias(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.H2.Expression.Expression __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.TableAlias);
        }

        /// <summary>
        /// Wraps Java getTableAlias, following the same call and release steps as Alias.
        /// </summary>
        public virtual unsafe string? TableAlias {
            [Register ("getTableAlias", "()Ljava/lang/String;", "GetGetTableAliasHandler")]
            get {
                const string __id = "getTableAlias.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for getTableName.
        /// </summary>
        static Delegate? cb_getTableName;

        static Delegate GetGetTableNameHandler()
        {
            if (cb_getTableName is null)
                cb_getTableName = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetTableName);
            return cb_getTableName;
        }

        /// <summary>
        /// Builds a Java string from the managed TableName and returns it to Java.
        /// </summary>
        static IntPtr n_GetTableName(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.H2.Expression.Expression __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.TableName);
        }

        /// <summary>
        /// Wraps Java getTableName, following the same call and release steps as SchemaName.
        /// </summary>
        public virtual unsafe string? TableName {
            [Register ("getTableName", "()Ljava/lang/String;", "GetGetTableNameHandler")]
            get {
                const string __id = "getTableName.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for getType.
        /// </summary>
        static Delegate? cb_getType;

        static Delegate GetGetTypeHandler()
        {
            if (cb_getType is null)
                cb_getType = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetType);
            return cb_getType;
        }

        /// <summary>
        /// A static method with JNI parameters, so it does not clash with object.GetType(); it
        /// returns the subclass's Type int.
        /// </summary>
        static int n_GetType(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.H2.Expression.Expression __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Type;
        }

        /// <summary>
        /// Abstract int named Type; it sits beside object.GetType() without conflict because one is
        /// a property and the other a method.
        /// </summary>
        public abstract int Type {
            [Register ("getType", "()I", "GetGetTypeHandler")] get;
        }

        /// <summary>
        /// Cached delegate for addFilterConditions; _JniMarshal_PPLZ_V adds an object and a boolean
        /// argument and returns nothing.
        /// </summary>
        static Delegate? cb_addFilterConditions_Lorg_h2_table_TableFilter_Z;

        static Delegate GetAddFilterConditions_Lorg_h2_table_TableFilter_ZHandler()
        {
            if (cb_addFilterConditions_Lorg_h2_table_TableFilter_Z is null)
                cb_addFilterConditions_Lorg_h2_table_TableFilter_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_V)n_AddFilterConditions_Lorg_h2_table_TableFilter_Z);
            return cb_addFilterConditions_Lorg_h2_table_TableFilter_Z;
        }

        /// <summary>
        /// Unwraps the TableFilter reference without taking ownership; a Java null comes through as
        /// a null p0.
        /// </summary>
        static void n_AddFilterConditions_Lorg_h2_table_TableFilter_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            global::Org.H2.Expression.Expression __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Org.H2.Table.TableFilter? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableFilter>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddFilterConditions (p0, p1);
        }

        /// <summary>
        /// Calls Java addFilterConditions with a TableFilter and a flag.
        /// </summary>
        [Register ("addFilterConditions", "(Lorg/h2/table/TableFilter;Z)V", "GetAddFilterConditions_Lorg_h2_table_TableFilter_ZHandler")]
        public virtual unsafe void AddFilterConditions (global::Org.H2.Table.TableFilter? p0, bool p1)
        {
            const string __id = "addFilterConditions.(Lorg/h2/table/TableFilter;Z)V";
            try {
                // Two JNI argument slots on the stack, one per Java parameter, in signature order.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null p0 is sent as a zero handle, which Java sees as null.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps p0 reachable until the Java call returns; otherwise its wrapper could be
                // finalized and its handle released while Java is still using the raw value.
                global::System.GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Cached delegate for createIndexConditions, taking two object arguments and returning
        /// nothing.
        /// </summary>
        static Delegate? cb_createIndexConditions_Lorg_h2_engine_Session_Lorg_h2_table_TableFilter_;

        static Delegate GetCreateIndexConditions_Lorg_h2_engine_Session_Lorg_h2_table_TableFilter_Handler()
        {
            if (cb_createIndexConditions_Lorg_h2_engine_Session_Lorg_h2_table_TableFilter_ is null)
                cb_createIndexConditions_Lorg_h2_engine_Session_Lorg_h2_table_TableFilter_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_CreateIndexConditions_Lorg_h2_engine_Session_Lorg_h2_table_TableFilter_);
            return cb_createIndexConditions_Lorg_h2_engine_Session_Lorg_h2_table_TableFilter_;
        }

        /// <summary>
        /// Unwraps both the Session and the TableFilter reference before calling the managed
        /// method; either may be null.
        /// </summary>
        static void n_CreateIndexConditions_Lorg_h2_engine_Session_Lorg_h2_table_TableFilter_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Org.H2.Expression.Expression __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Org.H2.Table.TableFilter? p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableFilter>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.CreateIndexConditions (p0, p1);
        }

        /// <summary>
        /// Calls Java createIndexConditions with a Session and a TableFilter.
        /// </summary>
        [Register ("createIndexConditions", "(Lorg/h2/engine/Session;Lorg/h2/table/TableFilter;)V", "GetCreateIndexConditions_Lorg_h2_engine_Session_Lorg_h2_table_TableFilter_Handler")]
        public virtual unsafe void CreateIndexConditions (global::Org.H2.Engine.Session? p0, global::Org.H2.Table.TableFilter? p1)
        {
            const string __id = "createIndexConditions.(Lorg/h2/engine/Session;Lorg/h2/table/TableFilter;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // Arguments are placed by index to match
                // "(Lorg/h2/engine/Session;Lorg/h2/table/TableFilter;)V"; swapping them would pass
                // the wrong object types to Java.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Both wrappers must stay alive until the call ends, because only their raw
                // handles were placed in the argument array.
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Cached delegate for getBooleanValue, taking one object and returning one.
        /// </summary>
        static Delegate? cb_getBooleanValue_Lorg_h2_engine_Session_;

        static Delegate GetGetBooleanValue_Lorg_h2_engine_Session_Handler()
        {
            if (cb_getBooleanValue_Lorg_h2_engine_Session_ is null)
                cb_getBooleanValue_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_GetBooleanValue_Lorg_h2_engine_Session_);
            return cb_getBooleanValue_Lorg_h2_engine_Session_;
        }

        /// <summary>
        /// Converts the managed Java.Lang.Boolean result back into a local reference for Java.
        /// </summary>
        static IntPtr n_GetBooleanValue_Lorg_h2_engine_Session_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Org.H2.Expression.Expression __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session>(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GetBooleanValue (p0));
        }

        /// <summary>
        /// Returns a boxed java.lang.Boolean rather than a C# bool, so a null result can be
        /// represented.
        /// </summary>
        [Register ("getBooleanValue", "(Lorg/h2/engine/Session;)Ljava/lang/Boolean;", "GetGetBooleanValue_Lorg_h2_engine_Session_Handler")]
        public virtual unsafe global::Java.Lang.Boolean? GetBooleanValue (global::Org.H2.Engine.Session? p0)
        {
            const string __id = "getBooleanValue.(Lorg/h2/engine/Session;)Ljava/lang/Boolean;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Wraps the returned reference as Java.Lang.Boolean and releases the local
                // reference; null stays null.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Cached delegate for the instance getExpressionColumns.
        /// </summary>
        static Delegate? cb_getExpressionColumns_Lorg_h2_engine_Session_;

        static Delegate GetGetExpressionColumns_Lorg_h2_engine_Session_Handler()
        {
            if (cb_getExpressionColumns_Lorg_h2_engine_Session_ is null)
                cb_getExpressionColumns_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_GetExpressionColumns_Lorg_h2_engine_Session_);
            return cb_getExpressionColumns_Lorg_h2_engine_Session_;
        }

        /// <summary>
        /// NewArray builds a Java array from the managed Expression array the override returns.
        /// </summary>
        static IntPtr n_GetExpressionColumns_Lorg_h2_engine_Session_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Org.H2.Expression.Expression __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session>(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.GetExpressionColumns (p0));
        }

        /// <summary>
        /// Instance form, looked up by its one-argument signature; the static overload below has
        /// its own id.
        /// </summary>
        [Register ("getExpressionColumns", "(Lorg/h2/engine/Session;)[Lorg/h2/expression/Expression;", "GetGetExpressionColumns_Lorg_h2_engine_Session_Handler")]
        public virtual unsafe global::Org.H2.Expression.Expression[]? GetExpressionColumns (global::Org.H2.Engine.Session? p0)
        {
            const string __id = "getExpressionColumns.(Lorg/h2/engine/Session;)[Lorg/h2/expression/Expression;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // GetArray copies the Java array into a managed Expression array, wrapping each
                // element, and releases the array's local reference.
                return (global::Org.H2.Expression.Expression[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.H2.Expression.Expression));
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Static Java method; the empty handler name means C# cannot override it, so there is no
        /// callback for Java to use.
        /// </summary>
        [Register ("getExpressionColumns", "(Lorg/h2/engine/Session;Ljava/sql/ResultSet;)[Lorg/h2/expression/Expression;", "")]
        public static unsafe global::Org.H2.Expression.Expression[]? GetExpressionColumns (global::Org.H2.Engine.Session? p0, global::Java.Sql.IResultSet? p1)
        {
            const string __id = "getExpressionColumns.(Lorg/h2/engine/Session;Ljava/sql/ResultSet;)[Lorg/h2/expression/Expression;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // Uses StaticMethods with no instance, so the call always goes to the Java class's
                // own implementation.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return (global::Org.H2.Expression.Expression[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.H2.Expression.Expression));
            } finally {
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Cached delegate for getNotIfPossible.
        /// </summary>
        static Delegate? cb_getNotIfPossible_Lorg_h2_engine_Session_;

        static Delegate GetGetNotIfPossible_Lorg_h2_engine_Session_Handler()
        {
            if (cb_getNotIfPossible_Lorg_h2_engine_Session_ is null)
                cb_getNotIfPossible_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_GetNotIfPossible_Lorg_h2_engine_Session_);
            return cb_getNotIfPossible_Lorg_h2_engine_Session_;
        }

        /// <summary>
        /// Forwards to the managed GetNotIfPossible and returns its Expression as a new local
        /// reference.
        /// </summary>
        static IntPtr n_GetNotIfPossible_Lorg_h2_engine_Session_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Org.H2.Expression.Expression __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session>(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GetNotIfPossible (p0));
        }

        /// <summary>
        /// Calls Java getNotIfPossible; the result is an Expression wrapper or null.
        /// </summary>
        [Register ("getNotIfPossible", "(Lorg/h2/engine/Session;)Lorg/h2/expression/Expression;", "GetGetNotIfPossible_Lorg_h2_engine_Session_Handler")]
        public virtual unsafe global::Org.H2.Expression.Expression? GetNotIfPossible (global::Org.H2.Engine.Session? p0)
        {
            const string __id = "getNotIfPossible.(Lorg/h2/engine/Session;)Lorg/h2/expression/Expression;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Transfers the returned local reference into the managed wrapper.
                return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Cached delegate for getValue.
        /// </summary>
        static Delegate? cb_getValue_Lorg_h2_engine_Session_;

        static Delegate GetGetValue_Lorg_h2_engine_Session_Handler()
        {
            if (cb_getValue_Lorg_h2_engine_Session_ is null)
                cb_getValue_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_GetValue_Lorg_h2_engine_Session_);
            return cb_getValue_Lorg_h2_engine_Session_;
        }

        /// <summary>
        /// Returns the subclass's Value result to Java as a local reference.
        /// </summary>
        static IntPtr n_GetValue_Lorg_h2_engine_Session_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Org.H2.Expression.Expression __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session>(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GetValue (p0));
        }

        /// <summary>
        /// Abstract, so only a C# subclass supplies the Value; Java reaches it through
        /// n_GetValue_Lorg_h2_engine_Session_.
        /// </summary>
        [Register ("getValue", "(Lorg/h2/engine/Session;)Lorg/h2/value/Value;", "GetGetValue_Lorg_h2_engine_Session_Handler")]
        public abstract global::Org.H2.Value.Value? GetValue (global::Org.H2.Engine.Session? p0);

        /// <summary>
        /// Cached delegate for isEverything, taking one object and returning a boolean.
        /// </summary>
        static Delegate? cb_isEverything_Lorg_h2_expression_ExpressionVisitor_;

        static Delegate GetIsEverything_Lorg_h2_expression_ExpressionVisitor_Handler()
        {
            if (cb_isEverything_Lorg_h2_expression_ExpressionVisitor_ is null)
                cb_isEverything_Lorg_h2_expression_ExpressionVisitor_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_IsEverything_Lorg_h2_expression_ExpressionVisitor_);
            return cb_isEverything_Lorg_h2_expression_ExpressionVisitor_;
        }

        /// <summary>
        /// Unwraps the ExpressionVisitor and returns the subclass's bool result to Java.
        /// </summary>
        static bool n_IsEverything_Lorg_h2_expression_ExpressionVisitor_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Org.H2.Expression.Expression __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Org.H2.Expression.ExpressionVisitor? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionVisitor>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.IsEverything (p0);
        }

        /// <summary>
        /// Abstract boolean test over an ExpressionVisitor; each C# subclass implements it.
        /// </summary>
        [Register ("isEverything", "(Lorg/h2/expression/ExpressionVisitor;)Z", "GetIsEverything_Lorg_h2_expression_ExpressionVisitor_Handler")]
        public abstract bool IsEverything (global::Org.H2.Expression.ExpressionVisitor? p0);

        /// <summary>
        /// Cached delegate for mapColumns; PPLI_V adds an object and an int argument and returns
        /// nothing.
        /// </summary>
        static Delegate? cb_mapColumns_Lorg_h2_table_ColumnResolver_I;

        static Delegate GetMapColumns_Lorg_h2_table_ColumnResolver_IHandler()
        {
            if (cb_mapColumns_Lorg_h2_table_ColumnResolver_I is null)
                cb_mapColumns_Lorg_h2_table_ColumnResolver_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLI_V)n_MapColumns_Lorg_h2_table_ColumnResolver_I);
            return cb_mapColumns_Lorg_h2_table_ColumnResolver_I;
        }

        /// <summary>
        /// Unwraps p0 as the IColumnResolver interface, so any Java class implementing
        /// ColumnResolver can be passed in.
        /// </summary>
        static void n_MapColumns_Lorg_h2_table_ColumnResolver_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            global::Org.H2.Expression.Expression __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Org.H2.Table.IColumnResolver? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.IColumnResolver>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.MapColumns (p0, p1);
        }

        /// <summary>
        /// Abstract; the int p1 is passed through from Java unchanged.
        /// </summary>
        [Register ("mapColumns", "(Lorg/h2/table/ColumnResolver;I)V", "GetMapColumns_Lorg_h2_table_ColumnResolver_IHandler")]
        public abstract void MapColumns (global::Org.H2.Table.IColumnResolver? p0, int p1);

        /// <summary>
        /// Cached delegate for optimize.
        /// </summary>
        static Delegate? cb_optimize_Lorg_h2_engine_Session_;

        static Delegate GetOptimize_Lorg_h2_engine_Session_Handler()
        {
            if (cb_optimize_Lorg_h2_engine_Session_ is null)
                cb_optimize_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_Optimize_Lorg_h2_engine_Session_);
            return cb_optimize_Lorg_h2_engine_Session_;
        }

        /// <summary>
        /// Returns the Expression produced by the subclass's Optimize as a local reference; the
        /// result may be a different object from this one.
        /// </summary>
        static IntPtr n_Optimize_Lorg_h2_engine_Session_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Org.H2.Expression.Expression __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session>(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Optimize (p0));
        }

        /// <summary>
        /// Abstract; each C# subclass returns an Expression for the given Session.
        /// </summary>
        [Register ("optimize", "(Lorg/h2/engine/Session;)Lorg/h2/expression/Expression;", "GetOptimize_Lorg_h2_engine_Session_Handler")]
        public abstract global::Org.H2.Expression.Expression? Optimize (global::Org.H2.Engine.Session? p0);

        /// <summary>
        /// Cached delegate for setEvaluatable, with the same object-plus-boolean shape as
        /// addFilterConditions.
        /// </summary>
        static Delegate? cb_setEvaluatable_Lorg_h2_table_TableFilter_Z;

        static Delegate GetSetEvaluatable_Lorg_h2_table_TableFilter_ZHandler()
        {
            if (cb_setEvaluatable_Lorg_h2_table_TableFilter_Z is null)
                cb_setEvaluatable_Lorg_h2_table_TableFilter_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_V)n_SetEvaluatable_Lorg_h2_table_TableFilter_Z);
            return cb_setEvaluatable_Lorg_h2_table_TableFilter_Z;
        }

        /// <summary>
        /// Unwraps the TableFilter and passes it with the flag to the managed SetEvaluatable.
        /// </summary>
        static void n_SetEvaluatable_Lorg_h2_table_TableFilter_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            global::Org.H2.Expression.Expression __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Org.H2.Table.TableFilter? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableFilter>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetEvaluatable (p0, p1);
        }

        /// <summary>
        /// Abstract; each C# subclass must implement it, since there is no Java call from C#.
        /// </summary>
        [Register ("setEvaluatable", "(Lorg/h2/table/TableFilter;Z)V", "GetSetEvaluatable_Lorg_h2_table_TableFilter_ZHandler")]
        public abstract void SetEvaluatable (global::Org.H2.Table.TableFilter? p0, bool p1);

        /// <summary>
        /// Cached delegate for updateAggregate; PPL_V takes one object argument and returns
        /// nothing.
        /// </summary>
        static Delegate? cb_updateAggregate_Lorg_h2_engine_Session_;

        static Delegate GetUpdateAggregate_Lorg_h2_engine_Session_Handler()
        {
            if (cb_updateAggregate_Lorg_h2_engine_Session_ is null)
                cb_updateAggregate_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_UpdateAggregate_Lorg_h2_engine_Session_);
            return cb_updateAggregate_Lorg_h2_engine_Session_;
        }

        /// <summary>
        /// Unwraps the Session and runs the subclass's UpdateAggregate; nothing is returned to
        /// Java.
        /// </summary>
        static void n_UpdateAggregate_Lorg_h2_engine_Session_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Org.H2.Expression.Expression __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.UpdateAggregate (p0);
        }

        /// <summary>
        /// Abstract; each C# subclass implements it for the given Session.
        /// </summary>
        [Register ("updateAggregate", "(Lorg/h2/engine/Session;)V", "GetUpdateAggregate_Lorg_h2_engine_Session_Handler")]
        public abstract void UpdateAggregate (global::Org.H2.Engine.Session? p0);
    }
}
