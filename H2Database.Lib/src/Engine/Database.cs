/*
 * Exposes the Java class org.h2.engine.Database to .NET through JNI. The constructor creates a
 * Java instance and binds it to this managed peer. Each property here forwards to a Java getter or
 * setter, named by a name-plus-signature string that _members resolves. Calls from managed code go
 * out through the InvokeVirtual* calls in the accessors, which convert strings and lists and
 * release local references. Calls from Java come in through the static n_* callbacks: the
 * Get*Handler methods wrap these in delegates, create them on first request and cache them in the
 * cb_* fields, and each callback finds the managed peer from the Java this-reference before
 * touching the same property.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Org.H2.Engine
{
    [Android.Runtime.Register("org/h2/engine/Database", DoNotGenerateAcw = true)]
    public partial class Database : Java.Lang.Object, Org.H2.Store.IDataHandler
    {
        /// <summary>
        /// The Register attribute ties this constructor to the Java constructor taking a
        /// ConnectionInfo and a String. Passing IntPtr.Zero to the base leaves the peer unbound, so
        /// this body can create the Java object itself.
        /// </summary>
        [Register(".ctor", "(Lorg/h2/engine/ConnectionInfo;Ljava/lang/String;)V", "")]
        public unsafe Database(ConnectionInfo p0, string p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java instance is already bound to this peer, for example
            // when the Java side created the object first. Creating a second Java instance would
            // orphan that one, so the constructor stops here.
            if (Handle != IntPtr.Zero)
                return;
            // The .NET string becomes a JNI local reference, which must be released in the finally
            // block. A null p1 yields IntPtr.Zero, so Java receives null.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            // The try/finally makes sure the string reference is released and p0 is kept alive
            // even if Java construction throws.
            try
            {
                // Both constructor arguments go in a stack buffer that lives only for this call.
                // Its order must match the signature: ConnectionInfo first, then String.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null ConnectionInfo is passed to Java as a null reference rather than causing
                // a managed exception here. Otherwise the existing Java handle of the wrapper is
                // used.
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(native_p1);
                // Construction happens in two phases. StartCreateInstance produces the Java object
                // reference using the same signature string that FinishCreateInstance receives.
                var __r = _members.InstanceMethods.StartCreateInstance("(Lorg/h2/engine/ConnectionInfo;Ljava/lang/String;)V", this.GetType(), __args);
                // The handle is bound before FinishCreateInstance runs, so any Java callback into
                // this peer during construction can already find it. TransferLocalRef hands the
                // local reference to the peer, which then owns it.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // This completes construction with the same signature and arguments. It must
                // follow SetHandle, because it works with this already-bound peer.
                _members.InstanceMethods.FinishCreateInstance("(Lorg/h2/engine/ConnectionInfo;Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                // The local reference for p1 is released whether construction succeeded or threw.
                // Without this, repeated construction would accumulate local references on the
                // current JNI frame.
                JNIEnv.DeleteLocalRef(native_p1);
                // Keeps p0 reachable until after the JNI calls. Otherwise its wrapper could be
                // collected and its handle released while Java still reads the argument.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Holds the delegate that Java calls for getAllAggregates when a managed subclass
        /// overrides AllAggregates. It stays null until GetGetAllAggregatesHandler first runs.
        /// </summary>
        static Delegate? cb_getAllAggregates;

#pragma warning disable 0169
        /// <summary>
        /// Named by the third argument of the Register attribute on the AllAggregates getter. The
        /// runtime calls it when it registers native methods for Java subclasses.
        /// </summary>
        static Delegate GetGetAllAggregatesHandler()
        {
            // The delegate is created on first request and cached, so later registrations reuse
            // the same instance. JNINativeWrapper.CreateDelegate wraps n_GetAllAggregates so
            // managed exceptions are marshaled back to Java instead of crossing the JNI boundary
            // raw.
            if (cb_getAllAggregates == null)
                cb_getAllAggregates = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAllAggregates);
            return cb_getAllAggregates;
        }

        /// <summary>
        /// Entry point when Java calls getAllAggregates on an object whose managed peer overrides
        /// AllAggregates. jnienv and native__this are references owned by the Java caller.
        /// </summary>
        static IntPtr n_GetAllAggregates(IntPtr jnienv, IntPtr native__this)
        {
            // GetObject looks up the managed peer without taking ownership, because the Java
            // caller still owns native__this. The property result is then turned into a new local
            // JNI list reference returned to Java; a null list becomes a null reference.
            return global::Android.Runtime.JavaList<global::Org.H2.Engine.UserAggregate>.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).AllAggregates);
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the aggregates as a managed IList backed by the Java ArrayList that
        /// getAllAggregates returns. Being virtual lets a subclass override it, and Java calls are
        /// then routed to that override through n_GetAllAggregates.
        /// </summary>
        public unsafe virtual global::System.Collections.Generic.IList<global::Org.H2.Engine.UserAggregate> AllAggregates
        {
            [Register("getAllAggregates", "()Ljava/util/ArrayList;", "GetGetAllAggregatesHandler")]
            get
            {
                // The id joins the Java method name and its JNI signature with a dot. _members
                // uses it to look up and cache the method ID, so it must match the Java method
                // exactly.
                const string __id = "getAllAggregates.()Ljava/util/ArrayList;";
                // Calls the Java getter with no arguments and receives a local reference to the
                // returned ArrayList.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // TransferLocalRef gives the local reference to the JavaList wrapper, which then
                // owns it. The ! only suppresses the nullability warning: a null Java result is
                // still returned as null.
                return global::Android.Runtime.JavaList<global::Org.H2.Engine.UserAggregate>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Cached callback for getAllComments, following the same create-once pattern as
        /// cb_getAllAggregates.
        /// </summary>
        static Delegate? cb_getAllComments;

#pragma warning disable 0169
        static Delegate GetGetAllCommentsHandler()
        {
            if (cb_getAllComments == null)
                cb_getAllComments = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAllComments);
            return cb_getAllComments;
        }

        /// <summary>
        /// Java-to-managed path for AllComments. It finds the peer without taking ownership and
        /// returns a new local list reference to Java.
        /// </summary>
        static IntPtr n_GetAllComments(IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JavaList<global::Org.H2.Engine.Comment>.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).AllComments);
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards to Java getAllComments and wraps the returned ArrayList as an IList of Comment,
        /// with the same reference ownership as AllAggregates.
        /// </summary>
        public unsafe virtual global::System.Collections.Generic.IList<global::Org.H2.Engine.Comment> AllComments
        {
            [Register("getAllComments", "()Ljava/util/ArrayList;", "GetGetAllCommentsHandler")]
            get
            {
                const string __id = "getAllComments.()Ljava/util/ArrayList;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JavaList<global::Org.H2.Engine.Comment>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Cached callback for getAllRights, created on first request by GetGetAllRightsHandler.
        /// </summary>
        static Delegate? cb_getAllRights;

#pragma warning disable 0169
        static Delegate GetGetAllRightsHandler()
        {
            if (cb_getAllRights == null)
                cb_getAllRights = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAllRights);
            return cb_getAllRights;
        }

        /// <summary>
        /// Resolves the peer from native__this and hands its AllRights list back to Java as a fresh
        /// local reference.
        /// </summary>
        static IntPtr n_GetAllRights(IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JavaList<global::Org.H2.Engine.Right>.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).AllRights);
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards to Java getAllRights. The wrapper takes over the returned local reference, so
        /// no explicit release is needed here.
        /// </summary>
        public unsafe virtual global::System.Collections.Generic.IList<global::Org.H2.Engine.Right> AllRights
        {
            [Register("getAllRights", "()Ljava/util/ArrayList;", "GetGetAllRightsHandler")]
            get
            {
                const string __id = "getAllRights.()Ljava/util/ArrayList;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JavaList<global::Org.H2.Engine.Right>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Cached callback for getAllRoles, following the same pattern as the other list getters.
        /// </summary>
        static Delegate? cb_getAllRoles;

#pragma warning disable 0169
        static Delegate GetGetAllRolesHandler()
        {
            if (cb_getAllRoles == null)
                cb_getAllRoles = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAllRoles);
            return cb_getAllRoles;
        }

        /// <summary>
        /// Java-to-managed path for AllRoles, converting the managed IList into a local JNI handle
        /// for the Java caller.
        /// </summary>
        static IntPtr n_GetAllRoles(IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JavaList<global::Org.H2.Engine.Role>.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).AllRoles);
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards to Java getAllRoles and wraps the resulting ArrayList as an IList of Role.
        /// </summary>
        public unsafe virtual global::System.Collections.Generic.IList<global::Org.H2.Engine.Role> AllRoles
        {
            [Register("getAllRoles", "()Ljava/util/ArrayList;", "GetGetAllRolesHandler")]
            get
            {
                const string __id = "getAllRoles.()Ljava/util/ArrayList;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JavaList<global::Org.H2.Engine.Role>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Cached callback for the parameterless getAllSchemaObjects. It is separate from
        /// cb_getAllSchemaObjects_I, which belongs to the overload taking an int.
        /// </summary>
        static Delegate? cb_getAllSchemaObjects;

#pragma warning disable 0169
        static Delegate GetGetAllSchemaObjectsHandler()
        {
            if (cb_getAllSchemaObjects == null)
                cb_getAllSchemaObjects = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAllSchemaObjects);
            return cb_getAllSchemaObjects;
        }

        /// <summary>
        /// Resolves the peer and returns its AllSchemaObjects to Java. The element type is the
        /// ISchemaObject interface rather than a concrete class.
        /// </summary>
        static IntPtr n_GetAllSchemaObjects(IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JavaList<global::Org.H2.Schema.ISchemaObject>.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).AllSchemaObjects);
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards to the parameterless Java getAllSchemaObjects. Elements are exposed through
        /// ISchemaObject, so callers can only rely on that interface.
        /// </summary>
        public unsafe virtual global::System.Collections.Generic.IList<global::Org.H2.Schema.ISchemaObject> AllSchemaObjects
        {
            [Register("getAllSchemaObjects", "()Ljava/util/ArrayList;", "GetGetAllSchemaObjectsHandler")]
            get
            {
                const string __id = "getAllSchemaObjects.()Ljava/util/ArrayList;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JavaList<global::Org.H2.Schema.ISchemaObject>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Cached callback for getAllSchemas, created on first request.
        /// </summary>
        static Delegate? cb_getAllSchemas;

#pragma warning disable 0169
        static Delegate GetGetAllSchemasHandler()
        {
            if (cb_getAllSchemas == null)
                cb_getAllSchemas = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAllSchemas);
            return cb_getAllSchemas;
        }

        /// <summary>
        /// Java-to-managed path for AllSchemas, returning a new local list reference that the Java
        /// caller owns.
        /// </summary>
        static IntPtr n_GetAllSchemas(IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JavaList<global::Org.H2.Schema.Schema>.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).AllSchemas);
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards to Java getAllSchemas and wraps the returned ArrayList as an IList of Schema.
        /// </summary>
        public unsafe virtual global::System.Collections.Generic.IList<global::Org.H2.Schema.Schema> AllSchemas
        {
            [Register("getAllSchemas", "()Ljava/util/ArrayList;", "GetGetAllSchemasHandler")]
            get
            {
                const string __id = "getAllSchemas.()Ljava/util/ArrayList;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JavaList<global::Org.H2.Schema.Schema>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Cached callback for getAllSettings, using the same create-once pattern.
        /// </summary>
        static Delegate? cb_getAllSettings;

#pragma warning disable 0169
        static Delegate GetGetAllSettingsHandler()
        {
            if (cb_getAllSettings == null)
                cb_getAllSettings = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAllSettings);
            return cb_getAllSettings;
        }

        /// <summary>
        /// Resolves the peer and converts its AllSettings list into a local JNI handle for Java.
        /// </summary>
        static IntPtr n_GetAllSettings(IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JavaList<global::Org.H2.Engine.Setting>.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).AllSettings);
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards to Java getAllSettings and wraps the returned ArrayList as an IList of Setting.
        /// </summary>
        public unsafe virtual global::System.Collections.Generic.IList<global::Org.H2.Engine.Setting> AllSettings
        {
            [Register("getAllSettings", "()Ljava/util/ArrayList;", "GetGetAllSettingsHandler")]
            get
            {
                const string __id = "getAllSettings.()Ljava/util/ArrayList;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JavaList<global::Org.H2.Engine.Setting>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Cached callback for getAllUserDataTypes, created on first request.
        /// </summary>
        static Delegate? cb_getAllUserDataTypes;

#pragma warning disable 0169
        static Delegate GetGetAllUserDataTypesHandler()
        {
            if (cb_getAllUserDataTypes == null)
                cb_getAllUserDataTypes = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAllUserDataTypes);
            return cb_getAllUserDataTypes;
        }

        /// <summary>
        /// Java-to-managed path for AllUserDataTypes, converting the managed IList into a local
        /// reference for the Java caller.
        /// </summary>
        static IntPtr n_GetAllUserDataTypes(IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JavaList<global::Org.H2.Engine.UserDataType>.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).AllUserDataTypes);
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards to Java getAllUserDataTypes and wraps the returned ArrayList as an IList of
        /// UserDataType.
        /// </summary>
        public unsafe virtual global::System.Collections.Generic.IList<global::Org.H2.Engine.UserDataType> AllUserDataTypes
        {
            [Register("getAllUserDataTypes", "()Ljava/util/ArrayList;", "GetGetAllUserDataTypesHandler")]
            get
            {
                const string __id = "getAllUserDataTypes.()Ljava/util/ArrayList;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JavaList<global::Org.H2.Engine.UserDataType>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Cached callback for getAllUsers, created on first request.
        /// </summary>
        static Delegate? cb_getAllUsers;

#pragma warning disable 0169
        static Delegate GetGetAllUsersHandler()
        {
            if (cb_getAllUsers == null)
                cb_getAllUsers = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAllUsers);
            return cb_getAllUsers;
        }

        /// <summary>
        /// Resolves the peer from native__this and returns its AllUsers list to Java as a fresh
        /// local reference.
        /// </summary>
        static IntPtr n_GetAllUsers(IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JavaList<global::Org.H2.Engine.User>.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).AllUsers);
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards to Java getAllUsers. This is the last list getter that follows the
        /// AllAggregates pattern.
        /// </summary>
        public unsafe virtual global::System.Collections.Generic.IList<global::Org.H2.Engine.User> AllUsers
        {
            [Register("getAllUsers", "()Ljava/util/ArrayList;", "GetGetAllUsersHandler")]
            get
            {
                const string __id = "getAllUsers.()Ljava/util/ArrayList;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JavaList<global::Org.H2.Engine.User>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Cached callback for getAllowLiterals. Its delegate type returns int because the Java
        /// method returns a primitive int, so no reference conversion is needed.
        /// </summary>
        static Delegate? cb_getAllowLiterals;

#pragma warning disable 0169
        static Delegate GetGetAllowLiteralsHandler()
        {
            if (cb_getAllowLiterals == null)
                cb_getAllowLiterals = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetAllowLiterals);
            return cb_getAllowLiterals;
        }

        /// <summary>
        /// Returns the int property value directly, since primitives cross JNI by value and leave
        /// nothing to release.
        /// </summary>
        static int n_GetAllowLiterals(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).AllowLiterals;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for setAllowLiterals. The _I suffix marks the single int parameter in
        /// the Java signature.
        /// </summary>
        static Delegate? cb_setAllowLiterals_I;

#pragma warning disable 0169
        static Delegate GetSetAllowLiterals_IHandler()
        {
            if (cb_setAllowLiterals_I == null)
                cb_setAllowLiterals_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetAllowLiterals_I);
            return cb_setAllowLiterals_I;
        }

        /// <summary>
        /// Java-to-managed path for the setter. The int argument arrives by value and is assigned
        /// to the peer's AllowLiterals, reaching any managed override.
        /// </summary>
        static void n_SetAllowLiterals_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Org.H2.Engine.Database __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.AllowLiterals = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Exposes the Java getAllowLiterals/setAllowLiterals pair as one property. The getter and
        /// setter each carry their own Register attribute, so Java can reach an override of either
        /// accessor separately.
        /// </summary>
        public unsafe virtual int AllowLiterals
        {
            [Register("getAllowLiterals", "()I", "GetGetAllowLiteralsHandler")]
            get
            {
                const string __id = "getAllowLiterals.()I";
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }
            [Register("setAllowLiterals", "(I)V", "GetSetAllowLiterals_IHandler")]
            set
            {
                const string __id = "setAllowLiterals.(I)V";
                // A one-slot stack buffer holds the int argument. Because the value is a
                // primitive, nothing needs releasing afterward.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        static Delegate? cb_getCacheType;

#pragma warning disable 0169
        static Delegate GetGetCacheTypeHandler()
        {
            if (cb_getCacheType == null)
                cb_getCacheType = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetCacheType);
            return cb_getCacheType;
        }

        static IntPtr n_GetCacheType(IntPtr jnienv, IntPtr native__this)
        {
            // The managed string is converted into a new Java string local reference, which goes
            // back to the Java caller. A null CacheType becomes a null Java reference.
            return JNIEnv.NewString(global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CacheType);
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-only here: only getCacheType is bound, so the property has no setter. The result is
        /// nullable because a null Java string comes back as a null .NET string.
        /// </summary>
        public unsafe virtual string? CacheType
        {
            [Register("getCacheType", "()Ljava/lang/String;", "GetGetCacheTypeHandler")]
            get
            {
                const string __id = "getCacheType.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // GetString copies the Java string into a .NET string and, because of
                // TransferLocalRef, releases the local reference afterward.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached callback for getCluster, created on first request.
        /// </summary>
        static Delegate? cb_getCluster;

#pragma warning disable 0169
        static Delegate GetGetClusterHandler()
        {
            if (cb_getCluster == null)
                cb_getCluster = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetCluster);
            return cb_getCluster;
        }

        static IntPtr n_GetCluster(IntPtr jnienv, IntPtr native__this)
        {
            // Returns the managed Cluster value to Java as a new local string reference; null maps
            // to a null reference.
            return JNIEnv.NewString(global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Cluster);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for setCluster. The suffix spells out the java.lang.String parameter of
        /// its JNI signature.
        /// </summary>
        static Delegate? cb_setCluster_Ljava_lang_String_;

#pragma warning disable 0169
        static Delegate GetSetCluster_Ljava_lang_String_Handler()
        {
            if (cb_setCluster_Ljava_lang_String_ == null)
                cb_setCluster_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetCluster_Ljava_lang_String_);
            return cb_setCluster_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed setter path. The string argument belongs to the Java caller, so it is
        /// read with DoNotTransfer and not released here.
        /// </summary>
        static void n_SetCluster_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Org.H2.Engine.Database __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A null Java string yields a null p0 despite the ! operator, and that null is
            // assigned to Cluster as is.
            string? p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.Cluster = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Exposes the Java getCluster/setCluster pair as a nullable string property.
        /// </summary>
        public unsafe virtual string? Cluster
        {
            [Register("getCluster", "()Ljava/lang/String;", "GetGetClusterHandler")]
            get
            {
                const string __id = "getCluster.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Converts the returned Java string and releases its local reference in one call.
                // A null result stays null.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setCluster", "(Ljava/lang/String;)V", "GetSetCluster_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setCluster.(Ljava/lang/String;)V";
                // Creates the Java string argument as a local reference. A null value becomes
                // IntPtr.Zero, so Java receives null.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // The argument reference is released even if the Java setter throws, so
                    // repeated sets do not accumulate local references.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Cached callback for getCompareMode, created on first request.
        /// </summary>
        static Delegate? cb_getCompareMode;

#pragma warning disable 0169
        static Delegate GetGetCompareModeHandler()
        {
            if (cb_getCompareMode == null)
                cb_getCompareMode = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetCompareMode);
            return cb_getCompareMode;
        }

        static IntPtr n_GetCompareMode(IntPtr jnienv, IntPtr native__this)
        {
            // ToLocalJniHandle turns the peer's CompareMode wrapper into a new local reference for
            // Java; a null value becomes a null reference.
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CompareMode);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for setCompareMode. The suffix encodes the org.h2.value.CompareMode
        /// parameter type.
        /// </summary>
        static Delegate? cb_setCompareMode_Lorg_h2_value_CompareMode_;

#pragma warning disable 0169
        static Delegate GetSetCompareMode_Lorg_h2_value_CompareMode_Handler()
        {
            if (cb_setCompareMode_Lorg_h2_value_CompareMode_ == null)
                cb_setCompareMode_Lorg_h2_value_CompareMode_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetCompareMode_Lorg_h2_value_CompareMode_);
            return cb_setCompareMode_Lorg_h2_value_CompareMode_;
        }

        /// <summary>
        /// Java-to-managed setter path for CompareMode. Both references belong to the Java caller,
        /// so neither is released here.
        /// </summary>
        static void n_SetCompareMode_Lorg_h2_value_CompareMode_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Org.H2.Engine.Database __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Database>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Finds or creates the managed wrapper for the Java CompareMode argument without
            // taking ownership. A null argument becomes null.
            global::Org.H2.Value.CompareMode? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.CompareMode>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.CompareMode = p0!;
        }
#pragma warning restore 0169

        static Delegate? cb_getCompiler;

#pragma warning disable 0169
        static Delegate? cb_getDatabasePath;

        static Delegate? cb_getDefaultTableType;

        static Delegate? cb_setDefaultTableType_I;

        static Delegate? cb_getExclusiveSession;

        static Delegate? cb_getFirstUserTable;

        static Delegate? cb_getFlushOnEachCommit;

        static Delegate? cb_getIgnoreCase;

        static Delegate? cb_setIgnoreCase_Z;

        static Delegate? cb_getInDoubtTransactions;

        static Delegate? cb_isClosing;

        static Delegate? cb_isFileLockSerialized;

        static Delegate? cb_isPersistent;

        static Delegate? cb_isReconnectNeeded;

        static Delegate? cb_isStarting;

        static Delegate? cb_isSysTableLocked;

        static Delegate? cb_getJavaObjectSerializer;

        static Delegate? cb_getLobConnectionForInit;

        static Delegate? cb_getLobConnectionForRegularUse;

        static Delegate? cb_getLobFileListCache;

        static Delegate? cb_getLobSession;

        static Delegate? cb_getLobStorage;

        static Delegate? cb_getLobSyncObject;

        static Delegate? cb_getLockMode;

        static Delegate? cb_setLockMode_I;

        static Delegate? cb_getLogMode;

        static Delegate? cb_setLogMode_I;

        static Delegate? cb_getMaxLengthInplaceLob;

        static Delegate? cb_setMaxLengthInplaceLob_I;

        static Delegate? cb_getMaxMemoryRows;

        static Delegate? cb_setMaxMemoryRows_I;

        static Delegate? cb_getMaxMemoryUndo;

        static Delegate? cb_setMaxMemoryUndo_I;

        static Delegate? cb_getMaxOperationMemory;

        static Delegate? cb_setMaxOperationMemory_I;

        static Delegate? cb_getMode;

        static Delegate? cb_setMode_Lorg_h2_engine_Mode_;

        static Delegate? cb_getModificationDataId;

        static Delegate? cb_getModificationMetaId;

        static Delegate? cb_isMultiThreaded;

        static Delegate? cb_setMultiThreaded_Z;

        static Delegate? cb_isMultiVersion;

        static Delegate? cb_setMultiVersion_Z;

        static Delegate? cb_getMvStore;

        static Delegate? cb_setMvStore_Lorg_h2_mvstore_db_MVTableEngine_Store_;

        static Delegate? cb_getName;

        static Delegate? cb_getNextModificationDataId;

        static Delegate? cb_getNextModificationMetaId;

        static Delegate? cb_getOptimizeReuseResults;

        static Delegate? cb_setOptimizeReuseResults_Z;

        static Delegate? cb_getPageSize;

        static Delegate? cb_getPageStore;

        static Delegate? cb_getPowerOffCount;

        static Delegate? cb_setPowerOffCount_I;

        static Delegate? cb_getPublicRole;

        static Delegate? cb_getQueryStatistics;

        static Delegate? cb_setQueryStatistics_Z;

        static Delegate? cb_getQueryStatisticsData;

        static Delegate? cb_isReadOnly;

        static Delegate? cb_setReadOnly_Z;

        static Delegate? cb_getReferentialIntegrity;

        static Delegate? cb_setReferentialIntegrity_Z;

        static Delegate? cb_getRetentionTime;

        static Delegate? cb_setRetentionTime_I;

        static Delegate? cb_getSessionCount;

        static Delegate? cb_getSettings;

        static Delegate? cb_getShortName;

        static Delegate? cb_getSystemSession;

        static Delegate? cb_getTempFileDeleter;

        static Delegate? cb_getTraceSystem;

        static Delegate? cb_addDatabaseObject_Lorg_h2_engine_Session_Lorg_h2_engine_DbObject_;

        static Delegate? cb_addSchemaObject_Lorg_h2_engine_Session_Lorg_h2_schema_SchemaObject_;

        static Delegate? cb_afterWriting;

        static Delegate? cb_allocateObjectId;

        static Delegate? cb_areEqual_Lorg_h2_value_Value_Lorg_h2_value_Value_;

        static Delegate? cb_beforeWriting;

        static Delegate? cb_checkPowerOff;

        static Delegate? cb_checkWritingAllowed;

        static Delegate? cb_checkpoint;

        static Delegate? cb_checkpointIfRequired;

        static Delegate? cb_compare_Lorg_h2_value_Value_Lorg_h2_value_Value_;

        static Delegate? cb_compareTypeSafe_Lorg_h2_value_Value_Lorg_h2_value_Value_;

        static Delegate? cb_createTempFile;

        static Delegate? cb_equalsIdentifiers_Ljava_lang_String_Ljava_lang_String_;

        static Delegate? cb_exceptionThrown_Ljava_sql_SQLException_Ljava_lang_String_;

        static Delegate? cb_findAggregate_Ljava_lang_String_;

        static Delegate? cb_findComment_Lorg_h2_engine_DbObject_;

        static Delegate? cb_findRole_Ljava_lang_String_;

        static Delegate? cb_findSchema_Ljava_lang_String_;

        static Delegate? cb_findSetting_Ljava_lang_String_;

        static Delegate? cb_findUser_Ljava_lang_String_;

        static Delegate? cb_findUserDataType_Ljava_lang_String_;

        static Delegate? cb_flush;

        static Delegate? cb_getAllSchemaObjects_I;

        static Delegate? cb_getAllTablesAndViews_Z;

        static Delegate? cb_getDependentTable_Lorg_h2_schema_SchemaObject_Lorg_h2_table_Table_;

        static Delegate? cb_getFileEncryptionKey;

        static Delegate? cb_getLinkConnection_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

        static Delegate? cb_getLobCompressionAlgorithm_I;

        static Delegate? cb_getSchema_Ljava_lang_String_;

        static Delegate? cb_getSessions_Z;

        static Delegate? cb_getTableEngine_Ljava_lang_String_;

        static Delegate? cb_getTableOrViewByName_Ljava_lang_String_;

        static Delegate? cb_getTempTableName_Ljava_lang_String_Lorg_h2_engine_Session_;

        static Delegate? cb_getTrace_I;

        static Delegate? cb_getUser_Ljava_lang_String_;

        static Delegate? cb_isSysTableLockedBy_Lorg_h2_engine_Session_;

        static Delegate? cb_lockMeta_Lorg_h2_engine_Session_;

        static Delegate? cb_newStringMap;

        static Delegate? cb_openFile_Ljava_lang_String_Ljava_lang_String_Z;

        static Delegate? cb_readLob_JarrayBJarrayBII;

        static Delegate? cb_removeDatabaseObject_Lorg_h2_engine_Session_Lorg_h2_engine_DbObject_;

        static Delegate? cb_removeMeta_Lorg_h2_engine_Session_I;

        static Delegate? cb_removeSchemaObject_Lorg_h2_engine_Session_Lorg_h2_schema_SchemaObject_;

        static Delegate? cb_removeSession_Lorg_h2_engine_Session_;

        static Delegate? cb_renameDatabaseObject_Lorg_h2_engine_Session_Lorg_h2_engine_DbObject_Ljava_lang_String_;

        static Delegate? cb_renameSchemaObject_Lorg_h2_engine_Session_Lorg_h2_schema_SchemaObject_Ljava_lang_String_;

        static Delegate? cb_setBackgroundException_Lorg_h2_message_DbException_;

        static Delegate? cb_setCacheSize_I;

        static Delegate? cb_setCloseDelay_I;

        static Delegate? cb_setCompactMode_I;

        static Delegate? cb_setDeleteFilesOnDisconnect_Z;

        static Delegate? cb_setEventListener_Lorg_h2_api_DatabaseEventListener_;

        static Delegate? cb_setEventListenerClass_Ljava_lang_String_;

        static Delegate? cb_setExclusiveSession_Lorg_h2_engine_Session_Z;

        static Delegate? cb_setJavaObjectSerializerName_Ljava_lang_String_;

        static Delegate? cb_setLobCompressionAlgorithm_Ljava_lang_String_;

        static Delegate? cb_setMasterUser_Lorg_h2_engine_User_;

        static Delegate? cb_setMaxLogSize_J;

        static Delegate? cb_setProgress_ILjava_lang_String_II;

        static Delegate? cb_setQueryStatisticsMaxEntries_I;

        static Delegate? cb_setWriteDelay_I;

        static Delegate? cb_shutdownImmediately;

        static Delegate? cb_sync;

        static Delegate? cb_unlockMeta_Lorg_h2_engine_Session_;

        static Delegate? cb_updateMeta_Lorg_h2_engine_Session_Lorg_h2_engine_DbObject_;

        static Delegate? cb_verifyMetaLocked_Lorg_h2_engine_Session_;
#pragma warning restore 0169

        /// <summary>
        /// Returns the JNI class reference for org.h2.engine.Database, owned by _members. Callers
        /// must not release it.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Gives the base Java.Lang.Object access to this class's member lookup tables, so
            // calls made through the base resolve against org.h2.engine.Database.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // The base class compares against this Java class when deciding how to dispatch calls
            // for this peer and its subclasses.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // The managed counterpart of ThresholdClass. It tells the base which .NET type
            // corresponds to org.h2.engine.Database for dispatch decisions.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference instead of creating a new instance. transfer states
        /// whether this peer takes ownership of javaReference.
        /// </summary>
        protected Database (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    }
}
