/*
 * Declares the managed side of the Java class org/h2/jdbc/JdbcResultSet: the static peer members
 * that every call and property here reads, the wrapping constructor, a static delegate cache, and
 * the next() and getTime(int) calls. Each Java method is bound in two directions. A public virtual
 * method calls into Java through _members, and a static n_ method lets Java call back into the
 * managed object so a managed override runs. For next() the delegate is built lazily by
 * GetNextHandler, whose name the Register attribute gives the runtime, and stored in cb_next.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Jdbc {
	// The declaration part of JdbcResultSet (the other parts hold its methods): the peer members,
	// the constructor that wraps an existing Java result set, the cb_ fields that the handlers of
	// the other parts fill, and next() and getTime(int), which no other part declares.
	public partial class JdbcResultSet {
		/// <summary>
		/// Keyed by the JNI class name, it looks up and caches the class and the method IDs on
		/// first use; every call and property in this class goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/jdbc/JdbcResultSet", typeof (JdbcResultSet));

		/// <summary>
		/// Hides the base's class_ref so JdbcResultSet.class_ref yields this Java class's handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the same static _members, so calls made through the JniPeerMembers property
		/// reach this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The runtime compares this with the instance's actual type; a mismatch marks a managed
		/// subclass rather than a plain wrapper.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this to wrap a Java JdbcResultSet that already exists; transfer says whether
		/// the wrapper takes over the reference.
		/// </summary>
		protected JdbcResultSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Each cb_ field keeps one marshalling delegate reachable once Java holds a pointer to it.
		static Delegate? cb_beforeFirst;
		static Delegate? cb_cancelRowUpdates;
		static Delegate? cb_clearWarnings;
		static Delegate? cb_close;
		static Delegate? cb_deleteRow;
		static Delegate? cb_findColumn_Ljava_lang_String_;
		static Delegate? cb_first;
		static Delegate? cb_getArray_I;
		static Delegate? cb_getArray_Ljava_lang_String_;
		static Delegate? cb_getAsciiStream_I;
		static Delegate? cb_getAsciiStream_Ljava_lang_String_;
		static Delegate? cb_getBigDecimal_I;
		static Delegate? cb_getBigDecimal_II;
		static Delegate? cb_getBigDecimal_Ljava_lang_String_;
		static Delegate? cb_getBigDecimal_Ljava_lang_String_I;
		static Delegate? cb_getBinaryStream_I;
		static Delegate? cb_getBinaryStream_Ljava_lang_String_;
		static Delegate? cb_getBlob_I;
		static Delegate? cb_getBlob_Ljava_lang_String_;
		static Delegate? cb_getBoolean_I;
		static Delegate? cb_getBoolean_Ljava_lang_String_;
		static Delegate? cb_getByte_I;
		static Delegate? cb_getByte_Ljava_lang_String_;
		static Delegate? cb_getBytes_I;
		static Delegate? cb_getBytes_Ljava_lang_String_;
		static Delegate? cb_getCharacterStream_I;
		static Delegate? cb_getCharacterStream_Ljava_lang_String_;
		static Delegate? cb_getClob_I;
		static Delegate? cb_getClob_Ljava_lang_String_;
		static Delegate? cb_getDate_I;
		static Delegate? cb_getDate_ILjava_util_Calendar_;
		static Delegate? cb_getDate_Ljava_lang_String_;
		static Delegate? cb_getDate_Ljava_lang_String_Ljava_util_Calendar_;
		static Delegate? cb_getDouble_I;
		static Delegate? cb_getDouble_Ljava_lang_String_;
		static Delegate? cb_getFloat_I;
		static Delegate? cb_getFloat_Ljava_lang_String_;
		static Delegate? cb_getInt_I;
		static Delegate? cb_getInt_Ljava_lang_String_;
		static Delegate? cb_getLong_I;
		static Delegate? cb_getLong_Ljava_lang_String_;
		static Delegate? cb_getNCharacterStream_I;
		static Delegate? cb_getNCharacterStream_Ljava_lang_String_;
		static Delegate? cb_getNClob_I;
		static Delegate? cb_getNClob_Ljava_lang_String_;
		static Delegate? cb_getNString_I;
		static Delegate? cb_getNString_Ljava_lang_String_;
		static Delegate? cb_getObject_I;
		static Delegate? cb_getObject_ILjava_util_Map_;
		static Delegate? cb_getObject_Ljava_lang_String_;
		static Delegate? cb_getObject_Ljava_lang_String_Ljava_util_Map_;
		static Delegate? cb_getRef_I;
		static Delegate? cb_getRef_Ljava_lang_String_;
		static Delegate? cb_getRowId_I;
		static Delegate? cb_getRowId_Ljava_lang_String_;
		static Delegate? cb_getSQLXML_I;
		static Delegate? cb_getSQLXML_Ljava_lang_String_;
		static Delegate? cb_getShort_I;
		static Delegate? cb_getShort_Ljava_lang_String_;
		static Delegate? cb_getString_I;
		static Delegate? cb_getString_Ljava_lang_String_;
		static Delegate? cb_getTime_I;
		static Delegate? cb_rowInserted;
		static Delegate? cb_rowUpdated;
		static Delegate? cb_unwrap_Ljava_lang_Class_;
		static Delegate? cb_updateArray_ILjava_sql_Array_;
		static Delegate? cb_updateArray_Ljava_lang_String_Ljava_sql_Array_;
		static Delegate? cb_updateAsciiStream_ILjava_io_InputStream_;
		static Delegate? cb_updateAsciiStream_ILjava_io_InputStream_I;
		static Delegate? cb_updateAsciiStream_ILjava_io_InputStream_J;
		static Delegate? cb_updateAsciiStream_Ljava_lang_String_Ljava_io_InputStream_;
		static Delegate? cb_updateAsciiStream_Ljava_lang_String_Ljava_io_InputStream_I;
		static Delegate? cb_updateAsciiStream_Ljava_lang_String_Ljava_io_InputStream_J;
		static Delegate? cb_updateBigDecimal_ILjava_math_BigDecimal_;
		static Delegate? cb_updateBigDecimal_Ljava_lang_String_Ljava_math_BigDecimal_;
		static Delegate? cb_updateBinaryStream_ILjava_io_InputStream_;
		static Delegate? cb_updateBinaryStream_ILjava_io_InputStream_I;
		static Delegate? cb_updateBinaryStream_ILjava_io_InputStream_J;
		static Delegate? cb_updateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_;
		static Delegate? cb_updateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_I;
		static Delegate? cb_updateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_J;
		static Delegate? cb_updateBlob_ILjava_io_InputStream_;
		static Delegate? cb_updateBlob_ILjava_io_InputStream_J;
		static Delegate? cb_updateBlob_ILjava_sql_Blob_;
		static Delegate? cb_updateBlob_Ljava_lang_String_Ljava_io_InputStream_;
		static Delegate? cb_updateBlob_Ljava_lang_String_Ljava_io_InputStream_J;
		static Delegate? cb_updateBlob_Ljava_lang_String_Ljava_sql_Blob_;
		static Delegate? cb_updateBoolean_IZ;
		static Delegate? cb_updateBoolean_Ljava_lang_String_Z;
		static Delegate? cb_updateByte_IB;
		static Delegate? cb_updateByte_Ljava_lang_String_B;
		static Delegate? cb_updateBytes_IarrayB;
		static Delegate? cb_updateBytes_Ljava_lang_String_arrayB;
		static Delegate? cb_updateCharacterStream_ILjava_io_Reader_;
		static Delegate? cb_updateCharacterStream_ILjava_io_Reader_I;
		static Delegate? cb_updateCharacterStream_ILjava_io_Reader_J;
		static Delegate? cb_updateCharacterStream_Ljava_lang_String_Ljava_io_Reader_;
		static Delegate? cb_updateCharacterStream_Ljava_lang_String_Ljava_io_Reader_I;
		static Delegate? cb_updateCharacterStream_Ljava_lang_String_Ljava_io_Reader_J;
		static Delegate? cb_updateClob_ILjava_io_Reader_;
		static Delegate? cb_updateClob_ILjava_io_Reader_J;
		static Delegate? cb_updateClob_ILjava_sql_Clob_;
		static Delegate? cb_updateClob_Ljava_lang_String_Ljava_io_Reader_;
		static Delegate? cb_updateClob_Ljava_lang_String_Ljava_io_Reader_J;
		static Delegate? cb_updateClob_Ljava_lang_String_Ljava_sql_Clob_;
		static Delegate? cb_updateDate_ILjava_sql_Date_;
		static Delegate? cb_updateDate_Ljava_lang_String_Ljava_sql_Date_;
		static Delegate? cb_updateDouble_ID;
		static Delegate? cb_updateDouble_Ljava_lang_String_D;
		static Delegate? cb_updateFloat_IF;
		static Delegate? cb_updateFloat_Ljava_lang_String_F;
		static Delegate? cb_updateInt_II;
		static Delegate? cb_updateInt_Ljava_lang_String_I;
		static Delegate? cb_updateLong_IJ;
		static Delegate? cb_updateLong_Ljava_lang_String_J;
		static Delegate? cb_updateNCharacterStream_ILjava_io_Reader_;
		static Delegate? cb_updateNCharacterStream_ILjava_io_Reader_J;
		static Delegate? cb_updateNCharacterStream_Ljava_lang_String_Ljava_io_Reader_;
		static Delegate? cb_updateNCharacterStream_Ljava_lang_String_Ljava_io_Reader_J;
		static Delegate? cb_updateNClob_ILjava_io_Reader_;
		static Delegate? cb_updateNClob_ILjava_io_Reader_J;
		static Delegate? cb_updateNClob_ILjava_sql_NClob_;
		static Delegate? cb_updateNClob_Ljava_lang_String_Ljava_io_Reader_;
		static Delegate? cb_updateNClob_Ljava_lang_String_Ljava_io_Reader_J;
		static Delegate? cb_updateNClob_Ljava_lang_String_Ljava_sql_NClob_;
		static Delegate? cb_updateNString_ILjava_lang_String_;
		/// <summary>
		/// Filled lazily by GetNextHandler and reused on each later call.
		/// </summary>
		static Delegate? cb_next;

#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Next names this method; the runtime calls it when it binds the
		/// Java native method for a managed subclass that overrides Next.
		/// </summary>
		static Delegate GetNextHandler ()
		{
			// _JniMarshal_PP_Z fixes the native shape: two pointers in, the JNI environment and
			// Java's this, and a Java boolean out; CreateDelegate wraps n_Next with handling for
			// exceptions that would otherwise cross into Java.
			if (cb_next == null)
				cb_next = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Next);
			return cb_next;
		}

		/// <summary>
		/// Java calls this with its JNI environment and its own reference; the result goes back as
		/// a Java boolean.
		/// </summary>
		static bool n_Next (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves native__this owned by Java; the lookup returns the existing
			// managed wrapper or makes one, and the ! asserts a non-null result.
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A virtual call, so a managed subclass's Next override is what runs.
			return __this.Next ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Moves the cursor to the next row; false once there are no more rows.
		/// </summary>
		[Register ("next", "()Z", "GetNextHandler")]
		public virtual unsafe bool Next ()
		{
			// No arguments, so the argument pointer is null; the key must equal the name and
			// signature in the Register attribute.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("next.()Z", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Java calls this for getTime(int); it hands back a local reference that Java owns once
		/// the native call returns.
		/// </summary>
		static IntPtr n_GetTime_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives a new local reference to the returned Time, or a null
			// reference when GetTime returns null.
			return JNIEnv.ToLocalJniHandle (__this.GetTime (p0));
		}
#pragma warning restore 0169

		[Register ("getTime", "(I)Ljava/sql/Time;", "GetGetTime_IHandler")]
		public virtual unsafe global::Java.Sql.Time? GetTime (int p0)
		{
			// One slot on the stack holds the column index as a Java int; JDBC counts columns from
			// 1.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTime.(I)Ljava/sql/Time;", this, __args);
			// TransferLocalRef lets the wrapper take over and release the returned local
			// reference; a SQL NULL value comes back from Java as null, hence the nullable return.
			return global::Java.Lang.Object.GetObject<global::Java.Sql.Time> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
