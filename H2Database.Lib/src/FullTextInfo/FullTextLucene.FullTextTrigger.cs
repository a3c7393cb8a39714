/*
 * Exposes the Java class org/h2/fulltext/FullTextLucene and its nested FullTextTrigger to .NET
 * through JNI, so managed code can call the Java full-text functions and trigger methods. Every
 * static and instance call goes through a per-class JniPeerMembers object and is looked up by a
 * "name.signature" string that must match the Java method's JNI descriptor exactly. Outgoing calls
 * turn managed strings and arrays into JNI local references, pass them in a stack-allocated
 * argument block, and release them in a finally block. Calls coming from Java land in
 * FullTextTrigger's static n_ methods, reached through lazily created handler delegates, which
 * pass them on to the virtual managed methods. Array arguments are copied back after each call in
 * both directions, so element changes made on either side reach the caller.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.FullTextInfo {
    /// <summary>
    /// Managed peer for the Java class named in Register. DoNotGenerateAcw tells the Android build
    /// not to emit a Java callable wrapper for this type, because the Java class already exists and
    /// only needs to be looked up.
    /// </summary>
    [Register("org/h2/fulltext/FullTextLucene", DoNotGenerateAcw = true)]
    public class FullTextLucene : FullText
    {
        /// <summary>
        /// Shared lookup table for every field, method and constructor call in the outer class. It
        /// resolves the Java class by its JNI name and caches member IDs. FullTextTrigger declares
        /// its own _members with the same name, so code inside the nested class resolves to the
        /// nested class's table, not this one.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("org/h2/fulltext/FullTextLucene", typeof(FullTextLucene));

        /// <summary>
        /// Reads the Java static boolean field on every access with no managed caching, so a change
        /// on the Java side shows up at the next read. The ".Z" suffix is the JNI descriptor for
        /// boolean and must match the field's Java type, or the lookup fails.
        /// </summary>
        [Register("STORE_DOCUMENT_TEXT_IN_INDEX")]
        protected static bool StoreDocumentTextInIndex {
            get {
                return _members.StaticFields.GetBooleanValue("STORE_DOCUMENT_TEXT_IN_INDEX.Z");
            }
        }

        /// <summary>
        /// Raw JNI class handle for this Java class, taken from the same peer table that every call
        /// here uses.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns this class's own peer table so that members inherited from the base class
        /// resolve against FullTextLucene's Java class and not the base class's.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Class handle the Java.Lang.Object machinery uses to identify which Java class this
        /// managed level corresponds to when deciding how to dispatch calls.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass: the type this peer table was built for, compared
        /// against an instance's runtime type by the invocation helpers.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object instead of creating one. The transfer argument decides
        /// whether this wrapper takes over and later releases the incoming reference or leaves it
        /// with the caller.
        /// </summary>
        protected FullTextLucene(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        /// <summary>
        /// Creates a new Java object with the no-argument ()V constructor and binds it to this
        /// managed instance.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe FullTextLucene() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            // If the base constructor already left a handle, a Java peer exists, and creating a
            // second Java object would orphan it, so the constructor stops here.
            if (Handle != IntPtr.Zero) {
                return;
            }
            // Passing GetType() instead of a fixed type lets a managed subclass get an object of
            // its own Java type. The object is only allocated here; its constructor runs in
            // FinishCreateInstance.
            JniObjectReference created = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The handle must be bound before FinishCreateInstance runs, since that step calls the
            // constructor on this object. TransferLocalRef makes the wrapper own the local
            // reference returned by creation.
            SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Forwards to the Java static convertException and wraps the returned Java SQLException. A
        /// null exception is passed as a Java null through IntPtr.Zero. The returned local
        /// reference is handed to the wrapper with TransferLocalRef, so the caller does not release
        /// it.
        /// </summary>
        [Register("convertException", "(Ljava/lang/Exception;)Ljava/sql/SQLException;", "")]
        protected static unsafe Java.Sql.SQLException ConvertException(Java.Lang.Exception exception) {
            try {
                // One slot per parameter in the JNI signature; the count and order must match the
                // descriptor in the lookup string below.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(exception == null ? IntPtr.Zero : exception.Handle);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("convertException.(Ljava/lang/Exception;)Ljava/sql/SQLException;", args);
                return Java.Lang.Object.GetObject<Java.Sql.SQLException>(result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the managed exception wrapper reachable until the JNI call returns, so its
                // handle cannot be released while Java is still using it.
                GC.KeepAlive(exception);
            }
        }

        /// <summary>
        /// Forwards to the Java static createIndex. Three managed strings become Java string local
        /// references before the call and are deleted afterwards, whether the call returns or
        /// throws.
        /// </summary>
        [Register("createIndex", "(Ljava/sql/Connection;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public static unsafe void CreateIndex(Java.Sql.IConnection connection, string schema, string table, string columnList) {
            // The strings are created before the try block, so a failure while creating one of
            // them skips the cleanup for the ones created earlier.
            IntPtr nativeSchema = JNIEnv.NewString(schema);
            IntPtr nativeTable = JNIEnv.NewString(table);
            IntPtr nativeColumnList = JNIEnv.NewString(columnList);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                // The connection is cast to Java.Lang.Object to reach its JNI handle. An
                // IConnection implementation that does not derive from Java.Lang.Object makes this
                // cast throw InvalidCastException before any Java call is made.
                args[0] = new JniArgumentValue(connection == null ? IntPtr.Zero : ((Java.Lang.Object)connection).Handle);
                args[1] = new JniArgumentValue(nativeSchema);
                args[2] = new JniArgumentValue(nativeTable);
                args[3] = new JniArgumentValue(nativeColumnList);
                _members.StaticMethods.InvokeVoidMethod("createIndex.(Ljava/sql/Connection;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", args);
            } finally {
                // Local references are deleted in finally because the JNI local reference table is
                // limited, and a Java exception surfacing as a managed exception would otherwise
                // leak them.
                JNIEnv.DeleteLocalRef(nativeSchema);
                JNIEnv.DeleteLocalRef(nativeTable);
                JNIEnv.DeleteLocalRef(nativeColumnList);
                GC.KeepAlive(connection);
            }
        }

        /// <summary>
        /// Forwards to the Java static createTrigger with the connection, schema and table. It uses
        /// the same string conversion and cleanup pattern as CreateIndex.
        /// </summary>
        [Register("createTrigger", "(Ljava/sql/Connection;Ljava/lang/String;Ljava/lang/String;)V", "")]
        protected static unsafe void CreateTrigger(Java.Sql.IConnection connection, string schema, string table) {
            IntPtr nativeSchema = JNIEnv.NewString(schema);
            IntPtr nativeTable = JNIEnv.NewString(table);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(connection == null ? IntPtr.Zero : ((Java.Lang.Object)connection).Handle);
                args[1] = new JniArgumentValue(nativeSchema);
                args[2] = new JniArgumentValue(nativeTable);
                _members.StaticMethods.InvokeVoidMethod("createTrigger.(Ljava/sql/Connection;Ljava/lang/String;Ljava/lang/String;)V", args);
            } finally {
                JNIEnv.DeleteLocalRef(nativeSchema);
                JNIEnv.DeleteLocalRef(nativeTable);
                GC.KeepAlive(connection);
            }
        }

        /// <summary>
        /// Forwards to the Java static dropAll. The connection is the only argument and needs no
        /// local-reference cleanup, only KeepAlive.
        /// </summary>
        [Register("dropAll", "(Ljava/sql/Connection;)V", "")]
        public static unsafe void DropAll(Java.Sql.IConnection connection) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(connection == null ? IntPtr.Zero : ((Java.Lang.Object)connection).Handle);
                _members.StaticMethods.InvokeVoidMethod("dropAll.(Ljava/sql/Connection;)V", args);
            } finally {
                GC.KeepAlive(connection);
            }
        }

        /// <summary>
        /// Forwards to the Java static dropIndex for one schema and table. The argument layout
        /// matches CreateTrigger: connection, then the two strings in signature order.
        /// </summary>
        [Register("dropIndex", "(Ljava/sql/Connection;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public static unsafe void DropIndex(Java.Sql.IConnection connection, string schema, string table) {
            IntPtr nativeSchema = JNIEnv.NewString(schema);
            IntPtr nativeTable = JNIEnv.NewString(table);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(connection == null ? IntPtr.Zero : ((Java.Lang.Object)connection).Handle);
                args[1] = new JniArgumentValue(nativeSchema);
                args[2] = new JniArgumentValue(nativeTable);
                _members.StaticMethods.InvokeVoidMethod("dropIndex.(Ljava/sql/Connection;Ljava/lang/String;Ljava/lang/String;)V", args);
            } finally {
                JNIEnv.DeleteLocalRef(nativeSchema);
                JNIEnv.DeleteLocalRef(nativeTable);
                GC.KeepAlive(connection);
            }
        }

        /// <summary>
        /// Forwards to the Java static getIndexPath and converts the returned Java string to a
        /// managed string. TransferLocalRef lets GetString release the returned local reference
        /// once it has copied the text.
        /// </summary>
        [Register("getIndexPath", "(Ljava/sql/Connection;)Ljava/lang/String;", "")]
        protected static unsafe string GetIndexPath(Java.Sql.IConnection connection) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(connection == null ? IntPtr.Zero : ((Java.Lang.Object)connection).Handle);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("getIndexPath.(Ljava/sql/Connection;)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive(connection);
            }
        }

        /// <summary>
        /// Forwards to the Java static indexExistingRows for the given schema and table. Only the
        /// call is made here; any work on the rows is done on the Java side.
        /// </summary>
        [Register("indexExistingRows", "(Ljava/sql/Connection;Ljava/lang/String;Ljava/lang/String;)V", "")]
        protected static unsafe void IndexExistingRows(Java.Sql.IConnection connection, string schema, string table) {
            IntPtr nativeSchema = JNIEnv.NewString(schema);
            IntPtr nativeTable = JNIEnv.NewString(table);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(connection == null ? IntPtr.Zero : ((Java.Lang.Object)connection).Handle);
                args[1] = new JniArgumentValue(nativeSchema);
                args[2] = new JniArgumentValue(nativeTable);
                _members.StaticMethods.InvokeVoidMethod("indexExistingRows.(Ljava/sql/Connection;Ljava/lang/String;Ljava/lang/String;)V", args);
            } finally {
                JNIEnv.DeleteLocalRef(nativeSchema);
                JNIEnv.DeleteLocalRef(nativeTable);
                GC.KeepAlive(connection);
            }
        }

        /// <summary>
        /// Forwards to the Java static init with the connection. This is the static init of
        /// FullTextLucene, separate from the instance Init on FullTextTrigger, which has a
        /// different signature.
        /// </summary>
        [Register("init", "(Ljava/sql/Connection;)V", "")]
        public static unsafe void Init(Java.Sql.IConnection connection) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(connection == null ? IntPtr.Zero : ((Java.Lang.Object)connection).Handle);
                _members.StaticMethods.InvokeVoidMethod("init.(Ljava/sql/Connection;)V", args);
            } finally {
                GC.KeepAlive(connection);
            }
        }

        /// <summary>
        /// Forwards to the Java static reindex with the connection, using the same single-argument
        /// pattern as DropAll.
        /// </summary>
        [Register("reindex", "(Ljava/sql/Connection;)V", "")]
        public static unsafe void Reindex(Java.Sql.IConnection connection) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(connection == null ? IntPtr.Zero : ((Java.Lang.Object)connection).Handle);
                _members.StaticMethods.InvokeVoidMethod("reindex.(Ljava/sql/Connection;)V", args);
            } finally {
                GC.KeepAlive(connection);
            }
        }

        /// <summary>
        /// Forwards the search text and the limit and offset integers unchanged (descriptor II) to
        /// the Java static search. The returned Java ResultSet is wrapped as IResultSet and owns
        /// the returned reference.
        /// </summary>
        [Register("search", "(Ljava/sql/Connection;Ljava/lang/String;II)Ljava/sql/ResultSet;", "")]
        public static unsafe Java.Sql.IResultSet Search(Java.Sql.IConnection connection, string text, int limit, int offset) {
            IntPtr nativeText = JNIEnv.NewString(text);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(connection == null ? IntPtr.Zero : ((Java.Lang.Object)connection).Handle);
                args[1] = new JniArgumentValue(nativeText);
                args[2] = new JniArgumentValue(limit);
                args[3] = new JniArgumentValue(offset);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("search.(Ljava/sql/Connection;Ljava/lang/String;II)Ljava/sql/ResultSet;", args);
                return Java.Lang.Object.GetObject<Java.Sql.IResultSet>(result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef(nativeText);
                GC.KeepAlive(connection);
            }
        }

        /// <summary>
        /// Overload reaching the five-argument Java search. The extra boolean is sent as JNI Z.
        /// Both overloads share the name "search", so only the descriptor in the lookup string
        /// tells them apart.
        /// </summary>
        [Register("search", "(Ljava/sql/Connection;Ljava/lang/String;IIZ)Ljava/sql/ResultSet;", "")]
        protected static unsafe Java.Sql.IResultSet Search(Java.Sql.IConnection connection, string text, int limit, int offset, bool data) {
            IntPtr nativeText = JNIEnv.NewString(text);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[5];
                args[0] = new JniArgumentValue(connection == null ? IntPtr.Zero : ((Java.Lang.Object)connection).Handle);
                args[1] = new JniArgumentValue(nativeText);
                args[2] = new JniArgumentValue(limit);
                args[3] = new JniArgumentValue(offset);
                args[4] = new JniArgumentValue(data);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("search.(Ljava/sql/Connection;Ljava/lang/String;IIZ)Ljava/sql/ResultSet;", args);
                return Java.Lang.Object.GetObject<Java.Sql.IResultSet>(result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef(nativeText);
                GC.KeepAlive(connection);
            }
        }

        /// <summary>
        /// Forwards to the Java static searchData with the same parameter layout as the public
        /// Search overload, and wraps its ResultSet the same way.
        /// </summary>
        [Register("searchData", "(Ljava/sql/Connection;Ljava/lang/String;II)Ljava/sql/ResultSet;", "")]
        public static unsafe Java.Sql.IResultSet SearchData(Java.Sql.IConnection connection, string text, int limit, int offset) {
            IntPtr nativeText = JNIEnv.NewString(text);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(connection == null ? IntPtr.Zero : ((Java.Lang.Object)connection).Handle);
                args[1] = new JniArgumentValue(nativeText);
                args[2] = new JniArgumentValue(limit);
                args[3] = new JniArgumentValue(offset);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("searchData.(Ljava/sql/Connection;Ljava/lang/String;II)Ljava/sql/ResultSet;", args);
                return Java.Lang.Object.GetObject<Java.Sql.IResultSet>(result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef(nativeText);
                GC.KeepAlive(connection);
            }
        }

        /// <summary>
        /// Managed peer for the nested Java class FullTextLucene$FullTextTrigger, which implements
        /// ITrigger. Besides calling into Java, it can receive calls from Java: each virtual method
        /// names a connector (the third Register argument) whose delegate routes Java calls into
        /// managed overrides.
        /// </summary>
        [Register("org/h2/fulltext/FullTextLucene$FullTextTrigger", DoNotGenerateAcw = true)]
        public class FullTextTrigger : Java.Lang.Object, Org.H2.Api.ITrigger
        {
            /// <summary>
            /// Peer table for the nested Java class. It hides the outer class's _members, so every
            /// field and method lookup inside FullTextTrigger uses the $FullTextTrigger class.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("org/h2/fulltext/FullTextLucene$FullTextTrigger", typeof(FullTextTrigger));

            /// <summary>
            /// Cached callback delegates, one per overridable Java method. Each is created on first
            /// request by its Get...Handler method and then reused. Holding them in static fields
            /// keeps them reachable for as long as the process runs.
            /// </summary>
            private static Delegate cb_close;
            private static Delegate cb_delete_arrayLjava_lang_Object_Z;
            private static Delegate cb_fire_Ljava_sql_Connection_arrayLjava_lang_Object_arrayLjava_lang_Object_;
            private static Delegate cb_init_Ljava_sql_Connection_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZI;
            private static Delegate cb_insert_arrayLjava_lang_Object_Z;
            private static Delegate cb_remove;

            /// <summary>
            /// Each get reads the Java int[] field columnTypes through JNI, and each set builds a
            /// new Java int array from the value and stores it in the field. The local reference is
            /// deleted after storing because the Java field then holds the array itself.
            /// </summary>
            [Register("columnTypes")]
            protected IList<int> ColumnTypes {
                get {
                    // The ".[I" descriptor means int array. The field read returns a local
                    // reference that FromJniHandle takes over through TransferLocalRef.
                    return JavaArray<int>.FromJniHandle(_members.InstanceFields.GetObjectValue("columnTypes.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    IntPtr nativeValue = JavaArray<int>.ToLocalJniHandle(value);
                    try {
                        // The raw handle is wrapped only to pass it to SetValue. Its release is
                        // done by the explicit DeleteLocalRef below.
                        _members.InstanceFields.SetValue("columnTypes.[I", this, new JniObjectReference(nativeValue, JniObjectReferenceType.Invalid));
                    } finally {
                        JNIEnv.DeleteLocalRef(nativeValue);
                    }
                }
            }

            /// <summary>
            /// Same get and set pattern as ColumnTypes, but for the Java String[] field columns,
            /// with the descriptor "[Ljava/lang/String;".
            /// </summary>
            [Register("columns")]
            protected IList<string> Columns {
                get {
                    return JavaArray<string>.FromJniHandle(_members.InstanceFields.GetObjectValue("columns.[Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    IntPtr nativeValue = JavaArray<string>.ToLocalJniHandle(value);
                    try {
                        _members.InstanceFields.SetValue("columns.[Ljava/lang/String;", this, new JniObjectReference(nativeValue, JniObjectReferenceType.Invalid));
                    } finally {
                        JNIEnv.DeleteLocalRef(nativeValue);
                    }
                }
            }

            /// <summary>
            /// Same pattern for the Java int[] field indexColumns.
            /// </summary>
            [Register("indexColumns")]
            protected IList<int> IndexColumns {
                get {
                    return JavaArray<int>.FromJniHandle(_members.InstanceFields.GetObjectValue("indexColumns.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    IntPtr nativeValue = JavaArray<int>.ToLocalJniHandle(value);
                    try {
                        _members.InstanceFields.SetValue("indexColumns.[I", this, new JniObjectReference(nativeValue, JniObjectReferenceType.Invalid));
                    } finally {
                        JNIEnv.DeleteLocalRef(nativeValue);
                    }
                }
            }

            /// <summary>
            /// Reads or writes the Java String field indexPath. The get copies the Java string to a
            /// managed string and releases the field's local reference. The set creates a Java
            /// string, stores it, and deletes its local reference.
            /// </summary>
            [Register("indexPath")]
            protected string IndexPath {
                get {
                    return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("indexPath.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    IntPtr nativeValue = JNIEnv.NewString(value);
                    try {
                        _members.InstanceFields.SetValue("indexPath.Ljava/lang/String;", this, new JniObjectReference(nativeValue, JniObjectReferenceType.Invalid));
                    } finally {
                        JNIEnv.DeleteLocalRef(nativeValue);
                    }
                }
            }

            /// <summary>
            /// Same int-array pattern for the Java field keys.
            /// </summary>
            [Register("keys")]
            protected IList<int> Keys {
                get {
                    return JavaArray<int>.FromJniHandle(_members.InstanceFields.GetObjectValue("keys.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    IntPtr nativeValue = JavaArray<int>.ToLocalJniHandle(value);
                    try {
                        _members.InstanceFields.SetValue("keys.[I", this, new JniObjectReference(nativeValue, JniObjectReferenceType.Invalid));
                    } finally {
                        JNIEnv.DeleteLocalRef(nativeValue);
                    }
                }
            }

            /// <summary>
            /// Same string pattern for the Java field schema. This is an instance field of the
            /// trigger, separate from the schema parameters passed to FullTextLucene's static
            /// methods.
            /// </summary>
            [Register("schema")]
            protected string Schema {
                get {
                    return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("schema.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    IntPtr nativeValue = JNIEnv.NewString(value);
                    try {
                        _members.InstanceFields.SetValue("schema.Ljava/lang/String;", this, new JniObjectReference(nativeValue, JniObjectReferenceType.Invalid));
                    } finally {
                        JNIEnv.DeleteLocalRef(nativeValue);
                    }
                }
            }

            /// <summary>
            /// Same string pattern for the Java field table.
            /// </summary>
            [Register("table")]
            protected string Table {
                get {
                    return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("table.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    IntPtr nativeValue = JNIEnv.NewString(value);
                    try {
                        _members.InstanceFields.SetValue("table.Ljava/lang/String;", this, new JniObjectReference(nativeValue, JniObjectReferenceType.Invalid));
                    } finally {
                        JNIEnv.DeleteLocalRef(nativeValue);
                    }
                }
            }

            /// <summary>
            /// Raw JNI class handle of the nested Java class, taken from the nested peer table.
            /// </summary>
            internal static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Returns the nested class's peer table so members inherited from Java.Lang.Object
            /// resolve against $FullTextTrigger.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }

            /// <summary>
            /// Nested-class counterpart of the outer ThresholdClass.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Nested-class counterpart of the outer ThresholdType.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override Type ThresholdType {
                get {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Wraps an existing Java trigger object. The runtime uses this constructor when a
            /// Java-created instance needs a managed peer, for example when an n_ callback resolves
            /// native__this.
            /// </summary>
            protected FullTextTrigger(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
            }

            /// <summary>
            /// Creates a new Java FullTextTrigger through the same start, bind and finish sequence
            /// as the outer constructor, skipping creation when a handle is already present.
            /// </summary>
            [Register(".ctor", "()V", "")]
            public unsafe FullTextTrigger() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
                if (Handle != IntPtr.Zero) {
                    return;
                }
                JniObjectReference created = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }

            /// <summary>
            /// Connector named in Close's Register attribute. It creates the delegate to n_Close
            /// once, wrapped by JNINativeWrapper so managed exceptions are handled at the JNI
            /// boundary, and returns the cached delegate afterwards.
            /// </summary>
            private static Delegate GetCloseHandler() {
                if (cb_close == null) {
                    cb_close = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Close));
                }
                return cb_close;
            }

            /// <summary>
            /// Entry point from Java for close(). It finds the managed peer without taking
            /// ownership of the Java reference and calls the virtual Close, so a managed override
            /// runs.
            /// </summary>
            private static void n_Close(IntPtr jnienv, IntPtr native__this) {
                Java.Lang.Object.GetObject<FullTextTrigger>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Close();
            }

            /// <summary>
            /// Calls the Java close(). InvokeVirtualVoidMethod makes a non-virtual call when the
            /// instance is a managed subclass, so base.Close() from an override reaches the Java
            /// implementation instead of calling the override again.
            /// </summary>
            [Register("close", "()V", "GetCloseHandler")]
            public virtual unsafe void Close() {
                _members.InstanceMethods.InvokeVirtualVoidMethod("close.()V", this, null);
            }

            /// <summary>
            /// Connector for delete, lazily creating the delegate to
            /// n_Delete_arrayLjava_lang_Object_Z. The PPLZ marshal shape matches its parameters:
            /// env, this, an object reference and a boolean.
            /// </summary>
            private static Delegate GetDelete_arrayLjava_lang_Object_ZHandler() {
                if (cb_delete_arrayLjava_lang_Object_Z == null) {
                    cb_delete_arrayLjava_lang_Object_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLZ_V(n_Delete_arrayLjava_lang_Object_Z));
                }
                return cb_delete_arrayLjava_lang_Object_Z;
            }

            /// <summary>
            /// Entry point from Java for delete(Object[], boolean). The Java row is copied into a
            /// managed array, the virtual Delete runs, and the managed elements are then copied
            /// back so any element changes reach the Java caller. A null Java row gives a null
            /// managed row and skips the copy-back.
            /// </summary>
            private static void n_Delete_arrayLjava_lang_Object_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_row, bool commitIndex) {
                FullTextTrigger trigger = Java.Lang.Object.GetObject<FullTextTrigger>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Java.Lang.Object[] row = (Java.Lang.Object[])JNIEnv.GetArray(native_row, JniHandleOwnership.DoNotTransfer, typeof(Java.Lang.Object));
                trigger.Delete(row, commitIndex);
                if (row != null) {
                    JNIEnv.CopyArray<Java.Lang.Object>(row, native_row);
                }
            }

            [Register("delete", "([Ljava/lang/Object;Z)V", "GetDelete_arrayLjava_lang_Object_ZHandler")]
            protected virtual unsafe void Delete(Java.Lang.Object[] row, bool commitIndex) {
                IntPtr nativeRow = JNIEnv.NewArray<Java.Lang.Object>(row);
                try {
                    JniArgumentValue* args = stackalloc JniArgumentValue[2];
                    args[0] = new JniArgumentValue(nativeRow);
                    args[1] = new JniArgumentValue(commitIndex);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("delete.([Ljava/lang/Object;Z)V", this, args);
                } finally {
                    if (row != null) {
                        JNIEnv.CopyArray<Java.Lang.Object>(nativeRow, row);
                        JNIEnv.DeleteLocalRef(nativeRow);
                    }
                    GC.KeepAlive(row);
                }
            }

            /// <summary>
            /// Connector for fire, lazily creating the delegate to the fire callback. The PPLLL
            /// shape covers env, this and three object references: connection, old row and new row.
            /// </summary>
            private static Delegate GetFire_Ljava_sql_Connection_arrayLjava_lang_Object_arrayLjava_lang_Object_Handler() {
                if (cb_fire_Ljava_sql_Connection_arrayLjava_lang_Object_arrayLjava_lang_Object_ == null) {
                    cb_fire_Ljava_sql_Connection_arrayLjava_lang_Object_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLL_V(n_Fire_Ljava_sql_Connection_arrayLjava_lang_Object_arrayLjava_lang_Object_));
                }
                return cb_fire_Ljava_sql_Connection_arrayLjava_lang_Object_arrayLjava_lang_Object_;
            }

            /// <summary>
            /// Entry point from Java for fire. The connection and both rows are resolved without
            /// taking ownership. Either row may be null independently, for example oldRow alone on
            /// an insert-like call, and only the non-null ones are copied back to Java after the
            /// managed Fire returns.
            /// </summary>
            private static void n_Fire_Ljava_sql_Connection_arrayLjava_lang_Object_arrayLjava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_connection, IntPtr native_oldRow, IntPtr native_newRow) {
                FullTextTrigger trigger = Java.Lang.Object.GetObject<FullTextTrigger>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Java.Sql.IConnection connection = Java.Lang.Object.GetObject<Java.Sql.IConnection>(native_connection, JniHandleOwnership.DoNotTransfer);
                Java.Lang.Object[] oldRow = (Java.Lang.Object[])JNIEnv.GetArray(native_oldRow, JniHandleOwnership.DoNotTransfer, typeof(Java.Lang.Object));
                Java.Lang.Object[] newRow = (Java.Lang.Object[])JNIEnv.GetArray(native_newRow, JniHandleOwnership.DoNotTransfer, typeof(Java.Lang.Object));
                trigger.Fire(connection, oldRow, newRow);
                if (oldRow != null) {
                    JNIEnv.CopyArray<Java.Lang.Object>(oldRow, native_oldRow);
                }
                if (newRow != null) {
                    JNIEnv.CopyArray<Java.Lang.Object>(newRow, native_newRow);
                }
            }

            [Register("fire", "(Ljava/sql/Connection;[Ljava/lang/Object;[Ljava/lang/Object;)V", "GetFire_Ljava_sql_Connection_arrayLjava_lang_Object_arrayLjava_lang_Object_Handler")]
            public virtual unsafe void Fire(Java.Sql.IConnection connection, Java.Lang.Object[] oldRow, Java.Lang.Object[] newRow) {
                IntPtr nativeOldRow = JNIEnv.NewArray<Java.Lang.Object>(oldRow);
                IntPtr nativeNewRow = JNIEnv.NewArray<Java.Lang.Object>(newRow);
                try {
                    JniArgumentValue* args = stackalloc JniArgumentValue[3];
                    args[0] = new JniArgumentValue(connection == null ? IntPtr.Zero : ((Java.Lang.Object)connection).Handle);
                    args[1] = new JniArgumentValue(nativeOldRow);
                    args[2] = new JniArgumentValue(nativeNewRow);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("fire.(Ljava/sql/Connection;[Ljava/lang/Object;[Ljava/lang/Object;)V", this, args);
                } finally {
                    if (oldRow != null) {
                        JNIEnv.CopyArray<Java.Lang.Object>(nativeOldRow, oldRow);
                        JNIEnv.DeleteLocalRef(nativeOldRow);
                    }
                    if (newRow != null) {
                        JNIEnv.CopyArray<Java.Lang.Object>(nativeNewRow, newRow);
                        JNIEnv.DeleteLocalRef(nativeNewRow);
                    }
                    GC.KeepAlive(connection);
                    GC.KeepAlive(oldRow);
                    GC.KeepAlive(newRow);
                }
            }

            /// <summary>
            /// Connector for the instance init. Its PPLLLLZI shape matches env, this, four object
            /// references, a boolean and an int.
            /// </summary>
            private static Delegate GetInit_Ljava_sql_Connection_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZIHandler() {
                if (cb_init_Ljava_sql_Connection_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZI == null) {
                    cb_init_Ljava_sql_Connection_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZI = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLLLZI_V(n_Init_Ljava_sql_Connection_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZI));
                }
                return cb_init_Ljava_sql_Connection_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZI;
            }

            /// <summary>
            /// Entry point from Java for the trigger's init. The three Java strings are copied to
            /// managed strings with DoNotTransfer because the references belong to the Java caller,
            /// then everything is passed to the virtual Init.
            /// </summary>
            private static void n_Init_Ljava_sql_Connection_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZI(IntPtr jnienv, IntPtr native__this, IntPtr native_connection, IntPtr native_schemaName, IntPtr native_triggerName, IntPtr native_tableName, bool before, int type) {
                FullTextTrigger trigger = Java.Lang.Object.GetObject<FullTextTrigger>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Java.Sql.IConnection connection = Java.Lang.Object.GetObject<Java.Sql.IConnection>(native_connection, JniHandleOwnership.DoNotTransfer);
                string schemaName = JNIEnv.GetString(native_schemaName, JniHandleOwnership.DoNotTransfer);
                string triggerName = JNIEnv.GetString(native_triggerName, JniHandleOwnership.DoNotTransfer);
                string tableName = JNIEnv.GetString(native_tableName, JniHandleOwnership.DoNotTransfer);
                trigger.Init(connection, schemaName, triggerName, tableName, before, type);
            }

            [Register("init", "(Ljava/sql/Connection;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZI)V", "GetInit_Ljava_sql_Connection_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZIHandler")]
            public virtual unsafe void Init(Java.Sql.IConnection connection, string schemaName, string triggerName, string tableName, bool before, int type) {
                IntPtr nativeSchemaName = JNIEnv.NewString(schemaName);
                IntPtr nativeTriggerName = JNIEnv.NewString(triggerName);
                IntPtr nativeTableName = JNIEnv.NewString(tableName);
                try {
                    JniArgumentValue* args = stackalloc JniArgumentValue[6];
                    args[0] = new JniArgumentValue(connection == null ? IntPtr.Zero : ((Java.Lang.Object)connection).Handle);
                    args[1] = new JniArgumentValue(nativeSchemaName);
                    args[2] = new JniArgumentValue(nativeTriggerName);
                    args[3] = new JniArgumentValue(nativeTableName);
                    args[4] = new JniArgumentValue(before);
                    args[5] = new JniArgumentValue(type);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("init.(Ljava/sql/Connection;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZI)V", this, args);
                } finally {
                    JNIEnv.DeleteLocalRef(nativeSchemaName);
                    JNIEnv.DeleteLocalRef(nativeTriggerName);
                    JNIEnv.DeleteLocalRef(nativeTableName);
                    GC.KeepAlive(connection);
                }
            }

            /// <summary>
            /// Connector for insert. It uses the same PPLZ shape as delete but points at
            /// n_Insert_arrayLjava_lang_Object_Z.
            /// </summary>
            private static Delegate GetInsert_arrayLjava_lang_Object_ZHandler() {
                if (cb_insert_arrayLjava_lang_Object_Z == null) {
                    cb_insert_arrayLjava_lang_Object_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLZ_V(n_Insert_arrayLjava_lang_Object_Z));
                }
                return cb_insert_arrayLjava_lang_Object_Z;
            }

            /// <summary>
            /// Entry point from Java for insert(Object[], boolean). It uses the same copy-in, call,
            /// copy-back sequence as the delete callback, so managed changes to row elements reach
            /// Java.
            /// </summary>
            private static void n_Insert_arrayLjava_lang_Object_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_row, bool commitIndex) {
                FullTextTrigger trigger = Java.Lang.Object.GetObject<FullTextTrigger>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Java.Lang.Object[] row = (Java.Lang.Object[])JNIEnv.GetArray(native_row, JniHandleOwnership.DoNotTransfer, typeof(Java.Lang.Object));
                trigger.Insert(row, commitIndex);
                if (row != null) {
                    JNIEnv.CopyArray<Java.Lang.Object>(row, native_row);
                }
            }

            [Register("insert", "([Ljava/lang/Object;Z)V", "GetInsert_arrayLjava_lang_Object_ZHandler")]
            protected virtual unsafe void Insert(Java.Lang.Object[] row, bool commitIndex) {
                IntPtr nativeRow = JNIEnv.NewArray<Java.Lang.Object>(row);
                try {
                    JniArgumentValue* args = stackalloc JniArgumentValue[2];
                    args[0] = new JniArgumentValue(nativeRow);
                    args[1] = new JniArgumentValue(commitIndex);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("insert.([Ljava/lang/Object;Z)V", this, args);
                } finally {
                    if (row != null) {
                        JNIEnv.CopyArray<Java.Lang.Object>(nativeRow, row);
                        JNIEnv.DeleteLocalRef(nativeRow);
                    }
                    GC.KeepAlive(row);
                }
            }

            /// <summary>
            /// Connector for remove, lazily creating the delegate to n_Remove.
            /// </summary>
            private static Delegate GetRemoveHandler() {
                if (cb_remove == null) {
                    cb_remove = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Remove));
                }
                return cb_remove;
            }

            /// <summary>
            /// Entry point from Java for remove(). It resolves the managed peer and calls the
            /// virtual Remove.
            /// </summary>
            private static void n_Remove(IntPtr jnienv, IntPtr native__this) {
                Java.Lang.Object.GetObject<FullTextTrigger>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Remove();
            }

            [Register("remove", "()V", "GetRemoveHandler")]
            public virtual unsafe void Remove() {
                _members.InstanceMethods.InvokeVirtualVoidMethod("remove.()V", this, null);
            }

            /// <summary>
            /// Constants matching the fields of the Java Trigger interface, for code that refers to
            /// them through this class. Each value is a distinct power of two (1, 2, 4, 8), so
            /// combining them keeps every bit, for example Insert | Update = 3 and Insert | Delete
            /// = 5. These Insert and Delete constants are separate from the trigger's Insert and
            /// Delete methods because they live in this nested static class.
            /// </summary>
            public static class InterfaceConsts {

                // Metadata.xml XPath interface field reference: path="/api/package[@name='org.h2.api']/interface[@name='Trigger']/field[@name='INSERT']"
                [Register("INSERT")]
                public const int Insert = (int)1;

                // Metadata.xml XPath interface field reference: path="/api/package[@name='org.h2.api']/interface[@name='Trigger']/field[@name='UPDATE']"
                [Register("UPDATE")]
                public const int Update = (int)2;

                // Metadata.xml XPath interface field reference: path="/api/package[@name='org.h2.api']/interface[@name='Trigger']/field[@name='DELETE']"
                [Register("DELETE")]
                public const int Delete = (int)4;

                // Metadata.xml XPath interface field reference: path="/api/package[@name='org.h2.api']/interface[@name='Trigger']/field[@name='SELECT']"
                [Register("SELECT")]
                public const int Select = (int)8;

            }
        }
    }
}
