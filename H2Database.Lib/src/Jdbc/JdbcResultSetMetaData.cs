/*
 * Exposes an H2 Java result-set metadata object to C# through JNI, and lets Java call back into
 * managed overrides of the same methods. Managed calls go out through the shared _members table.
 * Each accessor packs its int column index, or a Class handle, into a stack-allocated argument,
 * invokes the Java method named by a name-plus-descriptor string, and converts the JNI result.
 * Calls from Java come in through the static n_ methods, which the Register attributes reach by
 * naming the Get...Handler methods. Each n_ method finds the managed wrapper for the Java receiver
 * and calls the matching virtual member. The column-keyed members keep no per-instance managed
 * state, so every answer is fetched from the Java object again on each call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Jdbc;

/// <summary>
/// Register ties this class to the Java class by its JNI name, and DoNotGenerateAcw means no
/// Android Callable Wrapper is emitted for it. It wraps the existing Java type instead of defining
/// a new one.
/// </summary>
[Register("org/h2/jdbc/JdbcResultSetMetaData", DoNotGenerateAcw=true)]
public class JdbcResultSetMetaData : global::Org.H2.Message.TraceObject, global::Java.Sql.IResultSetMetaData {
	/// <summary>
	/// Shared by all instances: it resolves the Java class once and caches the method IDs looked up
	/// through the __id strings below, so repeated calls skip the JNI lookup by name.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/jdbc/JdbcResultSetMetaData", typeof (JdbcResultSetMetaData));

	/// <summary>
	/// Raw JNI handle of the Java class, read from the same cached peer type that ThresholdClass
	/// returns.
	/// </summary>
	internal static IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Overriding this makes the base Java.Lang.Object machinery use this class's member table
	/// rather than the TraceObject base class's table.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Reported to the runtime as the Java class this wrapper stands for, and paired with
	/// ThresholdType below.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// The managed type matched with ThresholdClass, so the runtime can tell an instance of exactly
	/// this class from a managed subclass of it.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// The only constructor is protected and creates no Java object. It wraps a reference supplied
	/// by the caller, and transfer tells the base class whether to take ownership of a local or
	/// global reference or leave it with the caller.
	/// </summary>
	protected JdbcResultSetMetaData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Cached delegate for Java-to-managed calls of getColumnCount; it stays null until
	/// GetGetColumnCountHandler first runs.
	/// </summary>
	static Delegate? cb_getColumnCount;
#pragma warning disable 0169
	/// <summary>
	/// Named only in the Register attribute on ColumnCount, never called directly, hence the
	/// unused-member warning suppression around it. It builds the native-callable delegate once and
	/// returns the cached one on later calls. CreateDelegate wraps n_GetColumnCount so a managed
	/// exception is passed on to Java instead of escaping through native frames.
	/// </summary>
	static Delegate GetGetColumnCountHandler ()
	{
		if (cb_getColumnCount == null)
			cb_getColumnCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetColumnCount);
		return cb_getColumnCount;
	}

	/// <summary>
	/// Entry point when Java calls getColumnCount on an object whose managed peer may override
	/// ColumnCount; jnienv and native__this are the raw JNI environment and receiver.
	/// </summary>
	static int n_GetColumnCount (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer is used because native__this belongs to the calling Java frame. GetObject
		// finds or creates the managed wrapper for that handle without taking the reference over.
		var __this = global::Java.Lang.Object.GetObject<JdbcResultSetMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Goes through the virtual getter so that a managed override answers, and the int is
		// handed back to Java unchanged.
		return __this.ColumnCount;
	}
#pragma warning restore 0169

	/// <summary>
	/// Reads the count from the Java object on every access, with nothing cached on the managed
	/// side.
	/// </summary>
	public virtual unsafe int ColumnCount {
		// Links the getter to Java getColumnCount with descriptor ()I, meaning no parameters and
		// an int result. It also names the handler method through which Java-side calls reach
		// managed overrides.
		[Register ("getColumnCount", "()I", "GetGetColumnCountHandler")]
		get {
			// The key is the method name, a dot, then the JNI descriptor. _members resolves it to
			// a method ID once and then reuses it.
			const string __id = "getColumnCount.()I";
			// The argument pointer is null because the method takes no arguments. The Int32
			// variant returns the jint directly, so no reference has to be released.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
	}

	static Delegate? cb_getCatalogName_I;
#pragma warning disable 0169
	/// <summary>
	/// Uses the same lazy delegate pattern as GetGetColumnCountHandler. The Func shape adds the
	/// jint column index and returns a jstring handle instead of an int.
	/// </summary>
	static Delegate GetGetCatalogName_IHandler ()
	{
		if (cb_getCatalogName_I == null)
			cb_getCatalogName_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetCatalogName_I);
		return cb_getCatalogName_I;
	}

	/// <summary>
	/// p0 arrives as a plain jint, so the argument needs no handle conversion; only the string
	/// result must be turned back into a Java reference.
	/// </summary>
	static IntPtr n_GetCatalogName_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		var __this = global::Java.Lang.Object.GetObject<JdbcResultSetMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// NewString creates a Java string from the managed result and returns its local reference,
		// which Java receives as the method's return value.
		return JNIEnv.NewString (__this.GetCatalogName (p0));
	}
#pragma warning restore 0169

	/// <summary>
	/// The descriptor (I)Ljava/lang/String; means one int parameter and a String result.
	/// </summary>
	[Register ("getCatalogName", "(I)Ljava/lang/String;", "GetGetCatalogName_IHandler")]
	public virtual unsafe string? GetCatalogName (int p0)
	{
		const string __id = "getCatalogName.(I)Ljava/lang/String;";
		// The argument block is sized for exactly one value and lives only on this call's stack,
		// which is why the method is marked unsafe.
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		// __rm holds a JNI local reference to the Java string that came back.
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		// TransferLocalRef lets GetString delete the local reference after copying the characters,
		// so calls made in a loop do not pile up local references.
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	static Delegate? cb_getColumnClassName_I;
#pragma warning disable 0169
	static Delegate GetGetColumnClassName_IHandler ()
	{
		if (cb_getColumnClassName_I == null)
			cb_getColumnClassName_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetColumnClassName_I);
		return cb_getColumnClassName_I;
	}

	/// <summary>
	/// Mirrors n_GetCatalogName_I: a borrowed receiver, a raw int index, and a new Java string
	/// built from the managed answer.
	/// </summary>
	static IntPtr n_GetColumnClassName_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		var __this = global::Java.Lang.Object.GetObject<JdbcResultSetMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.GetColumnClassName (p0));
	}
#pragma warning restore 0169

	/// <summary>
	/// Follows the same path as GetCatalogName. The index goes out as one int, and the Java String
	/// that comes back is copied into a managed string.
	/// </summary>
	[Register ("getColumnClassName", "(I)Ljava/lang/String;", "GetGetColumnClassName_IHandler")]
	public virtual unsafe string? GetColumnClassName (int p0)
	{
		const string __id = "getColumnClassName.(I)Ljava/lang/String;";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	static Delegate? cb_getColumnDisplaySize_I;
#pragma warning disable 0169
	static Delegate GetGetColumnDisplaySize_IHandler ()
	{
		if (cb_getColumnDisplaySize_I == null)
			cb_getColumnDisplaySize_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetColumnDisplaySize_I);
		return cb_getColumnDisplaySize_I;
	}

	/// <summary>
	/// The int answer crosses back as a plain jint, with no reference creation in either direction.
	/// </summary>
	static int n_GetColumnDisplaySize_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		var __this = global::Java.Lang.Object.GetObject<JdbcResultSetMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.GetColumnDisplaySize (p0);
	}
#pragma warning restore 0169

	[Register ("getColumnDisplaySize", "(I)I", "GetGetColumnDisplaySize_IHandler")]
	public virtual unsafe int GetColumnDisplaySize (int p0)
	{
		const string __id = "getColumnDisplaySize.(I)I";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
	}

	static Delegate? cb_getColumnLabel_I;
#pragma warning disable 0169
	static Delegate GetGetColumnLabel_IHandler ()
	{
		if (cb_getColumnLabel_I == null)
			cb_getColumnLabel_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetColumnLabel_I);
		return cb_getColumnLabel_I;
	}

	/// <summary>
	/// Borrows the receiver handle and turns the managed label into a new Java string for the
	/// caller.
	/// </summary>
	static IntPtr n_GetColumnLabel_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		var __this = global::Java.Lang.Object.GetObject<JdbcResultSetMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.GetColumnLabel (p0));
	}
#pragma warning restore 0169

	/// <summary>
	/// The index is passed through unchanged, and this wrapper does no range check of its own
	/// before crossing into Java.
	/// </summary>
	[Register ("getColumnLabel", "(I)Ljava/lang/String;", "GetGetColumnLabel_IHandler")]
	public virtual unsafe string? GetColumnLabel (int p0)
	{
		const string __id = "getColumnLabel.(I)Ljava/lang/String;";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	static Delegate? cb_getColumnName_I;
#pragma warning disable 0169
	static Delegate GetGetColumnName_IHandler ()
	{
		if (cb_getColumnName_I == null)
			cb_getColumnName_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetColumnName_I);
		return cb_getColumnName_I;
	}

	/// <summary>
	/// Same shape as n_GetColumnLabel_I, but it routes to the virtual GetColumnName.
	/// </summary>
	static IntPtr n_GetColumnName_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		var __this = global::Java.Lang.Object.GetObject<JdbcResultSetMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.GetColumnName (p0));
	}
#pragma warning restore 0169

	/// <summary>
	/// This calls a different Java method from GetColumnLabel, getColumnName. The two are never
	/// combined here, so each string costs its own JNI call.
	/// </summary>
	[Register ("getColumnName", "(I)Ljava/lang/String;", "GetGetColumnName_IHandler")]
	public virtual unsafe string? GetColumnName (int p0)
	{
		const string __id = "getColumnName.(I)Ljava/lang/String;";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	static Delegate? cb_getColumnType_I;
#pragma warning disable 0169
	static Delegate GetGetColumnType_IHandler ()
	{
		if (cb_getColumnType_I == null)
			cb_getColumnType_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetColumnType_I);
		return cb_getColumnType_I;
	}

	/// <summary>
	/// Returns whatever int the managed GetColumnType produces straight to Java.
	/// </summary>
	static int n_GetColumnType_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		var __this = global::Java.Lang.Object.GetObject<JdbcResultSetMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.GetColumnType (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// Returns the Java int unchanged, which in JDBC is a java.sql.Types code. The textual type
	/// name needs the separate GetColumnTypeName call.
	/// </summary>
	[Register ("getColumnType", "(I)I", "GetGetColumnType_IHandler")]
	public virtual unsafe int GetColumnType (int p0)
	{
		const string __id = "getColumnType.(I)I";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
	}

	static Delegate? cb_getColumnTypeName_I;
#pragma warning disable 0169
	static Delegate GetGetColumnTypeName_IHandler ()
	{
		if (cb_getColumnTypeName_I == null)
			cb_getColumnTypeName_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetColumnTypeName_I);
		return cb_getColumnTypeName_I;
	}

	static IntPtr n_GetColumnTypeName_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		var __this = global::Java.Lang.Object.GetObject<JdbcResultSetMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.GetColumnTypeName (p0));
	}
#pragma warning restore 0169

	/// <summary>
	/// Fetches the type name string in its own JNI round trip, independent of GetColumnType.
	/// </summary>
	[Register ("getColumnTypeName", "(I)Ljava/lang/String;", "GetGetColumnTypeName_IHandler")]
	public virtual unsafe string? GetColumnTypeName (int p0)
	{
		const string __id = "getColumnTypeName.(I)Ljava/lang/String;";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	static Delegate? cb_getPrecision_I;
#pragma warning disable 0169
	static Delegate GetGetPrecision_IHandler ()
	{
		if (cb_getPrecision_I == null)
			cb_getPrecision_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetPrecision_I);
		return cb_getPrecision_I;
	}

	static int n_GetPrecision_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		var __this = global::Java.Lang.Object.GetObject<JdbcResultSetMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.GetPrecision (p0);
	}
#pragma warning restore 0169

	[Register ("getPrecision", "(I)I", "GetGetPrecision_IHandler")]
	public virtual unsafe int GetPrecision (int p0)
	{
		const string __id = "getPrecision.(I)I";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
	}

	static Delegate? cb_getScale_I;
#pragma warning disable 0169
	static Delegate GetGetScale_IHandler ()
	{
		if (cb_getScale_I == null)
			cb_getScale_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetScale_I);
		return cb_getScale_I;
	}

	static int n_GetScale_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		var __this = global::Java.Lang.Object.GetObject<JdbcResultSetMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.GetScale (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// Scale comes from its own Java call; nothing here derives it from GetPrecision.
	/// </summary>
	[Register ("getScale", "(I)I", "GetGetScale_IHandler")]
	public virtual unsafe int GetScale (int p0)
	{
		const string __id = "getScale.(I)I";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
	}

	static Delegate? cb_getSchemaName_I;
#pragma warning disable 0169
	static Delegate GetGetSchemaName_IHandler ()
	{
		if (cb_getSchemaName_I == null)
			cb_getSchemaName_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetSchemaName_I);
		return cb_getSchemaName_I;
	}

	static IntPtr n_GetSchemaName_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		var __this = global::Java.Lang.Object.GetObject<JdbcResultSetMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.GetSchemaName (p0));
	}
#pragma warning restore 0169

	/// <summary>
	/// Uses the same string path as GetCatalogName, with the index in and a copied managed string
	/// out.
	/// </summary>
	[Register ("getSchemaName", "(I)Ljava/lang/String;", "GetGetSchemaName_IHandler")]
	public virtual unsafe string? GetSchemaName (int p0)
	{
		const string __id = "getSchemaName.(I)Ljava/lang/String;";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	static Delegate? cb_getTableName_I;
#pragma warning disable 0169
	static Delegate GetGetTableName_IHandler ()
	{
		if (cb_getTableName_I == null)
			cb_getTableName_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetTableName_I);
		return cb_getTableName_I;
	}

	static IntPtr n_GetTableName_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		var __this = global::Java.Lang.Object.GetObject<JdbcResultSetMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.GetTableName (p0));
	}
#pragma warning restore 0169

	/// <summary>
	/// The table name for a column is copied out of a Java String that is released right after
	/// conversion.
	/// </summary>
	[Register ("getTableName", "(I)Ljava/lang/String;", "GetGetTableName_IHandler")]
	public virtual unsafe string? GetTableName (int p0)
	{
		const string __id = "getTableName.(I)Ljava/lang/String;";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	static Delegate? cb_isAutoIncrement_I;
#pragma warning disable 0169
	static Delegate GetIsAutoIncrement_IHandler ()
	{
		if (cb_isAutoIncrement_I == null)
			cb_isAutoIncrement_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsAutoIncrement_I);
		return cb_isAutoIncrement_I;
	}

	static bool n_IsAutoIncrement_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		var __this = global::Java.Lang.Object.GetObject<JdbcResultSetMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsAutoIncrement (p0);
	}
#pragma warning restore 0169

	[Register ("isAutoIncrement", "(I)Z", "GetIsAutoIncrement_IHandler")]
	public virtual unsafe bool IsAutoIncrement (int p0)
	{
		const string __id = "isAutoIncrement.(I)Z";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		// InvokeVirtualBooleanMethod converts the jboolean result to a C# bool.
		return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
	}

	static Delegate? cb_isCaseSensitive_I;
#pragma warning disable 0169
	static Delegate GetIsCaseSensitive_IHandler ()
	{
		if (cb_isCaseSensitive_I == null)
			cb_isCaseSensitive_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsCaseSensitive_I);
		return cb_isCaseSensitive_I;
	}

	static bool n_IsCaseSensitive_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		var __this = global::Java.Lang.Object.GetObject<JdbcResultSetMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsCaseSensitive (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// The descriptor (I)Z means one int index in and one boolean out, the same as the other
	/// boolean Is members.
	/// </summary>
	[Register ("isCaseSensitive", "(I)Z", "GetIsCaseSensitive_IHandler")]
	public virtual unsafe bool IsCaseSensitive (int p0)
	{
		const string __id = "isCaseSensitive.(I)Z";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
	}

	static Delegate? cb_isCurrency_I;
#pragma warning disable 0169
	static Delegate GetIsCurrency_IHandler ()
	{
		if (cb_isCurrency_I == null)
			cb_isCurrency_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsCurrency_I);
		return cb_isCurrency_I;
	}

	static bool n_IsCurrency_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		var __this = global::Java.Lang.Object.GetObject<JdbcResultSetMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsCurrency (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// Asks the Java object directly; no managed logic adjusts the answer.
	/// </summary>
	[Register ("isCurrency", "(I)Z", "GetIsCurrency_IHandler")]
	public virtual unsafe bool IsCurrency (int p0)
	{
		const string __id = "isCurrency.(I)Z";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
	}

	static Delegate? cb_isDefinitelyWritable_I;
#pragma warning disable 0169
	static Delegate GetIsDefinitelyWritable_IHandler ()
	{
		if (cb_isDefinitelyWritable_I == null)
			cb_isDefinitelyWritable_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsDefinitelyWritable_I);
		return cb_isDefinitelyWritable_I;
	}

	static bool n_IsDefinitelyWritable_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		var __this = global::Java.Lang.Object.GetObject<JdbcResultSetMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsDefinitelyWritable (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// IsReadOnly, IsWritable and IsDefinitelyWritable are three separate Java queries, and this
	/// wrapper never derives one from another.
	/// </summary>
	[Register ("isDefinitelyWritable", "(I)Z", "GetIsDefinitelyWritable_IHandler")]
	public virtual unsafe bool IsDefinitelyWritable (int p0)
	{
		const string __id = "isDefinitelyWritable.(I)Z";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
	}

	static Delegate? cb_isNullable_I;
#pragma warning disable 0169
	static Delegate GetIsNullable_IHandler ()
	{
		// Func ends in int here, unlike the other Is handlers, to match the int result of
		// isNullable.
		if (cb_isNullable_I == null)
			cb_isNullable_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_IsNullable_I);
		return cb_isNullable_I;
	}

	static int n_IsNullable_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		var __this = global::Java.Lang.Object.GetObject<JdbcResultSetMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsNullable (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// Despite the Is prefix, the descriptor is (I)I, so an int is returned and not a bool. In JDBC
	/// the values are columnNoNulls 0, columnNullable 1 and columnNullableUnknown 2, so callers
	/// compare against these rather than treating any nonzero value as true.
	/// </summary>
	[Register ("isNullable", "(I)I", "GetIsNullable_IHandler")]
	public virtual unsafe int IsNullable (int p0)
	{
		const string __id = "isNullable.(I)I";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
	}

	static Delegate? cb_isReadOnly_I;
#pragma warning disable 0169
	static Delegate GetIsReadOnly_IHandler ()
	{
		if (cb_isReadOnly_I == null)
			cb_isReadOnly_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsReadOnly_I);
		return cb_isReadOnly_I;
	}

	static bool n_IsReadOnly_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		var __this = global::Java.Lang.Object.GetObject<JdbcResultSetMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsReadOnly (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// A boolean query answered by Java isReadOnly, independent of IsWritable below.
	/// </summary>
	[Register ("isReadOnly", "(I)Z", "GetIsReadOnly_IHandler")]
	public virtual unsafe bool IsReadOnly (int p0)
	{
		const string __id = "isReadOnly.(I)Z";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
	}

	static Delegate? cb_isSearchable_I;
#pragma warning disable 0169
	static Delegate GetIsSearchable_IHandler ()
	{
		if (cb_isSearchable_I == null)
			cb_isSearchable_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsSearchable_I);
		return cb_isSearchable_I;
	}

	static bool n_IsSearchable_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		var __this = global::Java.Lang.Object.GetObject<JdbcResultSetMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsSearchable (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// The boolean comes from Java isSearchable for the given index.
	/// </summary>
	[Register ("isSearchable", "(I)Z", "GetIsSearchable_IHandler")]
	public virtual unsafe bool IsSearchable (int p0)
	{
		const string __id = "isSearchable.(I)Z";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
	}

	static Delegate? cb_isSigned_I;
#pragma warning disable 0169
	static Delegate GetIsSigned_IHandler ()
	{
		if (cb_isSigned_I == null)
			cb_isSigned_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsSigned_I);
		return cb_isSigned_I;
	}

	static bool n_IsSigned_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		var __this = global::Java.Lang.Object.GetObject<JdbcResultSetMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsSigned (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// Uses the same boolean path as the other Is members, with the column index as the only
	/// argument.
	/// </summary>
	[Register ("isSigned", "(I)Z", "GetIsSigned_IHandler")]
	public virtual unsafe bool IsSigned (int p0)
	{
		const string __id = "isSigned.(I)Z";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
	}

	static Delegate? cb_isWrapperFor_Ljava_lang_Class_;
#pragma warning disable 0169
	static Delegate GetIsWrapperFor_Ljava_lang_Class_Handler ()
	{
		if (cb_isWrapperFor_Ljava_lang_Class_ == null)
			cb_isWrapperFor_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsWrapperFor_Ljava_lang_Class_);
		return cb_isWrapperFor_Ljava_lang_Class_;
	}

	/// <summary>
	/// Unlike the int-indexed handlers, this one receives an object argument as well as the
	/// receiver.
	/// </summary>
	static bool n_IsWrapperFor_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<JdbcResultSetMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The Class argument is also a borrowed handle owned by the Java caller, so it is wrapped
		// with DoNotTransfer.
		var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsWrapperFor (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// The descriptor (Ljava/lang/Class;)Z means a Class reference in and a boolean out.
	/// </summary>
	[Register ("isWrapperFor", "(Ljava/lang/Class;)Z", "GetIsWrapperFor_Ljava_lang_Class_Handler")]
	public virtual unsafe bool IsWrapperFor (global::Java.Lang.Class? p0)
	{
		const string __id = "isWrapperFor.(Ljava/lang/Class;)Z";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// A null Class is sent as a null JNI reference (IntPtr.Zero). Otherwise the peer's
			// existing handle is passed without creating a new reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		} finally {
			// KeepAlive holds p0 until the Java call has returned, so the managed peer cannot be
			// collected and its handle released while Java still uses it.
			GC.KeepAlive (p0);
		}
	}

	static Delegate? cb_isWritable_I;
#pragma warning disable 0169
	static Delegate GetIsWritable_IHandler ()
	{
		if (cb_isWritable_I == null)
			cb_isWritable_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsWritable_I);
		return cb_isWritable_I;
	}

	static bool n_IsWritable_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		var __this = global::Java.Lang.Object.GetObject<JdbcResultSetMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsWritable (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// IsWritable is a boolean query of its own, separate from IsDefinitelyWritable.
	/// </summary>
	[Register ("isWritable", "(I)Z", "GetIsWritable_IHandler")]
	public virtual unsafe bool IsWritable (int p0)
	{
		const string __id = "isWritable.(I)Z";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
	}

	static Delegate? cb_unwrap_Ljava_lang_Class_;
#pragma warning disable 0169
	static Delegate GetUnwrap_Ljava_lang_Class_Handler ()
	{
		if (cb_unwrap_Ljava_lang_Class_ == null)
			cb_unwrap_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Unwrap_Ljava_lang_Class_);
		return cb_unwrap_Ljava_lang_Class_;
	}

	/// <summary>
	/// Both the receiver and the Class argument are borrowed, and the result has to go back to Java
	/// as a reference.
	/// </summary>
	static IntPtr n_Unwrap_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<JdbcResultSetMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		// ToLocalJniHandle produces a local JNI reference for the managed result, because Java
		// expects an object reference as the return value.
		return JNIEnv.ToLocalJniHandle (__this.Unwrap (p0));
	}
#pragma warning restore 0169

	[Register ("unwrap", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetUnwrap_Ljava_lang_Class_Handler")]
	[global::Java.Interop.JavaTypeParameters (new [] { "T" })]
	public virtual unsafe global::Java.Lang.Object? Unwrap (global::Java.Lang.Class? p0)
	{
		const string __id = "unwrap.(Ljava/lang/Class;)Ljava/lang/Object;";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// Null handling is the same as in IsWrapperFor: a missing Class becomes IntPtr.Zero,
			// and otherwise the peer's handle is borrowed.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef hands the returned local reference to GetObject, which yields the
			// managed wrapper, or null when Java returned null.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps p0 reachable until after the Java call and the result conversion have
			// finished.
			GC.KeepAlive (p0);
		}
	}
}
