/*
 * Exposes the Java class org.h2.engine.Constants to .NET code. Most members are C# const values
 * that mirror Java static fields, and each carries a Register attribute that records the Java name
 * it stands for. A few members cannot be constants because they hold objects or method results.
 * Those properties go through the shared _members table, which finds a Java static field or static
 * method by a "name.descriptor" id and turns the returned local reference into a .NET string or a
 * wrapped Java object. The managed side does not cache those values, so each read calls into the
 * Java runtime again. The members at the end connect the type to the peer machinery of
 * Java.Lang.Object.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Org.H2.Engine
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.engine']/class[@name='Constants']"
	[global::Android.Runtime.Register("org/h2/engine/Constants", DoNotGenerateAcw=true)]
	public class Constants : global::Java.Lang.Object
	{
		/// <summary>Field Org.H2.Engine.Constants.CLUSTERING_DISABLED</summary>
		[global::Android.Runtime.Register("CLUSTERING_DISABLED")]
		public const string ClusteringDisabled = @"''";
		/// <summary>Field Org.H2.Engine.Constants.ALLOW_LITERALS_NONE</summary>
		[global::Android.Runtime.Register("ALLOW_LITERALS_NONE")]
		public const int AllowLiteralsNone = (int) 0;
		/// <summary>Field Org.H2.Engine.Constants.LOCK_MODE_TABLE</summary>
		[global::Android.Runtime.Register("LOCK_MODE_TABLE")]
		public const int LockModeTable = (int) 1;
		/// <summary>Field Org.H2.Engine.Constants.DEFAULT_HTTP_PORT</summary>
		[global::Android.Runtime.Register("DEFAULT_HTTP_PORT")]
		public const int DefaultHttpPort = (int) 8082;
		/// <summary>Field Org.H2.Engine.Constants.CLUSTERING_ENABLED</summary>
		[global::Android.Runtime.Register("CLUSTERING_ENABLED")]
		public const string ClusteringEnabled = @"TRUE";
		/// <summary>Field Org.H2.Engine.Constants.CACHE_SIZE_DEFAULT</summary>
		[global::Android.Runtime.Register("CACHE_SIZE_DEFAULT")]
		public const int CacheSizeDefault = (int) 65536;
		/// <summary>Field Org.H2.Engine.Constants.DEFAULT_MAX_MEMORY_UNDO</summary>
		[global::Android.Runtime.Register("DEFAULT_MAX_MEMORY_UNDO")]
		public const int DefaultMaxMemoryUndo = (int) 50000;
		/// <summary>
		/// This field has no summary, unlike its neighbours, but it follows the same pattern as the
		/// other const fields. A C# constant's text is copied into every assembly that reads it at
		/// compile time. A change made here therefore reaches callers only after they are rebuilt,
		/// and the Java field named in Register is never consulted at run time.
		/// </summary>
		[global::Android.Runtime.Register("BUILD_DATE_STABLE")]
		public const string BuildDateStable = @"2014-04-05";
		/// <summary>Field Org.H2.Engine.Constants.QUERY_STATISTICS_MAX_ENTRIES</summary>
		[global::Android.Runtime.Register("QUERY_STATISTICS_MAX_ENTRIES")]
		public const int QueryStatisticsMaxEntries = (int) 100;
		/// <summary>Field Org.H2.Engine.Constants.START_URL</summary>
		[global::Android.Runtime.Register("START_URL")]
		public const string StartUrl = @"jdbc:h2:";
		/// <summary>Field Org.H2.Engine.Constants.SUFFIX_OLD_DATABASE_FILE</summary>
		[global::Android.Runtime.Register("SUFFIX_OLD_DATABASE_FILE")]
		public const string SuffixOldDatabaseFile = @".data.db";
		/// <summary>Field Org.H2.Engine.Constants.SERVER_PROPERTIES_DIR</summary>
		[global::Android.Runtime.Register("SERVER_PROPERTIES_DIR")]
		public const string ServerPropertiesDir = @"~";
		/// <summary>Field Org.H2.Engine.Constants.DEFAULT_LOCK_MODE</summary>
		[global::Android.Runtime.Register("DEFAULT_LOCK_MODE")]
		public const int DefaultLockMode = (int) 3;
		/// <summary>Field Org.H2.Engine.Constants.DEFAULT_MAX_LENGTH_INPLACE_LOB</summary>
		[global::Android.Runtime.Register("DEFAULT_MAX_LENGTH_INPLACE_LOB")]
		public const int DefaultMaxLengthInplaceLob = (int) 256;
		/// <summary>Field Org.H2.Engine.Constants.DEFAULT_PAGE_SIZE</summary>
		[global::Android.Runtime.Register("DEFAULT_PAGE_SIZE")]
		public const int DefaultPageSize = (int) 4096;
		/// <summary>Field Org.H2.Engine.Constants.IO_BUFFER_SIZE</summary>
		[global::Android.Runtime.Register("IO_BUFFER_SIZE")]
		public const int IoBufferSize = (int) 4096;
		/// <summary>Field Org.H2.Engine.Constants.LOCK_MODE_READ_COMMITTED</summary>
		[global::Android.Runtime.Register("LOCK_MODE_READ_COMMITTED")]
		public const int LockModeReadCommitted = (int) 3;
		/// <summary>Field Org.H2.Engine.Constants.LOCK_SLEEP</summary>
		[global::Android.Runtime.Register("LOCK_SLEEP")]
		public const int LockSleep = (int) 1000;
		/// <summary>Field Org.H2.Engine.Constants.TCP_PROTOCOL_VERSION_10</summary>
		[global::Android.Runtime.Register("TCP_PROTOCOL_VERSION_10")]
		public const int TcpProtocolVersion10 = (int) 10;
		/// <summary>Field Org.H2.Engine.Constants.TCP_PROTOCOL_VERSION_11</summary>
		[global::Android.Runtime.Register("TCP_PROTOCOL_VERSION_11")]
		public const int TcpProtocolVersion11 = (int) 11;
		/// <summary>Field Org.H2.Engine.Constants.TCP_PROTOCOL_VERSION_12</summary>
		[global::Android.Runtime.Register("TCP_PROTOCOL_VERSION_12")]
		public const int TcpProtocolVersion12 = (int) 12;
		/// <summary>Field Org.H2.Engine.Constants.TCP_PROTOCOL_VERSION_13</summary>
		[global::Android.Runtime.Register("TCP_PROTOCOL_VERSION_13")]
		public const int TcpProtocolVersion13 = (int) 13;
		/// <summary>Field Org.H2.Engine.Constants.TCP_PROTOCOL_VERSION_14</summary>
		[global::Android.Runtime.Register("TCP_PROTOCOL_VERSION_14")]
		public const int TcpProtocolVersion14 = (int) 14;
		/// <summary>Field Org.H2.Engine.Constants.TCP_PROTOCOL_VERSION_15</summary>
		[global::Android.Runtime.Register("TCP_PROTOCOL_VERSION_15")]
		public const int TcpProtocolVersion15 = (int) 15;
		/// <summary>Field Org.H2.Engine.Constants.TCP_PROTOCOL_VERSION_6</summary>
		[global::Android.Runtime.Register("TCP_PROTOCOL_VERSION_6")]
		public const int TcpProtocolVersion6 = (int) 6;
		/// <summary>Field Org.H2.Engine.Constants.TCP_PROTOCOL_VERSION_7</summary>
		[global::Android.Runtime.Register("TCP_PROTOCOL_VERSION_7")]
		public const int TcpProtocolVersion7 = (int) 7;
		/// <summary>Field Org.H2.Engine.Constants.TCP_PROTOCOL_VERSION_8</summary>
		[global::Android.Runtime.Register("TCP_PROTOCOL_VERSION_8")]
		public const int TcpProtocolVersion8 = (int) 8;
		/// <summary>Field Org.H2.Engine.Constants.TCP_PROTOCOL_VERSION_9</summary>
		[global::Android.Runtime.Register("TCP_PROTOCOL_VERSION_9")]
		public const int TcpProtocolVersion9 = (int) 9;
		/// <summary>Field Org.H2.Engine.Constants.MIN_WRITE_DELAY</summary>
		[global::Android.Runtime.Register("MIN_WRITE_DELAY")]
		public const int MinWriteDelay = (int) 5;
		/// <summary>Field Org.H2.Engine.Constants.UNDO_BLOCK_SIZE</summary>
		[global::Android.Runtime.Register("UNDO_BLOCK_SIZE")]
		public const int UndoBlockSize = (int) 1048576;
		/// <summary>Field Org.H2.Engine.Constants.DEADLOCK_CHECK</summary>
		[global::Android.Runtime.Register("DEADLOCK_CHECK")]
		public const int DeadlockCheck = (int) 100;
		/// <summary>Field Org.H2.Engine.Constants.CACHE_MIN_RECORDS</summary>
		[global::Android.Runtime.Register("CACHE_MIN_RECORDS")]
		public const int CacheMinRecords = (int) 16;
		/// <summary>Field Org.H2.Engine.Constants.VIEW_INDEX_CACHE_SIZE</summary>
		[global::Android.Runtime.Register("VIEW_INDEX_CACHE_SIZE")]
		public const int ViewIndexCacheSize = (int) 64;
		/// <summary>Field Org.H2.Engine.Constants.MEMORY_FACTOR</summary>
		[global::Android.Runtime.Register("MEMORY_FACTOR")]
		public const int MemoryFactor = (int) 64;
		/// <summary>Field Org.H2.Engine.Constants.MEMORY_DATA</summary>
		[global::Android.Runtime.Register("MEMORY_DATA")]
		public const int MemoryData = (int) 24;
		/// <summary>Field Org.H2.Engine.Constants.MEMORY_PAGE_DATA</summary>
		[global::Android.Runtime.Register("MEMORY_PAGE_DATA")]
		public const int MemoryPageData = (int) 240;
		/// <summary>Field Org.H2.Engine.Constants.MEMORY_POINTER</summary>
		[global::Android.Runtime.Register("MEMORY_POINTER")]
		public const int MemoryPointer = (int) 8;
		/// <summary>Field Org.H2.Engine.Constants.BUILD_ID</summary>
		[global::Android.Runtime.Register("BUILD_ID")]
		public const int BuildId = (int) 190;
		/// <summary>Field Org.H2.Engine.Constants.CONN_URL_INTERNAL</summary>
		[global::Android.Runtime.Register("CONN_URL_INTERNAL")]
		public const string ConnUrlInternal = @"jdbc:default:connection";
		/// <summary>Field Org.H2.Engine.Constants.BUILD_DATE</summary>
		[global::Android.Runtime.Register("BUILD_DATE")]
		public const string BuildDate = @"2015-10-11";
		/// <summary>Field Org.H2.Engine.Constants.VIEW_COST_CACHE_MAX_AGE</summary>
		[global::Android.Runtime.Register("VIEW_COST_CACHE_MAX_AGE")]
		public const int ViewCostCacheMaxAge = (int) 10000;
		/// <summary>Field Org.H2.Engine.Constants.MAX_PARAMETER_INDEX</summary>
		[global::Android.Runtime.Register("MAX_PARAMETER_INDEX")]
		public const int MaxParameterIndex = (int) 100000;
		/// <summary>Field Org.H2.Engine.Constants.LOCK_MODE_OFF</summary>
		[global::Android.Runtime.Register("LOCK_MODE_OFF")]
		public const int LockModeOff = (int) 0;
		/// <summary>Field Org.H2.Engine.Constants.COST_ROW_OFFSET</summary>
		[global::Android.Runtime.Register("COST_ROW_OFFSET")]
		public const int CostRowOffset = (int) 1000;
		/// <summary>Field Org.H2.Engine.Constants.SCHEMA_MAIN</summary>
		[global::Android.Runtime.Register("SCHEMA_MAIN")]
		public const string SchemaMain = @"PUBLIC";
		/// <summary>Field Org.H2.Engine.Constants.SELECTIVITY_DISTINCT_COUNT</summary>
		[global::Android.Runtime.Register("SELECTIVITY_DISTINCT_COUNT")]
		public const int SelectivityDistinctCount = (int) 10000;
		/// <summary>Field Org.H2.Engine.Constants.SUFFIX_PAGE_FILE</summary>
		[global::Android.Runtime.Register("SUFFIX_PAGE_FILE")]
		public const string SuffixPageFile = @".h2.db";
		/// <summary>Field Org.H2.Engine.Constants.BUILD_VENDOR_AND_VERSION</summary>
		[global::Android.Runtime.Register("BUILD_VENDOR_AND_VERSION")]
		public static string BuildVendorAndVersion {
			// This value is read from the Java static field on every access instead of being held
			// as a C# constant, because it is an object reference and a const can only hold a
			// compile-time literal.
			get {
				// The id is the Java field name, a dot, and then its JNI type descriptor. Both
				// halves must match the Java declaration exactly, or the field lookup will not
				// find the field.
				const string __id = "BUILD_VENDOR_AND_VERSION.Ljava/lang/String;";
				// GetObjectValue returns a JNI local reference to the Java string, not a managed
				// string. That reference is only valid on the current thread until it is released.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef gives the local reference to GetString, which copies the
				// characters into a new .NET string and releases the reference. Without this
				// transfer, each read would leave one local reference behind.
				return Android.Runtime.JNIEnv.GetString (__v.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Field Org.H2.Engine.Constants.MEMORY_OBJECT</summary>
		[global::Android.Runtime.Register("MEMORY_OBJECT")]
		public const int MemoryObject = (int) 24;
		/// <summary>Field Org.H2.Engine.Constants.USER_PACKAGE</summary>
		[global::Android.Runtime.Register("USER_PACKAGE")]
		public const string UserPackage = @"org.h2.dynamic";
		/// <summary>Field Org.H2.Engine.Constants.SUFFIX_TRACE_FILE</summary>
		[global::Android.Runtime.Register("SUFFIX_TRACE_FILE")]
		public const string SuffixTraceFile = @".trace.db";
		/// <summary>Field Org.H2.Engine.Constants.INITIAL_LOCK_TIMEOUT</summary>
		[global::Android.Runtime.Register("INITIAL_LOCK_TIMEOUT")]
		public const int InitialLockTimeout = (int) 2000;
		/// <summary>Field Org.H2.Engine.Constants.SUFFIX_MV_STORE_NEW_FILE</summary>
		[global::Android.Runtime.Register("SUFFIX_MV_STORE_NEW_FILE")]
		public const string SuffixMvStoreNewFile = @".newFile";
		/// <summary>Field Org.H2.Engine.Constants.SUFFIX_MV_FILE</summary>
		[global::Android.Runtime.Register("SUFFIX_MV_FILE")]
		public const string SuffixMvFile = @".mv.db";
		/// <summary>Field Org.H2.Engine.Constants.MEMORY_PAGE_BTREE</summary>
		[global::Android.Runtime.Register("MEMORY_PAGE_BTREE")]
		public const int MemoryPageBtree = (int) 184;
		/// <summary>Field Org.H2.Engine.Constants.ENCRYPTION_KEY_HASH_ITERATIONS</summary>
		[global::Android.Runtime.Register("ENCRYPTION_KEY_HASH_ITERATIONS")]
		public const int EncryptionKeyHashIterations = (int) 1024;
		/// <summary>Field Org.H2.Engine.Constants.LOCK_MODE_TABLE_GC</summary>
		[global::Android.Runtime.Register("LOCK_MODE_TABLE_GC")]
		public const int LockModeTableGc = (int) 2;
		/// <summary>Field Org.H2.Engine.Constants.FILE_BLOCK_SIZE</summary>
		[global::Android.Runtime.Register("FILE_BLOCK_SIZE")]
		public const int FileBlockSize = (int) 16;
		/// <summary>Field Org.H2.Engine.Constants.UTF8</summary>
		[global::Android.Runtime.Register("UTF8")]
		public static global::Java.Nio.Charset.Charset Utf8 {
			// This getter uses the same field-read pattern as BuildVendorAndVersion. The
			// difference is that the result stays a Java object instead of being copied into a
			// .NET value.
			get {
				// The descriptor Ljava/nio/charset/Charset; must match the Java field's declared
				// type for the lookup to succeed.
				const string __id = "UTF8.Ljava/nio/charset/Charset;";
				// Each read fetches the field again, and the managed side keeps no copy of the
				// charset between calls.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// GetObject wraps the handle in a managed Charset peer. With TransferLocalRef,
				// that wrapper takes over the local reference instead of leaving it for the caller
				// to free.
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.Charset> (__v.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Field Org.H2.Engine.Constants.ALLOW_LITERALS_ALL</summary>
		[global::Android.Runtime.Register("ALLOW_LITERALS_ALL")]
		public const int AllowLiteralsAll = (int) 2;
		/// <summary>Field Org.H2.Engine.Constants.CACHE_TYPE_DEFAULT</summary>
		[global::Android.Runtime.Register("CACHE_TYPE_DEFAULT")]
		public const string CacheTypeDefault = @"LRU";
		/// <summary>
		/// Like BuildDateStable, this constant carries no summary. Its Register name must keep the
		/// Java spelling BUILD_ID_STABLE, because that string is what links it to the Java field.
		/// Its value of 176 sits beside BuildId's 190, and nothing in this type relates or checks
		/// the two.
		/// </summary>
		[global::Android.Runtime.Register("BUILD_ID_STABLE")]
		public const int BuildIdStable = (int) 176;
		/// <summary>Field Org.H2.Engine.Constants.SERVER_PROPERTIES_NAME</summary>
		[global::Android.Runtime.Register("SERVER_PROPERTIES_NAME")]
		public const string ServerPropertiesName = @".h2.server.properties";
		/// <summary>Field Org.H2.Engine.Constants.VERSION_MAJOR</summary>
		[global::Android.Runtime.Register("VERSION_MAJOR")]
		public const int VersionMajor = (int) 1;
		/// <summary>Field Org.H2.Engine.Constants.THROTTLE_DELAY</summary>
		[global::Android.Runtime.Register("THROTTLE_DELAY")]
		public const int ThrottleDelay = (int) 50;
		/// <summary>Field Org.H2.Engine.Constants.SUFFIX_TEMP_FILE</summary>
		[global::Android.Runtime.Register("SUFFIX_TEMP_FILE")]
		public const string SuffixTempFile = @".temp.db";
		/// <summary>Field Org.H2.Engine.Constants.CONN_URL_COLUMNLIST</summary>
		[global::Android.Runtime.Register("CONN_URL_COLUMNLIST")]
		public const string ConnUrlColumnlist = @"jdbc:columnlist:connection";
		/// <summary>Field Org.H2.Engine.Constants.DEFAULT_MAX_LOG_SIZE</summary>
		[global::Android.Runtime.Register("DEFAULT_MAX_LOG_SIZE")]
		public const long DefaultMaxLogSize = 16777216L;
		/// <summary>Field Org.H2.Engine.Constants.SELECTIVITY_DEFAULT</summary>
		[global::Android.Runtime.Register("SELECTIVITY_DEFAULT")]
		public const int SelectivityDefault = (int) 50;
		/// <summary>Field Org.H2.Engine.Constants.DEFAULT_MAX_OPERATION_MEMORY</summary>
		[global::Android.Runtime.Register("DEFAULT_MAX_OPERATION_MEMORY")]
		public const int DefaultMaxOperationMemory = (int) 100000;
		/// <summary>Field Org.H2.Engine.Constants.SLOW_QUERY_LIMIT_MS</summary>
		[global::Android.Runtime.Register("SLOW_QUERY_LIMIT_MS")]
		public const long SlowQueryLimitMs = 100L;
		/// <summary>Field Org.H2.Engine.Constants.PREFIX_INDEX</summary>
		[global::Android.Runtime.Register("PREFIX_INDEX")]
		public const string PrefixIndex = @"INDEX_";
		/// <summary>Field Org.H2.Engine.Constants.PREFIX_JOIN</summary>
		[global::Android.Runtime.Register("PREFIX_JOIN")]
		public const string PrefixJoin = @"SYSTEM_JOIN_";
		/// <summary>Field Org.H2.Engine.Constants.PREFIX_PRIMARY_KEY</summary>
		[global::Android.Runtime.Register("PREFIX_PRIMARY_KEY")]
		public const string PrefixPrimaryKey = @"PRIMARY_KEY_";
		/// <summary>
		/// Unlike the field-backed properties, this property calls the Java static method
		/// getFullVersion each time it is read. The Register attribute on the getter records that
		/// method's name and descriptor.
		/// </summary>
		public static unsafe global::System.String FullVersion {
			[global::Android.Runtime.Register("getFullVersion", "()Ljava/lang/String;", "")]
			get {
				// The descriptor ()Ljava/lang/String; states that the method takes no arguments
				// and returns a Java string. The descriptor is part of the lookup key, so it must
				// match the Java signature.
				const string __id = "getFullVersion.()Ljava/lang/String;";
				// The null argument list fits the empty parameter list. InvokeObjectMethod returns
				// a local reference to whatever the Java method returned.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// As with the field reads, TransferLocalRef lets GetString release the local
				// reference after copying the characters into a .NET string.
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Field Org.H2.Engine.Constants.SUFFIX_LOB_FILE</summary>
		[global::Android.Runtime.Register("SUFFIX_LOB_FILE")]
		public const string SuffixLobFile = @".lob.db";
		/// <summary>Field Org.H2.Engine.Constants.SUFFIX_LOCK_FILE</summary>
		[global::Android.Runtime.Register("SUFFIX_LOCK_FILE")]
		public const string SuffixLockFile = @".lock.db";
		/// <summary>Field Org.H2.Engine.Constants.SUFFIX_DB_FILE</summary>
		[global::Android.Runtime.Register("SUFFIX_DB_FILE")]
		public const string SuffixDbFile = @".db";
		/// <summary>Field Org.H2.Engine.Constants.URL_FORMAT</summary>
		[global::Android.Runtime.Register("URL_FORMAT")]
		public const string UrlFormat = @"jdbc:h2:{ {.|mem:}[name] | [file:]fileName | {tcp|ssl}:[//]server[:port][,server2[:port]]/name }[;key=value...]";
		/// <summary>Field Org.H2.Engine.Constants.SUFFIX_LOBS_DIRECTORY</summary>
		[global::Android.Runtime.Register("SUFFIX_LOBS_DIRECTORY")]
		public const string SuffixLobsDirectory = @".lobs.db";
		/// <summary>Field Org.H2.Engine.Constants.ALLOW_LITERALS_NUMBERS</summary>
		[global::Android.Runtime.Register("ALLOW_LITERALS_NUMBERS")]
		public const int AllowLiteralsNumbers = (int) 1;
		/// <summary>Field Org.H2.Engine.Constants.MEMORY_ROW</summary>
		[global::Android.Runtime.Register("MEMORY_ROW")]
		public const int MemoryRow = (int) 40;
		/// <summary>Field Org.H2.Engine.Constants.BLOB_SEARCH</summary>
		[global::Android.Runtime.Register("BLOB_SEARCH")]
		public const bool BlobSearch = (bool) false;
		/// <summary>Field Org.H2.Engine.Constants.BUILD_SNAPSHOT</summary>
		[global::Android.Runtime.Register("BUILD_SNAPSHOT")]
		public const bool BuildSnapshot = (bool) false;
		/// <summary>Field Org.H2.Engine.Constants.IO_BUFFER_SIZE_COMPRESS</summary>
		[global::Android.Runtime.Register("IO_BUFFER_SIZE_COMPRESS")]
		public const int IoBufferSizeCompress = (int) 131072;
		/// <summary>Field Org.H2.Engine.Constants.PUBLIC_ROLE_NAME</summary>
		[global::Android.Runtime.Register("PUBLIC_ROLE_NAME")]
		public const string PublicRoleName = @"PUBLIC";
		/// <summary>Field Org.H2.Engine.Constants.VERSION_MINOR</summary>
		[global::Android.Runtime.Register("VERSION_MINOR")]
		public const int VersionMinor = (int) 4;
		/// <summary>Field Org.H2.Engine.Constants.SALT_LEN</summary>
		[global::Android.Runtime.Register("SALT_LEN")]
		public const int SaltLen = (int) 8;
		/// <summary>Field Org.H2.Engine.Constants.DEFAULT_WRITE_DELAY</summary>
		[global::Android.Runtime.Register("DEFAULT_WRITE_DELAY")]
		public const int DefaultWriteDelay = (int) 500;
		/// <summary>Field Org.H2.Engine.Constants.DEFAULT_RESULT_SET_CONCURRENCY</summary>
		[global::Android.Runtime.Register("DEFAULT_RESULT_SET_CONCURRENCY")]
		public const int DefaultResultSetConcurrency = (int) 1007;
		/// <summary>Field Org.H2.Engine.Constants.DEFAULT_TCP_PORT</summary>
		[global::Android.Runtime.Register("DEFAULT_TCP_PORT")]
		public const int DefaultTcpPort = (int) 9092;
		/// <summary>Field Org.H2.Engine.Constants.MEMORY_PAGE_DATA_OVERFLOW</summary>
		[global::Android.Runtime.Register("MEMORY_PAGE_DATA_OVERFLOW")]
		public const int MemoryPageDataOverflow = (int) 120;
		/// <summary>
		/// The declared type is Java.Lang.Object because the Java method's descriptor returns
		/// java/lang/Object. Callers receive an untyped peer and must convert it themselves, for
		/// example by calling ToString.
		/// </summary>
		public static unsafe global::Java.Lang.Object VersionStable {
			[global::Android.Runtime.Register("getVersionStable", "()Ljava/lang/Object;", "")]
			get {
				// The name and descriptor here must stay in step with the Register attribute
				// above. Both describe the same Java method, getVersionStable, which takes no
				// arguments.
				const string __id = "getVersionStable.()Ljava/lang/Object;";
				// The method is static, so no instance handle is passed, and the null argument
				// list matches the empty parameter list.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetObject wraps the result as a plain Java.Lang.Object without narrowing it to a
				// more specific type. The wrapper takes ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Field Org.H2.Engine.Constants.SUFFIX_MV_STORE_TEMP_FILE</summary>
		[global::Android.Runtime.Register("SUFFIX_MV_STORE_TEMP_FILE")]
		public const string SuffixMvStoreTempFile = @".tempFile";
		/// <summary>
		/// This property follows the same pattern as FullVersion but calls getVersion instead. Each
		/// read is a separate call into Java, so callers that read it in a loop pay that cost every
		/// time.
		/// </summary>
		public static unsafe global::System.String Version {
			[global::Android.Runtime.Register("getVersion", "()Ljava/lang/String;", "")]
			get {
				// The id has to match the Java method getVersion and its no-argument,
				// string-returning descriptor exactly.
				const string __id = "getVersion.()Ljava/lang/String;";
				// The call passes no arguments and returns a JNI local reference to the resulting
				// Java string.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The string is copied into managed memory, and the local reference is released by
				// the transfer.
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		
		/// <summary>
		/// This table is built once per type from the Java class's internal name (with slashes, not
		/// dots) and the managed type. Every static field read and static method call above
		/// resolves its id through it, so the class name must stay identical to the Register
		/// attribute on the class. As a static field initializer, it is set before any static
		/// member can read it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/engine/Constants", typeof (Constants));

		/// <summary>
		/// The `new` modifier hides the base class member of the same name. This property returns
		/// the JNI handle of the Java class that _members resolved, for internal code that needs
		/// the raw class reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The handle belongs to _members, so callers must not release it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// This attribute and the next one hide the plumbing properties from the debugger and
		/// editor lists without changing their behaviour.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this type's own table makes base-class code look up members on
			// org/h2/engine/Constants instead of on java/lang/Object.
			get { return _members; }
		}

		/// <summary>
		/// This override reports this type's Java class handle to the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The handle comes from the same _members table as class_ref, so both always refer to
			// the same Java class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// This override reports the managed type that _members was created with.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// That type is the one passed to the XAPeerMembers constructor above, namely
			// typeof(Constants).
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This constructor wraps an existing Java reference instead of creating a Java object. The
		/// transfer argument says whether the new wrapper takes ownership of the handle. Because it
		/// is protected and no other constructor is declared, outside code cannot create an
		/// instance with new and uses only the static members.
		/// </summary>
		protected Constants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
