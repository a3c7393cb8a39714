/*
 * Exposes the Java class org.h2.jmx.DatabaseInfo to .NET on Android, so database statistics and
 * settings can be read, and a few of them set, through JNI. Each property getter or setter and
 * each instance method forwards to the Java method named in its id string through the shared
 * _members table. Each overridable member also has a lazily built static delegate and an n_
 * callback, so that Java calls on an object with a managed override reach the managed code. Two
 * static methods register and unregister the bean on the Java side. All state lives in the Java
 * object; the managed wrapper only holds the handle to it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Jmx {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.jmx']/class[@name='DatabaseInfo']"
	[global::Android.Runtime.Register ("org/h2/jmx/DatabaseInfo", DoNotGenerateAcw=true)]
	public unsafe class DatabaseInfo : global::Java.Lang.Object, global::Org.H2.Jmx.IDatabaseInfoMBean {
		/// <summary>
		/// Read-only, with no managed caching, so every read crosses JNI and returns whatever the
		/// Java getter reports at that moment.
		/// </summary>
		public virtual int CacheSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jmx']/class[@name='DatabaseInfo']/method[@name='getCacheSize' and count(parameter)=0]"
			[Register ("getCacheSize", "()I", "GetGetCacheSizeHandler")]
			get {
				// The key is the Java method name joined to its JNI signature, where "()I" means
				// no arguments and an int result. _members resolves the method ID from this exact
				// text, so it must match the Register attribute character for character.
				const string __id = "getCacheSize.()I";
				
				// The argument pointer is null because the getter takes no parameters. The virtual
				// invoke lets a managed subclass that overrides this property and calls base still
				// reach the Java implementation instead of looping back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}
		
#pragma warning disable 0169
		/// <summary>
		/// Static, so every instance shares one delegate. Holding it in a field keeps the delegate
		/// that is handed to native code reachable, so the garbage collector does not free it.
		/// </summary>
		static global::System.Delegate? cb_getCacheSize;
		/// <summary>
		/// Found by name through the third Register argument when a managed subclass is registered
		/// with Java. It builds the callback on first use and returns the cached one after that.
		/// </summary>
		static Delegate GetGetCacheSizeHandler ()
		{
			if (cb_getCacheSize is null) {
				// The delegate type names the shape (env pointer, this pointer) returning int. The
				// wrapper deals with managed exceptions at the JNI boundary, so they do not unwind
				// through native frames.
				cb_getCacheSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCacheSize);
			}
			return cb_getCacheSize;
		}
		/// <summary>
		/// Called from Java with raw JNI pointers. It finds the managed peer for the Java this and
		/// reads the property, which runs any managed override.
		/// </summary>
		static int n_GetCacheSize (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the reference with the JNI caller, which still owns it. Taking
			// ownership here would release a reference the caller goes on to use. If no peer is
			// found, the null-forgiving result makes the next line throw NullReferenceException.
			var del = global::Java.Lang.Object.GetObject<global::Org.H2.Jmx.DatabaseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return del.CacheSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both accessors map to separate Java methods, getCacheSizeMax and setCacheSizeMax. Each
		/// has its own connector, cached delegate and callback.
		/// </summary>
		public virtual unsafe int CacheSizeMax {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jmx']/class[@name='DatabaseInfo']/method[@name='getCacheSizeMax' and count(parameter)=0]"
			[Register ("getCacheSizeMax", "()I", "GetGetCacheSizeMaxHandler")]
			get {
				const string __id = "getCacheSizeMax.()I";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jmx']/class[@name='DatabaseInfo']/method[@name='setCacheSizeMax' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setCacheSizeMax", "(I)V", "GetSetCacheSizeMax_IHandler")]
			set {
				const string __id = "setCacheSizeMax.(I)V";
				// One stack slot for the single int argument. It lives only for this call, and
				// because an int carries no JNI reference, there is nothing to release afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Nothing is checked here, so any int value, negative or zero included, is passed
				// straight to Java, and the call returns once Java returns.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
		
#pragma warning disable 0169
		static global::System.Delegate? cb_getCacheSizeMax;
		static Delegate GetGetCacheSizeMaxHandler ()
		{
			if (cb_getCacheSizeMax is null) {
				cb_getCacheSizeMax = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCacheSizeMax);
			}
			return cb_getCacheSizeMax;
		}
		static int n_GetCacheSizeMax (IntPtr jnienv, IntPtr native__this)
		{
			var del = global::Java.Lang.Object.GetObject<global::Org.H2.Jmx.DatabaseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return del.CacheSizeMax;
		}
		/// <summary>
		/// The setter has its own cache, separate from the getter's, because Java registers the two
		/// methods independently.
		/// </summary>
		static global::System.Delegate? cb_setCacheSizeMax_I;
		static Delegate GetSetCacheSizeMax_IHandler ()
		{
			if (cb_setCacheSizeMax_I is null) {
				// The shape is (env, this, int) returning void, which matches the "(I)V"
				// signature.
				cb_setCacheSizeMax_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCacheSizeMax_I);
			}
			return cb_setCacheSizeMax_I;
		}
		/// <summary>
		/// p0 is the int Java passed in. Assigning it to the property runs a managed setter
		/// override, if one exists.
		/// </summary>
		static void n_SetCacheSizeMax_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var del = global::Java.Lang.Object.GetObject<global::Org.H2.Jmx.DatabaseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			del.CacheSizeMax = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// "()J" is a 64-bit long, so the Int64 invoke must be used here. An Int32 call would not
		/// match the resolved method signature.
		/// </summary>
		public virtual long FileReadCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jmx']/class[@name='DatabaseInfo']/method[@name='getFileReadCount' and count(parameter)=0]"
			[Register ("getFileReadCount", "()J", "GetGetFileReadCountHandler")]
			get {
				const string __id = "getFileReadCount.()J";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}
		
#pragma warning disable 0169
		static global::System.Delegate? cb_getFileReadCount;
		static Delegate GetGetFileReadCountHandler ()
		{
			if (cb_getFileReadCount is null) {
				// The _J delegate shape returns long, matching the Java result type.
				cb_getFileReadCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetFileReadCount);
			}
			return cb_getFileReadCount;
		}
		static long n_GetFileReadCount (IntPtr jnienv, IntPtr native__this)
		{
			var del = global::Java.Lang.Object.GetObject<global::Org.H2.Jmx.DatabaseInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return del.FileReadCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same long-returning pattern as the file read counter, read fresh from Java on every
		/// access.
		/// </summary>
		public virtual long FileSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jmx']/class[@name='DatabaseInfo']/method[@name='getFileSize' and count(parameter)=0]"
			[Register ("getFileSize", "()J", "GetGetFileSizeHandler")]
			get {
				const string __id = "getFileSize.()J";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}
		
#pragma warning disable 0169
		static global::System.Delegate? cb_getFileSize;
		static Delegate GetGetFileSizeHandler ()
		{
			if (cb_getFileSize is null) {
				cb_getFileSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetFileSize);
			}
			return cb_getFileSize;
		}
		static long n_GetFileSize (IntPtr jnienv, IntPtr native__this)
		{
			var del = global::Java.Lang.Object.GetObject<global::Org.H2.Jmx.DatabaseInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return del.FileSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Like the other counters, this is read-only; nothing on the managed side resets it or
		/// caches it.
		/// </summary>
		public virtual long FileWriteCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jmx']/class[@name='DatabaseInfo']/method[@name='getFileWriteCount' and count(parameter)=0]"
			[Register ("getFileWriteCount", "()J", "GetGetFileWriteCountHandler")]
			get {
				const string __id = "getFileWriteCount.()J";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}
		
#pragma warning disable 0169
		static global::System.Delegate? cb_getFileWriteCount;
		static Delegate GetGetFileWriteCountHandler ()
		{
			if (cb_getFileWriteCount is null) {
				cb_getFileWriteCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetFileWriteCount);
			}
			return cb_getFileWriteCount;
		}
		static long n_GetFileWriteCount (IntPtr jnienv, IntPtr native__this)
		{
			var del = global::Java.Lang.Object.GetObject<global::Org.H2.Jmx.DatabaseInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return del.FileWriteCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// A separate Java getter from getFileWriteCount, with its own id and callback.
		/// </summary>
		public virtual long FileWriteCountTotal {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jmx']/class[@name='DatabaseInfo']/method[@name='getFileWriteCountTotal' and count(parameter)=0]"
			[Register ("getFileWriteCountTotal", "()J", "GetGetFileWriteCountTotalHandler")]
			get {
				const string __id = "getFileWriteCountTotal.()J";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}
		
#pragma warning disable 0169
		static global::System.Delegate? cb_getFileWriteCountTotal;
		static Delegate GetGetFileWriteCountTotalHandler ()
		{
			if (cb_getFileWriteCountTotal is null) {
				cb_getFileWriteCountTotal = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetFileWriteCountTotal);
			}
			return cb_getFileWriteCountTotal;
		}
		static long n_GetFileWriteCountTotal (IntPtr jnienv, IntPtr native__this)
		{
			var del = global::Java.Lang.Object.GetObject<global::Org.H2.Jmx.DatabaseInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return del.FileWriteCountTotal;
		}
#pragma warning restore 0169

		/// <summary>
		/// "()Z" is a Java boolean, which the Boolean invoke converts to a .NET bool.
		/// </summary>
		public virtual bool IsExclusive {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jmx']/class[@name='DatabaseInfo']/method[@name='isExclusive' and count(parameter)=0]"
			[Register ("isExclusive", "()Z", "GetIsExclusiveHandler")]
			get {
				const string __id = "isExclusive.()Z";
				
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}
		
#pragma warning disable 0169
		static global::System.Delegate? cb_isExclusive;
		static Delegate GetIsExclusiveHandler ()
		{
			if (cb_isExclusive is null) {
				// The _Z shape returns a JNI boolean, so the bool from n_IsExclusive is converted
				// back on the way out.
				cb_isExclusive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsExclusive);
			}
			return cb_isExclusive;
		}
		static bool n_IsExclusive (IntPtr jnienv, IntPtr native__this)
		{
			var del = global::Java.Lang.Object.GetObject<global::Org.H2.Jmx.DatabaseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return del.IsExclusive;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only flag, fetched from Java on each access.
		/// </summary>
		public virtual bool IsMultiThreaded {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jmx']/class[@name='DatabaseInfo']/method[@name='isMultiThreaded' and count(parameter)=0]"
			[Register ("isMultiThreaded", "()Z", "GetIsMultiThreadedHandler")]
			get {
				const string __id = "isMultiThreaded.()Z";
				
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}
		
#pragma warning disable 0169
		static global::System.Delegate? cb_isMultiThreaded;
		static Delegate GetIsMultiThreadedHandler ()
		{
			if (cb_isMultiThreaded is null) {
				cb_isMultiThreaded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsMultiThreaded);
			}
			return cb_isMultiThreaded;
		}
		static bool n_IsMultiThreaded (IntPtr jnienv, IntPtr native__this)
		{
			var del = global::Java.Lang.Object.GetObject<global::Org.H2.Jmx.DatabaseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return del.IsMultiThreaded;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only flag, fetched from Java on each access, like the other is- properties.
		/// </summary>
		public virtual bool IsMvcc {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jmx']/class[@name='DatabaseInfo']/method[@name='isMvcc' and count(parameter)=0]"
			[Register ("isMvcc", "()Z", "GetIsMvccHandler")]
			get {
				const string __id = "isMvcc.()Z";
				
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}
		
#pragma warning disable 0169
		static global::System.Delegate? cb_isMvcc;
		static Delegate GetIsMvccHandler ()
		{
			if (cb_isMvcc is null) {
				cb_isMvcc = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsMvcc);
			}
			return cb_isMvcc;
		}
		static bool n_IsMvcc (IntPtr jnienv, IntPtr native__this)
		{
			var del = global::Java.Lang.Object.GetObject<global::Org.H2.Jmx.DatabaseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return del.IsMvcc;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only here. No setter is bound, so it cannot be changed from .NET through this
		/// class.
		/// </summary>
		public virtual bool IsReadOnly {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jmx']/class[@name='DatabaseInfo']/method[@name='isReadOnly' and count(parameter)=0]"
			[Register ("isReadOnly", "()Z", "GetIsReadOnlyHandler")]
			get {
				const string __id = "isReadOnly.()Z";
				
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}
		
#pragma warning disable 0169
		static global::System.Delegate? cb_isReadOnly;
		static Delegate GetIsReadOnlyHandler ()
		{
			if (cb_isReadOnly is null) {
				cb_isReadOnly = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsReadOnly);
			}
			return cb_isReadOnly;
		}
		static bool n_IsReadOnly (IntPtr jnienv, IntPtr native__this)
		{
			var del = global::Java.Lang.Object.GetObject<global::Org.H2.Jmx.DatabaseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return del.IsReadOnly;
		}
#pragma warning restore 0169

		/// <summary>
		/// An int setting that can be both read and written. The setter passes the value through
		/// unchanged, as CacheSizeMax does.
		/// </summary>
		public virtual unsafe int LogMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jmx']/class[@name='DatabaseInfo']/method[@name='getLogMode' and count(parameter)=0]"
			[Register ("getLogMode", "()I", "GetGetLogModeHandler")]
			get {
				const string __id = "getLogMode.()I";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jmx']/class[@name='DatabaseInfo']/method[@name='setLogMode' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setLogMode", "(I)V", "GetSetLogMode_IHandler")]
			set {
				const string __id = "setLogMode.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Void invoke with one stack-allocated int argument, so no JNI reference needs
				// cleaning up afterwards.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
		
#pragma warning disable 0169
		static global::System.Delegate? cb_getLogMode;
		static Delegate GetGetLogModeHandler ()
		{
			if (cb_getLogMode is null) {
				cb_getLogMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLogMode);
			}
			return cb_getLogMode;
		}
		static int n_GetLogMode (IntPtr jnienv, IntPtr native__this)
		{
			var del = global::Java.Lang.Object.GetObject<global::Org.H2.Jmx.DatabaseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return del.LogMode;
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setLogMode_I;
		static Delegate GetSetLogMode_IHandler ()
		{
			if (cb_setLogMode_I is null) {
				cb_setLogMode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLogMode_I);
			}
			return cb_setLogMode_I;
		}
		/// <summary>
		/// Runs the managed setter with the int Java supplied.
		/// </summary>
		static void n_SetLogMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var del = global::Java.Lang.Object.GetObject<global::Org.H2.Jmx.DatabaseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			del.LogMode = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java method returns a String object reference, not a primitive, so the object invoke
		/// is used and the result converted.
		/// </summary>
		public virtual unsafe string Mode {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jmx']/class[@name='DatabaseInfo']/method[@name='getMode' and count(parameter)=0]"
			[Register ("getMode", "()Ljava/lang/String;", "GetGetModeHandler")]
			get {
				const string __id = "getMode.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes GetString delete the local reference after copying the
				// text into a .NET string. A Java null comes back as a null string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
#pragma warning disable 0169
		static global::System.Delegate? cb_getMode;
		static Delegate GetGetModeHandler ()
		{
			if (cb_getMode is null) {
				cb_getMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMode);
			}
			return cb_getMode;
		}
		/// <summary>
		/// Returns a JNI reference rather than a .NET string, because Java expects a String object
		/// as the result.
		/// </summary>
		static IntPtr n_GetMode (IntPtr jnienv, IntPtr native__this)
		{
			var del = global::Java.Lang.Object.GetObject<global::Org.H2.Jmx.DatabaseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString creates a new Java String local reference, which becomes the return value
			// handed to Java. A null managed string becomes a null reference.
			return JNIEnv.NewString (del.Mode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read/write int with one Java getter and one Java setter, each overridable through its
		/// own callback.
		/// </summary>
		public virtual unsafe int TraceLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jmx']/class[@name='DatabaseInfo']/method[@name='getTraceLevel' and count(parameter)=0]"
			[Register ("getTraceLevel", "()I", "GetGetTraceLevelHandler")]
			get {
				const string __id = "getTraceLevel.()I";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jmx']/class[@name='DatabaseInfo']/method[@name='setTraceLevel' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setTraceLevel", "(I)V", "GetSetTraceLevel_IHandler")]
			set {
				const string __id = "setTraceLevel.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The value reaches Java unchecked; any validation or effect is up to the Java
				// setter.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
		
#pragma warning disable 0169
		static global::System.Delegate? cb_getTraceLevel;
		static Delegate GetGetTraceLevelHandler ()
		{
			if (cb_getTraceLevel is null) {
				cb_getTraceLevel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTraceLevel);
			}
			return cb_getTraceLevel;
		}
		static int n_GetTraceLevel (IntPtr jnienv, IntPtr native__this)
		{
			var del = global::Java.Lang.Object.GetObject<global::Org.H2.Jmx.DatabaseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return del.TraceLevel;
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setTraceLevel_I;
		static Delegate GetSetTraceLevel_IHandler ()
		{
			if (cb_setTraceLevel_I is null) {
				cb_setTraceLevel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTraceLevel_I);
			}
			return cb_setTraceLevel_I;
		}
		static void n_SetTraceLevel_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var del = global::Java.Lang.Object.GetObject<global::Org.H2.Jmx.DatabaseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigning the property runs a managed override of the setter, if present.
			del.TraceLevel = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only string, converted the same way as Mode.
		/// </summary>
		public virtual unsafe string Version {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jmx']/class[@name='DatabaseInfo']/method[@name='getVersion' and count(parameter)=0]"
			[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get {
				const string __id = "getVersion.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The local reference is released as part of the conversion, so repeated reads do
				// not build up JNI local references.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
#pragma warning disable 0169
		static global::System.Delegate? cb_getVersion;
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion is null) {
				cb_getVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVersion);
			}
			return cb_getVersion;
		}
		static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			var del = global::Java.Lang.Object.GetObject<global::Org.H2.Jmx.DatabaseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Each call creates a new Java String from the managed value.
			return JNIEnv.NewString (del.Version);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jmx']/class[@name='DatabaseInfo']/method[@name='listSessions' and count(parameter)=0]"
		[Register ("listSessions", "()Ljava/lang/String;", "GetListSessionsHandler")]
		public virtual unsafe string ListSessions ()
		{
			// Declared as a method rather than a property, but it is bound the same way: a
			// no-argument call that returns a Java String.
			const string __id = "listSessions.()Ljava/lang/String;";
			
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The text is copied and the Java local reference freed; a null Java result gives
			// null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
#pragma warning disable 0169
		static global::System.Delegate? cb_listSessions;
		static Delegate GetListSessionsHandler ()
		{
			if (cb_listSessions is null) {
				cb_listSessions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ListSessions);
			}
			return cb_listSessions;
		}
		/// <summary>
		/// Lets a managed override of ListSessions answer a call made from Java.
		/// </summary>
		static IntPtr n_ListSessions (IntPtr jnienv, IntPtr native__this)
		{
			var del = global::Java.Lang.Object.GetObject<global::Org.H2.Jmx.DatabaseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (del.ListSessions ());
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jmx']/class[@name='DatabaseInfo']/method[@name='listSettings' and count(parameter)=0]"
		[Register ("listSettings", "()Ljava/lang/String;", "GetListSettingsHandler")]
		public virtual unsafe string ListSettings ()
		{
			// Same shape as ListSessions: no arguments, string result.
			const string __id = "listSettings.()Ljava/lang/String;";
			
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
#pragma warning disable 0169
		static global::System.Delegate? cb_listSettings;
		static Delegate GetListSettingsHandler ()
		{
			if (cb_listSettings is null) {
				cb_listSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ListSettings);
			}
			return cb_listSettings;
		}
		static IntPtr n_ListSettings (IntPtr jnienv, IntPtr native__this)
		{
			var del = global::Java.Lang.Object.GetObject<global::Org.H2.Jmx.DatabaseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the override's string back into a new Java String reference for the caller.
			return JNIEnv.NewString (del.ListSettings ());
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jmx']/class[@name='DatabaseInfo']/method[@name='registerMBean' and count(parameter)=2 and parameter[1][@type='org.h2.engine.ConnectionInfo'] and parameter[2][@type='org.h2.engine.Database']]"
		[Register ("registerMBean", "(Lorg/h2/engine/ConnectionInfo;Lorg/h2/engine/Database;)V", "")]
		public static unsafe void RegisterMBean (global::Org.H2.Engine.ConnectionInfo p0, global::Org.H2.Engine.Database p1)
		{
			// Static and not overridable, which is why the Register connector is empty and no
			// callback exists.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument becomes IntPtr.Zero, which Java sees as null. The cast to
				// Java.Lang.Object exposes the handle of the wrapped Java object.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Static invoke with no instance, using the method's full name and signature as
				// the lookup key.
				_members.StaticMethods.InvokeVoidMethod ("registerMBean.(Lorg/h2/engine/ConnectionInfo;Lorg/h2/engine/Database;)V", __args);
			} finally {
				// Keeps both wrappers reachable until the Java call returns. Otherwise one could
				// be finalized, and its handle released, while Java is still using it.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jmx']/class[@name='DatabaseInfo']/method[@name='unregisterMBean' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("unregisterMBean", "(Ljava/lang/String;)V", "")]
		public static unsafe void UnregisterMBean (string? p0)
		{
			// Creates a Java local reference for the string, or IntPtr.Zero for null. It must be
			// freed after the call.
			var native_p0 = Android.Runtime.JNIEnv.NewString(p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.StaticMethods.InvokeVoidMethod ("unregisterMBean.(Ljava/lang/String;)V", __args);
			} finally {
				// Runs in finally so the local reference is deleted even if the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// One table per class, shared by all instances and by the static methods. It caches the
		/// Java class and method IDs looked up through the id strings. The class name must match
		/// the Register attribute on the type.
		/// </summary>
		static readonly JniPeerMembers _members =new XAPeerMembers ("org/h2/jmx/DatabaseInfo", typeof (DatabaseInfo));
		/// <summary>
		/// Hides the inherited member and returns this class's own jclass handle, taken from the
		/// shared table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this type's member table, so base operations resolve against
		/// org/h2/jmx/DatabaseInfo.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this marks the Java class and managed type at which the
		/// base object decides between virtual and non-virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance. The transfer value says whether
		/// the wrapper takes ownership of javaReference or leaves it with the caller.
		/// </summary>
		protected DatabaseInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
