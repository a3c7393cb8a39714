/*
 * Binds the Java interface org/h2/jmx/DatabaseInfoMBean for managed callers as properties plus two
 * listing methods. Three properties, CacheSizeMax, LogMode and TraceLevel, have both a getter and
 * a setter, each mapped to its own Java method through its own Register attribute. The other
 * properties are read-only. All members dispatch through handlers on IDatabaseInfoMBeanInvoker.
 */
using Android.Runtime;

namespace Org.H2.Jmx;

[global::Android.Runtime.Register ("org/h2/jmx/DatabaseInfoMBean", "", "Org.H2.Jmx.IDatabaseInfoMBeanInvoker")]
public interface IDatabaseInfoMBean : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	int CacheSize {
		[Register ("getCacheSize", "()I", "GetGetCacheSizeHandler:Org.H2.Jmx.IDatabaseInfoMBeanInvoker, H2Database.Lib")]
		get;
	}

	int CacheSizeMax {
		[Register ("getCacheSizeMax", "()I", "GetGetCacheSizeMaxHandler:Org.H2.Jmx.IDatabaseInfoMBeanInvoker, H2Database.Lib")]
		get;
		// The setter maps to setCacheSizeMax with signature (I)V, taking a Java int and returning
		// nothing. Reading and writing the property are therefore two separate JNI calls.
		[Register ("setCacheSizeMax", "(I)V", "GetSetCacheSizeMax_IHandler:Org.H2.Jmx.IDatabaseInfoMBeanInvoker, H2Database.Lib")]
		set;
	}

	long FileReadCount {
		[Register ("getFileReadCount", "()J", "GetGetFileReadCountHandler:Org.H2.Jmx.IDatabaseInfoMBeanInvoker, H2Database.Lib")]
		get;
	}

	long FileSize {
		[Register ("getFileSize", "()J", "GetGetFileSizeHandler:Org.H2.Jmx.IDatabaseInfoMBeanInvoker, H2Database.Lib")]
		get;
	}

	long FileWriteCount {
		[Register ("getFileWriteCount", "()J", "GetGetFileWriteCountHandler:Org.H2.Jmx.IDatabaseInfoMBeanInvoker, H2Database.Lib")]
		get;
	}

	/// <summary>
	/// FileWriteCount and FileWriteCountTotal map to two distinct Java getters, and both return a
	/// Java long (J).
	/// </summary>
	long FileWriteCountTotal {
		[Register ("getFileWriteCountTotal", "()J", "GetGetFileWriteCountTotalHandler:Org.H2.Jmx.IDatabaseInfoMBeanInvoker, H2Database.Lib")]
		get;
	}

	bool IsExclusive {
		[Register ("isExclusive", "()Z", "GetIsExclusiveHandler:Org.H2.Jmx.IDatabaseInfoMBeanInvoker, H2Database.Lib")]
		get;
	}

	bool IsMultiThreaded {
		[Register ("isMultiThreaded", "()Z", "GetIsMultiThreadedHandler:Org.H2.Jmx.IDatabaseInfoMBeanInvoker, H2Database.Lib")]
		get;
	}

	bool IsMvcc {
		[Register ("isMvcc", "()Z", "GetIsMvccHandler:Org.H2.Jmx.IDatabaseInfoMBeanInvoker, H2Database.Lib")]
		get;
	}

	bool IsReadOnly {
		[Register ("isReadOnly", "()Z", "GetIsReadOnlyHandler:Org.H2.Jmx.IDatabaseInfoMBeanInvoker, H2Database.Lib")]
		get;
	}

	int LogMode {
		[Register ("getLogMode", "()I", "GetGetLogModeHandler:Org.H2.Jmx.IDatabaseInfoMBeanInvoker, H2Database.Lib")]
		get;
		[Register ("setLogMode", "(I)V", "GetSetLogMode_IHandler:Org.H2.Jmx.IDatabaseInfoMBeanInvoker, H2Database.Lib")]
		set;
	}

	string Mode {
		[Register ("getMode", "()Ljava/lang/String;", "GetGetModeHandler:Org.H2.Jmx.IDatabaseInfoMBeanInvoker, H2Database.Lib")]
		get;
	}

	int TraceLevel {
		[Register ("getTraceLevel", "()I", "GetGetTraceLevelHandler:Org.H2.Jmx.IDatabaseInfoMBeanInvoker, H2Database.Lib")]
		get;
		[Register ("setTraceLevel", "(I)V", "GetSetTraceLevel_IHandler:Org.H2.Jmx.IDatabaseInfoMBeanInvoker, H2Database.Lib")]
		set;
	}

	string Version {
		[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler:Org.H2.Jmx.IDatabaseInfoMBeanInvoker, H2Database.Lib")]
		get;
	}

	/// <summary>
	/// ListSessions and ListSettings return a Java String converted to a managed string. They are
	/// declared nullable, unlike the string properties Mode and Version.
	/// </summary>
	[Register ("listSessions", "()Ljava/lang/String;", "GetListSessionsHandler:Org.H2.Jmx.IDatabaseInfoMBeanInvoker, H2Database.Lib")]
	string? ListSessions ();

	[Register ("listSettings", "()Ljava/lang/String;", "GetListSettingsHandler:Org.H2.Jmx.IDatabaseInfoMBeanInvoker, H2Database.Lib")]
	string? ListSettings ();

}
