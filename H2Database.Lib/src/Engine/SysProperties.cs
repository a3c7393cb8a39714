using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.ComponentModel;
using System.Diagnostics;
using Object = Java.Lang.Object;

namespace Org.H2.Engine
{
    [Register("org/h2/engine/SysProperties", DoNotGenerateAcw = true)]
    public partial class SysProperties : Object
    {
        /// <summary>
        /// String fields come back as a JNI local reference. JNIEnv.GetString converts it to a .NET
        /// string and, because of TransferLocalRef, also releases that reference, so repeated reads
        /// do not pile up references.
        /// </summary>
        [Register("ALLOWED_CLASSES")]
        public static string AllowedClasses => JNIEnv.GetString(_members.StaticFields.GetObjectValue("ALLOWED_CLASSES.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("BIND_ADDRESS")]
        public static string BindAddress => JNIEnv.GetString(_members.StaticFields.GetObjectValue("BIND_ADDRESS.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("BROWSER")]
        public static string Browser => JNIEnv.GetString(_members.StaticFields.GetObjectValue("BROWSER.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// Boolean fields are read with the .Z signature. If the name or signature did not match
        /// the Java field, the lookup would fail at run time rather than at compile time.
        /// </summary>
        [Register("CHECK")]
        public static bool Check => _members.StaticFields.GetBooleanValue("CHECK.Z");

        [Register("CHECK2")]
        public static bool Check2 => _members.StaticFields.GetBooleanValue("CHECK2.Z");

        [Register("CLIENT_TRACE_DIRECTORY")]
        public static string ClientTraceDirectory => JNIEnv.GetString(_members.StaticFields.GetObjectValue("CLIENT_TRACE_DIRECTORY.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// Int fields use the .I signature and return the Java int directly, with no reference to
        /// release.
        /// </summary>
        [Register("COLLATOR_CACHE_SIZE")]
        public static int CollatorCacheSize => _members.StaticFields.GetInt32Value("COLLATOR_CACHE_SIZE.I");

        [Register("CONSOLE_MAX_PROCEDURES_LIST_COLUMNS")]
        public static int ConsoleMaxProceduresListColumns => _members.StaticFields.GetInt32Value("CONSOLE_MAX_PROCEDURES_LIST_COLUMNS.I");

        [Register("CONSOLE_MAX_TABLES_LIST_COLUMNS")]
        public static int ConsoleMaxTablesListColumns => _members.StaticFields.GetInt32Value("CONSOLE_MAX_TABLES_LIST_COLUMNS.I");

        [Register("CONSOLE_MAX_TABLES_LIST_INDEXES")]
        public static int ConsoleMaxTablesListIndexes => _members.StaticFields.GetInt32Value("CONSOLE_MAX_TABLES_LIST_INDEXES.I");

        [Register("CONSOLE_STREAM")]
        public static bool ConsoleStream => _members.StaticFields.GetBooleanValue("CONSOLE_STREAM.Z");

        [Register("CONSOLE_TIMEOUT")]
        public static int ConsoleTimeout => _members.StaticFields.GetInt32Value("CONSOLE_TIMEOUT.I");

        [Register("DATASOURCE_TRACE_LEVEL")]
        public static int DatasourceTraceLevel => _members.StaticFields.GetInt32Value("DATASOURCE_TRACE_LEVEL.I");

        [Register("DELAY_WRONG_PASSWORD_MAX")]
        public static int DelayWrongPasswordMax => _members.StaticFields.GetInt32Value("DELAY_WRONG_PASSWORD_MAX.I");

        [Register("DELAY_WRONG_PASSWORD_MIN")]
        public static int DelayWrongPasswordMin => _members.StaticFields.GetInt32Value("DELAY_WRONG_PASSWORD_MIN.I");

        [Register("ENABLE_ANONYMOUS_TLS")]
        public static bool EnableAnonymousTls => _members.StaticFields.GetBooleanValue("ENABLE_ANONYMOUS_TLS.Z");

        [Register("FILE_ENCODING")]
        public static string FileEncoding => JNIEnv.GetString(_members.StaticFields.GetObjectValue("FILE_ENCODING.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("FILE_SEPARATOR")]
        public static string FileSeparator => JNIEnv.GetString(_members.StaticFields.GetObjectValue("FILE_SEPARATOR.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// Unlike the neighbouring properties, this is a C# const, so its text is copied into
        /// calling assemblies at compile time and reading it makes no JNI call.
        /// </summary>
        [Register("H2_BROWSER")]
        public const string H2Browser = "h2.browser";

        [Register("H2_SCRIPT_DIRECTORY")]
        public const string H2ScriptDirectory = "h2.scriptDirectory";

        [Register("IMPLICIT_RELATIVE_PATH")]
        public static bool ImplicitRelativePath => _members.StaticFields.GetBooleanValue("IMPLICIT_RELATIVE_PATH.Z");

        [Register("JAVA_OBJECT_SERIALIZER")]
        public static string JavaObjectSerializer => JNIEnv.GetString(_members.StaticFields.GetObjectValue("JAVA_OBJECT_SERIALIZER.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("JAVA_SPECIFICATION_VERSION")]
        public static string JavaSpecificationVersion => JNIEnv.GetString(_members.StaticFields.GetObjectValue("JAVA_SPECIFICATION_VERSION.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("JAVA_SYSTEM_COMPILER")]
        public static bool JavaSystemCompiler => _members.StaticFields.GetBooleanValue("JAVA_SYSTEM_COMPILER.Z");

        [Register("LINE_SEPARATOR")]
        public static string LineSeparator => JNIEnv.GetString(_members.StaticFields.GetObjectValue("LINE_SEPARATOR.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("LOB_CLIENT_MAX_SIZE_MEMORY")]
        public static int LobClientMaxSizeMemory => _members.StaticFields.GetInt32Value("LOB_CLIENT_MAX_SIZE_MEMORY.I");

        [Register("LOB_FILES_PER_DIRECTORY")]
        public static int LobFilesPerDirectory => _members.StaticFields.GetInt32Value("LOB_FILES_PER_DIRECTORY.I");

        [Register("MAX_FILE_RETRY")]
        public static int MaxFileRetry => _members.StaticFields.GetInt32Value("MAX_FILE_RETRY.I");

        [Register("MAX_MEMORY_ROWS")]
        public static int MaxMemoryRows => _members.StaticFields.GetInt32Value("MAX_MEMORY_ROWS.I");

        [Register("MAX_RECONNECT")]
        public static int MaxReconnect => _members.StaticFields.GetInt32Value("MAX_RECONNECT.I");

        /// <summary>
        /// Long fields use the .J signature and map to a .NET long, again with no reference to
        /// release.
        /// </summary>
        [Register("MAX_TRACE_DATA_LENGTH")]
        public static long MaxTraceDataLength => _members.StaticFields.GetInt64Value("MAX_TRACE_DATA_LENGTH.J");

        [Register("MODIFY_ON_WRITE")]
        public static bool ModifyOnWrite => _members.StaticFields.GetBooleanValue("MODIFY_ON_WRITE.Z");

        [Register("NIO_CLEANER_HACK")]
        public static bool NioCleanerHack => _members.StaticFields.GetBooleanValue("NIO_CLEANER_HACK.Z");

        [Register("NIO_LOAD_MAPPED")]
        public static bool NioLoadMapped => _members.StaticFields.GetBooleanValue("NIO_LOAD_MAPPED.Z");

        [Register("OBJECT_CACHE")]
        public static bool ObjectCache => _members.StaticFields.GetBooleanValue("OBJECT_CACHE.Z");

        [Register("OBJECT_CACHE_MAX_PER_ELEMENT_SIZE")]
        public static int ObjectCacheMaxPerElementSize => _members.StaticFields.GetInt32Value("OBJECT_CACHE_MAX_PER_ELEMENT_SIZE.I");

        [Register("OBJECT_CACHE_SIZE")]
        public static int ObjectCacheSize => _members.StaticFields.GetInt32Value("OBJECT_CACHE_SIZE.I");

        [Register("OLD_STYLE_OUTER_JOIN")]
        public static bool OldStyleOuterJoin => _members.StaticFields.GetBooleanValue("OLD_STYLE_OUTER_JOIN.Z");

        [Register("PG_DEFAULT_CLIENT_ENCODING")]
        public static string PgDefaultClientEncoding => JNIEnv.GetString(_members.StaticFields.GetObjectValue("PG_DEFAULT_CLIENT_ENCODING.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("PREFIX_TEMP_FILE")]
        public static string PrefixTempFile => JNIEnv.GetString(_members.StaticFields.GetObjectValue("PREFIX_TEMP_FILE.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("SERVER_CACHED_OBJECTS")]
        public static int ServerCachedObjects => _members.StaticFields.GetInt32Value("SERVER_CACHED_OBJECTS.I");

        [Register("SERVER_RESULT_SET_FETCH_SIZE")]
        public static int ServerResultSetFetchSize => _members.StaticFields.GetInt32Value("SERVER_RESULT_SET_FETCH_SIZE.I");

        [Register("SOCKET_CONNECT_RETRY")]
        public static int SocketConnectRetry => _members.StaticFields.GetInt32Value("SOCKET_CONNECT_RETRY.I");

        [Register("SOCKET_CONNECT_TIMEOUT")]
        public static int SocketConnectTimeout => _members.StaticFields.GetInt32Value("SOCKET_CONNECT_TIMEOUT.I");

        [Register("SORT_BINARY_UNSIGNED")]
        public static bool SortBinaryUnsigned => _members.StaticFields.GetBooleanValue("SORT_BINARY_UNSIGNED.Z");

        [Register("SORT_NULLS_HIGH")]
        public static bool SortNullsHigh => _members.StaticFields.GetBooleanValue("SORT_NULLS_HIGH.Z");

        [Register("SPLIT_FILE_SIZE_SHIFT")]
        public static long SplitFileSizeShift => _members.StaticFields.GetInt64Value("SPLIT_FILE_SIZE_SHIFT.J");

        [Register("SYNC_METHOD")]
        public static string SyncMethod => JNIEnv.GetString(_members.StaticFields.GetObjectValue("SYNC_METHOD.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("THREAD_DEADLOCK_DETECTOR")]
        public static bool ThreadDeadlockDetector => _members.StaticFields.GetBooleanValue("THREAD_DEADLOCK_DETECTOR.Z");

        [Register("TRACE_IO")]
        public static bool TraceIo => _members.StaticFields.GetBooleanValue("TRACE_IO.Z");

        [Register("URL_MAP")]
        public static string UrlMap => JNIEnv.GetString(_members.StaticFields.GetObjectValue("URL_MAP.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("USER_HOME")]
        public static string UserHome => JNIEnv.GetString(_members.StaticFields.GetObjectValue("USER_HOME.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("USE_THREAD_CONTEXT_CLASS_LOADER")]
        public static bool UseThreadContextClassLoader => _members.StaticFields.GetBooleanValue("USE_THREAD_CONTEXT_CLASS_LOADER.Z");

        /// <summary>
        /// This is one of only two fields here with a setter. SetValue writes the Java static field
        /// itself, and the getter reads it back on every access rather than from a managed copy.
        /// </summary>
        [Register("lobCloseBetweenReads")]
        public static bool LobCloseBetweenReads
        {
            get => _members.StaticFields.GetBooleanValue("lobCloseBetweenReads.Z");
            // The bool overload of SetValue is chosen by the type of value, matching the Z
            // signature in the name string. A mismatch between the two would only surface at run
            // time.
            set => _members.StaticFields.SetValue("lobCloseBetweenReads.Z", value);
        }

        [Register("serializeJavaObject")]
        public static bool SerializeJavaObject
        {
            get => _members.StaticFields.GetBooleanValue("serializeJavaObject.Z");
            set => _members.StaticFields.SetValue("serializeJavaObject.Z", value);
        }

        /// <summary>
        /// Raw handle of the Java class, taken from the peer type held in _members. The new
        /// modifier hides the base-class member of the same name.
        /// </summary>
        internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Shared lookup table for every field and method call in this class, bound to the Java
        /// class name and the managed type. As a static readonly field it is created during type
        /// initialization, before any property here can use it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("org/h2/engine/SysProperties", typeof(SysProperties));

        /// <summary>
        /// Hands the same lookup table to the base Object, so its JNI calls on instances resolve
        /// against this Java class.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Reports the Java class handle this wrapper is bound to, taken from _members like
        /// class_ref.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Reports the managed type paired with that Java class in _members.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java object reference. The transfer value states whether the new
        /// wrapper takes over that reference or leaves it with the caller. The constructor makes no
        /// JNI call of its own.
        /// </summary>
        protected SysProperties(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Reads and writes go through the Java static methods getBaseDir and setBaseDir rather
        /// than a field, so whatever those methods do runs on every access.
        /// </summary>
        public static unsafe string BaseDir
        {
            [Register("getBaseDir", "()Ljava/lang/String;", "")]
            get
            {
                // Method ids have the form name.(argument types)return type: here no arguments and
                // a String result.
                const string __id = "getBaseDir.()Ljava/lang/String;";
                // A null argument pointer is passed because the method takes no parameters.
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                // The returned local reference is converted and released in one step, as with the
                // string fields.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setBaseDir", "(Ljava/lang/String;)V", "")]
            set
            {
                // The V return type marks a void method, so InvokeVoidMethod is the matching call.
                const string __id = "setBaseDir.(Ljava/lang/String;)V";
                // Converts the .NET string into a new Java string held by a local reference that
                // this setter owns and must free.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    // One argument slot is allocated on the stack, which is why the property is
                    // marked unsafe. The slot lives until the setter returns, which is long enough
                    // for the synchronous call.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.StaticMethods.InvokeVoidMethod(__id, __args);
                }
                finally
                {
                    // Deleting the reference in finally frees it even if the Java method throws.
                    // Without this step, each call would leave one Java string reference held.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Read-only, because only getScriptDirectory is bound, so there is no managed setter.
        /// </summary>
        public static unsafe string ScriptDirectory
        {
            [Register("getScriptDirectory", "()Ljava/lang/String;", "")]
            get
            {
                // Follows the same call-and-convert pattern as the BaseDir getter.
                const string __id = "getScriptDirectory.()Ljava/lang/String;";
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
