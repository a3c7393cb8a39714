/*
 * Exposes the Java class org/h2/jdbc/JdbcPreparedStatement to .NET as a managed peer and carries
 * calls across JNI in both directions. Going out, each managed member fills a small JNI argument
 * array and turns references, strings, byte arrays and streams into Java handles. It then invokes
 * the Java method through the shared _members table, keyed by name and signature, and releases any
 * local reference it made. Coming in, a Java-side override call lands in a static n_ method,
 * reached through a Get…Handler connector whose delegate is cached in a cb_ field. That method
 * finds the managed peer, wraps the arguments and calls the virtual managed member. _members is
 * built once when the type initializes and is shared by every instance; the Command property reads
 * and writes a Java field through it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Jdbc
{
	/// <java-name>
	/// org/h2/jdbc/JdbcPreparedStatement
	/// </java-name>
	[Register ("org/h2/jdbc/JdbcPreparedStatement", DoNotGenerateAcw=true)]
	public class JdbcPreparedStatement : global::Org.H2.Jdbc.JdbcStatement, global::Java.Sql.IPreparedStatement {
		/// <summary>
		/// Each cb_ field caches the delegate its Get…Handler connector builds, so every Java
		/// overload has at most one delegate, kept reachable by this static field for the rest of
		/// the process. The suffix spells the JNI parameter list: for example _IJ is (int, long)
		/// and _ILjava_io_InputStream_J is (int, InputStream, long).
		/// </summary>
		static Delegate? cb_getMetaData;
		static Delegate? cb_getParameterMetaData;
		static Delegate? cb_addBatch;
		static Delegate? cb_clearParameters;
		static Delegate? cb_execute;
		static Delegate? cb_executeQuery;
		static Delegate? cb_executeUpdate;
		static Delegate? cb_setArray_ILjava_sql_Array_;
		static Delegate? cb_setAsciiStream_ILjava_io_InputStream_;
		static Delegate? cb_setAsciiStream_ILjava_io_InputStream_I;
		static Delegate? cb_setAsciiStream_ILjava_io_InputStream_J;
		static Delegate? cb_setBigDecimal_ILjava_math_BigDecimal_;
		static Delegate? cb_setBinaryStream_ILjava_io_InputStream_;
		static Delegate? cb_setBinaryStream_ILjava_io_InputStream_I;
		static Delegate? cb_setBinaryStream_ILjava_io_InputStream_J;
		static Delegate? cb_setBlob_ILjava_io_InputStream_;
		static Delegate? cb_setBlob_ILjava_io_InputStream_J;
		static Delegate? cb_setBlob_ILjava_sql_Blob_;
		static Delegate? cb_setBoolean_IZ;
		static Delegate? cb_setByte_IB;
		/// <summary>
		/// _IarrayB stands for (int, byte[]), written [B in JNI form, and is the only cache here
		/// whose value argument is a Java array.
		/// </summary>
		static Delegate? cb_setBytes_IarrayB;
		static Delegate? cb_setCharacterStream_ILjava_io_Reader_;
		static Delegate? cb_setCharacterStream_ILjava_io_Reader_I;
		static Delegate? cb_setCharacterStream_ILjava_io_Reader_J;
		static Delegate? cb_setClob_ILjava_io_Reader_;
		static Delegate? cb_setClob_ILjava_io_Reader_J;
		static Delegate? cb_setClob_ILjava_sql_Clob_;
		static Delegate? cb_setDate_ILjava_sql_Date_;
		static Delegate? cb_setDate_ILjava_sql_Date_Ljava_util_Calendar_;
		static Delegate? cb_setDouble_ID;
		static Delegate? cb_setFloat_IF;
		static Delegate? cb_setInt_II;
		static Delegate? cb_setLong_IJ;
		static Delegate? cb_setNCharacterStream_ILjava_io_Reader_;
		static Delegate? cb_setNCharacterStream_ILjava_io_Reader_J;
		static Delegate? cb_setNClob_ILjava_io_Reader_;
		static Delegate? cb_setNClob_ILjava_io_Reader_J;
		static Delegate? cb_setNClob_ILjava_sql_NClob_;
		static Delegate? cb_setNString_ILjava_lang_String_;
		/// <summary>
		/// setNull has two overloads, so the form taking only a type code (_II) and the form adding
		/// a type name string (_IILjava_lang_String_) need separate delegates.
		/// </summary>
		static Delegate? cb_setNull_II;
		static Delegate? cb_setNull_IILjava_lang_String_;
		static Delegate? cb_setObject_ILjava_lang_Object_;
		static Delegate? cb_setObject_ILjava_lang_Object_I;
		/// <summary>
		/// The three setObject caches differ only in how many trailing int arguments follow the
		/// object: none, a target type, or a target type plus a scale or length.
		/// </summary>
		static Delegate? cb_setObject_ILjava_lang_Object_II;
		static Delegate? cb_setRef_ILjava_sql_Ref_;
		static Delegate? cb_setRowId_ILjava_sql_RowId_;
		static Delegate? cb_setSQLXML_ILjava_sql_SQLXML_;
		static Delegate? cb_setShort_IS;
		static Delegate? cb_setString_ILjava_lang_String_;
		static Delegate? cb_setTime_ILjava_sql_Time_;
		static Delegate? cb_setTime_ILjava_sql_Time_Ljava_util_Calendar_;
		static Delegate? cb_setTimestamp_ILjava_sql_Timestamp_;
		static Delegate? cb_setTimestamp_ILjava_sql_Timestamp_Ljava_util_Calendar_;
		static Delegate? cb_setURL_ILjava_net_URL_;
		/// <summary>
		/// This cache belongs to the one member marked obsolete; its connector and n_ method carry
		/// the Obsolete attribute as well.
		/// </summary>
		static Delegate? cb_setUnicodeStream_ILjava_io_InputStream_I;

		/// <java-name>
		/// command
		/// </java-name>
		[Register ("command")]
		protected global::Org.H2.Command.ICommandInterface Command {
			// Each read goes back to Java: the field is fetched by its name-and-type key and the
			// returned local reference is wrapped with TransferLocalRef, so the wrapper owns it
			// and the caller has nothing to release. A value held on the managed side is therefore
			// not refreshed if Java code reassigns the field.
			get { return global::Java.Lang.Object.GetObject<global::Org.H2.Command.ICommandInterface> (_members.InstanceFields.GetObjectValue ("command.Lorg/h2/command/CommandInterface;", this)!.Handle, JniHandleOwnership.TransferLocalRef)!; }
			set {
				// The setter makes a local reference of its own for the value, so the field can be
				// written through a JniObjectReference without touching the ownership of the
				// caller's wrapper.
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// The key names the Java field and its JNI type separated by a dot; both parts
					// must match the Java declaration exactly or the field lookup in _members
					// fails at run time.
					_members.InstanceFields.SetValue ("command.Lorg/h2/command/CommandInterface;", this, new JniObjectReference (native_value));
				} finally {
					// Once stored, the object is held by the Java field itself, so the temporary
					// local reference is deleted in finally whether or not the write throws,
					// keeping the thread's local reference table from filling up.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handle of the Java class object registered for org/h2/jdbc/JdbcPreparedStatement, taken
		/// from the same peer member table the instance members use; being internal, it is
		/// reachable from elsewhere in this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the shared per-class table makes the base peer machinery resolve methods
			// and fields against this Java class instead of against the one registered for
			// JdbcStatement.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType name the Java class and managed type this peer
			// declares. When the real object is a managed subclass, calls made through _members go
			// non-virtually to this class's Java method. As a result, a managed override that
			// calls its base does not loop back into itself.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Taking the managed type from _members keeps the threshold type tied to the same
			// registration that supplies class_ref and ThresholdClass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this when it wraps an existing Java object. transfer says whether the
		/// new wrapper takes over javaReference or leaves it with the caller, and nothing beyond
		/// what JdbcStatement sets up is stored.
		/// </summary>
		protected JdbcPreparedStatement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Connector named in the Register attribute on MetaData's getter. The runtime asks for it
		/// when a managed subclass overrides the getter and binds the returned delegate as the Java
		/// native method.
		/// </summary>
		static Delegate GetGetMetaDataHandler ()
		{
			// The delegate is built on the first request only; later requests return the cached
			// instance from cb_getMetaData.
			if (cb_getMetaData == null)
				cb_getMetaData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMetaData);
			return cb_getMetaData;
		}

		/// <summary>
		/// Entry point from Java for getMetaData. It resolves the managed peer for the calling
		/// object with DoNotTransfer, because that handle belongs to the JNI frame of the incoming
		/// call.
		/// </summary>
		static IntPtr n_GetMetaData (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Whatever the managed getter returns, including a subclass override, is turned into a
			// new local reference and handed back to Java as the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.MetaData);
		}

		/// <java-name>
		/// getMetaData
		/// </java-name>
		public virtual unsafe global::Java.Sql.IResultSetMetaData MetaData {
			// The Java name and JNI signature here must agree with the __id key below, and the
			// third argument must name the connector method above; otherwise overrides cannot be
			// registered.
			[Register ("getMetaData", "()Ljava/sql/ResultSetMetaData;", "GetGetMetaDataHandler")]
			get {
				// __id joins the Java method name and its JNI signature with a dot; _members uses
				// it as the key to find the method ID and cache it for later calls.
				const string __id = "getMetaData.()Ljava/sql/ResultSetMetaData;";
				// getMetaData takes no arguments, so null is passed in place of an argument array.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the returned wrapper take ownership of the call's local
				// reference, so nothing is left for this getter to delete.
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IResultSetMetaData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Connector for ParameterMetaData's getter, following the same build-once-then-reuse rule
		/// as the other connectors.
		/// </summary>
		static Delegate GetGetParameterMetaDataHandler ()
		{
			if (cb_getParameterMetaData == null)
				cb_getParameterMetaData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParameterMetaData);
			return cb_getParameterMetaData;
		}

		/// <summary>
		/// Java reaches a managed override of ParameterMetaData through here; no arguments besides
		/// the peer are passed.
		/// </summary>
		static IntPtr n_GetParameterMetaData (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The interface returned by managed code becomes a fresh local reference that Java
			// receives as the result.
			return JNIEnv.ToLocalJniHandle (__this.ParameterMetaData);
		}

		/// <java-name>
		/// getParameterMetaData
		/// </java-name>
		public virtual unsafe global::Java.Sql.IParameterMetaData ParameterMetaData {
			[Register ("getParameterMetaData", "()Ljava/sql/ParameterMetaData;", "GetGetParameterMetaDataHandler")]
			get {
				// Under JDBC this describes the placeholders of the prepared SQL, such as their
				// count and types. The call reaches Java on every read, and nothing is cached on
				// the managed side.
				const string __id = "getParameterMetaData.()Ljava/sql/ParameterMetaData;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IParameterMetaData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Connector for AddBatch; the Action delegate matches a void Java method with no
		/// arguments, signature ()V.
		/// </summary>
		static Delegate GetAddBatchHandler ()
		{
			if (cb_addBatch == null)
				cb_addBatch = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddBatch);
			return cb_addBatch;
		}

		/// <summary>
		/// Static callback used when Java calls addBatch on an object whose managed class overrides
		/// AddBatch.
		/// </summary>
		static void n_AddBatch (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AddBatch ();
		}

		/// <java-name>
		/// addBatch
		/// </java-name>
		[Register ("addBatch", "()V", "GetAddBatchHandler")]
		public virtual unsafe void AddBatch ()
		{
			// Under the JDBC contract this queues the parameter values set so far as one entry of
			// the batch, so the Set… calls for a row must come before it.
			const string __id = "addBatch.()V";
			// InvokeVirtualVoidMethod discards nothing and returns nothing; any Java exception
			// raised by the driver surfaces as a managed exception from this call.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Connector for ClearParameters, same lazy caching into its own cb_ field.
		/// </summary>
		static Delegate GetClearParametersHandler ()
		{
			if (cb_clearParameters == null)
				cb_clearParameters = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearParameters);
			return cb_clearParameters;
		}

		/// <summary>
		/// Callback from Java into a managed ClearParameters override; the peer is looked up
		/// without taking ownership of its handle.
		/// </summary>
		static void n_ClearParameters (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearParameters ();
		}

		/// <java-name>
		/// clearParameters
		/// </java-name>
		[Register ("clearParameters", "()V", "GetClearParametersHandler")]
		public virtual unsafe void ClearParameters ()
		{
			const string __id = "clearParameters.()V";
			// Under JDBC this drops every value set so far, so each placeholder must be set again
			// before the next execution; no managed state is involved.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Connector for Execute; the delegate returns bool to match the Z return code in ()Z.
		/// </summary>
		static Delegate GetExecuteHandler ()
		{
			if (cb_execute == null)
				cb_execute = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Execute);
			return cb_execute;
		}

		/// <summary>
		/// The bool from the managed override is returned directly to Java as a jboolean.
		/// </summary>
		static bool n_Execute (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Execute ();
		}

		/// <java-name>
		/// execute
		/// </java-name>
		[Register ("execute", "()Z", "GetExecuteHandler")]
		public virtual unsafe bool Execute ()
		{
			// Under JDBC the result is true when the first result is a result set, and false when
			// it is an update count or there is no result.
			const string __id = "execute.()Z";
			// InvokeVirtualBooleanMethod performs the call and converts the JNI boolean to a .NET
			// bool.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		/// <summary>
		/// Connector for ExecuteQuery; the IntPtr return carries the result set handle back to
		/// Java.
		/// </summary>
		static Delegate GetExecuteQueryHandler ()
		{
			if (cb_executeQuery == null)
				cb_executeQuery = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ExecuteQuery);
			return cb_executeQuery;
		}

		static IntPtr n_ExecuteQuery (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ResultSet produced by managed code is wrapped into a new local reference so the
			// Java caller receives a usable handle.
			return JNIEnv.ToLocalJniHandle (__this.ExecuteQuery ());
		}

		/// <java-name>
		/// executeQuery
		/// </java-name>
		[Register ("executeQuery", "()Ljava/sql/ResultSet;", "GetExecuteQueryHandler")]
		public virtual unsafe global::Java.Sql.IResultSet ExecuteQuery ()
		{
			// The signature's return part, Ljava/sql/ResultSet;, must match the Java declaration
			// exactly, or the method lookup fails.
			const string __id = "executeQuery.()Ljava/sql/ResultSet;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The returned wrapper owns the local reference from the call, so reading rows through
			// it does not require any cleanup here.
			return global::Java.Lang.Object.GetObject<global::Java.Sql.IResultSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate GetExecuteUpdateHandler ()
		{
			if (cb_executeUpdate == null)
				cb_executeUpdate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_ExecuteUpdate);
			return cb_executeUpdate;
		}

		/// <summary>
		/// The count from a managed override goes back to Java unchanged as a 32-bit int.
		/// </summary>
		static int n_ExecuteUpdate (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ExecuteUpdate ();
		}

		/// <java-name>
		/// executeUpdate
		/// </java-name>
		[Register ("executeUpdate", "()I", "GetExecuteUpdateHandler")]
		public virtual unsafe int ExecuteUpdate ()
		{
			const string __id = "executeUpdate.()I";
			// Returns the JDBC update count as an int; InvokeVirtualInt32Method reads the JNI jint
			// result without conversion.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Connector for SetArray; the delegate receives the parameter index as int and the array
		/// as a raw handle.
		/// </summary>
		static Delegate GetSetArray_ILjava_sql_Array_Handler ()
		{
			if (cb_setArray_ILjava_sql_Array_ == null)
				cb_setArray_ILjava_sql_Array_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetArray_ILjava_sql_Array_);
			return cb_setArray_ILjava_sql_Array_;
		}

		static void n_SetArray_ILjava_sql_Array_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The java.sql.Array argument is wrapped with DoNotTransfer, since its local reference
			// belongs to the JNI frame of the incoming call.
			global::Java.Sql.IArray p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.IArray> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetArray (p0, p1);
		}

		/// <java-name>
		/// setArray
		/// </java-name>
		[Register ("setArray", "(ILjava/sql/Array;)V", "GetSetArray_ILjava_sql_Array_Handler")]
		public virtual unsafe void SetArray (int p0, global::Java.Sql.IArray? p1)
		{
			const string __id = "setArray.(ILjava/sql/Array;)V";
			try {
				// stackalloc places the JNI argument slots on this call's stack frame; their
				// number must equal the parameters in the signature, index first and value second.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// A null p1 is sent as a zero handle, which Java sees as null. Otherwise the
				// interface is cast to Java.Lang.Object to reach its handle, so any implementation
				// passed here must be a Java peer.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive keeps the managed wrapper reachable until the Java call has returned,
				// so a collection during the call cannot release the Java reference whose handle
				// was passed.
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Connector for the two-argument setAsciiStream overload, cached in its own field apart
		/// from the int and long length overloads.
		/// </summary>
		static Delegate GetSetAsciiStream_ILjava_io_InputStream_Handler ()
		{
			if (cb_setAsciiStream_ILjava_io_InputStream_ == null)
				cb_setAsciiStream_ILjava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetAsciiStream_ILjava_io_InputStream_);
			return cb_setAsciiStream_ILjava_io_InputStream_;
		}

		static void n_SetAsciiStream_ILjava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// InputStreamInvoker presents the incoming Java InputStream to managed code as a
			// System.IO.Stream; DoNotTransfer leaves its local reference to the JNI frame.
			global::System.IO.Stream p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAsciiStream (p0, p1);
		}

		/// <java-name>
		/// setAsciiStream
		/// </java-name>
		[Register ("setAsciiStream", "(ILjava/io/InputStream;)V", "GetSetAsciiStream_ILjava_io_InputStream_Handler")]
		public virtual unsafe void SetAsciiStream (int p0, global::System.IO.Stream? p1)
		{
			const string __id = "setAsciiStream.(ILjava/io/InputStream;)V";
			// InputStreamAdapter wraps the managed Stream in a Java InputStream and returns a
			// local reference this method owns; Java then reads the data through that adapter.
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The local reference is deleted in finally even if the call throws. This only
				// drops the reference and does not close or dispose the managed stream.
				JNIEnv.DeleteLocalRef (native_p1);
				// KeepAlive holds p1 until after the call so the stream cannot be collected while
				// the adapter might still be reading from it during the call.
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate GetSetAsciiStream_ILjava_io_InputStream_IHandler ()
		{
			if (cb_setAsciiStream_ILjava_io_InputStream_I == null)
				cb_setAsciiStream_ILjava_io_InputStream_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, int>) n_SetAsciiStream_ILjava_io_InputStream_I);
			return cb_setAsciiStream_ILjava_io_InputStream_I;
		}

		static void n_SetAsciiStream_ILjava_io_InputStream_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// p2 is the length as an int here; the J overload below carries the same value as a
			// long.
			__this.SetAsciiStream (p0, p1, p2);
		}

		/// <java-name>
		/// setAsciiStream
		/// </java-name>
		[Register ("setAsciiStream", "(ILjava/io/InputStream;I)V", "GetSetAsciiStream_ILjava_io_InputStream_IHandler")]
		public virtual unsafe void SetAsciiStream (int p0, global::System.IO.Stream? p1, int p2)
		{
			const string __id = "setAsciiStream.(ILjava/io/InputStream;I)V";
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The third slot holds the length, which under JDBC is the number of bytes to take
				// from the stream.
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate GetSetAsciiStream_ILjava_io_InputStream_JHandler ()
		{
			if (cb_setAsciiStream_ILjava_io_InputStream_J == null)
				cb_setAsciiStream_ILjava_io_InputStream_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, long>) n_SetAsciiStream_ILjava_io_InputStream_J);
			return cb_setAsciiStream_ILjava_io_InputStream_J;
		}

		static void n_SetAsciiStream_ILjava_io_InputStream_J (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, long p2)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Both the int and long length forms call the managed overload that matches the
			// incoming width, so no narrowing happens on the way in.
			__this.SetAsciiStream (p0, p1, p2);
		}

		/// <java-name>
		/// setAsciiStream
		/// </java-name>
		[Register ("setAsciiStream", "(ILjava/io/InputStream;J)V", "GetSetAsciiStream_ILjava_io_InputStream_JHandler")]
		public virtual unsafe void SetAsciiStream (int p0, global::System.IO.Stream? p1, long p2)
		{
			const string __id = "setAsciiStream.(ILjava/io/InputStream;J)V";
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Connector for SetBigDecimal, one reference argument after the index.
		/// </summary>
		static Delegate GetSetBigDecimal_ILjava_math_BigDecimal_Handler ()
		{
			if (cb_setBigDecimal_ILjava_math_BigDecimal_ == null)
				cb_setBigDecimal_ILjava_math_BigDecimal_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetBigDecimal_ILjava_math_BigDecimal_);
			return cb_setBigDecimal_ILjava_math_BigDecimal_;
		}

		static void n_SetBigDecimal_ILjava_math_BigDecimal_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java.Math.BigDecimal is itself a Java peer, so the incoming handle maps to the same
			// wrapper type the managed API takes, with no value conversion.
			global::Java.Math.BigDecimal p1 = global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetBigDecimal (p0, p1);
		}

		/// <java-name>
		/// setBigDecimal
		/// </java-name>
		[Register ("setBigDecimal", "(ILjava/math/BigDecimal;)V", "GetSetBigDecimal_ILjava_math_BigDecimal_Handler")]
		public virtual unsafe void SetBigDecimal (int p0, global::Java.Math.BigDecimal? p1)
		{
			const string __id = "setBigDecimal.(ILjava/math/BigDecimal;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// No conversion from System.Decimal takes place; callers must build a
				// Java.Math.BigDecimal, whose handle is passed as is.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Connector for the two-argument setBinaryStream overload, without a length.
		/// </summary>
		static Delegate GetSetBinaryStream_ILjava_io_InputStream_Handler ()
		{
			if (cb_setBinaryStream_ILjava_io_InputStream_ == null)
				cb_setBinaryStream_ILjava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetBinaryStream_ILjava_io_InputStream_);
			return cb_setBinaryStream_ILjava_io_InputStream_;
		}

		static void n_SetBinaryStream_ILjava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same Java-to-managed stream wrapping as the ASCII setters; only the Java method
			// being overridden differs.
			global::System.IO.Stream p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetBinaryStream (p0, p1);
		}

		/// <java-name>
		/// setBinaryStream
		/// </java-name>
		[Register ("setBinaryStream", "(ILjava/io/InputStream;)V", "GetSetBinaryStream_ILjava_io_InputStream_Handler")]
		public virtual unsafe void SetBinaryStream (int p0, global::System.IO.Stream? p1)
		{
			const string __id = "setBinaryStream.(ILjava/io/InputStream;)V";
			// The adapter's local reference is owned here and is released in the finally block
			// below.
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleting before KeepAlive is fine, because the Java call has already returned by
				// the time finally runs.
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate GetSetBinaryStream_ILjava_io_InputStream_IHandler ()
		{
			if (cb_setBinaryStream_ILjava_io_InputStream_I == null)
				cb_setBinaryStream_ILjava_io_InputStream_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, int>) n_SetBinaryStream_ILjava_io_InputStream_I);
			return cb_setBinaryStream_ILjava_io_InputStream_I;
		}

		static void n_SetBinaryStream_ILjava_io_InputStream_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed override receives a Stream that reads from the Java InputStream, plus
			// the length given by Java.
			global::System.IO.Stream p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetBinaryStream (p0, p1, p2);
		}

		/// <java-name>
		/// setBinaryStream
		/// </java-name>
		[Register ("setBinaryStream", "(ILjava/io/InputStream;I)V", "GetSetBinaryStream_ILjava_io_InputStream_IHandler")]
		public virtual unsafe void SetBinaryStream (int p0, global::System.IO.Stream? p1, int p2)
		{
			const string __id = "setBinaryStream.(ILjava/io/InputStream;I)V";
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Third slot: the byte count as a 32-bit int.
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate GetSetBinaryStream_ILjava_io_InputStream_JHandler ()
		{
			if (cb_setBinaryStream_ILjava_io_InputStream_J == null)
				cb_setBinaryStream_ILjava_io_InputStream_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, long>) n_SetBinaryStream_ILjava_io_InputStream_J);
			return cb_setBinaryStream_ILjava_io_InputStream_J;
		}

		static void n_SetBinaryStream_ILjava_io_InputStream_J (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, long p2)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetBinaryStream (p0, p1, p2);
		}

		/// <java-name>
		/// setBinaryStream
		/// </java-name>
		[Register ("setBinaryStream", "(ILjava/io/InputStream;J)V", "GetSetBinaryStream_ILjava_io_InputStream_JHandler")]
		public virtual unsafe void SetBinaryStream (int p0, global::System.IO.Stream? p1, long p2)
		{
			const string __id = "setBinaryStream.(ILjava/io/InputStream;J)V";
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Third slot: the byte count as a 64-bit long.
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Connector for setBlob taking an InputStream, separate from the overload taking a
		/// java.sql.Blob.
		/// </summary>
		static Delegate GetSetBlob_ILjava_io_InputStream_Handler ()
		{
			if (cb_setBlob_ILjava_io_InputStream_ == null)
				cb_setBlob_ILjava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetBlob_ILjava_io_InputStream_);
			return cb_setBlob_ILjava_io_InputStream_;
		}

		static void n_SetBlob_ILjava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The stream form of setBlob uses the same stream wrapping as the binary-stream
			// setters.
			global::System.IO.Stream p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetBlob (p0, p1);
		}

		/// <java-name>
		/// setBlob
		/// </java-name>
		[Register ("setBlob", "(ILjava/io/InputStream;)V", "GetSetBlob_ILjava_io_InputStream_Handler")]
		public virtual unsafe void SetBlob (int p0, global::System.IO.Stream? p1)
		{
			const string __id = "setBlob.(ILjava/io/InputStream;)V";
			// The managed stream is exposed to Java through an adapter; the blob's content is
			// whatever the driver reads from it.
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate GetSetBlob_ILjava_io_InputStream_JHandler ()
		{
			if (cb_setBlob_ILjava_io_InputStream_J == null)
				cb_setBlob_ILjava_io_InputStream_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, long>) n_SetBlob_ILjava_io_InputStream_J);
			return cb_setBlob_ILjava_io_InputStream_J;
		}

		static void n_SetBlob_ILjava_io_InputStream_J (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, long p2)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetBlob (p0, p1, p2);
		}

		/// <java-name>
		/// setBlob
		/// </java-name>
		[Register ("setBlob", "(ILjava/io/InputStream;J)V", "GetSetBlob_ILjava_io_InputStream_JHandler")]
		public virtual unsafe void SetBlob (int p0, global::System.IO.Stream? p1, long p2)
		{
			const string __id = "setBlob.(ILjava/io/InputStream;J)V";
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Under JDBC the long is the number of bytes in the stream that make up the blob.
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Connector for setBlob taking a java.sql.Blob object rather than a stream.
		/// </summary>
		static Delegate GetSetBlob_ILjava_sql_Blob_Handler ()
		{
			if (cb_setBlob_ILjava_sql_Blob_ == null)
				cb_setBlob_ILjava_sql_Blob_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetBlob_ILjava_sql_Blob_);
			return cb_setBlob_ILjava_sql_Blob_;
		}

		static void n_SetBlob_ILjava_sql_Blob_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming Blob is wrapped as its Java interface with DoNotTransfer, so no
			// reference needs deleting afterward.
			global::Java.Sql.IBlob p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.IBlob> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetBlob (p0, p1);
		}

		/// <java-name>
		/// setBlob
		/// </java-name>
		[Register ("setBlob", "(ILjava/sql/Blob;)V", "GetSetBlob_ILjava_sql_Blob_Handler")]
		public virtual unsafe void SetBlob (int p0, global::Java.Sql.IBlob? p1)
		{
			const string __id = "setBlob.(ILjava/sql/Blob;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// A Java.Sql.IBlob implementation that is not a Java.Lang.Object subclass fails at
				// this cast, before any JNI call is made.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Connector for SetBoolean; Z is the JNI code for boolean.
		/// </summary>
		static Delegate GetSetBoolean_IZHandler ()
		{
			if (cb_setBoolean_IZ == null)
				cb_setBoolean_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, bool>) n_SetBoolean_IZ);
			return cb_setBoolean_IZ;
		}

		static void n_SetBoolean_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed override receives the Java boolean already converted to bool.
			__this.SetBoolean (p0, p1);
		}

		/// <java-name>
		/// setBoolean
		/// </java-name>
		[Register ("setBoolean", "(IZ)V", "GetSetBoolean_IZHandler")]
		public virtual unsafe void SetBoolean (int p0, bool p1)
		{
			const string __id = "setBoolean.(IZ)V";
			// Primitive setters hold no references, so they skip try/finally; nothing needs
			// releasing or keeping alive after the call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			// JniArgumentValue stores the bool as a JNI jboolean in the second slot.
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Connector for SetByte; B is the JNI code for a signed byte.
		/// </summary>
		static Delegate GetSetByte_IBHandler ()
		{
			if (cb_setByte_IB == null)
				cb_setByte_IB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, sbyte>) n_SetByte_IB);
			return cb_setByte_IB;
		}

		/// <summary>
		/// sbyte is used because Java's byte is signed (-128 to 127); a .NET byte value such as 200
		/// would have to be passed as 200 - 256 = -56.
		/// </summary>
		static void n_SetByte_IB (IntPtr jnienv, IntPtr native__this, int p0, sbyte p1)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetByte (p0, p1);
		}

		/// <java-name>
		/// setByte
		/// </java-name>
		[Register ("setByte", "(IB)V", "GetSetByte_IBHandler")]
		public virtual unsafe void SetByte (int p0, sbyte p1)
		{
			const string __id = "setByte.(IB)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			// The sbyte is stored as a JNI jbyte with its bits unchanged.
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Connector for SetBytes, whose value arrives as a Java byte[] handle.
		/// </summary>
		static Delegate GetSetBytes_IarrayBHandler ()
		{
			if (cb_setBytes_IarrayB == null)
				cb_setBytes_IarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetBytes_IarrayB);
			return cb_setBytes_IarrayB;
		}

		static void n_SetBytes_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java byte[] is read into a managed byte array before the override sees it; a
			// null handle gives a null array.
			byte[]? p1 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetBytes (p0, p1);
			// After the override returns, the managed contents are written back into the Java
			// array so changes made by the override are visible to Java; this step is skipped for
			// a null array.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

		/// <java-name>
		/// setBytes
		/// </java-name>
		[Register ("setBytes", "(I[B)V", "GetSetBytes_IarrayBHandler")]
		public virtual unsafe void SetBytes (int p0, byte[]? p1)
		{
			const string __id = "setBytes.(I[B)V";
			// JNIEnv.NewArray builds a Java byte[] filled from p1, so Java works on its own array
			// rather than on managed memory.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// For a non-null p1, the Java array is copied back into p1 after the call, so any
				// change the driver made to it shows up in the caller's array. The local reference
				// is then freed; both steps are skipped when p1 is null.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Connector for SetCharacterStream without a length.
		/// </summary>
		static Delegate GetSetCharacterStream_ILjava_io_Reader_Handler ()
		{
			if (cb_setCharacterStream_ILjava_io_Reader_ == null)
				cb_setCharacterStream_ILjava_io_Reader_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetCharacterStream_ILjava_io_Reader_);
			return cb_setCharacterStream_ILjava_io_Reader_;
		}

		static void n_SetCharacterStream_ILjava_io_Reader_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Readers are passed as Java.IO.Reader peers rather than as a managed TextReader, so
			// no adapter and no extra local reference are involved.
			global::Java.IO.Reader p1 = global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCharacterStream (p0, p1);
		}

		/// <java-name>
		/// setCharacterStream
		/// </java-name>
		[Register ("setCharacterStream", "(ILjava/io/Reader;)V", "GetSetCharacterStream_ILjava_io_Reader_Handler")]
		public virtual unsafe void SetCharacterStream (int p0, global::Java.IO.Reader? p1)
		{
			const string __id = "setCharacterStream.(ILjava/io/Reader;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// The Reader's existing handle is passed as is; because this method made no new
				// reference, the finally block only keeps p1 alive.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate GetSetCharacterStream_ILjava_io_Reader_IHandler ()
		{
			if (cb_setCharacterStream_ILjava_io_Reader_I == null)
				cb_setCharacterStream_ILjava_io_Reader_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, int>) n_SetCharacterStream_ILjava_io_Reader_I);
			return cb_setCharacterStream_ILjava_io_Reader_I;
		}

		static void n_SetCharacterStream_ILjava_io_Reader_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.IO.Reader p1 = global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// p2 is the character count, passed to the managed override unchanged.
			__this.SetCharacterStream (p0, p1, p2);
		}

		/// <java-name>
		/// setCharacterStream
		/// </java-name>
		[Register ("setCharacterStream", "(ILjava/io/Reader;I)V", "GetSetCharacterStream_ILjava_io_Reader_IHandler")]
		public virtual unsafe void SetCharacterStream (int p0, global::Java.IO.Reader? p1, int p2)
		{
			const string __id = "setCharacterStream.(ILjava/io/Reader;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Under JDBC the third argument is a number of characters, not bytes.
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate GetSetCharacterStream_ILjava_io_Reader_JHandler ()
		{
			if (cb_setCharacterStream_ILjava_io_Reader_J == null)
				cb_setCharacterStream_ILjava_io_Reader_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, long>) n_SetCharacterStream_ILjava_io_Reader_J);
			return cb_setCharacterStream_ILjava_io_Reader_J;
		}

		static void n_SetCharacterStream_ILjava_io_Reader_J (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, long p2)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.IO.Reader p1 = global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCharacterStream (p0, p1, p2);
		}

		/// <java-name>
		/// setCharacterStream
		/// </java-name>
		[Register ("setCharacterStream", "(ILjava/io/Reader;J)V", "GetSetCharacterStream_ILjava_io_Reader_JHandler")]
		public virtual unsafe void SetCharacterStream (int p0, global::Java.IO.Reader? p1, long p2)
		{
			const string __id = "setCharacterStream.(ILjava/io/Reader;J)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Long character count for readers whose length exceeds the int range.
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Connector for setClob taking a Reader, without a length.
		/// </summary>
		static Delegate GetSetClob_ILjava_io_Reader_Handler ()
		{
			if (cb_setClob_ILjava_io_Reader_ == null)
				cb_setClob_ILjava_io_Reader_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetClob_ILjava_io_Reader_);
			return cb_setClob_ILjava_io_Reader_;
		}

		static void n_SetClob_ILjava_io_Reader_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Reader is wrapped without ownership; the managed override must not assume it can
			// dispose the Java reference.
			global::Java.IO.Reader p1 = global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetClob (p0, p1);
		}

		/// <java-name>
		/// setClob
		/// </java-name>
		[Register ("setClob", "(ILjava/io/Reader;)V", "GetSetClob_ILjava_io_Reader_Handler")]
		public virtual unsafe void SetClob (int p0, global::Java.IO.Reader? p1)
		{
			const string __id = "setClob.(ILjava/io/Reader;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// The Clob content is read by the driver from this Reader; the binding only passes
				// the handle.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate GetSetClob_ILjava_io_Reader_JHandler ()
		{
			if (cb_setClob_ILjava_io_Reader_J == null)
				cb_setClob_ILjava_io_Reader_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, long>) n_SetClob_ILjava_io_Reader_J);
			return cb_setClob_ILjava_io_Reader_J;
		}

		static void n_SetClob_ILjava_io_Reader_J (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, long p2)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.IO.Reader p1 = global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetClob (p0, p1, p2);
		}

		/// <java-name>
		/// setClob
		/// </java-name>
		[Register ("setClob", "(ILjava/io/Reader;J)V", "GetSetClob_ILjava_io_Reader_JHandler")]
		public virtual unsafe void SetClob (int p0, global::Java.IO.Reader? p1, long p2)
		{
			const string __id = "setClob.(ILjava/io/Reader;J)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Under JDBC this is the number of characters in the Reader that form the clob.
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate GetSetClob_ILjava_sql_Clob_Handler ()
		{
			if (cb_setClob_ILjava_sql_Clob_ == null)
				cb_setClob_ILjava_sql_Clob_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetClob_ILjava_sql_Clob_);
			return cb_setClob_ILjava_sql_Clob_;
		}

		static void n_SetClob_ILjava_sql_Clob_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Clob arrives as its Java interface wrapper; no conversion to a managed string
			// happens.
			global::Java.Sql.IClob p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.IClob> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetClob (p0, p1);
		}

		/// <java-name>
		/// setClob
		/// </java-name>
		[Register ("setClob", "(ILjava/sql/Clob;)V", "GetSetClob_ILjava_sql_Clob_Handler")]
		public virtual unsafe void SetClob (int p0, global::Java.Sql.IClob? p1)
		{
			const string __id = "setClob.(ILjava/sql/Clob;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// A Java.Sql.IClob passed here must be a Java.Lang.Object subclass for this cast
				// to succeed.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Connector for setDate without a Calendar.
		/// </summary>
		static Delegate GetSetDate_ILjava_sql_Date_Handler ()
		{
			if (cb_setDate_ILjava_sql_Date_ == null)
				cb_setDate_ILjava_sql_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetDate_ILjava_sql_Date_);
			return cb_setDate_ILjava_sql_Date_;
		}

		static void n_SetDate_ILjava_sql_Date_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The java.sql.Date arrives as a Java peer, with no conversion to System.DateTime in
			// either direction.
			global::Java.Sql.Date p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.Date> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDate (p0, p1);
		}

		/// <java-name>
		/// setDate
		/// </java-name>
		[Register ("setDate", "(ILjava/sql/Date;)V", "GetSetDate_ILjava_sql_Date_Handler")]
		public virtual unsafe void SetDate (int p0, global::Java.Sql.Date? p1)
		{
			const string __id = "setDate.(ILjava/sql/Date;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// A null date is sent as a zero handle; under JDBC this sets the parameter to SQL
				// NULL.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate GetSetDate_ILjava_sql_Date_Ljava_util_Calendar_Handler ()
		{
			if (cb_setDate_ILjava_sql_Date_Ljava_util_Calendar_ == null)
				cb_setDate_ILjava_sql_Date_Ljava_util_Calendar_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_SetDate_ILjava_sql_Date_Ljava_util_Calendar_);
			return cb_setDate_ILjava_sql_Date_Ljava_util_Calendar_;
		}

		static void n_SetDate_ILjava_sql_Date_Ljava_util_Calendar_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Sql.Date p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.Date> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// The Calendar is wrapped the same way; under JDBC the driver uses it to choose the
			// time zone for interpreting the date.
			global::Java.Util.Calendar p2 = global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDate (p0, p1, p2);
		}

		/// <java-name>
		/// setDate
		/// </java-name>
		[Register ("setDate", "(ILjava/sql/Date;Ljava/util/Calendar;)V", "GetSetDate_ILjava_sql_Date_Ljava_util_Calendar_Handler")]
		public virtual unsafe void SetDate (int p0, global::Java.Sql.Date? p1, global::Java.Util.Calendar? p2)
		{
			const string __id = "setDate.(ILjava/sql/Date;Ljava/util/Calendar;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Each reference gets its own null check, so a null Calendar can be passed
				// alongside a non-null date.
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers are kept alive until the call returns; dropping either KeepAlive
				// would leave that object's Java reference open to release during the call.
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Connector for SetDouble; D is the JNI code for double.
		/// </summary>
		static Delegate GetSetDouble_IDHandler ()
		{
			if (cb_setDouble_ID == null)
				cb_setDouble_ID = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, double>) n_SetDouble_ID);
			return cb_setDouble_ID;
		}

		static void n_SetDouble_ID (IntPtr jnienv, IntPtr native__this, int p0, double p1)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed override receives the jdouble as a .NET double of the same 64-bit width.
			__this.SetDouble (p0, p1);
		}

		/// <java-name>
		/// setDouble
		/// </java-name>
		[Register ("setDouble", "(ID)V", "GetSetDouble_IDHandler")]
		public virtual unsafe void SetDouble (int p0, double p1)
		{
			const string __id = "setDouble.(ID)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			// double maps straight to a JNI jdouble, so no rounding happens crossing the boundary.
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Connector for SetFloat; F is the JNI code for float.
		/// </summary>
		static Delegate GetSetFloat_IFHandler ()
		{
			if (cb_setFloat_IF == null)
				cb_setFloat_IF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float>) n_SetFloat_IF);
			return cb_setFloat_IF;
		}

		static void n_SetFloat_IF (IntPtr jnienv, IntPtr native__this, int p0, float p1)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetFloat (p0, p1);
		}

		/// <java-name>
		/// setFloat
		/// </java-name>
		[Register ("setFloat", "(IF)V", "GetSetFloat_IFHandler")]
		public virtual unsafe void SetFloat (int p0, float p1)
		{
			const string __id = "setFloat.(IF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			// A .NET float is a 32-bit value, matching Java's float exactly.
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Connector for SetInt; _II means both the index and the value are Java ints.
		/// </summary>
		static Delegate GetSetInt_IIHandler ()
		{
			if (cb_setInt_II == null)
				cb_setInt_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetInt_II);
			return cb_setInt_II;
		}

		static void n_SetInt_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetInt (p0, p1);
		}

		/// <java-name>
		/// setInt
		/// </java-name>
		[Register ("setInt", "(II)V", "GetSetInt_IIHandler")]
		public virtual unsafe void SetInt (int p0, int p1)
		{
			const string __id = "setInt.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			// Only the value slot carries data for the column; the index in the first slot selects
			// which placeholder it fills.
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Connector for SetLong; J is the JNI code for a 64-bit long.
		/// </summary>
		static Delegate GetSetLong_IJHandler ()
		{
			if (cb_setLong_IJ == null)
				cb_setLong_IJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, long>) n_SetLong_IJ);
			return cb_setLong_IJ;
		}

		static void n_SetLong_IJ (IntPtr jnienv, IntPtr native__this, int p0, long p1)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetLong (p0, p1);
		}

		/// <java-name>
		/// setLong
		/// </java-name>
		[Register ("setLong", "(IJ)V", "GetSetLong_IJHandler")]
		public virtual unsafe void SetLong (int p0, long p1)
		{
			const string __id = "setLong.(IJ)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			// The long is passed as a jlong, with no range checks on either side.
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Connector for setNCharacterStream without a length.
		/// </summary>
		static Delegate GetSetNCharacterStream_ILjava_io_Reader_Handler ()
		{
			if (cb_setNCharacterStream_ILjava_io_Reader_ == null)
				cb_setNCharacterStream_ILjava_io_Reader_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetNCharacterStream_ILjava_io_Reader_);
			return cb_setNCharacterStream_ILjava_io_Reader_;
		}

		static void n_SetNCharacterStream_ILjava_io_Reader_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Handled like SetCharacterStream; only the Java method that is overridden differs.
			global::Java.IO.Reader p1 = global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetNCharacterStream (p0, p1);
		}

		/// <java-name>
		/// setNCharacterStream
		/// </java-name>
		[Register ("setNCharacterStream", "(ILjava/io/Reader;)V", "GetSetNCharacterStream_ILjava_io_Reader_Handler")]
		public virtual unsafe void SetNCharacterStream (int p0, global::Java.IO.Reader? p1)
		{
			const string __id = "setNCharacterStream.(ILjava/io/Reader;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// Under JDBC the N variants mark data as national character data; the binding
				// passes the Reader handle the same way as SetCharacterStream.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Connector for setNCharacterStream with a long length; there is no int-length form among
		/// these callbacks.
		/// </summary>
		static Delegate GetSetNCharacterStream_ILjava_io_Reader_JHandler ()
		{
			if (cb_setNCharacterStream_ILjava_io_Reader_J == null)
				cb_setNCharacterStream_ILjava_io_Reader_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, long>) n_SetNCharacterStream_ILjava_io_Reader_J);
			return cb_setNCharacterStream_ILjava_io_Reader_J;
		}

		static void n_SetNCharacterStream_ILjava_io_Reader_J (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, long p2)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.IO.Reader p1 = global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetNCharacterStream (p0, p1, p2);
		}

		/// <java-name>
		/// setNCharacterStream
		/// </java-name>
		[Register ("setNCharacterStream", "(ILjava/io/Reader;J)V", "GetSetNCharacterStream_ILjava_io_Reader_JHandler")]
		public virtual unsafe void SetNCharacterStream (int p0, global::Java.IO.Reader? p1, long p2)
		{
			const string __id = "setNCharacterStream.(ILjava/io/Reader;J)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Long character count for the national character stream.
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Connector for setNClob taking a Reader, without a length.
		/// </summary>
		static Delegate GetSetNClob_ILjava_io_Reader_Handler ()
		{
			if (cb_setNClob_ILjava_io_Reader_ == null)
				cb_setNClob_ILjava_io_Reader_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetNClob_ILjava_io_Reader_);
			return cb_setNClob_ILjava_io_Reader_;
		}

		static void n_SetNClob_ILjava_io_Reader_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Reader is wrapped without ownership, as with the other Reader setters.
			global::Java.IO.Reader p1 = global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetNClob (p0, p1);
		}

		/// <java-name>
		/// setNClob
		/// </java-name>
		[Register ("setNClob", "(ILjava/io/Reader;)V", "GetSetNClob_ILjava_io_Reader_Handler")]
		public virtual unsafe void SetNClob (int p0, global::Java.IO.Reader? p1)
		{
			const string __id = "setNClob.(ILjava/io/Reader;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// The driver reads the NClob content from this Reader during or after the call,
				// according to its own rules.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Connector for setNClob with a Reader and a long length.
		/// </summary>
		static Delegate GetSetNClob_ILjava_io_Reader_JHandler ()
		{
			if (cb_setNClob_ILjava_io_Reader_J == null)
				cb_setNClob_ILjava_io_Reader_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, long>) n_SetNClob_ILjava_io_Reader_J);
			return cb_setNClob_ILjava_io_Reader_J;
		}

		static void n_SetNClob_ILjava_io_Reader_J (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, long p2)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.IO.Reader p1 = global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetNClob (p0, p1, p2);
		}

		/// <java-name>
		/// setNClob
		/// </java-name>
		[Register ("setNClob", "(ILjava/io/Reader;J)V", "GetSetNClob_ILjava_io_Reader_JHandler")]
		public virtual unsafe void SetNClob (int p0, global::Java.IO.Reader? p1, long p2)
		{
			const string __id = "setNClob.(ILjava/io/Reader;J)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Number of characters to read for the NClob, as a long.
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Connector for setNClob taking a java.sql.NClob object.
		/// </summary>
		static Delegate GetSetNClob_ILjava_sql_NClob_Handler ()
		{
			if (cb_setNClob_ILjava_sql_NClob_ == null)
				cb_setNClob_ILjava_sql_NClob_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetNClob_ILjava_sql_NClob_);
			return cb_setNClob_ILjava_sql_NClob_;
		}

		static void n_SetNClob_ILjava_sql_NClob_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The NClob arrives as its Java interface wrapper, typed as Java.Sql.INClob.
			global::Java.Sql.INClob p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.INClob> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetNClob (p0, p1);
		}

		/// <java-name>
		/// setNClob
		/// </java-name>
		[Register ("setNClob", "(ILjava/sql/NClob;)V", "GetSetNClob_ILjava_sql_NClob_Handler")]
		public virtual unsafe void SetNClob (int p0, global::Java.Sql.INClob? p1)
		{
			const string __id = "setNClob.(ILjava/sql/NClob;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// A Java.Sql.INClob passed here must be a Java.Lang.Object subclass for this cast
				// to succeed.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Connector for SetNString; the value arrives as a java.lang.String handle.
		/// </summary>
		static Delegate GetSetNString_ILjava_lang_String_Handler ()
		{
			if (cb_setNString_ILjava_lang_String_ == null)
				cb_setNString_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetNString_ILjava_lang_String_);
			return cb_setNString_ILjava_lang_String_;
		}

		static void n_SetNString_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JNIEnv.GetString reads the Java string into a managed string; DoNotTransfer leaves
			// the handle owned by the JNI frame.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetNString (p0, p1);
		}

		/// <java-name>
		/// setNString
		/// </java-name>
		[Register ("setNString", "(ILjava/lang/String;)V", "GetSetNString_ILjava_lang_String_Handler")]
		public virtual unsafe void SetNString (int p0, string? p1)
		{
			const string __id = "setNString.(ILjava/lang/String;)V";
			// Strings are not Java peers, so a new Java string is made from p1 and its local
			// reference is owned by this method.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the local reference needs releasing; no managed wrapper exists for a
				// string, so no KeepAlive is needed.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for setNull with just a type code.
		/// </summary>
		static Delegate GetSetNull_IIHandler ()
		{
			if (cb_setNull_II == null)
				cb_setNull_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetNull_II);
			return cb_setNull_II;
		}

		static void n_SetNull_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both ints are passed to the managed override unchanged: the parameter index and the
			// SQL type code.
			__this.SetNull (p0, p1);
		}

		/// <java-name>
		/// setNull
		/// </java-name>
		[Register ("setNull", "(II)V", "GetSetNull_IIHandler")]
		public virtual unsafe void SetNull (int p0, int p1)
		{
			const string __id = "setNull.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			// Under JDBC p1 is a type code from java.sql.Types; it is sent as a plain int with no
			// checking here.
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Connector for setNull with a type code and a type name string.
		/// </summary>
		static Delegate GetSetNull_IILjava_lang_String_Handler ()
		{
			if (cb_setNull_IILjava_lang_String_ == null)
				cb_setNull_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_SetNull_IILjava_lang_String_);
			return cb_setNull_IILjava_lang_String_;
		}

		static void n_SetNull_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The type name is read into a managed string; the Java string stays owned by the JNI
			// frame.
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SetNull (p0, p1, p2);
		}

		/// <java-name>
		/// setNull
		/// </java-name>
		[Register ("setNull", "(IILjava/lang/String;)V", "GetSetNull_IILjava_lang_String_Handler")]
		public virtual unsafe void SetNull (int p0, int p1, string? p2)
		{
			const string __id = "setNull.(IILjava/lang/String;)V";
			// A local Java string is created for the type name and released in finally.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// Under JDBC the type name is used for user-defined and REF types; the binding
				// passes it unchanged.
				__args [2] = new JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Connector for setObject with just an index and a value.
		/// </summary>
		static Delegate GetSetObject_ILjava_lang_Object_Handler ()
		{
			if (cb_setObject_ILjava_lang_Object_ == null)
				cb_setObject_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetObject_ILjava_lang_Object_);
			return cb_setObject_ILjava_lang_Object_;
		}

		static void n_SetObject_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The value is wrapped typed as Java.Lang.Object, so a managed override must inspect
			// it to learn the Java type it received.
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetObject (p0, p1);
		}

		/// <java-name>
		/// setObject
		/// </java-name>
		[Register ("setObject", "(ILjava/lang/Object;)V", "GetSetObject_ILjava_lang_Object_Handler")]
		public virtual unsafe void SetObject (int p0, global::Java.Lang.Object? p1)
		{
			const string __id = "setObject.(ILjava/lang/Object;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// Managed values such as int or string must be wrapped in Java peers, for example
				// Java.Lang.Integer, before the call; only handles are passed here.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Connector for setObject with a target SQL type.
		/// </summary>
		static Delegate GetSetObject_ILjava_lang_Object_IHandler ()
		{
			if (cb_setObject_ILjava_lang_Object_I == null)
				cb_setObject_ILjava_lang_Object_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, int>) n_SetObject_ILjava_lang_Object_I);
			return cb_setObject_ILjava_lang_Object_I;
		}

		static void n_SetObject_ILjava_lang_Object_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// p2 is the target type code, passed to the override unchanged.
			__this.SetObject (p0, p1, p2);
		}

		/// <java-name>
		/// setObject
		/// </java-name>
		[Register ("setObject", "(ILjava/lang/Object;I)V", "GetSetObject_ILjava_lang_Object_IHandler")]
		public virtual unsafe void SetObject (int p0, global::Java.Lang.Object? p1, int p2)
		{
			const string __id = "setObject.(ILjava/lang/Object;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Third slot: the target SQL type code, which under JDBC tells the driver how to
				// convert the object before sending it.
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Six-parameter delegate: env, this, index, object, target type and scale or length.
		/// </summary>
		static Delegate GetSetObject_ILjava_lang_Object_IIHandler ()
		{
			if (cb_setObject_ILjava_lang_Object_II == null)
				cb_setObject_ILjava_lang_Object_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, int, int>) n_SetObject_ILjava_lang_Object_II);
			return cb_setObject_ILjava_lang_Object_II;
		}

		static void n_SetObject_ILjava_lang_Object_II (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2, int p3)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// All four values go to the managed override in the same order Java supplied them.
			__this.SetObject (p0, p1, p2, p3);
		}

		/// <java-name>
		/// setObject
		/// </java-name>
		[Register ("setObject", "(ILjava/lang/Object;II)V", "GetSetObject_ILjava_lang_Object_IIHandler")]
		public virtual unsafe void SetObject (int p0, global::Java.Lang.Object? p1, int p2, int p3)
		{
			const string __id = "setObject.(ILjava/lang/Object;II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				// Under JDBC p3 is the scale for numeric types or the length for stream and reader
				// values.
				__args [3] = new JniArgumentValue (p3);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Connector for SetRef; the value is a java.sql.Ref handle.
		/// </summary>
		static Delegate GetSetRef_ILjava_sql_Ref_Handler ()
		{
			if (cb_setRef_ILjava_sql_Ref_ == null)
				cb_setRef_ILjava_sql_Ref_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetRef_ILjava_sql_Ref_);
			return cb_setRef_ILjava_sql_Ref_;
		}

		static void n_SetRef_ILjava_sql_Ref_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Ref arrives as its Java interface wrapper, with DoNotTransfer ownership.
			global::Java.Sql.IRef p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.IRef> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetRef (p0, p1);
		}

		/// <java-name>
		/// setRef
		/// </java-name>
		[Register ("setRef", "(ILjava/sql/Ref;)V", "GetSetRef_ILjava_sql_Ref_Handler")]
		public virtual unsafe void SetRef (int p0, global::Java.Sql.IRef? p1)
		{
			const string __id = "setRef.(ILjava/sql/Ref;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// Null is sent as a zero handle; otherwise the Ref must be a Java peer for the
				// cast to work.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Connector for SetRowId.
		/// </summary>
		static Delegate GetSetRowId_ILjava_sql_RowId_Handler ()
		{
			if (cb_setRowId_ILjava_sql_RowId_ == null)
				cb_setRowId_ILjava_sql_RowId_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetRowId_ILjava_sql_RowId_);
			return cb_setRowId_ILjava_sql_RowId_;
		}

		static void n_SetRowId_ILjava_sql_RowId_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The RowId is wrapped as Java.Sql.IRowId; its value is only meaningful to the driver
			// that produced it.
			global::Java.Sql.IRowId p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.IRowId> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetRowId (p0, p1);
		}

		/// <java-name>
		/// setRowId
		/// </java-name>
		[Register ("setRowId", "(ILjava/sql/RowId;)V", "GetSetRowId_ILjava_sql_RowId_Handler")]
		public virtual unsafe void SetRowId (int p0, global::Java.Sql.IRowId? p1)
		{
			const string __id = "setRowId.(ILjava/sql/RowId;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// The handle of the RowId peer is passed unchanged; no copying of the id happens
				// in managed code.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Connector for SetSQLXML.
		/// </summary>
		static Delegate GetSetSQLXML_ILjava_sql_SQLXML_Handler ()
		{
			if (cb_setSQLXML_ILjava_sql_SQLXML_ == null)
				cb_setSQLXML_ILjava_sql_SQLXML_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetSQLXML_ILjava_sql_SQLXML_);
			return cb_setSQLXML_ILjava_sql_SQLXML_;
		}

		static void n_SetSQLXML_ILjava_sql_SQLXML_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The SQLXML object is wrapped as its Java interface; the XML content stays on the
			// Java side.
			global::Java.Sql.ISQLXML p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.ISQLXML> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSQLXML (p0, p1);
		}

		/// <java-name>
		/// setSQLXML
		/// </java-name>
		[Register ("setSQLXML", "(ILjava/sql/SQLXML;)V", "GetSetSQLXML_ILjava_sql_SQLXML_Handler")]
		public virtual unsafe void SetSQLXML (int p0, global::Java.Sql.ISQLXML? p1)
		{
			const string __id = "setSQLXML.(ILjava/sql/SQLXML;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// Managed XML types are not accepted here; callers pass a Java.Sql.ISQLXML peer.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Connector for SetShort; S is the JNI code for short.
		/// </summary>
		static Delegate GetSetShort_ISHandler ()
		{
			if (cb_setShort_IS == null)
				cb_setShort_IS = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, short>) n_SetShort_IS);
			return cb_setShort_IS;
		}

		static void n_SetShort_IS (IntPtr jnienv, IntPtr native__this, int p0, short p1)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// short maps to Java's 16-bit signed short, range -32768 to 32767.
			__this.SetShort (p0, p1);
		}

		/// <java-name>
		/// setShort
		/// </java-name>
		[Register ("setShort", "(IS)V", "GetSetShort_ISHandler")]
		public virtual unsafe void SetShort (int p0, short p1)
		{
			const string __id = "setShort.(IS)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			// Stored as a jshort in the second argument slot.
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Connector for SetString; the value arrives as a java.lang.String handle.
		/// </summary>
		static Delegate GetSetString_ILjava_lang_String_Handler ()
		{
			if (cb_setString_ILjava_lang_String_ == null)
				cb_setString_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetString_ILjava_lang_String_);
			return cb_setString_ILjava_lang_String_;
		}

		static void n_SetString_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string is read into a managed string before the override runs; the handle
			// stays with the JNI frame.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetString (p0, p1);
		}

		/// <java-name>
		/// setString
		/// </java-name>
		[Register ("setString", "(ILjava/lang/String;)V", "GetSetString_ILjava_lang_String_Handler")]
		public virtual unsafe void SetString (int p0, string? p1)
		{
			const string __id = "setString.(ILjava/lang/String;)V";
			// A new Java string is built from the managed string, so later changes on either side
			// do not affect the other.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The temporary Java string's local reference is released even when the driver
				// throws.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for setTime without a Calendar.
		/// </summary>
		static Delegate GetSetTime_ILjava_sql_Time_Handler ()
		{
			if (cb_setTime_ILjava_sql_Time_ == null)
				cb_setTime_ILjava_sql_Time_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetTime_ILjava_sql_Time_);
			return cb_setTime_ILjava_sql_Time_;
		}

		static void n_SetTime_ILjava_sql_Time_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// java.sql.Time arrives as a Java peer, with no conversion to TimeSpan or DateTime.
			global::Java.Sql.Time p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.Time> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTime (p0, p1);
		}

		/// <java-name>
		/// setTime
		/// </java-name>
		[Register ("setTime", "(ILjava/sql/Time;)V", "GetSetTime_ILjava_sql_Time_Handler")]
		public virtual unsafe void SetTime (int p0, global::Java.Sql.Time? p1)
		{
			const string __id = "setTime.(ILjava/sql/Time;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// A null time is sent as a zero handle, which Java sees as null.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Connector for setTime with a Calendar.
		/// </summary>
		static Delegate GetSetTime_ILjava_sql_Time_Ljava_util_Calendar_Handler ()
		{
			if (cb_setTime_ILjava_sql_Time_Ljava_util_Calendar_ == null)
				cb_setTime_ILjava_sql_Time_Ljava_util_Calendar_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_SetTime_ILjava_sql_Time_Ljava_util_Calendar_);
			return cb_setTime_ILjava_sql_Time_Ljava_util_Calendar_;
		}

		static void n_SetTime_ILjava_sql_Time_Ljava_util_Calendar_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Sql.Time p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.Time> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// The Calendar lets the driver interpret the time in a given time zone under JDBC.
			global::Java.Util.Calendar p2 = global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTime (p0, p1, p2);
		}

		/// <java-name>
		/// setTime
		/// </java-name>
		[Register ("setTime", "(ILjava/sql/Time;Ljava/util/Calendar;)V", "GetSetTime_ILjava_sql_Time_Ljava_util_Calendar_Handler")]
		public virtual unsafe void SetTime (int p0, global::Java.Sql.Time? p1, global::Java.Util.Calendar? p2)
		{
			const string __id = "setTime.(ILjava/sql/Time;Ljava/util/Calendar;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Calendar and time are null-checked separately, so either may be null
				// independently of the other.
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers stay reachable until Java returns, matching the two handles in the
				// argument array.
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Connector for setTimestamp without a Calendar.
		/// </summary>
		static Delegate GetSetTimestamp_ILjava_sql_Timestamp_Handler ()
		{
			if (cb_setTimestamp_ILjava_sql_Timestamp_ == null)
				cb_setTimestamp_ILjava_sql_Timestamp_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetTimestamp_ILjava_sql_Timestamp_);
			return cb_setTimestamp_ILjava_sql_Timestamp_;
		}

		static void n_SetTimestamp_ILjava_sql_Timestamp_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// java.sql.Timestamp arrives as a Java peer; its fractional seconds stay on the Java
			// side.
			global::Java.Sql.Timestamp p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.Timestamp> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTimestamp (p0, p1);
		}

		/// <java-name>
		/// setTimestamp
		/// </java-name>
		[Register ("setTimestamp", "(ILjava/sql/Timestamp;)V", "GetSetTimestamp_ILjava_sql_Timestamp_Handler")]
		public virtual unsafe void SetTimestamp (int p0, global::Java.Sql.Timestamp? p1)
		{
			const string __id = "setTimestamp.(ILjava/sql/Timestamp;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// The Timestamp's existing handle is passed without making a new reference.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Connector for setTimestamp with a Calendar.
		/// </summary>
		static Delegate GetSetTimestamp_ILjava_sql_Timestamp_Ljava_util_Calendar_Handler ()
		{
			if (cb_setTimestamp_ILjava_sql_Timestamp_Ljava_util_Calendar_ == null)
				cb_setTimestamp_ILjava_sql_Timestamp_Ljava_util_Calendar_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_SetTimestamp_ILjava_sql_Timestamp_Ljava_util_Calendar_);
			return cb_setTimestamp_ILjava_sql_Timestamp_Ljava_util_Calendar_;
		}

		static void n_SetTimestamp_ILjava_sql_Timestamp_Ljava_util_Calendar_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Sql.Timestamp p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.Timestamp> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// The Calendar is wrapped the same way as the timestamp, with DoNotTransfer.
			global::Java.Util.Calendar p2 = global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTimestamp (p0, p1, p2);
		}

		/// <java-name>
		/// setTimestamp
		/// </java-name>
		[Register ("setTimestamp", "(ILjava/sql/Timestamp;Ljava/util/Calendar;)V", "GetSetTimestamp_ILjava_sql_Timestamp_Ljava_util_Calendar_Handler")]
		public virtual unsafe void SetTimestamp (int p0, global::Java.Sql.Timestamp? p1, global::Java.Util.Calendar? p2)
		{
			const string __id = "setTimestamp.(ILjava/sql/Timestamp;Ljava/util/Calendar;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Same two-reference layout as the Calendar forms of SetDate and SetTime: index,
				// value, calendar.
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive for each reference argument, one per handle placed in the array.
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Connector for SetURL; the value is a java.net.URL handle.
		/// </summary>
		static Delegate GetSetURL_ILjava_net_URL_Handler ()
		{
			if (cb_setURL_ILjava_net_URL_ == null)
				cb_setURL_ILjava_net_URL_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetURL_ILjava_net_URL_);
			return cb_setURL_ILjava_net_URL_;
		}

		static void n_SetURL_ILjava_net_URL_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The URL arrives as a Java.Net.URL peer, not as a System.Uri.
			global::Java.Net.URL p1 = global::Java.Lang.Object.GetObject<global::Java.Net.URL> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetURL (p0, p1);
		}

		/// <java-name>
		/// setURL
		/// </java-name>
		[Register ("setURL", "(ILjava/net/URL;)V", "GetSetURL_ILjava_net_URL_Handler")]
		public virtual unsafe void SetURL (int p0, global::Java.Net.URL? p1)
		{
			const string __id = "setURL.(ILjava/net/URL;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// Callers must pass a Java.Net.URL; a System.Uri would first have to be turned
				// into one.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Marked obsolete together with SetUnicodeStream. The marking does not stop registration,
		/// so Java calls to setUnicodeStream still reach a managed override through this connector.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetSetUnicodeStream_ILjava_io_InputStream_IHandler ()
		{
			if (cb_setUnicodeStream_ILjava_io_InputStream_I == null)
				cb_setUnicodeStream_ILjava_io_InputStream_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, int>) n_SetUnicodeStream_ILjava_io_InputStream_I);
			return cb_setUnicodeStream_ILjava_io_InputStream_I;
		}

		[global::System.Obsolete]
		static void n_SetUnicodeStream_ILjava_io_InputStream_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2)
		{
			global::Org.H2.Jdbc.JdbcPreparedStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcPreparedStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same stream wrapping as the ASCII and binary setters.
			global::System.IO.Stream p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetUnicodeStream (p0, p1, p2);
		}

		/// <summary>
		/// Callers get a compiler warning with the text "deprecated", but the call itself still
		/// goes to Java unchanged.
		/// </summary>
		[Obsolete ("deprecated")]
		[Register ("setUnicodeStream", "(ILjava/io/InputStream;I)V", "GetSetUnicodeStream_ILjava_io_InputStream_IHandler")]
		public virtual unsafe void SetUnicodeStream (int p0, global::System.IO.Stream? p1, int p2)
		{
			const string __id = "setUnicodeStream.(ILjava/io/InputStream;I)V";
			// The managed stream is adapted to a Java InputStream, and the resulting local
			// reference is released in finally.
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// p2 is the length as an int; under JDBC it counts bytes of the stream.
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Peer member table for the Java class, created once at type initialization and shared by
		/// every instance. It caches each method and field ID looked up through the __id keys, and
		/// its class name must match the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/jdbc/JdbcPreparedStatement", typeof (JdbcPreparedStatement));
	}
}
